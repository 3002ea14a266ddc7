/*
 * Database migration that adds an integer Snooze column to the Tasks table and drops it on
 * rollback.
 */
namespace Galvonix.DesktopTodo2.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class TaskAddSnooze : DbMigration
    {
        public override void Up()
        {
            // Existing rows get 0, since the column allows no nulls.
            AddColumn("dbo.Tasks", "Snooze", c => c.Int(nullable: false, defaultValue: 0));
        }
        
        public override void Down()
        {
            DropColumn("dbo.Tasks", "Snooze");
        }
    }
}
