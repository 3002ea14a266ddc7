using System;

namespace Galvonix.DesktopTodo2.Util
{
    /// <summary>
    /// The service sends dates as seconds since the Unix epoch; the epoch itself stands for "no date".
    /// </summary>
    public class UnixDateTimeHelper
    {
        public static readonly DateTime UnixEpoch = new DateTime(1970, 1, 1, 0, 0, 0);

        public static long ToUnixTime(DateTime dateTime)
        {
            return (long)(dateTime - UnixEpoch).TotalSeconds;
        }

        public static DateTime FromUnixTime(long seconds)
        {
            return UnixEpoch.AddSeconds(seconds);
        }
    }
}
