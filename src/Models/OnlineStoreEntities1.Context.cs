/*
 * Gives the repositories their database session: an Entity Framework DbContext exposing one DbSet
 * for each store table, from admins and customers to carts, orders and products. Each repository
 * call creates and disposes its own instance.
 */
namespace onlineWingStore.Models
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;

    public class OnlineStoreEntities1 : DbContext
    {
        private DbSet<AdminTable> adminTableValue;
        private DbSet<CartTable> cartTableValue;
        private DbSet<CustomerDetailTable> customerDetailTableValue;
        private DbSet<CustomerFeedBackTable> customerFeedBackTableValue;
        private DbSet<CustomerTable> customerTableValue;
        private DbSet<OrderTable> orderTableValue;
        private DbSet<ProductTable> productTableValue;

        /// <summary>
        /// The name= form makes Entity Framework read the connection string called
        /// OnlineStoreEntities1 from configuration and fail if it is absent, instead of treating
        /// the text as a database name.
        /// </summary>
        public OnlineStoreEntities1()
            : base("name=OnlineStoreEntities1")
        {
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Throwing here stops Entity Framework from building the model by Code First
            // conventions, so the mapping must come from the model metadata that the named
            // connection string points to.
            throw new UnintentionalCodeFirstException();
        }

        /// <summary>
        /// DbContext assigns each public DbSet property that has a setter when the context is
        /// constructed, so these backing fields are filled even though no code here assigns them.
        /// </summary>
        public DbSet<AdminTable> AdminTables
        {
            get
            {
                return adminTableValue;
            }
            set
            {
                adminTableValue = value;
            }
        }

        public DbSet<CartTable> CartTables
        {
            get
            {
                return cartTableValue;
            }
            set
            {
                cartTableValue = value;
            }
        }

        public DbSet<CustomerDetailTable> CustomerDetailTables
        {
            get
            {
                return customerDetailTableValue;
            }
            set
            {
                customerDetailTableValue = value;
            }
        }

        public DbSet<CustomerFeedBackTable> CustomerFeedBackTables
        {
            get
            {
                return customerFeedBackTableValue;
            }
            set
            {
                customerFeedBackTableValue = value;
            }
        }

        public DbSet<CustomerTable> CustomerTables
        {
            get
            {
                return customerTableValue;
            }
            set
            {
                customerTableValue = value;
            }
        }

        public DbSet<OrderTable> OrderTables
        {
            get
            {
                return orderTableValue;
            }
            set
            {
                orderTableValue = value;
            }
        }

        public DbSet<ProductTable> ProductTables
        {
            get
            {
                return productTableValue;
            }
            set
            {
                productTableValue = value;
            }
        }
    }
}
