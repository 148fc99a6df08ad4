// Stand-in for SQL Server: dotnet ef runs the migrations on SQLite through this factory.
using DAL.Workflow.ApplicationContext;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Design;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations;
using Microsoft.EntityFrameworkCore.Sqlite.Migrations.Internal;

namespace Stubs
{
    public class SqliteWorkflowContextFactory : IDesignTimeDbContextFactory<WorkflowContext>
    {
        public WorkflowContext CreateDbContext(string[] args) =>
            new WorkflowContext(new DbContextOptionsBuilder<WorkflowContext>()
                .UseSqlite()
                .ReplaceService<IMigrationsSqlGenerator, WorkflowSqliteMigrationsSqlGenerator>()
                .Options);
    }

    public class WorkflowSqliteMigrationsSqlGenerator : SqliteMigrationsSqlGenerator
    {
        public WorkflowSqliteMigrationsSqlGenerator(MigrationsSqlGeneratorDependencies dependencies, IRelationalAnnotationProvider migrationsAnnotations)
            : base(dependencies, migrationsAnnotations)
        {
        }

        protected override void Generate(AddColumnOperation operation, IModel model, MigrationCommandListBuilder builder, bool terminate)
        {
            // A type such as nvarchar(max) is emitted as nvarchar here, while SQL Server keeps the
            // (max) size.
            operation.ColumnType = operation.ColumnType?.Replace("(max)", "");
            base.Generate(operation, model, builder, terminate);
        }

        protected override void Generate(DropColumnOperation operation, IModel model, MigrationCommandListBuilder builder, bool terminate = true)
        {
            var helper = Dependencies.SqlGenerationHelper;
            builder.Append($"ALTER TABLE {helper.DelimitIdentifier(operation.Table)} DROP COLUMN {helper.DelimitIdentifier(operation.Name)}")
                .AppendLine(helper.StatementTerminator);
            EndStatement(builder);
        }

        /// <summary>
        /// Emits no SQL for a column change, whereas SQL Server alters the column.
        /// </summary>
        protected override void Generate(AlterColumnOperation operation, IModel model, MigrationCommandListBuilder builder)
        {
        }
    }
}
