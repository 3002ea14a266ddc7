using System;

namespace Galvonix.DesktopTodo2.Controller
{
    /// <summary>
    /// What the sync controller asks of the main window: busy state, status texts, progress and
    /// messages.
    /// </summary>
    public interface IApplicationView
    {
        void StartSync();

        void FinishSync(Exception e);

        void SetAppStatus(string caption);

        void UpdateTaskSyncStatus(int percentage);

        void ShowWarningMessageBox(string message, string caption);
    }
}
