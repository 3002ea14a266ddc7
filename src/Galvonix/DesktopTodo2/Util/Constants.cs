namespace Galvonix.DesktopTodo2.Util
{
    public class Constants
    {
        /// <summary>
        /// Joins two grid filter criteria.
        /// </summary>
        public const string BIND_AND_SEP = " AND ";

        /// <summary>
        /// The field names of the task grid's columns.
        /// </summary>
        public class ColumnFieldName
        {
            public const string Title = "Title";
            public const string Done = "Completed";
            public const string StartDateTime = "StartDateTimeString";
            public const string DueDateTime = "DueDateTimeString";
            public const string Priority = "PriorityString";
            public const string Status = "StatusString";
            public const string Tag = "Tag";
        }

        /// <summary>
        /// What the new UI shows beside the list (the NewUIShowWhat setting).
        /// </summary>
        public class NewUIShowWhat
        {
            public const string Task = "Task";
        }
    }
}
