namespace Galvonix.DesktopTodo2.Migrations
{
	using System;
	using System.Data.Entity.Migrations;
	
	[System.CodeDom.Compiler.GeneratedCode("EntityFramework.Migrations", "6.0.2-21211")]
	public sealed class InitialMigration : DbMigration, System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata
	{
		private readonly System.Resources.ResourceManager Resources;
		
		public InitialMigration()
		{
			Resources = new System.Resources.ResourceManager(typeof(InitialMigration));
		}
		
		public override void Up()
		{
	CreateTable(
				"AccessToken",
				c => new
            	{
                	Token = c.String(nullable: false, maxLength: 4000),
                	RefreshToken = c.String(maxLength: 4000),
                	Expiration = c.Int(nullable: false),
                	TokenType = c.String(maxLength: 4000),
                	Scope = c.String(maxLength: 4000),
                	CreationTime = c.DateTime(nullable: false),
            	})
            	.PrimaryKey(t => t.Token);
	CreateTable(
				"AccountInfo",
				c => new
            	{
                	UserId = c.String(nullable: false, maxLength: 4000),
                	Alias = c.String(maxLength: 4000),
                	Email = c.String(maxLength: 4000),
                	TimeZone = c.Int(nullable: false),
                	LastEditFolder = c.DateTime(nullable: false),
                	LastEditContext = c.DateTime(nullable: false),
                	LastEditTask = c.DateTime(nullable: false),
                	LastDeleteTask = c.DateTime(nullable: false),
                	LastEditNote = c.DateTime(nullable: false),
                	LastDeleteNote = c.DateTime(nullable: false),
            	})
            	.PrimaryKey(t => t.UserId);
	CreateTable(
				"Folders",
				c => new
            	{
                	Id = c.String(nullable: false, maxLength: 4000),
                	Name = c.String(maxLength: 4000),
                	SyncInfo_Id = c.String(maxLength: 4000),
                	SyncInfo_Id1 = c.String(maxLength: 4000),
            	})
            	.PrimaryKey(t => t.Id)
            	.ForeignKey("SyncInfo", t => t.SyncInfo_Id)
            	.ForeignKey("SyncInfo", t => t.SyncInfo_Id1)
            	.Index(t => t.SyncInfo_Id)
            	.Index(t => t.SyncInfo_Id1);
	CreateTable(
				"Tasks",
				c => new
            	{
                	Id = c.String(nullable: false, maxLength: 4000),
                	Title = c.String(maxLength: 4000),
                	Tag = c.String(),
                	Note = c.String(maxLength: 4000),
                	ParentId = c.String(maxLength: 4000),
                	ContextId = c.String(maxLength: 4000),
                	FolderId = c.String(maxLength: 4000),
                	Priority = c.Int(nullable: false),
                	Status = c.Int(nullable: false),
                	StartTime = c.DateTime(nullable: false),
                	DueTime = c.DateTime(nullable: false),
                	StartDate = c.DateTime(nullable: false),
                	DueDate = c.DateTime(nullable: false),
                	Reminder = c.Int(nullable: false),
                	ReminderDismissed = c.Boolean(nullable: false),
                	CompletionDate = c.DateTime(nullable: false),
                	Repeat = c.String(maxLength: 4000),
                	SyncInfo_Id = c.String(maxLength: 4000),
                	SyncInfo_Id1 = c.String(maxLength: 4000),
                	SyncInfo_Id2 = c.String(maxLength: 4000),
            	})
            	.PrimaryKey(t => t.Id)
            	.ForeignKey("Tasks", t => t.ParentId)
            	.ForeignKey("Contexts", t => t.ContextId)
            	.ForeignKey("Folders", t => t.FolderId)
            	.ForeignKey("SyncInfo", t => t.SyncInfo_Id)
            	.ForeignKey("SyncInfo", t => t.SyncInfo_Id1)
            	.ForeignKey("SyncInfo", t => t.SyncInfo_Id2)
            	.Index(t => t.ParentId)
            	.Index(t => t.ContextId)
            	.Index(t => t.FolderId)
            	.Index(t => t.SyncInfo_Id)
            	.Index(t => t.SyncInfo_Id1)
            	.Index(t => t.SyncInfo_Id2);
	CreateTable(
				"Contexts",
				c => new
            	{
                	Id = c.String(nullable: false, maxLength: 4000),
                	Name = c.String(maxLength: 4000),
                	SyncInfo_Id = c.String(maxLength: 4000),
                	SyncInfo_Id1 = c.String(maxLength: 4000),
            	})
            	.PrimaryKey(t => t.Id)
            	.ForeignKey("SyncInfo", t => t.SyncInfo_Id)
            	.ForeignKey("SyncInfo", t => t.SyncInfo_Id1)
            	.Index(t => t.SyncInfo_Id)
            	.Index(t => t.SyncInfo_Id1);
	CreateTable(
				"Notes",
				c => new
            	{
                	Id = c.String(nullable: false, maxLength: 4000),
                	Title = c.String(maxLength: 4000),
                	Text = c.String(),
                	FolderId = c.String(maxLength: 4000),
                	SyncInfo_Id = c.String(maxLength: 4000),
                	SyncInfo_Id1 = c.String(maxLength: 4000),
            	})
            	.PrimaryKey(t => t.Id)
            	.ForeignKey("Folders", t => t.FolderId)
            	.ForeignKey("SyncInfo", t => t.SyncInfo_Id)
            	.ForeignKey("SyncInfo", t => t.SyncInfo_Id1)
            	.Index(t => t.FolderId)
            	.Index(t => t.SyncInfo_Id)
            	.Index(t => t.SyncInfo_Id1);
	CreateTable(
				"Tags",
				c => new
            	{
                	Id = c.String(nullable: false, maxLength: 4000),
                	Name = c.String(maxLength: 4000),
            	})
            	.PrimaryKey(t => t.Id);
	CreateTable(
				"SyncInfo",
				c => new
            	{
                	Id = c.String(nullable: false, maxLength: 4000),
                	FoldersDeleted = c.String(maxLength: 4000),
                	ContextsDeleted = c.String(maxLength: 4000),
                	TasksDeleted = c.String(maxLength: 4000),
                	NotesDeleted = c.String(maxLength: 4000),
            	})
            	.PrimaryKey(t => t.Id);
	}
	
