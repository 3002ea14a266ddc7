namespace Galvonix.DesktopTodo2.Sync
{
    /// <summary>
    /// Note commands, relative to the service's base URL, and the fields of the note posts.
    /// </summary>
    public class API
    {
        public const string apisecure_getnotes = "notes/get/?";
        public const string apisecure_getdeletednotes = "notes/get_deleted/?";
        public const string apisecure_addnote = "notes/add";
        public const string apisecure_editnote = "notes/edit";
        public const string apisecure_deletenote = "notes/delete";

        public const string Post_Token = "token=";
        public const string Post_Data = "&data=";
    }
}
