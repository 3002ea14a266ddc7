/*
 * Builds the options form in code, fills its boxes and minute spinner from Settings.Default when
 * constructed, and writes them back and saves only when the form closes with OK. Nothing is stored
 * while the user edits, so Cancel, Esc or the title bar close leave the settings as they were
 * loaded.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Galvonix.DesktopTodo2.Controller;
using Galvonix.DesktopTodo2.DataAccess;
using Galvonix.DesktopTodo2.Properties;

namespace Galvonix.DesktopTodo2
{
    /// <summary>
    /// Edits the settings the program reads: sync on start, on exit and at an interval, reminders
    /// and whether the first sync retrieves completed tasks. OK saves them; Cancel leaves them.
    /// </summary>
    public class OptionDialog : XtraForm
    {
        readonly CheckBox checkSyncOnStart = new CheckBox { Text = "Sync on start" };
        readonly CheckBox checkSyncOnExit = new CheckBox { Text = "Sync on exit" };
        readonly CheckBox checkSyncOnInterval = new CheckBox { Text = "Sync every (minutes)" };
        /// <summary>
        /// One minute up to 1440 minutes, which is one full day.
        /// </summary>
        readonly NumericUpDown spinSyncInterval = new NumericUpDown { Minimum = 1, Maximum = 1440 };
        readonly CheckBox checkEnableReminder = new CheckBox { Text = "Show reminders" };
        readonly CheckBox checkRetrieveCompleted = new CheckBox { Text = "Retrieve completed tasks on first sync" };

        /// <summary>
        /// The context and synchronizer are the caller's; the settings shown here need neither.
        /// </summary>
        public OptionDialog(DesktopTodoContext dbContext, SyncController synchronizer)
        {
            Text = "Options";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new Size(320, 210);

            var panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, Padding = new Padding(8) };
            // AutoSize lets each box widen to its text instead of keeping the default CheckBox
            // width, which would clip the longer labels.
            foreach (var check in new[] { checkSyncOnStart, checkSyncOnExit, checkSyncOnInterval })
                check.AutoSize = true;
            checkEnableReminder.AutoSize = checkRetrieveCompleted.AutoSize = true;
            panel.Controls.AddRange(new Control[] { checkSyncOnStart, checkSyncOnExit, checkSyncOnInterval, spinSyncInterval, checkEnableReminder, checkRetrieveCompleted });

            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 34 };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            // With RightToLeft flow the first control added sits rightmost, so Cancel is on the
            // right and OK to its left.
            buttons.Controls.AddRange(new Control[] { cancel, ok });
            AcceptButton = ok;
            CancelButton = cancel;
            // The panel is added before the buttons because docking lays out the last-added
            // control first: the buttons take the bottom strip and the Fill panel gets what
            // remains, instead of covering them.
            Controls.Add(panel);
            Controls.Add(buttons);

            checkSyncOnStart.Checked = Settings.Default.SyncOnStart;
            checkSyncOnExit.Checked = Settings.Default.SyncOnExit;
            checkSyncOnInterval.Checked = Settings.Default.SyncOnInterval;
            // NumericUpDown.Value throws outside Minimum..Maximum, so the stored interval is
            // clamped first: the 30-minute default shows 30, a stored zero shows 1, and two days
            // (2880 minutes) show 1440.
            spinSyncInterval.Value = Math.Max(spinSyncInterval.Minimum, Math.Min(spinSyncInterval.Maximum, (decimal)Settings.Default.SyncInterval.TotalMinutes));
            checkEnableReminder.Checked = Settings.Default.EnableReminder;
            checkRetrieveCompleted.Checked = Settings.Default.RetrieveCompleted;
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            // DialogResult is OK only when the OK button, or Enter through AcceptButton, closed
            // the form.
            if (DialogResult != DialogResult.OK) return;

            Settings.Default.SyncOnStart = checkSyncOnStart.Checked;
            Settings.Default.SyncOnExit = checkSyncOnExit.Checked;
            Settings.Default.SyncOnInterval = checkSyncOnInterval.Checked;
            // Minutes go back as a TimeSpan, so 45 in the spinner is stored as 00:45:00, the
            // format of the setting's default.
            Settings.Default.SyncInterval = TimeSpan.FromMinutes((double)spinSyncInterval.Value);
            Settings.Default.EnableReminder = checkEnableReminder.Checked;
            Settings.Default.RetrieveCompleted = checkRetrieveCompleted.Checked;
            // Save writes the user-scoped values to the user's configuration; without it the
            // changes stay in Settings.Default for this run only, where other code already sees
            // them.
            Settings.Default.Save();
        }
    }
}
