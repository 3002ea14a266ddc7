/*
 * Coordinates sign-in and a four-stage sync between the local database and a remote account. Sync
 * checks the stored access token. It refreshes the token or prompts for an authorisation code, and
 * each token reply leads to an account-info request. That reply compares the server's edit and
 * delete timestamps with the stored account row. If either side has changes, folders, contexts,
 * tasks and notes run in turn, each stage started from the previous stage's SyncDone handler.
 * After a clean pass the server row replaces the local one and account info is requested again, so
 * passes repeat until nothing differs; any error ends the sync on the view.
 */
using System;
using System.Linq;
using System.Net;
using DevExpress.XtraEditors;
using desktoptodo2;
using Galvonix.DesktopTodo2.Model;
using Galvonix.DesktopTodo2.Sync;
using System.Windows.Forms;
using Galvonix.DesktopTodo2.DataAccess;
using Task = System.Threading.Tasks.Task;

namespace Galvonix.DesktopTodo2.Controller
{
    public class SyncController
    {
        private AuthDialog authDialog;
        private DesktopTodoContext dbContext;

        public FolderSynchronizer FolderSynchronizer { get; private set; }

        public ContextSynchronizer ContextSynchronizer { get; private set; }

        public TaskSynchronizer TaskSynchronizer { get; private set; }

        public NoteSynchronizer NoteSynchronizer { get; private set; }

        private IApplicationView _view;

        private RequestToken _reqToken;

        private RequestAccountInfo _reqAccountInfo;

        /// <summary>
        /// The token row kept in the database: SetDbContext loads it, each successful token reply
        /// replaces it, and it is set to null whenever it is removed.
        /// </summary>
        private AccessToken accessToken;

        /// <summary>
        /// Account row from the latest server reply; after a fully successful pass it is saved as
        /// the new local row.
        /// </summary>
        private AccountInfo accountInfo;

        /// <summary>
        /// The stored account row, or on a first sign-in an unsaved copy of the server row with its
        /// timestamps reset; its timestamps decide which stages fetch from the server.
        /// </summary>
        private AccountInfo localAccountInfo;

        public SyncController(DesktopTodoContext dbContext, IApplicationView view)
        {
            _view = view;
            authDialog = new AuthDialog();
            // SetDbContext runs before the synchronizers are created below, which is why it checks
            // them for null; here it only stores the context and loads the saved token.
            SetDbContext(dbContext);

            _reqToken = new RequestToken();
            _reqToken.OnResponseToken += _reqToken_OnResponseToken;
            _reqAccountInfo = new RequestAccountInfo();
            _reqAccountInfo.OnResponseGetAccountInfo += _reqAccountInfo_OnResponseGetAccountInfo;

            FolderSynchronizer = new FolderSynchronizer(dbContext);
            FolderSynchronizer.SyncDone += FolderSynchronizer_OnSynced;
            ContextSynchronizer = new ContextSynchronizer(dbContext);
            ContextSynchronizer.SyncDone += ContextSynchronizer_OnSynced;
            TaskSynchronizer = new TaskSynchronizer(dbContext);
            TaskSynchronizer.SyncDone += TaskSynchronizer_OnSynced;
            TaskSynchronizer.SyncProgress += TaskSynchronizer_OnSyncProgress;
            NoteSynchronizer = new NoteSynchronizer(dbContext);
            NoteSynchronizer.SyncDone += NoteSynchronizer_OnSynced;
        }

        public int SyncCount
        {
            get
            {

                // The pending count is the sum over the four synchronizers, but it is reported as
                // 0 while no account row is stored, that is before any sign-in has completed a
                // pass.
                int count = this.FolderSynchronizer.SyncCount +
                            this.ContextSynchronizer.SyncCount +
                            this.TaskSynchronizer.SyncCount +
                            this.NoteSynchronizer.SyncCount;
                var acc= dbContext.AccountInfo.FirstOrDefault();
                return acc == null ? 0 : count;
            }
        }

