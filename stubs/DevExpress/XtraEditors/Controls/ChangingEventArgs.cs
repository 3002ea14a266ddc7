// Stand-in for DevExpress.XtraEditors.Controls.ChangingEventArgs (DevExpress WinForms, not served).
using System.ComponentModel;

namespace DevExpress.XtraEditors.Controls {
    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    public partial class ChangingEventArgs : CancelEventArgs {
        public ChangingEventArgs(object oldValue, object newValue) {
            OldValue = oldValue;
            NewValue = newValue;
        }
        public object OldValue { get; }
        public object NewValue { get; set; }
    }
}
