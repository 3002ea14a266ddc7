// Stand-in for DevExpress.XtraScheduler's reminders window (DevExpress WinForms, not served): it offers the
// reminders that are due for dismiss or a five-minute snooze.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DevExpress.XtraScheduler {
    internal class RemindersForm : Form {
        private readonly ListBox list = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };

        public RemindersForm(List<Reminder> reminders) {
            Text = "Reminders";
            Width = 360; Height = 220;
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true };
            var dismiss = new Button { Text = "Dismiss", AutoSize = true };
            // Snooze is fixed at five minutes in this stub; DevExpress's reminders window lets the
            // user pick the snooze interval from a list.
            var snooze = new Button { Text = "Snooze 5 min", AutoSize = true };
            dismiss.Click += (s, e) => Act(r => r.Dismiss());
            snooze.Click += (s, e) => Act(r => r.Snooze(TimeSpan.FromMinutes(5)));
            buttons.Controls.Add(dismiss);
            buttons.Controls.Add(snooze);
            Controls.Add(list);
            Controls.Add(buttons);
            foreach (Reminder r in reminders) list.Items.Add(r.Appointment);
            if (list.Items.Count > 0) list.SelectedIndex = 0;
        }

        private void Act(Action<Reminder> action) {
            var apt = list.SelectedItem as Appointment;
            if (apt == null || apt.Reminder == null) return;
            action(apt.Reminder);
            list.Items.Remove(apt);
            if (list.Items.Count == 0) Close();
            else list.SelectedIndex = 0;
        }
    }
}
