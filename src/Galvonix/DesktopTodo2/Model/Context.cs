using System.Collections.Generic;
using Newtonsoft.Json;

namespace Galvonix.DesktopTodo2.Model
{
    /// <summary>
    /// A context as the database stores it and as the service sends it.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class Context : DesktopTodoObject
    {
        /// <summary>
        /// Id of the "none" context that new tasks start in.
        /// </summary>
        public const string NONE = ID_NONE;

        public static Context CreateNone()
        {
            Context context = new Context();
            context.Id = ID_NONE;
            context.Name = "None";
            return context;
        }

        [JsonProperty("name")]
        public string Name { get; set; }

        public virtual List<Task> Tasks { get; set; }

        /// <summary>
        /// Takes the other context's name.
        /// </summary>
        public void Update(Context other)
        {
            Name = other.Name;
        }
    }
}
