/*
 * Builds a fixed confirmation dialog in code, with a message and OK and Cancel buttons that close
 * it with their own DialogResult. Enter and Esc map to OK and Cancel through AcceptButton and
 * CancelButton. The dialog neither connects nor signs in itself; the caller acts on ShowDialog's
 * result.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Galvonix.DesktopTodo2
{
    /// <summary>
    /// Asks before connecting to the task service; OK means connect and sync now.
    /// </summary>
    public class SyncConfirmDialog : XtraForm
    {
        public SyncConfirmDialog()
        {
            Text = "Connect";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new Size(340, 110);

            var label = new Label
            {
                Dock = DockStyle.Fill,
                Padding = new Padding(8),
                Text = "Connect to the task service and synchronize now? You will be asked to sign in."
            };
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 34 };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            buttons.Controls.AddRange(new Control[] { cancel, ok });
            AcceptButton = ok;
            CancelButton = cancel;
            // The label is added before the buttons, so the bottom-docked buttons are laid out
            // first and the Fill label takes the remaining area instead of covering them.
            Controls.Add(label);
            Controls.Add(buttons);
        }
    }
}
