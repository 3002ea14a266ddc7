/*
 * Keeps local tasks and the server in step through a chain of asynchronous requests. Sync stores
 * the options and token and starts the chain, and each RequestTask completion handler then starts
 * the next stage: upload new tasks, send local deletions, download changed tasks page by page,
 * apply server deletions, and upload local edits, ending in FinishSync. Each upload stage sends at
 * most MAX_SYNC_COUNT items per request and runs again after dropping the sent batch from the
 * front of its queue. An error ends the chain through FinishSync, except for the create-limit code
 * and the missing-task code handled below.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Galvonix.DesktopTodo2.Model;
using NLog;

namespace Galvonix.DesktopTodo2.Sync {
    /// <summary>
    /// Synchronize tasks with the server
    /// </summary>
    public class TaskSynchronizer : Synchronizer<Task> {
        /// <summary>
        /// Batch size for every upload request; for example, 120 pending deletions go out as 50,
        /// then 50, then 20.
        /// </summary>
        public const int MAX_SYNC_COUNT = 50;

        /// <summary>
        /// Event to be emitted when sync progress status gets updated.
        /// </summary>
        public event EventHandler<SyncProgressEventArgs> SyncProgress;

        private static Logger logger = LogManager.GetCurrentClassLogger();

        private RequestTask mTaskReq;
        /// <summary>
        /// New tasks that are not parents, held back until no parent tasks are left to create.
        /// </summary>
        List<Task> mNewSubTasks;
        /// <summary>
        /// Server tasks with a ParentId that are not yet stored locally, buffered across pages
        /// until the whole download is done.
        /// </summary>
        List<Task> mNewChildTasks;

        #region Sync vars
        /// <summary>
        /// Running total of downloaded tasks, used as the offset for the next page request.
        /// </summary>
        private int mProcessedItemCount;
        private bool mRetrieveCompleted;
        /// <summary>
        /// Options copied from Sync, because the later stages run from request callbacks.
        /// </summary>
        private bool mServerEdit;
        private DateTime mLastEdit;
        private bool mServerDelete;
        private DateTime mLastDelete;
        #endregion

        public override int NewCount {
            // Counts both parent and subtask creations that are still queued.
            get { return mNewObjects.Count + mNewSubTasks.Count; }
        }

        /// <summary>
        /// Returns the list itself when it fits, otherwise a new list of its first MAX_SYNC_COUNT
        /// items; the completion handlers then remove that many items from the front of the source
        /// queue.
        /// </summary>
        public static List<T> GetMaxSynchableItems<T>(List<T> items) {
            if (items.Count <= MAX_SYNC_COUNT) {
                return items;
            } else {
                return items.GetRange(0, MAX_SYNC_COUNT);
            }
        }

        public TaskSynchronizer(DataAccess.DesktopTodoContext dbContext) : base(dbContext) {
            mTaskReq = new RequestTask();
            mNewChildTasks = new List<Task>();
            mRetrieveCompleted = true;

            // These handlers move the sync from one stage to the next as each request completes.
            mTaskReq.TaskAdded += OnCreateTaskCompleted;
            mTaskReq.TaskDeleted += OnDeleteTaskCompleted;
            mTaskReq.TaskEdited += OnEditTaskCompleted;
            mTaskReq.GotTasks += OnGotTasks;
            mTaskReq.GotDeletedTasks += OnGotDeletedTasks;
        }

        public override void Clear() {
            mNewSubTasks.Clear();
            base.Clear();
        }

        public void RegisterNew(Task task) {
            // Non-parent tasks go to a separate queue so that they are uploaded only after the
            // parent tasks.
            if (!task.IsParent) {
                mNewSubTasks.Add(task);
            } else {
                base.RegisterNew(task);
            }
        }

        public void RegisterDirty(Task dirtyObject) {
            // A task already queued for creation is skipped, because its creation uploads its
            // current state; duplicates are ignored as well.
            if (!mNewObjects.Contains(dirtyObject) && !mNewSubTasks.Contains(dirtyObject) && !mDirtyObjects.Contains(dirtyObject))
                mDirtyObjects.Add(dirtyObject);
        }

        public void RegisterDelete(Task deletedObject) {
            // A subtask deleted before it was ever uploaded is simply dropped from its queue, so
            // nothing is sent to the server for it.
            if (mNewSubTasks.Contains(deletedObject)) {
                mNewSubTasks.Remove(deletedObject);
            } else {
                base.RegisterDelete(deletedObject);
                // Keeps the stored sync info matching the deletion queue.
                mSyncInfo.TasksDeleted = GetDeletedIds();
            }
        }

        public void Sync(bool serverEdit, DateTime lastEdit,
            bool serverDelete, DateTime lastDelete, String token, bool retrieveCompleted) {

            mToken = token;
            mServerEdit = serverEdit;
            mLastEdit = lastEdit;
            mServerDelete = serverDelete;
            mLastDelete = lastDelete;
            mRetrieveCompleted = retrieveCompleted;

            // Only the first stage runs here; the rest run from request callbacks.
            SaveNew();
        }

        protected override void ResetSyncInfo() {
            // The queues are assigned the lists held by mSyncInfo, not copies, so edits to the
            // queues change the sync info directly.
            mNewObjects = mSyncInfo.TasksNew;
            mNewSubTasks = mSyncInfo.SubTasksNew;
            mDirtyObjects = mSyncInfo.TasksChanged;
            LoadDeletedIds(mSyncInfo.TasksDeleted);
        }

        #region EventHandler
        private void OnGotTasks(object sender, ResponseGetTasksEventArgs e) {
            if (e.Error == null) {
                logger.Debug("Received {0} tasks.", e.Tasks.Count);

                foreach (var serverTask in e.Tasks) {
                    var dbTask = mDbContext.Tasks.Find(serverTask.Id);

                    if (dbTask == null) {
                        // Parents are added at once; children wait because their parent may arrive
                        // on a later page.
                        if (serverTask.ParentId == null) {
                            mDbContext.Tasks.Add(serverTask);
                        } else {
                            mNewChildTasks.Add(serverTask);
                        }
                    } else {
                        // A local task with unsent edits keeps its local state instead of being
                        // overwritten by the server copy.
                        if (!mDirtyObjects.Contains(dbTask))
                            dbTask.Update(serverTask);
                    }


                    mDbContext.ExtractTags(serverTask);
                }

                mDbContext.SaveChanges();

                // With Total 120 and pages of 50, the count goes 50, 100, 120, so pages at offsets
                // 50 and 100 are requested before the chain moves on.
                mProcessedItemCount += e.Count;
                if (SyncProgress != null) {
                    SyncProgress(this, new SyncProgressEventArgs { Count = mProcessedItemCount, Total = e.Total });
                }
                if (mProcessedItemCount < e.Total) {
                    mTaskReq.GetTasks(mLastEdit, mToken, mProcessedItemCount, mRetrieveCompleted);
                    return;
                }

                // Children whose parent is still not stored locally are dropped.
                foreach (var childTask in mNewChildTasks) {
                    if (mDbContext.Tasks.Find(childTask.ParentId) != null)
                        mDbContext.Tasks.Add(childTask);
                }
                mNewChildTasks.Clear();

                mDbContext.SaveChanges();

                SyncDeletedServerObject();
            } else {
                FinishSync(e.Error);
            }
        }

        private void OnGotDeletedTasks(object sender, ResponseGetDeletedTasksEventArgs e) {
            if (e.Error == null) {
                logger.Debug("Received {0} deleted tasks.", e.DeletedIds.Count);

                foreach (string taskId in e.DeletedIds) {
                    var dbTask = mDbContext.Tasks.Find(taskId);
                    // IDs that have no local task are ignored.
                    if (dbTask != null)
                        mDbContext.Tasks.Remove(dbTask);
                }

                mDbContext.SaveChanges();

                SyncDirtyObject();
            } else {
                FinishSync(e.Error);
            }
        }

        private void OnCreateTaskCompleted(object sender, ResponseGetTasksEventArgs e) {
            if (e.Error == null) {
                logger.Debug("{0} created tasks.", e.Tasks.Count);

                var createdTasks = e.Tasks;
                int count = createdTasks.Count;
                // Pairs created tasks with queued tasks by position, always at index 0 because
                // both lists shrink on each pass; this relies on the server returning tasks in the
                // order they were sent.
                for (int i = 0; i < count; i++) {
                    Task newTask = mNewObjects[0];
                    var serverTask = createdTasks[0];

                    // Points local children at the parent's server id before the local copy is
                    // removed.
                    if (newTask.Children != null && newTask.Children.Count > 0)
                        newTask.Children.ToList().ForEach(x => x.ParentId = serverTask.Id);

                    serverTask.Update(newTask);

                    // Replaces the local record with the server's record, which now carries the
                    // local field values.
                    mDbContext.Tasks.Remove(newTask);
                    mDbContext.Tasks.Add(serverTask);

                    mNewObjects.Remove(newTask);
                    createdTasks.Remove(serverTask);
                }

                mDbContext.SaveChanges();

                // Runs again until both creation queues are empty.
                SaveNew();
            } else {
                // Code 13 is logged as the item limit; the remaining new tasks stay queued and the
                // sync continues with deletions.
                if (e.Error.Data["Code"] as int? == 13) {
                    logger.Error("Maximum amount of item has reached");
                    SyncDeletedObject();
                } else {
                    logger.Error<Exception>("OnCreateTaskCompleted Error", e.Error);
                    FinishSync(e.Error);
                }
            }
        }
        
        private void OnDeleteTaskCompleted(object sender, ResponseEventArgs e) {
            // A task that is already missing on the server counts as deleted, so the batch is
            // cleared in either case.
            if (e.Error == null || e.Error.Data["Code"] as int? == RequestTask.ERROR_INVALID_TASK) {
                logger.Debug("Sync delete successful, or item not on the server.");

                // Removes the batch just sent, which is the smaller of the queue length and 50.
                mDeletedIds.RemoveRange(0, mDeletedIds.Count < MAX_SYNC_COUNT ? mDeletedIds.Count : MAX_SYNC_COUNT);
                mSyncInfo.TasksDeleted = GetDeletedIds();

                SyncDeletedObject();
            } else {
                FinishSync(e.Error);
            }
        }

        private void OnEditTaskCompleted(object sender, ResponseEventArgs e) {
            if (e.Error == null) {
                logger.Debug("Edit successful");

                mDirtyObjects.RemoveRange(0, mDirtyObjects.Count < MAX_SYNC_COUNT ? mDirtyObjects.Count : MAX_SYNC_COUNT);
                SyncDirtyObject();
            } else {
                FinishSync(e.Error);
            }
        }
        #endregion

        #region "Private methods"
        private void SaveNew() {
            // Subtasks are promoted only once all parent creations are done, so their parents
            // already have server ids.
            if (mNewObjects.Count == 0 && mNewSubTasks.Count > 0) {
                logger.Debug("Move {0} new subtasks to parent tasks", mNewSubTasks.Count);
                mNewObjects.AddRange(mNewSubTasks);
                mNewSubTasks.Clear();
            }

            if (mNewObjects.Count > 0) {
                logger.Debug("Save {0} new tasks.", mNewObjects.Count);
                mTaskReq.AddTask(TaskSynchronizer.GetMaxSynchableItems(mNewObjects), mToken);
            } else {
                SyncDeletedObject();
            }
        }

        private void SyncDeletedObject() {
            if (mDeletedIds.Count > 0) {
                logger.Debug("Sync {0} deleted items.", mDeletedIds.Count);
                mTaskReq.DeleteTask(TaskSynchronizer.GetMaxSynchableItems(mDeletedIds), mToken);
            } else {
                SyncModifiedObject();
            }
        }

        private void SyncModifiedObject() {
            // Resets the paging state before a fresh download.
            mProcessedItemCount = 0;
            mNewChildTasks.Clear();
            if (mServerEdit) {
                logger.Debug("Get modified tasks from server.");
                mTaskReq.GetTasks(mLastEdit, mToken, mRetrieveCompleted);
            } else {
                SyncDeletedServerObject();
            }
        }

        private void SyncDeletedServerObject() {
            if (mServerDelete) {
                logger.Debug("Get deleted tasks from server.");
                mTaskReq.GetDeletedTasks(mLastDelete, mToken);
            } else {
                SyncDirtyObject();
            }
        }

        private void SyncDirtyObject() {
            if (mDirtyObjects.Count > 0) {
                logger.Debug("Sync {0} modified items.", mDirtyObjects.Count);
                mTaskReq.EditTask(TaskSynchronizer.GetMaxSynchableItems(mDirtyObjects), mToken);
            } else {
                // Called with no error, which ends the chain as a success.
                FinishSync();
            }
        }
        #endregion
    }
}
