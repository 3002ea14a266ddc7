using Newtonsoft.Json;

namespace Galvonix.DesktopTodo2.Model
{
    /// <summary>
    /// A note as the database stores it and as the service sends it.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class Note : DesktopTodoObject
    {
        public Note()
        {
            FolderId = Folder.NONE;
        }

        [JsonProperty("title")]
        public string Title { get; set; }

        [JsonProperty("text")]
        public string Text { get; set; }

        [JsonProperty("folder")]
        public string FolderId { get; set; }

        public virtual Folder Folder { get; set; }

        public string TextString { get { return Text ?? ""; } }

        /// <summary>
        /// Takes every field of the other note except the id.
        /// </summary>
        public void Update(Note other)
        {
            Title = other.Title;
            Text = other.Text;
            FolderId = other.FolderId;
        }
    }
}
