using Microsoft.EntityFrameworkCore.Migrations;

namespace Migrations.Workflow.Migrations
{
    public partial class AddColumnPromotionRequestDetail : Migration
    {
    }
}
