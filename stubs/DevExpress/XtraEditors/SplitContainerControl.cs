// Stand-in for DevExpress.XtraEditors.SplitContainerControl (DevExpress WinForms, not served): a SplitContainer;
// Horizontal false stacks the panels, SplitterPosition is the first panel's size.
using System.Windows.Forms;

namespace DevExpress.XtraEditors {
    public enum SplitPanelVisibility { Both, Panel1, Panel2 }

    public partial class SplitContainerControl : SplitContainer {
        public bool Horizontal {
            get { return Orientation == Orientation.Vertical; }
            set { Orientation = value ? Orientation.Vertical : Orientation.Horizontal; }
        }

        public int SplitterPosition {
            get { return SplitterDistance; }
            set { if (value > 0) SplitterDistance = value; }
        }

        public SplitPanelVisibility PanelVisibility {
            get { return Panel1Collapsed ? SplitPanelVisibility.Panel2 : Panel2Collapsed ? SplitPanelVisibility.Panel1 : SplitPanelVisibility.Both; }
            set {
                Panel1Collapsed = value == SplitPanelVisibility.Panel2;
                Panel2Collapsed = value == SplitPanelVisibility.Panel1;
            }
        }

    }
}
