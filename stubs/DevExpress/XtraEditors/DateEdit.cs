// Stand-in for DevExpress.XtraEditors.DateEdit (DevExpress WinForms, not served): a text box showing the
// date's display text, a typed date taken on leaving, and a MonthCalendar popup; the date is the EditValue.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors {
    public partial class DateEdit : PopupBaseEdit {
        private MonthCalendar calendar;

        public DateEdit() {
            inner.Leave += (s, e) => ParseText();
            inner.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) ParseText(); };
        }

        protected override RepositoryItem CreateRepositoryItem() {
            return new RepositoryItemDateEdit();
        }

        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }

        public DateTime DateTime {
            get { return EditValue is DateTime ? (DateTime)EditValue : Properties.NullDate; }
            set { EditValue = value; }
        }

        /// <summary>Typing changes only the text; the value is taken from it on leaving or Enter.</summary>
        protected override void OnInnerTextChanged() { }

        private void ParseText() {
            DateTime date;
            if (inner.Text.Trim() == "") EditValue = null;
            else if (DateTime.TryParse(inner.Text, out date) && date >= Properties.MinValue && date <= Properties.MaxValue) EditValue = date;
            else UpdateInner();
        }

        protected override Control GetPopupContent() {
            calendar = new MonthCalendar { MaxSelectionCount = 1 };
            if (EditValue is DateTime && DateTime > Properties.MinValue) calendar.SetDate(DateTime);
            calendar.DateSelected += (s, e) => ClosePopup();
            return calendar;
        }

        protected override void AcceptPopupValue() {
            EditValue = calendar.SelectionStart.Date;
        }
    }
}
