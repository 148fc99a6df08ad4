/*
 * Entity Framework Core migration for the workflow context that adds a RequestorUsername text
 * column to WF_PromotionRequestDetail on upgrade and drops it on rollback.
 */
using DAL.Workflow.ApplicationContext;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Migrations.Workflow.Migrations
{
    [DbContext(typeof(WorkflowContext))]
    [Migration("20260330123616_AddColumnPromotionRequestDetail")]
    public partial class AddColumnPromotionRequestDetail : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable, so rows already in the table keep a null value and need no default.
            migrationBuilder.AddColumn<string>(
                name: "RequestorUsername",
                table: "WF_PromotionRequestDetail",
                type: "nvarchar(max)",
                nullable: true);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Any usernames stored in this column are lost when the column is dropped.
            migrationBuilder.DropColumn(
                name: "RequestorUsername",
                table: "WF_PromotionRequestDetail");
        }
    }
}
