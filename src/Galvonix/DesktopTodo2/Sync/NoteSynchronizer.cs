/*
 * Synchronises notes with a server through a chain of asynchronous requests. Each request's
 * completion event starts the next step. The order is: upload new notes, upload deletions,
 * download server edits page by page, download server deletions, upload local edits, then
 * FinishSync. Any error in a handler ends the chain through FinishSync(error). Sync stores the
 * flags, timestamps and token that the later steps read, and the pending lists come from the
 * shared sync info through ResetSyncInfo.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Galvonix.DesktopTodo2.DataAccess;
using Galvonix.DesktopTodo2.Model;
using NLog;

namespace Galvonix.DesktopTodo2.Sync
{
    public class NoteSynchronizer : Synchronizer<Note>
    {
        static readonly Logger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// One request object serves every step. Its events are subscribed once, here, and they
        /// move the chain forward.
        /// </summary>
        readonly RequestNote mRequest;

        /// <summary>
        /// Counts the server-edited notes received so far in the current download. StartGetEdits
        /// resets it to zero.
        /// </summary>
        int mPageOffset;

        /// <summary>
        /// Set by Sync. When a flag is false, its download step is skipped.
        /// </summary>
        bool mServerEdit;
        DateTime mLastEdit;
        bool mServerDelete;
        DateTime mLastDelete;

        public NoteSynchronizer(DesktopTodoContext dbContext) : base(dbContext)
        {
            mRequest = new RequestNote();
            mRequest.NotesAdded += Request_NoteAdds;
            mRequest.NoteDeleted += Request_NoteDelete;
            mRequest.GotNotes += Request_GetServerEdits;
            mRequest.GotDeletedNotes += Request_GetServerDeletes;
            mRequest.NoteEdited += Request_Edit;
        }

        public override void RegisterDelete(Note deletedObject)
        {
            base.RegisterDelete(deletedObject);
            // After the base class records the delete, the current list of deleted ids is stored
            // in mSyncInfo, so pending deletions are held there.
            mSyncInfo.NotesDeleted = GetDeletedIds();
        }

        public void Sync(bool serverEdit, DateTime lastEdit, bool serverDelete, DateTime lastDelete, string token)
        {
            mToken = token;
            mServerEdit = serverEdit;
            mLastEdit = lastEdit;
            mServerDelete = serverDelete;
            mLastDelete = lastDelete;

            // The fields must be set before StartAdd, because the handlers later in the chain read
            // them.
            StartAdd();
        }

        protected override void ResetSyncInfo()
        {
            // The working lists come from mSyncInfo. New and changed notes are taken directly, and
            // deleted ids go through LoadDeletedIds.
            mNewObjects = mSyncInfo.NotesNew;
            mDirtyObjects = mSyncInfo.NotesChanged;
            LoadDeletedIds(mSyncInfo.NotesDeleted);
        }

        void Request_NoteAdds(object sender, ResponseGetNotesEventArgs e)
        {
            if (e.Error == null)
            {
                Logger.Debug("Got {0} added notes from server. Updating client.", e.Notes.Count);
                var createdNotes = e.Notes;
                int count = createdNotes.Count;
                // Server notes are paired with local new notes by position. Each pass takes the
                // first item of both lists, puts the server note in the context in place of the
                // local note, and removes both. count is read before the loop because createdNotes
                // shrinks inside it.
                for (int i = 0; i < count; ++i)
                {
                    var newNote = mNewObjects[0];
                    var serverNote = createdNotes[0];
                    mDbContext.Notes.Remove(newNote);
                    mDbContext.Notes.Add(serverNote);
                    mNewObjects.Remove(newNote);
                    createdNotes.Remove(serverNote);
                }
                // StartAdd runs again. If new notes are still left, for example because the server
                // returned fewer than were sent, another add request goes out. Otherwise the chain
                // moves on to deletions.
                StartAdd();
            }
            else
            {
                FinishSync(e.Error);
            }
        }

        void Request_NoteDelete(object sender, ResponseEventArgs e)
        {
            // An invalid-note error code counts as success, so ids the server rejects as invalid
            // notes are cleared instead of stopping the sync.
            if (e.Error == null || e.Error.Data["Code"] as int? == RequestNote.ERROR_INVALID_NOTE)
            {
                Logger.Debug("Delete successful.");
                // At most 50 ids are dropped from the front on each success. A list of 120
                // therefore needs three responses: 120 to 70, 70 to 20, 20 to 0. The next
                // StartDelete sends what remains.
                mDeletedIds.RemoveRange(0, mDeletedIds.Count < 50 ? mDeletedIds.Count : 50);
                mSyncInfo.NotesDeleted = GetDeletedIds();
                StartDelete();
            }
            else
            {
                FinishSync(e.Error);
            }
        }

        void Request_GetServerEdits(object sender, ResponseGetNotesEventArgs e)
        {
            if (e.Error == null)
            {
                Logger.Debug("Skipping {0} modified notes from server. Letting client uploads get through first.", e.Notes.Count);
                foreach (var newNote in e.Notes)
                {
                    // Unknown ids are added as new notes. A server version replaces a local note
                    // only when that note is not in mDirtyObjects, so unsent local edits are kept
                    // and are uploaded later by StartEdit.
                    var noteToUpdate = mDbContext.Notes.Find(newNote.Id);
                    if (noteToUpdate == null) // new note
                        mDbContext.Notes.Add(newNote);
                    else if (!mDirtyObjects.Contains(noteToUpdate))
                            noteToUpdate.Update(newNote);
                }
                mDbContext.SaveChanges();
                // Pages are requested until the offset reaches the total. For example, with a
                // total of 250 and pages of 100, the offset goes 100, then 200, then 250, and then
                // the chain moves on to deletions.
                mPageOffset += e.Count;
                if (mPageOffset < e.Total)
                {
                    mRequest.GetNotes(mLastEdit, mToken, mPageOffset);
                    return;
                }
                StartGetDeletes();
            }
            else
            {
                FinishSync(e.Error);
            }
        }

        void Request_GetServerDeletes(object sender, ResponseGetDeletedNotesEventArgs e)
        {
            if (e.Error == null)
            {
                Logger.Debug("Skipping {0} deleted notes from server. Letting client uploads get through first.", e.DeletedIds.Count);
                foreach (var deletedId in e.DeletedIds)
                {
                    // Ids with no local note are ignored.
                    var noteToDelete = mDbContext.Notes.Find(deletedId);
                    if (noteToDelete != null)
                        mDbContext.Notes.Remove(noteToDelete);
                }
                mDbContext.SaveChanges();
                StartEdit();
            }
            else
            {
                FinishSync(e.Error);
            }
        }

        void Request_Edit(object sender, ResponseEventArgs e)
        {
            if (e.Error == null)
            {
                Logger.Debug("Edit successful.");
                // Changed notes are cleared from the front in batches of up to 50, in the same way
                // as deletions, until the list is empty.
                mDirtyObjects.RemoveRange(0, mDirtyObjects.Count < 50 ? mDirtyObjects.Count : 50);
                StartEdit();
            }
            else
            {
                FinishSync(e.Error);
            }
        }

        #region Steps ------------

        /// <summary>
        /// Each step either sends a request, whose handler continues the chain, or falls through
        /// directly to the next step.
        /// </summary>
        void StartAdd()
        {
            if(mNewObjects.Count > 0)
            {
                Logger.Debug("Sending {0} created notes to server.", mNewObjects.Count);
                mRequest.AddNote(mNewObjects, mToken);
            }
            else
            {
                StartDelete();
            }
        }

        void StartDelete()
        {
            if (mDeletedIds.Count > 0)
            {
                Logger.Debug("Sending {0} deleted notes to server.", mDeletedIds.Count);
                mRequest.DeleteNote(mDeletedIds, mToken);
            }
            else
            {
                StartGetEdits();
            }
        }

        void StartGetEdits()
        {
            // The offset is reset before every download, so paging always starts from the first
            // page.
            mPageOffset = 0;
            if (mServerEdit)
            {
                Logger.Debug("Downloading modified notes from server.");
                mRequest.GetNotes(mLastEdit, mToken);
            }
            else
            {
                StartGetDeletes();
            }
        }

        void StartGetDeletes()
        {
            if (mServerDelete)
            {
                Logger.Debug("Downloading deleted notes from server.");
                mRequest.GetDeletedNotes(mLastDelete, mToken);
            }
            else
            {
                StartEdit();
            }
        }

        void StartEdit()
        {
            // This is the last step. FinishSync runs only after every changed note has been sent.
            if(mDirtyObjects.Count > 0)
            {
                Logger.Debug("Sending {0} modified notes to server.", mDirtyObjects.Count);
                mRequest.EditNote(mDirtyObjects, mToken);
            }
            else
            {
                FinishSync();
            }
        }
        #endregion ----------------
    }
}