		public override void Down()
		{
	DropForeignKey("Favorites", "SyncInfo_Id1", "SyncInfos");
        DropForeignKey("Favorites", "SyncInfo_Id", "SyncInfos");
        DropForeignKey("Favorites", "FolderId", "Folders");
        DropForeignKey("SyncRefs", "SyncInfo_Id1", "SyncInfos");
        DropForeignKey("SyncRefs", "SyncInfo_Id", "SyncInfos");
        DropForeignKey("SyncInfos", "SyncInfo_Id2", "SyncInfos");
        DropForeignKey("SyncInfos", "SyncInfo_Id1", "SyncInfos");
        DropForeignKey("SyncInfos", "SyncInfo_Id", "SyncInfos");
        DropForeignKey("SyncInfos", "FolderId", "Folders");
        DropForeignKey("SyncInfos", "ContextId", "SyncRefs");
        DropForeignKey("SyncInfos", "ParentId", "SyncInfos");
        DropForeignKey("Folders", "SyncInfo_Id1", "SyncInfos");
        DropForeignKey("Folders", "SyncInfo_Id", "SyncInfos");
        DropIndex("Favorites", new[] { "SyncInfo_Id1" });
        DropIndex("Favorites", new[] { "SyncInfo_Id" });
        DropIndex("Favorites", new[] { "FolderId" });
        DropIndex("SyncRefs", new[] { "SyncInfo_Id1" });
        DropIndex("SyncRefs", new[] { "SyncInfo_Id" });
        DropIndex("SyncInfos", new[] { "SyncInfo_Id2" });
        DropIndex("SyncInfos", new[] { "SyncInfo_Id1" });
        DropIndex("SyncInfos", new[] { "SyncInfo_Id" });
        DropIndex("SyncInfos", new[] { "FolderId" });
        DropIndex("SyncInfos", new[] { "ContextId" });
        DropIndex("SyncInfos", new[] { "ParentId" });
        DropIndex("Folders", new[] { "SyncInfo_Id1" });
        DropIndex("Folders", new[] { "SyncInfo_Id" });
        DropTable("TagGroups");
        DropTable("Tags");
        DropTable("Favorites");
        DropTable("SyncRefs");
        DropTable("SyncInfos");
        DropTable("Folders");
        DropTable("Notifications");
        DropTable("Todoes");
	}
	
		string System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata.Id
		{
			get { return "201401010000000_InitialMigration"; }
		}
		
		string System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata.Source
		{
			get { return null; }
		}
		
		string System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata.Target
		{
			get { return Resources.GetString("Target"); }
		}
	}
}
