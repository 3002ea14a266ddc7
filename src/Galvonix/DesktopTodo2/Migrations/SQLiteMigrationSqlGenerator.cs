/*
 * Turns migration operations into SQLite statements in their given order, one for each created
 * table, index and added column, and one for each history insert. Foreign key operations give no
 * statement of their own: each is folded into the CREATE TABLE of its dependent table, and one
 * aimed at a table the same migration does not create is rejected. Any other operation, or any
 * column type that StoreType does not map, throws NotSupportedException before any statement is
 * returned.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Migrations.Model;
using System.Data.Entity.Migrations.Sql;
using System.Globalization;
using System.Linq;

namespace Galvonix.DesktopTodo2.Migrations
{
    /// <summary>
    /// Writes SQLite statements for the operations these migrations use: tables with their keys,
    /// indexes, added columns and the migrations-history insert.
    /// </summary>
    public class SQLiteMigrationSqlGenerator : MigrationSqlGenerator
    {
        public override IEnumerable<MigrationStatement> Generate(IEnumerable<MigrationOperation> migrationOperations, string providerManifestToken)
        {
            // Listed once because it is scanned several times: for the created tables, for each
            // table's foreign keys, and in the main loop.
            var operations = migrationOperations.ToList();
            var createTables = operations.OfType<CreateTableOperation>().ToList();
            var statements = new List<MigrationStatement>();
            foreach (var operation in operations)
            {
                if (operation is CreateTableOperation createTable)
                    statements.Add(Statement(CreateTable(createTable, operations.OfType<AddForeignKeyOperation>()
                        .Where(f => f.DependentTable == createTable.Name))));
                else if (operation is AddForeignKeyOperation addForeignKey)
                {
                    // SQLite cannot add a constraint to an existing table, so foreign keys are
                    // written into the CREATE TABLE of their dependent table.
                    if (!createTables.Any(t => t.Name == addForeignKey.DependentTable))
                        throw new NotSupportedException("SQLite cannot add a foreign key to the existing table " + addForeignKey.DependentTable);
                }
                else if (operation is CreateIndexOperation createIndex)
                    statements.Add(Statement(string.Format("CREATE {0}INDEX {1} ON {2} ({3})",
                        createIndex.IsUnique ? "UNIQUE " : "",
                        // Index names are global in SQLite, so the table name is part of them.
                        Quote(Name(createIndex.Table) + "_" + createIndex.Name),
                        Quote(Name(createIndex.Table)), string.Join(", ", createIndex.Columns.Select(Quote)))));
                else if (operation is AddColumnOperation addColumn)
                    statements.Add(Statement("ALTER TABLE " + Quote(Name(addColumn.Table)) + " ADD COLUMN " + Column(addColumn.Column)));
                else if (operation is HistoryOperation history)
                    statements.AddRange(history.CommandTrees.Cast<DbInsertCommandTree>().Select(t => Statement(Insert(t))));
                else
                    throw new NotSupportedException("SQLite migrations do not support " + operation.GetType().Name);
            }
            return statements;
        }

        private static MigrationStatement Statement(string sql)
        {
            return new MigrationStatement { Sql = sql };
        }

        /// <summary>
        /// Column definitions come first, then the primary key, then the foreign keys; a table
        /// dbo.Tasks keyed on Id, with a foreign key from ParentId to dbo.Tasks, gives CREATE TABLE
        /// [Tasks] ([Id] ..., [ParentId] ..., PRIMARY KEY ([Id]), FOREIGN KEY ([ParentId])
        /// REFERENCES [Tasks] ([Id])).
        /// </summary>
        private static string CreateTable(CreateTableOperation createTable, IEnumerable<AddForeignKeyOperation> foreignKeys)
        {
            var parts = createTable.Columns.Select(Column).ToList();
            if (createTable.PrimaryKey != null)
                parts.Add("PRIMARY KEY (" + string.Join(", ", createTable.PrimaryKey.Columns.Select(Quote)) + ")");
            foreach (var foreignKey in foreignKeys)
                parts.Add(string.Format("FOREIGN KEY ({0}) REFERENCES {1} ({2}){3}",
                    string.Join(", ", foreignKey.DependentColumns.Select(Quote)), Quote(Name(foreignKey.PrincipalTable)),
                    string.Join(", ", foreignKey.PrincipalColumns.Select(Quote)), foreignKey.CascadeDelete ? " ON DELETE CASCADE" : ""));
            return "CREATE TABLE " + Quote(Name(createTable.Name)) + " (" + string.Join(", ", parts) + ")";
        }

        /// <summary>
        /// A store type named by the migration is used as given; StoreType fills in only when it is
        /// null.
        /// </summary>
        private static string Column(ColumnModel column)
        {
            var sql = Quote(column.Name) + " " + (column.StoreType ?? StoreType(column));
            // Only an explicit false adds NOT NULL; an unspecified nullability leaves the column
            // nullable.
            if (column.IsNullable == false)
                sql += " NOT NULL";
            // A literal default wins over a SQL default; the SQL default is put in parentheses,
            // which SQLite needs around an expression default.
            if (column.DefaultValue != null)
                sql += " DEFAULT " + Literal(column.DefaultValue);
            else if (column.DefaultValueSql != null)
                sql += " DEFAULT (" + column.DefaultValueSql + ")";
            return sql;
        }

        private static string StoreType(ColumnModel column)
        {
            switch (column.Type)
            {
                case PrimitiveTypeKind.String:
                    // A length gives a sized type, so MaxLength 128 gives nvarchar(128); no length
                    // gives ntext.
                    return column.MaxLength.HasValue ? "nvarchar(" + column.MaxLength + ")" : "ntext";
                case PrimitiveTypeKind.Int32:
                    return "int";
                case PrimitiveTypeKind.Boolean:
                    return "bit";
                case PrimitiveTypeKind.DateTime:
                    return "datetime";
                case PrimitiveTypeKind.Binary:
                    return "blob";
                default:
                    throw new NotSupportedException("SQLite migrations do not support columns of type " + column.Type);
            }
        }

        /// <summary>
        /// History command trees are inserts whose target scans one entity set; its Table name is
        /// used, or its Name when Table is null. Columns and values come from the same set clauses,
        /// so they line up in order.
        /// </summary>
        private static string Insert(DbInsertCommandTree tree)
        {
            var table = (EntitySetBase)((DbScanExpression)tree.Target.Expression).Target;
            var clauses = tree.SetClauses.Cast<DbSetClause>().ToList();
            return string.Format("INSERT INTO {0} ({1}) VALUES ({2})", Quote(table.Table ?? table.Name),
                string.Join(", ", clauses.Select(c => Quote(((DbPropertyExpression)c.Property).Property.Name))),
                string.Join(", ", clauses.Select(c => Literal(((DbConstantExpression)c.Value).Value))));
        }

        /// <summary>
        /// Byte arrays are checked before the general case and become blob literals, so the bytes
        /// 1F and A0 give X'1FA0'.
        /// </summary>
        private static string Literal(object value)
        {
            // Migration statements carry no parameters, so values are written as SQL literals.
            if (value is byte[] bytes)
                return "X'" + BitConverter.ToString(bytes).Replace("-", "") + "'";
            // Quotes inside text are doubled, so O'Neil becomes 'O''Neil'.
            if (value is string text)
                return "'" + text.Replace("'", "''") + "'";
            if (value is bool flag)
                return flag ? "1" : "0";
            // The F specifiers drop trailing zero fractions, so a time of exactly 10:20:30 is
            // written with no fractional part.
            if (value is DateTime date)
                return "'" + date.ToString("yyyy-MM-dd HH:mm:ss.FFFFFFF", CultureInfo.InvariantCulture) + "'";
            // Anything else, such as a number, is formatted with the invariant culture, so its
            // decimal separator is always a point.
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// SQLite has no schemas: "dbo.Tasks" names the table Tasks.
        /// </summary>
        private static string Name(string name)
        {
            // A name with no dot gives index -1, so the whole name is kept: Tasks stays Tasks.
            return name.Substring(name.LastIndexOf('.') + 1);
        }

        private static string Quote(string name)
        {
            return "[" + name + "]";
        }
    }
}
