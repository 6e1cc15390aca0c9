/*
 * Gives Entity Framework access to calls, customers, departments and trial records, configured by
 * the named TrialPeriodEntities connection string.
 */
namespace EM.BrimeNex.TrialPeriod.Model
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public class TrialPeriodEntities : DbContext
    {
        public TrialPeriodEntities()
            : base("name=TrialPeriodEntities")
        {
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Throwing here means the model is never built in code, so the connection string must
            // supply the model metadata.
            throw new UnintentionalCodeFirstException();
        }
    
        public virtual DbSet<Calls> Calls { get; set; }
        public virtual DbSet<Customers> Customers { get; set; }
        public virtual DbSet<Departments> Departments { get; set; }
        public virtual DbSet<CustomerTrialPeriod> CustomerTrialPeriod { get; set; }
    }
}
