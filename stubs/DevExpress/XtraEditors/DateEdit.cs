// Stand-in for DevExpress.XtraEditors.DateEdit (DevExpress WinForms, not served): a text box showing the
// date's display text, a typed date taken on leaving, and a MonthCalendar popup; the date is the EditValue.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors {
    public partial class DateEdit : PopupBaseEdit {
        private MonthCalendar calendar;

        private bool typed, prompting;

        public DateEdit() {
            inner.Leave += (s, e) => { ParseText(); UpdateInner(); };
            inner.Enter += (s, e) => { if (prompting) UpdateInner(); };
            inner.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) ParseText(); };
        }

        protected override RepositoryItem CreateRepositoryItem() {
            return new RepositoryItemDateEdit();
        }

        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }

        /// <summary>Typing changes only the text; the value is taken from it on leaving or Enter.</summary>
        protected override void OnInnerTextChanged() {
            typed = true;
        }

        private void ParseText() {
            if (!typed) return;
            typed = false;
            DateTime date;
            if (inner.Text.Trim() == "") EditValue = null;
            else if (DateTime.TryParse(inner.Text, out date) && date >= Properties.MinValue && date <= Properties.MaxValue) EditValue = date;
            else UpdateInner();
        }

        /// <summary>An empty date shows the NullValuePrompt, greyed, while the editor has no focus.</summary>
        protected override void UpdateInner() {
            base.UpdateInner();
            if (inner == null) return;
            prompting = inner.Text == "" && !string.IsNullOrEmpty(Properties.NullValuePrompt) && !inner.Focused;
            updating = true;
            try { if (prompting) inner.Text = Properties.NullValuePrompt; } finally { updating = false; }
            inner.ForeColor = prompting ? System.Drawing.SystemColors.GrayText : System.Drawing.SystemColors.WindowText;
            typed = false;
        }

        protected override Control GetPopupContent() {
            calendar = new MonthCalendar { MaxSelectionCount = 1 };
            // Mono draws the month taller than the size it reports.
            calendar.Height = calendar.Height * 3 / 2;
            if (EditValue is DateTime && (DateTime)EditValue > Properties.MinValue) calendar.SetDate((DateTime)EditValue);
            calendar.DateSelected += (s, e) => ClosePopup();
            return calendar;
        }

        protected override void AcceptPopupValue() {
            EditValue = calendar.SelectionStart.Date;
        }
    }
}
