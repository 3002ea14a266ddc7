using System.Collections.Generic;
using Newtonsoft.Json;

namespace Galvonix.DesktopTodo2.Model
{
    /// <summary>
    /// A folder as the database stores it and as the service sends it.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class Folder : DesktopTodoObject
    {
        /// <summary>
        /// Id of the "none" folder that new tasks and notes start in.
        /// </summary>
        public const string NONE = ID_NONE;

        public static Folder CreateNone()
        {
            Folder folder = new Folder();
            folder.Id = ID_NONE;
            folder.Name = "None";
            return folder;
        }

        [JsonProperty("name")]
        public string Name { get; set; }

        public virtual List<Task> Tasks { get; set; }

        public virtual List<Note> Notes { get; set; }

        /// <summary>
        /// Takes the other folder's name.
        /// </summary>
        public void Update(Folder other)
        {
            Name = other.Name;
        }
    }
}
