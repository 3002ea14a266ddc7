/*
 * A fixed-size about box with one label and an OK button that closes it with DialogResult.OK. The
 * label shows the product name, version, profile folder and time left until the next sync.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace desktoptodo
{
    /// <summary>
    /// Shows the version, the profile folder and the time left until the next interval sync.
    /// </summary>
    public class AboutDialog : XtraForm
    {
        public AboutDialog(string version, string profileDir, TimeSpan syncCounter)
        {
            Text = "About";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new Size(360, 130);

            // The TimeSpan is rebuilt from whole days, hours, minutes and seconds so that
            // fractions are dropped: 1.02:03:04.567 prints as 1.02:03:04.
            var label = new Label
            {
                Dock = DockStyle.Fill,
                Padding = new Padding(8),
                Text = Application.ProductName + " " + version + Environment.NewLine +
                    "Profile: " + profileDir + Environment.NewLine +
                    "Next sync in: " + new TimeSpan(syncCounter.Days, syncCounter.Hours, syncCounter.Minutes, syncCounter.Seconds)
            };
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            AcceptButton = ok;
            // The Fill label goes in before the Bottom button, so the button docks first and the
            // label takes the space left.
            Controls.Add(label);
            Controls.Add(ok);
        }
    }
}
