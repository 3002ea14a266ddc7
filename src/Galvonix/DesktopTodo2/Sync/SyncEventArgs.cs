using System;

namespace Galvonix.DesktopTodo2.Sync
{
    /// <summary>
    /// Error stays null when the sync succeeded.
    /// </summary>
    public class SyncEventArgs : EventArgs
    {
        public Exception Error { get; set; }
    }

    /// <summary>
    /// Count of the items processed so far out of Total.
    /// </summary>
    public class SyncProgressEventArgs : EventArgs
    {
        public int Count { get; set; }

        public int Total { get; set; }
    }
}
