/*
 * Represents a user account as Json.NET reads and writes it, with each property bound to a
 * lower-case key such as "lastedit_task". The six last-edit and last-delete times go through
 * UnixDateTimeConverter. A new instance or a call to ResetTimeStamps puts them at the Unix epoch,
 * and the copy constructor gives a separate snapshot of another record.
 */
using Newtonsoft.Json;
using Galvonix.DesktopTodo2.Util;
namespace Galvonix.DesktopTodo2.Model
{
    public class AccountInfo
    {
        [JsonProperty("userid")]
        public string UserId { get; set; }

        [JsonProperty("alias")]
        public string Alias { get; set; }

        [JsonProperty("email")]
        public string Email { get; set; }

        /// <summary>
        /// TimeZone is a plain int taken from the "timezone" key with no conversion, so its unit is
        /// whatever the JSON carries.
        /// </summary>
        [JsonProperty("timezone")]
        public int TimeZone { get; set; }

        [JsonProperty("lastedit_folder")]
        [JsonConverter(typeof(UnixDateTimeConverter))]
        public System.DateTime LastEditFolder { get; set; }

        [JsonProperty("lastedit_context")]
        [JsonConverter(typeof(UnixDateTimeConverter))]
        public System.DateTime LastEditContext { get; set; }

        [JsonProperty("lastedit_task")]
        [JsonConverter(typeof(UnixDateTimeConverter))]
        public System.DateTime LastEditTask { get; set; }

        [JsonProperty("lastdelete_task")]
        [JsonConverter(typeof(UnixDateTimeConverter))]
        public System.DateTime LastDeleteTask { get; set; }

        [JsonProperty("lastedit_note")]
        [JsonConverter(typeof(UnixDateTimeConverter))]
        public System.DateTime LastEditNote { get; set; }

        [JsonProperty("lastdelete_note")]
        [JsonConverter(typeof(UnixDateTimeConverter))]
        public System.DateTime LastDeleteNote { get; set; }

        public AccountInfo()
        {
            // Json.NET builds instances through this constructor, so a reply without one of the
            // timestamps leaves the epoch value rather than the DateTime default.
            ResetTimeStamps();
        }

        /// <summary>
        /// Copies all ten properties one by one, so a property added to the class must also be
        /// added here or copies will lose it. A null argument throws NullReferenceException on the
        /// first read.
        /// </summary>
        public AccountInfo(AccountInfo info)
        {
            UserId = info.UserId;
            Alias = info.Alias;
            Email = info.Email;
            TimeZone = info.TimeZone;
            LastEditFolder = info.LastEditFolder;
            LastEditContext = info.LastEditContext;
            LastEditTask = info.LastEditTask;
            LastDeleteTask = info.LastDeleteTask;
            LastEditNote = info.LastEditNote;
            LastDeleteNote = info.LastDeleteNote;
        }

        /// <summary>
        /// Sets every timestamp to the Unix epoch, which the converter maps back to zero seconds
        /// in JSON.
        /// </summary>
        public void ResetTimeStamps() => LastEditFolder = LastEditContext = LastEditTask = LastDeleteTask =
            LastEditNote = LastDeleteNote = UnixDateTimeHelper.UnixEpoch;
    }
}
