// Stand-in for DevExpress.XtraLayout.BaseLayoutItem (DevExpress WinForms, not served): an item's place and
// caption; the designer places the controls, the LayoutControl paints captions and switches tab pages.
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout {
    public enum SizeConstraintsType { Default, Custom }

    public partial class BaseLayoutItem : Component, ISupportInitialize {
        public string Name { get; set; }
        public string Text { get; set; }
        public string CustomizationFormText { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Size TextSize { get; set; }
        public bool TextVisible { get; set; } = true;
        public Locations TextLocation { get; set; }
        public int TextToControlDistance { get; set; } = 5;
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
        public bool AllowHotTrack { get; set; } = true;
        public Size MaxSize { get; set; }
        public Size MinSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public Utils.Padding Padding { get; set; }

        /// <summary>The group holding this item.</summary>
        public BaseLayoutItem Parent { get; internal set; }

        public virtual LayoutControl Owner { get { return Parent?.Owner; } }

        /// <summary>Hidden when its tab page is not the selected one.</summary>
        public bool Visible {
            get {
                var tabs = Parent as TabbedControlGroup;
                if (tabs != null && tabs.SelectedTabPage != this) return false;
                return Parent == null || Parent.Visible;
            }
        }

        public virtual void BeginInit() { }
        public virtual void EndInit() { Owner?.UpdateItems(); }
    }
}
