using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using Galvonix.DesktopTodo2.Util;
using Newtonsoft.Json;

namespace Galvonix.DesktopTodo2.Model
{
    /// <summary>
    /// A task as the database stores it and as the service sends it. Dates that are not set hold
    /// the Unix epoch; a task is completed while its completion date is set.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class Task : DesktopTodoObject
    {
        /// <summary>
        /// Fields that an edit in the task view names.
        /// </summary>
        public enum Field { Completed, Tag }

        /// <summary>
        /// Id of the "no parent" entry; a top-level task has no parent id.
        /// </summary>
        public const string EMPTY_ID = null;

        private static readonly string[] Priorities = { "Negative", "Low", "Medium", "High", "Top" };
        private static readonly string[] Statuses = { "None", "Next Action", "Active", "Planning", "Delegated", "Waiting", "Hold", "Postponed", "Someday", "Canceled", "Reference" };

        public static Task CreateNone()
        {
            Task task = new Task();
            task.Id = EMPTY_ID;
            task.Title = "None";
            return task;
        }

        public Task()
        {
            Title = "";
            Tag = "";
            Note = "";
            Repeat = "";
            FolderId = Folder.NONE;
            ContextId = Context.NONE;
            StartDate = StartTime = DueDate = DueTime = CompletionDate = UnixDateTimeHelper.UnixEpoch;
        }

        [JsonProperty("title")]
        public string Title { get; set; }

        [JsonProperty("folder")]
        public string FolderId { get; set; }

        [JsonProperty("context")]
        public string ContextId { get; set; }

        [JsonProperty("parent")]
        public string ParentId { get; set; }

        [JsonProperty("priority")]
        public int Priority { get; set; }

        [JsonProperty("status")]
        public int Status { get; set; }

        [JsonProperty("tag")]
        public string Tag { get; set; }

        [JsonProperty("note")]
        public string Note { get; set; }

        [JsonProperty("startdate")]
        [JsonConverter(typeof(UnixDateTimeConverter))]
        public DateTime StartDate { get; set; }

        [JsonProperty("starttime")]
        [JsonConverter(typeof(UnixDateTimeConverter))]
        public DateTime StartTime { get; set; }

        [JsonProperty("duedate")]
        [JsonConverter(typeof(UnixDateTimeConverter))]
        public DateTime DueDate { get; set; }

        [JsonProperty("duetime")]
        [JsonConverter(typeof(UnixDateTimeConverter))]
        public DateTime DueTime { get; set; }

        [JsonProperty("repeat")]
        public string Repeat { get; set; }

        /// <summary>
        /// Minutes before the due time at which the reminder goes off; 0 is no reminder.
        /// </summary>
        [JsonProperty("remind")]
        public int Reminder { get; set; }

        [JsonProperty("completed")]
        [JsonConverter(typeof(UnixDateTimeConverter))]
        public DateTime CompletionDate { get; set; }

        public bool ReminderDismissed { get; set; }

        /// <summary>
        /// Minutes the reminder was snoozed past its alert time.
        /// </summary>
        [Column("Snooze")]
        public int ReminderSnooze { get; set; }

        public virtual Folder Folder { get; set; }

        public virtual Context Context { get; set; }

        public virtual Task Parent { get; set; }

        public virtual List<Task> Children { get; set; }

        /// <summary>
        /// Completing sets the completion date to now; reopening clears it.
        /// </summary>
        [NotMapped]
        public bool Completed
        {
            get { return CompletionDate != UnixDateTimeHelper.UnixEpoch; }
            set
            {
                if (value != Completed)
                    CompletionDate = value ? DateTime.Now : UnixDateTimeHelper.UnixEpoch;
            }
        }

        [NotMapped]
        public bool IsParent { get { return ParentId == EMPTY_ID; } }

        [NotMapped]
        public bool Repeated { get { return !string.IsNullOrEmpty(Repeat); } }

        [NotMapped]
        public string PriorityString
        {
            get { return Priorities[Math.Max(-1, Math.Min(3, Priority)) + 1]; }
            set { Priority = Array.IndexOf(Priorities, value) - 1; }
        }

        [NotMapped]
        public string StatusString
        {
            get { return Status >= 0 && Status < Statuses.Length ? Statuses[Status] : Statuses[0]; }
            set { Status = Math.Max(0, Array.IndexOf(Statuses, value)); }
        }

        [NotMapped]
        public string NoteString
        {
            get { return Note ?? ""; }
            set { Note = value; }
        }

        [NotMapped]
        public DateTime StartDateTime { get { return Combine(StartDate, StartTime); } }

        [NotMapped]
        public DateTime DueDateTime { get { return Combine(DueDate, DueTime); } }

        [NotMapped]
        public string StartDateTimeString { get { return ToDateTimeString(StartDate, StartTime); } }

        [NotMapped]
        public string DueDateTimeString { get { return ToDateTimeString(DueDate, DueTime); } }

        /// <summary>
        /// The reminder's alert time (due time less the reminder minutes, plus the snooze) in the
        /// round-trip format, or empty when there is no reminder or it was dismissed.
        /// </summary>
        [NotMapped]
        public string ReminderInfo
        {
            get
            {
                if (Reminder <= 0 || ReminderDismissed || DueDate == UnixDateTimeHelper.UnixEpoch) return "";
                return DueDateTime.AddMinutes(ReminderSnooze - Reminder).ToString("o");
            }
        }

        /// <summary>
        /// The tags of the comma separated tag text, trimmed, without empty ones.
        /// </summary>
        public List<string> SplitTags()
        {
            return (Tag ?? "").Split(',').Select(t => t.Trim()).Where(t => t != "").ToList();
        }

        /// <summary>
        /// A copy under a new local id, with the same parent.
        /// </summary>
        public Task Clone()
        {
            Task task = new Task();
            task.Update(this);
            return task;
        }

        /// <summary>
        /// Takes every field of the other task except the id.
        /// </summary>
        public void Update(Task other)
        {
            Title = other.Title;
            FolderId = other.FolderId;
            ContextId = other.ContextId;
            ParentId = other.ParentId;
            Priority = other.Priority;
            Status = other.Status;
            Tag = other.Tag;
            Note = other.Note;
            StartDate = other.StartDate;
            StartTime = other.StartTime;
            DueDate = other.DueDate;
            DueTime = other.DueTime;
            Repeat = other.Repeat;
            Reminder = other.Reminder;
            CompletionDate = other.CompletionDate;
            ReminderDismissed = other.ReminderDismissed;
            ReminderSnooze = other.ReminderSnooze;
        }

        private static DateTime Combine(DateTime date, DateTime time)
        {
            if (date == UnixDateTimeHelper.UnixEpoch || time == UnixDateTimeHelper.UnixEpoch) return date;
            return date.Date + time.TimeOfDay;
        }

        private static string ToDateTimeString(DateTime date, DateTime time)
        {
            if (date == UnixDateTimeHelper.UnixEpoch) return "";
            if (time == UnixDateTimeHelper.UnixEpoch) return date.ToShortDateString();
            return Combine(date, time).ToString("g");
        }
    }
}
