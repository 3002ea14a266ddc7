/*
 * Navigation scoped to one tag: tasks are found by a text match on each task's Tag string, and new
 * tasks get the tag's name unless the tag's Id is Params.EMPTY_TAG_ID.
 */
using Galvonix.DesktopTodo2.Util;
using Galvonix.DesktopTodo2.DataAccess;
using Galvonix.DesktopTodo2.Model;
using System.Collections.Generic;
using System.Linq;

namespace Galvonix.DesktopTodo2.Navigation
{
    class TagNavigation : Navigation
    {
        private Tag TagModel;

        public TagNavigation(Tag tag)
        {
            TagModel = tag;
        }

        public override List<Task> GetTasks(DesktopTodoContext dbContext)
        {
            // Contains is a substring test on the Tag text run as part of the database query, so a
            // name "work" also matches a Tag of "homework".
            return dbContext.Tasks.Where(x => x.Tag.Contains(TagModel.Name)).ToList();
        }

        public override Task NewTask()
        {
            var task = base.NewTask();
            // For the empty-tag Id, Tag keeps whatever value the base NewTask gave it.
            if (TagModel.Id != Params.EMPTY_TAG_ID)
                task.Tag = TagModel.Name;

            return task;
        }
    }
}
