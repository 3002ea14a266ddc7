/*
 * Contexts starts as an empty list, so subscribers get an empty list rather than null when a
 * request fails.
 */
using System.Collections.Generic;
using Galvonix.DesktopTodo2.Model;

namespace Galvonix.DesktopTodo2.Sync
{
    public class ResponseGetContextsEventArgs : ResponseEventArgs
    {
        public List<Context> Contexts { get; set; }

        public ResponseGetContextsEventArgs()
        {
            Contexts = new List<Context>();
        }
    }
}
