// Stand-in for DevExpress.XtraGrid.GridLevelNode (DevExpress WinForms, not served): a level of the
// grid's detail tree, naming the relation its view shows.
using System.Collections.ObjectModel;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid {
    public partial class GridLevelNode {
        public string RelationName { get; set; }
        public GridLevelNodeCollection Nodes { get; } = new GridLevelNodeCollection();
    }

    public partial class GridLevelNodeCollection : Collection<GridLevelNode> {
        public void AddRange(GridLevelNode[] nodes) {
            foreach (var node in nodes) Add(node);
        }
    }
}
