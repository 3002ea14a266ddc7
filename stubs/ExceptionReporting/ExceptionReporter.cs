// Stand-in for ExceptionReporting.ExceptionReporter (not served): shows the exception's details in a dialog
// titled and addressed as its Config says.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ExceptionReporting {
    public class ExceptionReportInfo {
        public string TitleText { get; set; } = "";
        public string EmailReportAddress { get; set; } = "";
        public bool ShowConfigTab { get; set; } = true;
    }

    public class ExceptionReporter {
        public ExceptionReportInfo Config { get; } = new ExceptionReportInfo();

        public void Show(Exception exception) {
            using (Form dialog = CreateDialog(exception))
                dialog.ShowDialog();
        }

        /// <summary>
        /// The dialog is a single text box that appends the email address, with no tabs and no
        /// sending; ShowConfigTab is never read, unlike the library's dialog, which can show a
        /// config tab and email the report.
        /// </summary>
        private Form CreateDialog(Exception exception) {
            var form = new Form {
                Text = Config.TitleText,
                Size = new Size(640, 420),
                StartPosition = FormStartPosition.CenterScreen
            };
            var details = new TextBox {
                Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false,
                Dock = DockStyle.Fill,
                Text = exception.GetType().FullName + ": " + exception.Message + Environment.NewLine + Environment.NewLine +
                    exception + Environment.NewLine + Environment.NewLine + Config.EmailReportAddress
            };
            var close = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            form.Controls.Add(details);
            form.Controls.Add(close);
            form.AcceptButton = close;
            return form;
        }
    }
}
