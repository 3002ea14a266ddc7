/*
 * Shows a date picker above a time picker, each with a check box, and turns their checked state
 * into the epoch-or-value form of Date and Time. Time reads as a full date and time: the checked
 * date plus the time picker's time of day, or the epoch date plus that time of day when the date
 * is unchecked.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Galvonix.DesktopTodo2.Util;

namespace Galvonix.DesktopTodo2
{
    /// <summary>
    /// A date and a time of day, each of which may be unset; an unset part reads as the Unix epoch,
    /// the model's "no date" value.
    /// </summary>
    public class DateTimeEdit : XtraUserControl
    {
        private readonly DateTimePicker datePicker;
        private readonly DateTimePicker timePicker;

        public DateTimeEdit()
        {
            datePicker = new DateTimePicker { Dock = DockStyle.Top, ShowCheckBox = true, Format = DateTimePickerFormat.Long };
            timePicker = new DateTimePicker { Dock = DockStyle.Top, ShowCheckBox = true, Format = DateTimePickerFormat.Time, ShowUpDown = true };
            Controls.Add(timePicker);
            Controls.Add(datePicker);
            // Both start unset, so the control reads as empty until a value is set or a box is
            // checked.
            Date = Time = UnixDateTimeHelper.UnixEpoch;
        }

        public DateTime Date
        {
            get { return datePicker.Checked ? datePicker.Value.Date : UnixDateTimeHelper.UnixEpoch; }
            set { Set(datePicker, value); }
        }

        public DateTime Time
        {
            get { return timePicker.Checked ? (datePicker.Checked ? datePicker.Value.Date : UnixDateTimeHelper.UnixEpoch) + timePicker.Value.TimeOfDay : UnixDateTimeHelper.UnixEpoch; }
            set { Set(timePicker, value); }
        }

        private static void Set(DateTimePicker picker, DateTime value)
        {
            bool unset = value == UnixDateTimeHelper.UnixEpoch;
            // An unset value leaves the picker's shown value alone and only unchecks it.
            if (!unset) picker.Value = value;
            picker.Checked = !unset;
        }
    }
}
