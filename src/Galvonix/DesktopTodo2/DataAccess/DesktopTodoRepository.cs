/*
 * Read-only queries and one insert over the task database, each in its own short-lived
 * DesktopTodoContext that is disposed before returning, so returned entities are no longer tracked
 * by any context. A CompletionDate equal to UnixDateTimeHelper.UnixEpoch marks a task as not
 * completed in every task query.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Galvonix.DesktopTodo2.Model;
using Galvonix.DesktopTodo2.Util;

namespace Galvonix.DesktopTodo2.DataAccess
{
    /// <summary>
    /// Data access layer
    /// </summary>
    public class DesktopTodoRepository
    {
        public static List<Folder> GetFoldersSortedByName()
        {
            using (var context = new DesktopTodoContext())
            {
                return context.Folders.OrderBy(folder => folder.Name).ToList();
            }
        }

        public static List<Context> GetContextsSortedByName()
        {
            using (var context = new DesktopTodoContext())
            {
                return context.Contexts.OrderBy(c => c.Name).ToList();
            }
        }

        public static int GetDueTodayCount()
        {
            using (var context = new DesktopTodoContext())
            {
                // The day window is [today midnight, tomorrow midnight), so a task due at 23:59
                // today counts and one due at midnight tomorrow does not.
                var tomorrow = DateTime.Today.AddDays(1);
                return context.Tasks.Count(t => t.DueDate >= DateTime.Today 
                    && t.DueDate < tomorrow && t.CompletionDate == UnixDateTimeHelper.UnixEpoch);
            }
        }

        public static int GetOverdueCount()
        {
            using (var context = new DesktopTodoContext())
            {
                // Requiring DueDate after the epoch leaves out tasks whose DueDate equals the
                // epoch, which would otherwise always look overdue.
                return context.Tasks.Count(t => t.DueDate > UnixDateTimeHelper.UnixEpoch 
                    && t.DueDate < DateTime.Today
                    && t.CompletionDate == UnixDateTimeHelper.UnixEpoch);
            }
        }

        public static List<Task> GetPossibleParentTasks(Task currentTask)
        {
            using (var context = new DesktopTodoContext())
            {
                // Only uncompleted tasks that have no parent themselves qualify, and the task
                // itself is left out; currentTask must not be null because its Id is read.
                return context.Tasks.Where(t => t.CompletionDate == UnixDateTimeHelper.UnixEpoch
                    && t.ParentId == null
                    && t.Id != currentTask.Id).ToList();
            }
        }

        public static List<Task> GetAllTasks()
        {
            using (var context = new DesktopTodoContext())
            {
                return context.Tasks.ToList();
            }
        }

        public static void AddTask(Task task)
        {
            using (var context = new DesktopTodoContext())
            {
                context.Tasks.Add(task);
                // The insert is written to the database only here, before the context is disposed.
                context.SaveChanges();
            }
        }

        public static List<Note> GetAllNotes()
        {
            using (var context = new DesktopTodoContext())
            {
                return context.Notes.ToList();
            }
        }
    }
}
