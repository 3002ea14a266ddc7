using System.ComponentModel;
using Galvonix.DesktopTodo2.DataAccess;
using Galvonix.DesktopTodo2.Sync;
using Galvonix.DesktopTodo2.Model;

namespace Galvonix.DesktopTodo2
{
    /// <summary>
    /// Grid dialog over task contexts; each add, edit or delete is saved to the local database and
    /// registered with the synchronizer so the change can be sent to the remote service.
    /// </summary>
    public class ContextDialog : NavDialog
    {
        private ContextSynchronizer mSynchronizer;

        public ContextDialog(DesktopTodoContext dbContext, ContextSynchronizer synchronizer)
            : base(dbContext)
        {
            DataSource = new BindingList<Context>(mDbContext.GetContextsSortedByName());
            mSynchronizer = synchronizer;
        }

        protected override void Add(object newItem)
        {
            Context context = newItem as Context;
            mDbContext.Contexts.Add(context);
            mSynchronizer.RegisterNew(context);
            mDbContext.SaveChanges();
        }

        protected override void Edit(object editedItem)
        {
            mSynchronizer.RegisterDirty(editedItem as Context);
            mDbContext.SaveChanges();
        }

        /// <summary>
        /// The focused row is the context removed.
        /// </summary>
        protected override void Delete()
        {
            Context context = FocusedRow as Context;
            mDbContext.DeleteContext(context);
            mSynchronizer.RegisterDelete(context);
            mDbContext.SaveChanges();
        }
    }
}
