/*
 * Holds the bounds for selecting tasks: completion start, latest date, lowest priority and highest
 * status.
 */
using Galvonix.DesktopTodo2.Util;
using System;

namespace Galvonix.DesktopTodo2.Controller
{
    /// <summary>
    /// Convenience parameter for selecting tasks.
    /// </summary>
    public class TaskSelectionParam
    {
        public DateTime CompletedStart { get; set; }
        public DateTime MaxDate { get; set; }
        public int MinPriority { get; set; }
        public int MaxStatus { get; set; }

        /// <summary>
        /// Defaults start at the Unix epoch and the far-future constant, with priority -100 and
        /// status 100 as wide bounds.
        /// </summary>
        public TaskSelectionParam()
        {
            CompletedStart = UnixDateTimeHelper.UnixEpoch;
            MaxDate = DateTimeUtil.FAR_FUTURE;
            MinPriority = -100;
            MaxStatus = 100;
        }
    }
}
