// Stand-in for DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs (DevExpress WinForms, not served).
using System;

namespace DevExpress.XtraEditors.Controls {
    public delegate void ConvertEditValueEventHandler(object sender, ConvertEditValueEventArgs e);

    public partial class ConvertEditValueEventArgs : EventArgs {
        public ConvertEditValueEventArgs(object value) { Value = value; }
        public object Value { get; set; }
        public bool Handled { get; set; }
    }
}
