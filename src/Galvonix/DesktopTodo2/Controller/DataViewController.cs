/*
 * Base controller that keeps one database context in a protected field for subclasses. Every
 * operation is a virtual no-op, and Edit returns a new default EditResult, so a subclass overrides
 * only what its view supports.
 */
using Galvonix.DesktopTodo2.Model;
using Galvonix.DesktopTodo2.Navigation;
using Galvonix.DesktopTodo2.DataAccess;

namespace Galvonix.DesktopTodo2.Controller
{
  public class DataViewController
  {
    protected DesktopTodoContext mDbContext;

    public DataViewController(DesktopTodoContext dbContext)
    {
      SetDbContext(dbContext);
    }

    /// <summary>
    /// Lets the context be swapped after construction, so later calls use the new one.
    /// </summary>
    public void SetDbContext(DesktopTodoContext dbContext)
    {
      this.mDbContext = dbContext;
    }

    public virtual void Load(Navigation.Navigation nav)
    {
    }

    public virtual void Load()
    {
    }

    public virtual void Add(Galvonix.DesktopTodo2.Model.Task task)
    {
    }

    public virtual void Add(Galvonix.DesktopTodo2.Model.Note note)
    {
    }

    public virtual EditResult Edit()
    {
      return new EditResult();
    }

    public virtual void Delete()
    {
    }

    public virtual void Find()
    {
    }

    public virtual void Group()
    {
    }

    public virtual void Filter()
    {
    }

    public virtual void Columns()
    {
    }
  }
}
