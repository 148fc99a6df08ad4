/*
 * An EF Core context with no entity sets that uses SQL Server, with no connection string, only
 * when no options were passed in.
 */
using Microsoft.EntityFrameworkCore;

namespace DAL.Workflow.ApplicationContext
{
    public class WorkflowContext : DbContext
    {
        public WorkflowContext()
        {
        }

        public WorkflowContext(DbContextOptions<WorkflowContext> options) : base(options)
        {
        }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            // Options passed to the second constructor leave the builder configured, so they are
            // kept and not overridden.
            if (!optionsBuilder.IsConfigured)
                optionsBuilder.UseSqlServer();
        }
    }
}
