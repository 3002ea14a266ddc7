/*
 * Sets up code-first migrations for the context: schema changes apply only through explicit
 * migrations, SQL is generated for SQLite, and seeding reuses InitData.
 */
using Galvonix.DesktopTodo2.DataAccess;
using System.Data.Entity.Migrations;

namespace Galvonix.DesktopTodo2.Migrations
{
    internal sealed class Configuration : DbMigrationsConfiguration<DesktopTodoContext>
    {
        public Configuration()
        {
            AutomaticMigrationsEnabled = false;
            // The generator is registered under this provider invariant name, so it is used only
            // when the connection uses that provider.
            SetSqlGenerator("System.Data.SQLite", new SQLiteMigrationSqlGenerator());
        }

        protected override void Seed(DesktopTodoContext context)
        {
            // Entity Framework calls this after each update to the latest migration, so it can run
            // against a database that already holds data.
            context.InitData();
        }
    }
}
