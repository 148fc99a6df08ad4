/*
 * Entity Framework Core migration that adds a non-null boolean IsAttachmentRequired column,
 * defaulting to false, to the GeneralRequestType table using raw SQL, and drops it again on
 * rollback.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using DAL.Workflow.ApplicationContext;

namespace Migrations.Workflow.Migrations
{
    [DbContext(typeof(WorkflowContext))]
    [Migration("20241017094315_ModifyGeneralRequestTypeAddIsAttachmentMandatoryColumn")]
    public partial class ModifyGeneralRequestTypeAddIsAttachmentMandatoryColumn : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The DEFAULT (0) clause lets NOT NULL apply to rows that already exist, because they
            // receive 0 when the column is added.
            migrationBuilder.Sql("ALTER TABLE [GeneralRequestType] ADD [IsAttachmentRequired] BIT NOT NULL DEFAULT (0)");
            migrationBuilder.Sql("UPDATE [GeneralRequestType] SET [IsAttachmentRequired] = 0");
        }

        /// <summary>
        /// Rolling back discards every stored IsAttachmentRequired value.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.AlterColumn<bool>("IsAttachmentRequired", "GeneralRequestType");
            migrationBuilder.Sql("ALTER TABLE [GeneralRequestType] DROP COLUMN [IsAttachmentRequired]");
        }
    }
}
