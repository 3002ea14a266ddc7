/*
 * Holds the tags an edit produced; the class keeps no other state.
 */
using System.Collections.Generic;
using Galvonix.DesktopTodo2.Model;

namespace Galvonix.DesktopTodo2.Controller
{
    public class EditResult
    {
        private List<Tag> newTags;
        public List<Tag> NewTags
        {
            get { return this.newTags; }
            set { this.newTags = value; }
        }
        public EditResult()
        {
            // Starting with an empty list lets a fresh result take tags without creating one
            // first.
            this.NewTags = new List<Tag>();
        }
    }
}
