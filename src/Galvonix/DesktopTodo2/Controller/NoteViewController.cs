/*
 * Connects a note view to the database context and the note synchronizer. The constructor wires
 * the view's Edited event and binds the locally loaded folders, which the note dialogs also
 * receive as their folder choices. Adding, editing (by dialog or in place) and deleting each
 * register the change with the synchronizer before calling SaveChanges. The note list comes from
 * the navigation passed to Load(Navigation), so Load shows nothing until that has been called.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using Galvonix.DesktopTodo2.BusinessLogic;
using Galvonix.DesktopTodo2.DataAccess;
using Galvonix.DesktopTodo2.Forms;
using Galvonix.DesktopTodo2.Model;
using Galvonix.DesktopTodo2.Navigation;
using Galvonix.DesktopTodo2.Sync;

namespace Galvonix.DesktopTodo2.Controller
{
    public class NoteViewController : DataViewController
    {
        NoteView mNoteView;
        NoteSynchronizer mNoteSync;
        Navigation.Navigation mNavigation;

        public NoteViewController(NoteView noteView, NoteSynchronizer noteSync, DesktopTodoContext dbContext) : base(dbContext)
        {
            mNoteView = noteView;
            WireEvents();

            mNoteSync = noteSync;
            // Folders must be loaded before Local is read, since Local holds only entities the
            // context already tracks; the binding list then follows later adds and removals in the
            // context.
            mDbContext.Folders.Load();
            mNoteView.SetFolders(mDbContext.Folders.Local.ToBindingList());
        }

        public void Add()
        {
            var newNote = new Note{Title = "(no title)"};
            this.Add(newNote);
        }

        /// <summary>
        /// Nothing is added or saved if the dialog is cancelled; on OK the whole list is reloaded
        /// through the current navigation rather than inserting the note into the view.
        /// </summary>
        public override void Add(Note newNote)
        {
            using (var noteDialog = new NoteDialog(newNote, mDbContext.Folders.Local.ToList()))
            {
                if (noteDialog.ShowDialog() == DialogResult.OK)
                {
                    mDbContext.Notes.Add(newNote);
                    mNoteSync.RegisterNew(newNote);
                    mDbContext.SaveChanges();
                    this.Load();
                }
            }
        }

        /// <summary>
        /// The dialog edits the focused note directly, and only on OK is it marked dirty and saved.
        /// The base result is returned whether or not a note was focused or the dialog was
        /// accepted.
        /// </summary>
        public override EditResult Edit()
        {
            if (mNoteView.FocusedNote != null)
            {
                using (var noteDialog = new NoteDialog(mNoteView.FocusedNote, mDbContext.Folders.Local.ToList()))
                {
                    if (noteDialog.ShowDialog() == DialogResult.OK)
                    {
                        mNoteSync.RegisterDirty(mNoteView.FocusedNote);
                        mDbContext.SaveChanges();
                        mNoteView.ReloadFocusedNote();
                    }
                }
            }
            return base.Edit();
        }

        public override void Delete()
        {
            if (mNoteView.FocusedNote != null)
            {
                // The entity is removed from the context and registered for deletion before the
                // save, then dropped from the view directly instead of reloading the list.
                mDbContext.Notes.Remove(mNoteView.FocusedNote);
                mNoteSync.RegisterDelete(mNoteView.FocusedNote);
                mDbContext.SaveChanges();
                mNoteView.Delete(mNoteView.FocusedNote);
            }
        }

        public override void Find() {mNoteView.Find();}
        public override void Group() { mNoteView.Group(); }
        public override void Filter() { mNoteView.Filter(); }
        public override void Load(Navigation.Navigation nav)
        {
            mNavigation = nav;
            this.Load();
        }

        /// <summary>
        /// Each call wraps a fresh query result in a new binding list.
        /// </summary>
        public override void Load()
        {
            if(mNavigation!=null)
                mNoteView.SetNotes(new BindingList<Note>(mNavigation.GetNotes(mDbContext)));
        }

        private void WireEvents()
        {
            mNoteView.Edited += mNoteView_Edited;
        }

        void mNoteView_Edited(object sender, EventArgs e)
        {
            // In-place edits from the view are registered for sync and saved, as dialog edits are.
            mNoteSync.RegisterDirty(mNoteView.FocusedNote);
            this.mDbContext.SaveChanges();
        }
    }
}
