/*
 * Helper routines of the main ribbon form: opening a URL through the shell with an error box as
 * fallback, confirming a sync before triggering it through a ribbon button, and reloading tag
 * navigation and the task view's tag list from the database.
 */
using Galvonix.DesktopTodo2;
using Galvonix.DesktopTodo2.Controller;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

namespace desktoptodo2
{
    public partial class DesktopTodo2Form : DevExpress.XtraBars.Ribbon.RibbonForm, Galvonix.DesktopTodo2.Controller.IApplicationView
    {
        private void OpenWebSiteAfterWindows7UAC(string url)
        {
            try
            {
                // The shell picks the handler for the URL, and when none is registered the
                // exception turns into the message box below.
                Process.Start(url);
            }
            catch (Exception)
            {
                ShowErrorMessageBox($"You tried to open {url} but there is no program installed on your system to open that type of file.", $"No Program Found for {url}");
            }
        }

        private void ShowSyncConfirmDialog()
        {
            using (SyncConfirmDialog syncConfirmDialog = new SyncConfirmDialog())
            {
                // Only OK goes on to run appMenuBarButtonItem2's click handler.
                if (syncConfirmDialog.ShowDialog() == DialogResult.OK)
                    appMenuBarButtonItem2.PerformClick();
            }
        }

        private void RefreshTagNav()
        {
            navController.ReloadTagNav();
            // A fresh BindingList wraps the newly sorted tags loaded from Adb.
            taskView.SetTags(new BindingList<Galvonix.DesktopTodo2.Model.Tag>(Adb.GetTagsSortedByName()));
        }
    }
}
