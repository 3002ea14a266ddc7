/*
 * Holds the context that a successful add request returned; it stays null on error.
 */
using Galvonix.DesktopTodo2.Model;

namespace Galvonix.DesktopTodo2.Sync
{
    public class ResponseAddContextEventArgs : ResponseEventArgs
    {
        public Context Context { get; set; }
    }
}
