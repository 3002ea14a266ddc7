/*
 * Event argument types for the UI: one carries the edited task with the name of the changed field,
 * the other carries the new filter text.
 */
using Galvonix.DesktopTodo2.Model;
using System;

namespace Galvonix.DesktopTodo2
{
    public class TaskEditEventArgs : EventArgs
    {
        string fieldName;

        public string FieldName
        {
            get { return fieldName; }
            set { fieldName = value; }
        }

        Task task;

        public Task Task
        {
            get { return task; }
            set { task = value; }
        }
    }


    public class FilterChangedEventArgs : EventArgs
    {
        string filterString;

        /// <summary>
        /// No validation is done, so handlers should expect null or empty text.
        /// </summary>
        public string FilterString
        {
            get { return filterString; }
            set { filterString = value; }
        }
    }
}