        public void ResetSyncInfo(SyncInfo syncInfo)
        {
            FolderSynchronizer.ResetSyncInfo(syncInfo);
            ContextSynchronizer.ResetSyncInfo(syncInfo);
            TaskSynchronizer.ResetSyncInfo(syncInfo);
            NoteSynchronizer.ResetSyncInfo(syncInfo);
        }

        public void SetDbContext(DesktopTodoContext dbContext)
        {
            this.dbContext = dbContext;
            accessToken = dbContext.AccessToken.FirstOrDefault();
            // Swapping the context later passes it on to every synchronizer so they all work
            // against the same database.
            if (FolderSynchronizer!=null)   FolderSynchronizer.SetDbContext(this.dbContext);
            if (ContextSynchronizer!=null) ContextSynchronizer.SetDbContext(this.dbContext);
            if (TaskSynchronizer!=null) TaskSynchronizer.SetDbContext(this.dbContext);
            if (NoteSynchronizer != null) NoteSynchronizer.SetDbContext(this.dbContext);
        }

        public void Sync()
        {
            if (!Global.UseTestingMode)
            {            
                localAccountInfo = dbContext.AccountInfo.FirstOrDefault();

                // A token whose refresh token has also expired can't be renewed, so it is dropped
                // and the sign-in branch below runs instead.
                if (accessToken != null && accessToken.IsRefreshExpired)
                    RemoveAccessToken();

                if (accessToken != null)
                {
                    _view.StartSync();

                    // A valid token goes straight to the account-info request; an expired one is
                    // renewed first, and the token reply then makes that request.
                    if (!accessToken.IsExpired)
                    {
                        GetAccountInfo();
                    }
                    else
                    {
                        _view.SetAppStatus(CommonConstant.SS_REFRESH_TOKEN);
                        _reqToken.RefreshToken(accessToken.RefreshToken);
                    }
                }
                else
                {
                    // Signing in with no stored account wipes local data first, so records never
                    // synced are not merged into a server account; cancelling leaves everything
                    // unchanged and no sign-in happens. With a stored account (its token dropped)
                    // the user only signs in again; the account info reply checks the user.
                    if (localAccountInfo == null)
                    {
                        if (XtraMessageBox.Show("All your local data will lost. "
                            + Environment.NewLine +
                            "Do you wwant to continue?",
                            "Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                        {
                            dbContext.ClearData();

                            ResetSyncInfo(dbContext.SyncInfo.FirstOrDefault());
                        }
                        else                    
                            return;

                        // The view's sync is closed after the wipe; a new one starts below only if
                        // the user enters a code.
                        _view.FinishSync(null);
                    }

                    authDialog.ShowDialog();

                    // Closing the dialog without a code, or with a blank one, leaves the sync
                    // stopped without an error.
                    if (authDialog.AuthCode != null && authDialog.AuthCode.Trim() != "")
                    {
                        _view.StartSync();
                        _view.SetAppStatus(CommonConstant.SS_REQUESTING_TOKEN);
                        _reqToken.GetToken(authDialog.AuthCode);
                    }
                }
            }
        }

        public void RemoveSync()
        {
            // Nothing is cleared unless an account or token row exists, so calling this when never
            // signed in leaves local data alone.
            if (dbContext.AccountInfo.Count()>0 || dbContext.AccessToken.Count()>0)
            {
                RemoveAccessToken();

                dbContext.ClearData();

                ResetSyncInfo(dbContext.SyncInfo.FirstOrDefault());
            }
        }

        #region Event Handler

        void _reqToken_OnResponseToken(object sender, ResponseTokenEventArgs e)
        {
            if (e.Error == null)
            {
                // Only one token row is kept: the old one is deleted and saved before the new one
                // is added.
                if (accessToken != null)
                    RemoveAccessToken();

                accessToken = e.AccessToken;
                dbContext.AccessToken.Add(e.AccessToken);
                dbContext.SaveChanges();

                GetAccountInfo();
            }
            else
            {
                // A failed token request ends the sync on the view with the error, discards the
                // token and re-enters Sync, which prompts for sign-in again.
                _view.FinishSync(e.Error);
                RemoveAccessToken();
                Sync();
            }
        }
        
        void _reqAccountInfo_OnResponseGetAccountInfo(object sender, ResponseGetAccountInfoEventArgs e)
        {
            if (Global.UseTestingMode)
                return;

            if (e.Error == null)
            {
                accountInfo = e.AccountInfo;
                localAccountInfo = dbContext.AccountInfo.FirstOrDefault();

                // Data synced for one user must not be mixed with another's, so a different user
                // id drops the token and stops before any stage runs.
                if (localAccountInfo != null && localAccountInfo.UserId != accountInfo.UserId)
                {
                    RemoveAccessToken();
                    _view.FinishSync(null);
                    _view.ShowWarningMessageBox(
                        "Your current login user is  : " + accountInfo.Alias +
                        " while previously you have data sync for " + Environment.NewLine +
                        "user : " + localAccountInfo.Alias +
                        ". Please login with user "+ localAccountInfo.Alias, "Warning");
                    accountInfo = null;
                    return;
                }

                if (localAccountInfo == null)
                {
                    // With no stored account, the comparison uses a copy of the server row with
                    // reset timestamps; it is not saved until a pass succeeds.
                    localAccountInfo = new AccountInfo(accountInfo);
                    localAccountInfo.ResetTimeStamps();
                }

                // A pass runs if the server has any newer timestamp or any synchronizer reports
                // unsent local changes.
                if (ServerHasChanges() || HasLocalChanges())
                {
                    SyncFolders();
                }
                else
                {
                    // Neither side has changes, which is how the repeat loop started in FinishSync
                    // ends.
                    _view.FinishSync(null);
                }
            }
            else
            {
                WebException ex = e.Error as WebException;
                HttpWebResponse response = ex == null ? null : ex.Response as HttpWebResponse;
                // A 401 means the token was rejected: it is discarded and Sync runs again, which,
                // with no token left, leads to the sign-in prompt.
                if (response != null && response.StatusCode == HttpStatusCode.Unauthorized)
                {
                    _view.SetAppStatus(CommonConstant.SS_REFRESH_TOKEN);
                    _view.FinishSync(null);
                    RemoveAccessToken();
                    Sync();
                }
                else
                {
                    FinishSync(e.Error);
                }
            }
        }

        private void GetAccountInfo()
        {
            _view.SetAppStatus(CommonConstant.SS_REQUESTING_USER_INFO);
            _reqAccountInfo.GetAccountInfo(accessToken.Token);
        }

        private void SyncFolders()
        {
            _view.SetAppStatus(CommonConstant.SS_SYNCING_FOLDER);
            // Fetch from the server only when its folder edit timestamp is newer than the stored
            // one; the contexts stage below works the same way.
            FolderSynchronizer.Sync(accountInfo.LastEditFolder > localAccountInfo.LastEditFolder, accessToken.Token);
        }

        private void SyncContexts()
        {
            _view.SetAppStatus(CommonConstant.SS_SYNCING_CONTEXT);
            ContextSynchronizer.Sync(accountInfo.LastEditContext > localAccountInfo.LastEditContext, accessToken.Token);
        }

        private void SyncTasks()
        {
            _view.SetAppStatus(CommonConstant.SS_SYNCING_TASK);
            // Completed tasks are requested when local tasks already exist or the setting asks for
            // them, so a first sync with the setting off skips them.
            bool getCompleted = dbContext.Tasks.Count() > 0 || 
                Properties.Settings.Default.RetrieveCompleted;
            // Edit and delete flags are computed separately, and the stored timestamps are passed
            // with them, likewise for notes.
            TaskSynchronizer.Sync(accountInfo.LastEditTask > localAccountInfo.LastEditTask, localAccountInfo.LastEditTask,
                                  accountInfo.LastDeleteTask > localAccountInfo.LastDeleteTask,
                                  localAccountInfo.LastDeleteTask, accessToken.Token, getCompleted);
        }

        private void SyncNotes()
        {
            _view.SetAppStatus(CommonConstant.SS_SYNCING_NOTE);
            NoteSynchronizer.Sync(accountInfo.LastEditNote > localAccountInfo.LastEditNote, localAccountInfo.LastEditNote,
                                  accountInfo.LastDeleteNote > localAccountInfo.LastDeleteNote,
                                  localAccountInfo.LastDeleteNote, accessToken.Token);
        }

        private void RemoveAccessToken()
        {
            // With no token this does nothing, which is why callers can call it without checking
            // first.
            if (accessToken != null)
            {
                dbContext.AccessToken.Remove(accessToken);
                dbContext.SaveChanges();
                accessToken = null;
            }
        }

        /// <summary>
        /// Each stage's done handler starts the next stage only on success: folders, then contexts,
        /// tasks and notes; any error goes to FinishSync, which ends the sync on the view.
        /// </summary>
        void FolderSynchronizer_OnSynced(object sender, SyncEventArgs e)
        {
            if (e.Error == null)
                SyncContexts();
            else
                FinishSync(e.Error);
        }

        void ContextSynchronizer_OnSynced(object sender, SyncEventArgs e)
        {
            if (e.Error == null)
                SyncTasks();
            else
                FinishSync(e.Error);
        }

        void NoteSynchronizer_OnSynced(object sender, SyncEventArgs e)
        {
            // Notes are the last stage, so its result goes straight to FinishSync whether or not
            // it failed.
            FinishSync(e.Error);
        }

        void TaskSynchronizer_OnSyncProgress(object sender, SyncProgressEventArgs e)
        {
            if (e.Total > 0)
                _view.UpdateTaskSyncStatus((e.Count * 100) / e.Total);
        }

        void TaskSynchronizer_OnSynced(object sender, SyncEventArgs e)
        {
            // The progress display is reset whether the task stage failed or not.
            _view.UpdateTaskSyncStatus(0);

            if (e.Error == null)
                SyncNotes();
            else
                FinishSync(e.Error);
        }

        private void FinishSync()
        {
            FinishSync(null);
        }

        private void FinishSync(Exception ex)
        {
            if (ex != null)
            {
                _view.FinishSync(ex);
            }
            else 
            {
                // After all four stages succeed, the server row becomes the local one and account
                // info is fetched again; if server timestamps changed during the pass, another
                // pass runs.
                UpdateLocalAccountInfo();
                GetAccountInfo();   
            }
        }

        private void UpdateLocalAccountInfo()
        {
            // Only one account row is kept: the stored row is removed and the server row added in
            // one save.
            AccountInfo acc = dbContext.AccountInfo.FirstOrDefault();
            if (acc != null)
                dbContext.AccountInfo.Remove(acc);

            dbContext.AccountInfo.Add(accountInfo);   
            dbContext.SaveChanges();
        }

        private bool ServerHasChanges()
        {
            // True if any of the six server edit or delete timestamps is newer than the stored
            // one; equal timestamps count as no change.
            return accountInfo.LastEditFolder > localAccountInfo.LastEditFolder ||
                   accountInfo.LastEditContext > localAccountInfo.LastEditContext ||
                   accountInfo.LastEditTask > localAccountInfo.LastEditTask ||
                   accountInfo.LastDeleteTask > localAccountInfo.LastDeleteTask ||
                   accountInfo.LastEditNote > localAccountInfo.LastEditNote ||
                   accountInfo.LastDeleteNote > localAccountInfo.LastDeleteNote;
        }

        private bool HasLocalChanges()
        {
            // True if any of the four synchronizers still has local changes to send.
            return FolderSynchronizer.HasLocalChanges ||
                   ContextSynchronizer.HasLocalChanges ||
                   TaskSynchronizer.HasLocalChanges ||
                   NoteSynchronizer.HasLocalChanges;
        }

        #endregion
    }
}
