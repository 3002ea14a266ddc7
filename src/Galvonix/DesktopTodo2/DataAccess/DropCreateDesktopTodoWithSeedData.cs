/*
 * Drops and recreates the database whenever the Entity Framework model changes, then fills the new
 * database through the context's InitData.
 */
using System.Data.Entity;

namespace Galvonix.DesktopTodo2.DataAccess
{
    public class DropCreateDesktopTodoWithSeedData : DropCreateDatabaseIfModelChanges<DesktopTodoContext>
    {
        protected override void Seed(DesktopTodoContext context)
        {
            context.InitData();
        }
    }
}
