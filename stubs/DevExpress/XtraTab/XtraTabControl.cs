// Stand-in for DevExpress.XtraTab.XtraTabControl (DevExpress WinForms, not served): a TabControl of
// XtraTabPages; a change of the selected page raises SelectedPageChanged with the new page.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTab {
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    /// <summary>
    /// Only the new page is carried here, while the library's arguments also give the page selected
    /// before as PrevPage.
    /// </summary>
    public class TabPageChangedEventArgs : EventArgs {
        public TabPageChangedEventArgs(XtraTabPage page) { Page = page; }
        public XtraTabPage Page { get; }
    }

    public partial class XtraTabControl : TabControl, ISupportInitialize {
        private XtraTabPage shownPage;
        private XtraTabPage initPage;
        private bool initializing;

        public event TabPageChangedEventHandler SelectedPageChanged;

        public XtraTabPage SelectedTabPage {
            get { return SelectedTab as XtraTabPage; }
            set {
                if (initializing) initPage = value;
                SelectedTab = value;
                CheckSelection();
            }
        }

        public int SelectedTabPageIndex {
            get { return SelectedIndex; }
            set { SelectedIndex = value; CheckSelection(); }
        }

        public void BeginInit() { initializing = true; }

        public void EndInit() {
            if (initPage != null && TabPages.Contains(initPage)) SelectedTab = initPage;
            shownPage = SelectedTabPage;
            initializing = false;
        }

        protected override void OnSelectedIndexChanged(EventArgs e) {
            base.OnSelectedIndexChanged(e);
            CheckSelection();
        }

        private void CheckSelection() {
            XtraTabPage page = SelectedTabPage;
            if (initializing || page == shownPage) return;
            shownPage = page;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(page));
        }
    }
}
