/*
 * Serves the admin side's reads against the store database: it checks an admin name and password
 * pair, lists every customer feedback row, and fetches single products by fixed product IDs. Every
 * method opens its own OnlineStoreEntities1 context in a using block, runs one query, and
 * materializes the result before the context is disposed. No state is shared between calls, so
 * they can be made in any order. Failures are swallowed: lookups return null and the login check
 * returns false.
 */
using onlineWingStore.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace onlineWingStore.Models
{
    public class AdminRepository : IAdminRepository
    {

       // method to check login information

        public bool checkLoginInformation(AdminTable adminTableObject)
        {
            using (OnlineStoreEntities1 dbObject = new OnlineStoreEntities1())

            {

                try
                {

                    // Loads every row whose name and password both equal the given values, and
                    // ToList runs the query now, while the context is still open. One or more
                    // matches, duplicates included, yield true; for example two identical rows
                    // give a Count of 2 and still return true.
                    var checkLoginInformation = dbObject.AdminTables.Where(x => ((x.AdminUserName == adminTableObject.AdminUserName) && (x.AdminPassword == adminTableObject.AdminPassword))).ToList();
                    
                    //checking the count of matching records
                    if (checkLoginInformation.Count != 0)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }


                }



                catch (Exception)
                {
                    // Any exception, such as a failed connection, also yields false, so a caller
                    // cannot tell a database error from a wrong login.
                    return false;
                }
            }
              

            
        }
            
        public List<CustomerFeedBackTable> customerResponseInformation()
        {
            using (OnlineStoreEntities1 dbObject = new OnlineStoreEntities1())
            {

                try
                {
                    // ToList materializes the rows before the using block disposes the context; an
                    // empty table gives an empty list, while an exception gives null, so callers
                    // must handle both.
                    return dbObject.CustomerFeedBackTables.ToList();

                }

                catch (Exception)
                {
                    return null;
                }
            }

        }

        public ProductTable sportsShoesinformation()
        {

            using (OnlineStoreEntities1 dbObject = new OnlineStoreEntities1())
            {

                try
                {
                    // FirstOrDefault runs immediately and returns null when no product has this
                    // ID; only the product row is queried, so its CartTables and OrderTables are
                    // not loaded.
                    return dbObject.ProductTables.FirstOrDefault(x => x.ProductId.Equals(125515));

                }

                catch (Exception)
                {
                    return null;
                }


            }
                
        }

        public ProductTable safetyShoesinformation()
        {
            using (OnlineStoreEntities1 dbObject = new OnlineStoreEntities1())
            {

                try
                {
                    return dbObject.ProductTables.FirstOrDefault(x => x.ProductId.Equals(125516));

                }

                catch (Exception)
                {
                    return null;
                }
            }

        }

        public ProductTable otherShoesinformation()
        {
            using (OnlineStoreEntities1 dbObject = new OnlineStoreEntities1())
            {

                try
                {
                    return dbObject.ProductTables.FirstOrDefault(x => x.ProductId.Equals(125517));

                }

                catch (Exception)
                {
                    return null;
                }
            }

        }

        public ProductTable getInformationFromDatabaseOne()
        {
            using (OnlineStoreEntities1 dbObject = new OnlineStoreEntities1())
            {

                try
                {
                    // Reads the same row, ID 1, as indexPageShoesInformationOne.
                    return dbObject.ProductTables.FirstOrDefault(x => x.ProductId.Equals(1));

                }

                catch (Exception)
                {
                    return null;
                }


            }

        }

        public ProductTable getInformationFromDatabaseTwo()
        {
            using (OnlineStoreEntities1 dbObject = new OnlineStoreEntities1())
            {

                try
                {
                    return dbObject.ProductTables.FirstOrDefault(x => x.ProductId.Equals(2));

                }

                catch (Exception)
                {
                    return null;
                }


            }

        }

        public ProductTable getInformationFromDatabaseThree()
        {
            using (OnlineStoreEntities1 dbObject = new OnlineStoreEntities1())
            {

                try
                {
                    return dbObject.ProductTables.FirstOrDefault(x => x.ProductId.Equals(3));

                }

                catch (Exception)
                {
                    return null;
                }


            }

        }

        public ProductTable indexPageShoesInformationOne()
        {
            using (OnlineStoreEntities1 dbObject = new OnlineStoreEntities1())
            {

                try
                {
                    return dbObject.ProductTables.FirstOrDefault(x => x.ProductId.Equals(1));

                }

                catch (Exception)
                {
                    return null;
                }
            }
        }

        public ProductTable indexPageInformationTwo()
        {
            using (OnlineStoreEntities1 dbObject = new OnlineStoreEntities1())
            {

                try
                {
                    // Reads product ID 4, the same row that HomeRepository.indexPageInformationTwo
                    // returns.
                    return dbObject.ProductTables.FirstOrDefault(x => x.ProductId.Equals(4));

                }

                catch (Exception)
                {
                    return null;
                }
            }
        }
    }
}
