using System.Collections.Generic;

namespace Galvonix.DesktopTodo2.Sync
{
    /// <summary>
    /// Tasks of a reply; for a fetch, Count is the number on this page and Total the number of all
    /// pages together.
    /// </summary>
    public class ResponseGetTasksEventArgs : ResponseEventArgs
    {
        public List<Model.Task> Tasks { get; set; }
        public int Count { get; set; }
        public int Total { get; set; }
    }

    public class ResponseGetDeletedTasksEventArgs : ResponseEventArgs
    {
        public List<string> DeletedIds { get; set; }
    }

    public class ResponseAddFolderEventArgs : ResponseEventArgs
    {
        public Model.Folder Folder { get; set; }
    }
}
