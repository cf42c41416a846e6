/*
 * Entity Framework context that gives access to the REGDATA and REP tables, with its mapping taken
 * from a separate model rather than built from these classes.
 */
namespace SELDERIX.DMS.DAL
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public class Entities : DbContext
    {
        private DbSet<Model.REGDATA> regData;
        private DbSet<Model.REP> rep;
        /// <summary>
        /// The name= form requires a connection string called Entities in the configuration, and
        /// construction fails without it.
        /// </summary>
        public Entities()
            : base("name=Entities")
        {
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Stops EF from deriving a model by convention when the context is not opened through
            // a model-backed connection.
            throw new UnintentionalCodeFirstException();
        }
    
        public DbSet<Model.REGDATA> REGDATA
        {
            get
            {
                return this.regData;
            }
            set
            {
                this.regData = value;
            }
        }
    
        public DbSet<Model.REP> REP
        {
            get
            {
                return this.rep;
            }
            set
            {
                this.rep = value;
            }
        }
    }
}
