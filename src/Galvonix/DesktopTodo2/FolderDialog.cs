/*
 * Lets the user manage folders in a NavDialog grid filled from the database, sorted by name. Each
 * add, edit or delete is applied to the context, reported to the folder synchronizer, and then
 * saved with one SaveChanges call.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Galvonix.DesktopTodo2.DataAccess;
using Galvonix.DesktopTodo2.Sync;
using Galvonix.DesktopTodo2.Model;

namespace Galvonix.DesktopTodo2
{
    public class FolderDialog : NavDialog
    {
        private FolderSynchronizer mSynchronizer;

        public FolderDialog(DesktopTodoContext dbContext, FolderSynchronizer synchronizer)
            : base(dbContext)
        {
            DataSource = new BindingList<Folder>(mDbContext.GetFoldersSortedByName());
            mSynchronizer = synchronizer;
        }

        protected override void Add(object newItem)
        {
            Folder folder = newItem as Folder;
            mDbContext.Folders.Add(folder);
            mSynchronizer.RegisterNew(folder);
            mDbContext.SaveChanges();
        }

        protected override void Edit(object editedItem)
        {
            // Only the synchronizer is called before saving; the context gets no explicit update
            // call for the edited folder.
            mSynchronizer.RegisterDirty(editedItem as Folder);
            mDbContext.SaveChanges();
        }

        protected override void Delete()
        {
            // Delete takes no argument, so the folder removed is whichever row has focus in the
            // grid.
            Folder folder = FocusedRow as Folder;
            mDbContext.DeleteFolder(folder);
            mSynchronizer.RegisterDelete(folder);
            mDbContext.SaveChanges();
        }
    }
}
