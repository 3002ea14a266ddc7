/*
 * Base event data for sync replies; Error is null when the request succeeded.
 */
using System;

namespace Galvonix.DesktopTodo2.Sync
{
    public class ResponseEventArgs : EventArgs
    {
        public Exception Error {get; set;}

        public bool WasCancelled { get; set; }

        public ResponseEventArgs()
        {
        }
    }
}
