using System;

namespace Galvonix.DesktopTodo2.Util
{
    public class DateTimeUtil
    {
        /// <summary>
        /// A date later than any task's, for filters without an upper bound.
        /// </summary>
        public static readonly DateTime FAR_FUTURE = new DateTime(9999, 12, 31);

        /// <summary>
        /// Today, tomorrow and yesterday by name, other days of the coming week by weekday, any
        /// other date in the short date format; the epoch (no date) gives an empty text.
        /// </summary>
        public static string GetNaturalDate(DateTime date)
        {
            if (date == UnixDateTimeHelper.UnixEpoch) return "";
            int days = (date.Date - DateTime.Today).Days;
            if (days == 0) return "Today";
            if (days == 1) return "Tomorrow";
            if (days == -1) return "Yesterday";
            if (days > 1 && days < 7) return date.DayOfWeek.ToString();
            return date.ToShortDateString();
        }
    }
}
