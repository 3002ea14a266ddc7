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
				"Todoes",
				c => new
            	{
                	Token = c.String(nullable: false, maxLength: 4000),
                	Title = c.String(maxLength: 4000),
                	IsTrashed = c.Int(nullable: false),
                	Body = c.String(maxLength: 4000),
                	BodyMarkdown = c.String(maxLength: 4000),
                	CreatedDate = c.DateTime(nullable: false),
            	})
            	.PrimaryKey(t => t.Token);
	CreateTable(
				"Notifications",
				c => new
            	{
                	UserId = c.String(nullable: false, maxLength: 4000),
                	Title = c.String(maxLength: 4000),
                	Message = c.String(maxLength: 4000),
                	CurrentWarningAction = c.Int(nullable: false),
                	ExpirationDateTime = c.DateTime(nullable: false),
                	WarningDateTime = c.DateTime(nullable: false),
                	SnoozeDateTime = c.DateTime(nullable: false),
                	LastShownDate = c.DateTime(nullable: false),
                	CreatedDate = c.DateTime(nullable: false),
                	ModifiedDate = c.DateTime(nullable: false),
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
            	.ForeignKey("SyncInfos", t => t.SyncInfo_Id)
            	.ForeignKey("SyncInfos", t => t.SyncInfo_Id1)
            	.Index(t => t.SyncInfo_Id)
            	.Index(t => t.SyncInfo_Id1);
	CreateTable(
				"SyncInfos",
				c => new
            	{
                	Id = c.String(nullable: false, maxLength: 4000),
                	Title = c.String(maxLength: 4000),
                	Body = c.String(),
                	BodyMarkdown = c.String(maxLength: 4000),
                	ParentId = c.String(maxLength: 4000),
                	ContextId = c.String(maxLength: 4000),
                	FolderId = c.String(maxLength: 4000),
                	Priority = c.Int(nullable: false),
                	Status = c.Int(nullable: false),
                	CreatedDate = c.DateTime(nullable: false),
                	ModifiedDate = c.DateTime(nullable: false),
                	StartDate = c.DateTime(nullable: false),
                	DueDate = c.DateTime(nullable: false),
                	IsTrashed = c.Int(nullable: false),
                	IsSoftDelete = c.Boolean(nullable: false),
                	SyncDate = c.DateTime(nullable: false),
                	ExternalId = c.String(maxLength: 4000),
                	SyncInfo_Id = c.String(maxLength: 4000),
                	SyncInfo_Id1 = c.String(maxLength: 4000),
                	SyncInfo_Id2 = c.String(maxLength: 4000),
            	})
            	.PrimaryKey(t => t.Id)
            	.ForeignKey("SyncInfos", t => t.ParentId)
            	.ForeignKey("SyncRefs", t => t.ContextId)
            	.ForeignKey("Folders", t => t.FolderId)
            	.ForeignKey("SyncInfos", t => t.SyncInfo_Id)
            	.ForeignKey("SyncInfos", t => t.SyncInfo_Id1)
            	.ForeignKey("SyncInfos", t => t.SyncInfo_Id2)
            	.Index(t => t.ParentId)
            	.Index(t => t.ContextId)
            	.Index(t => t.FolderId)
            	.Index(t => t.SyncInfo_Id)
            	.Index(t => t.SyncInfo_Id1)
            	.Index(t => t.SyncInfo_Id2);
	CreateTable(
				"SyncRefs",
				c => new
            	{
                	Id = c.String(nullable: false, maxLength: 4000),
                	Name = c.String(maxLength: 4000),
                	SyncInfo_Id = c.String(maxLength: 4000),
                	SyncInfo_Id1 = c.String(maxLength: 4000),
            	})
            	.PrimaryKey(t => t.Id)
            	.ForeignKey("SyncInfos", t => t.SyncInfo_Id)
            	.ForeignKey("SyncInfos", t => t.SyncInfo_Id1)
            	.Index(t => t.SyncInfo_Id)
            	.Index(t => t.SyncInfo_Id1);
	CreateTable(
				"Favorites",
				c => new
            	{
                	Id = c.String(nullable: false, maxLength: 4000),
                	Name = c.String(maxLength: 4000),
                	Query = c.String(),
                	FolderId = c.String(maxLength: 4000),
                	SyncInfo_Id = c.String(maxLength: 4000),
                	SyncInfo_Id1 = c.String(maxLength: 4000),
            	})
            	.PrimaryKey(t => t.Id)
            	.ForeignKey("Folders", t => t.FolderId)
            	.ForeignKey("SyncInfos", t => t.SyncInfo_Id)
            	.ForeignKey("SyncInfos", t => t.SyncInfo_Id1)
            	.Index(t => t.FolderId)
            	.Index(t => t.SyncInfo_Id)
            	.Index(t => t.SyncInfo_Id1);
	CreateTable(
				"Tags",
				c => new
            	{
                	Id = c.String(nullable: false, maxLength: 4000),
                	Name = c.String(maxLength: 4000),
                	NormalizedName = c.String(maxLength: 4000),
                	Description = c.String(maxLength: 4000),
                	TagGroupId = c.String(maxLength: 4000),
            	})
            	.PrimaryKey(t => t.Id);
	CreateTable(
				"TagGroups",
				c => new
            	{
                	Id = c.String(nullable: false, maxLength: 4000),
                	HexColor = c.String(maxLength: 4000),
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
