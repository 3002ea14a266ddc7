/*
 * Carries the IDs of deleted notes returned by a server sync response.
 */
namespace Galvonix.DesktopTodo2.Sync
{
    public class ResponseGetDeletedNotesEventArgs : ResponseEventArgs {
        public System.Collections.Generic.List<string> DeletedIds { get; set; }
    }
}
