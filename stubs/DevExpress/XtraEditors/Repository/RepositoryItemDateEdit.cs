// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemDateEdit (DevExpress WinForms, not served).
using System;

namespace DevExpress.XtraEditors.Repository {
    public partial class RepositoryItemDateEdit : RepositoryItemPopupBase {
        public DateTime MinValue { get; set; } = DateTime.MinValue;
        public DateTime MaxValue { get; set; } = DateTime.MaxValue;
        public DateTime NullDate { get; set; } = DateTime.MinValue;
        public RepositoryItemButtonEdit CalendarTimeProperties { get; } = new RepositoryItemButtonEdit();

        protected override BaseEdit CreateEditorCore() {
            return new DateEdit();
        }

        public override void Assign(RepositoryItem item) {
            base.Assign(item);
            var source = item as RepositoryItemDateEdit;
            if (source == null) return;
            MinValue = source.MinValue;
            MaxValue = source.MaxValue;
            NullDate = source.NullDate;
        }

        /// <summary>Null and the NullDate show the NullText.</summary>
        protected override string FormatValue(object value) {
            // Always the short date, unlike DevExpress, which applies the display format.
            if (value is DateTime && (DateTime)value != NullDate) return ((DateTime)value).ToShortDateString();
            return NullText;
        }
    }
}
