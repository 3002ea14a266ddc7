// Stand-in for DevExpress.XtraBars.Ribbon.RibbonPageCategory and its collection (DevExpress WinForms, not
// served): contextual pages shown only while the category is visible.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;

namespace DevExpress.XtraBars.Ribbon {
    public partial class RibbonPageCategory {
        private bool visible = true;

        public RibbonPageCollection Pages { get; } = new RibbonPageCollection();
        public string Name { get; set; }
        public string Text { get; set; } = "";
        /// <summary>
        /// Color and Text are not drawn here, and contextual pages appear as plain tabs after the
        /// main pages.
        /// </summary>
        public Color Color { get; set; }

        public bool Visible {
            get { return visible; }
            set {
                if (visible == value) return;
                visible = value;
                VisibleChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        internal event EventHandler VisibleChanged;
    }

    public partial class RibbonPageCategoryCollection : Collection<RibbonPageCategory> {
        public void AddRange(IEnumerable<RibbonPageCategory> categories) {
            foreach (var category in categories) Add(category);
        }
    }
}
