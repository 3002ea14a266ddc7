// Stand-in for the service's sign-in page: a plain dialog asking for the sign-in code.
using System.Windows.Forms;

namespace desktoptodo2
{
    /// <summary>
    /// AuthCode is the code entered when the dialog was closed with OK, otherwise null.
    /// </summary>
    public class AuthDialog : Form
    {
        private TextBox codeTextBox;

        public string AuthCode { get; private set; }

        public AuthDialog()
        {
            Text = "Sign in";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new System.Drawing.Size(320, 100);
            Label label = new Label { Text = "Sign-in code:", Left = 12, Top = 15, AutoSize = true };
            codeTextBox = new TextBox { Left = 100, Top = 12, Width = 208 };
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 152, Top = 60 };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Left = 233, Top = 60 };
            Controls.AddRange(new Control[] { label, codeTextBox, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        protected override void OnShown(System.EventArgs e)
        {
            base.OnShown(e);
            AuthCode = null;
            codeTextBox.Text = "";
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            if (DialogResult == DialogResult.OK)
                AuthCode = codeTextBox.Text;
        }
    }
}
