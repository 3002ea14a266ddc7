namespace Galvonix.DesktopTodo2.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;

    [GeneratedCode("EntityFramework.Migrations", "6.0.2-21211")]
    public sealed partial class TaskAddSnooze : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(TaskAddSnooze));

        string IMigrationMetadata.Id
        {
            get { return "201412281537367_TaskAddSnooze"; }
        }

        string IMigrationMetadata.Source
        {
            get { return null; }
        }

        string IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }
    }
}
