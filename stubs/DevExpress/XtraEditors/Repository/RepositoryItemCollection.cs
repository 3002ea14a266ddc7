// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemCollection (DevExpress WinForms, not served).
using System.Collections.ObjectModel;

namespace DevExpress.XtraEditors.Repository {
    public partial class RepositoryItemCollection : Collection<RepositoryItem> {
        public void AddRange(RepositoryItem[] items) {
            foreach (var item in items) Add(item);
        }
    }
}
