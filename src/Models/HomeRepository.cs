/*
 * Handles the customer side of the store's database: it stores new customer accounts and contact
 * messages, checks whether a user name exists, verifies a user name and password pair, loads one
 * customer's account, and fetches single products by fixed IDs. Each method creates and disposes
 * its own OnlineStoreEntities1 context, so no state is shared between calls. The two write methods
 * rethrow failures, while the read methods turn any exception into false or null.
 */
using onlineWingStore.Models;
using System;
using System.Linq;
using System.Web;

namespace onlineWingStore.Models
{
    public class HomeRepository : IHomeRepository
    {

        // method to signup
        public void signupInformation(CustomerTable c)
        {
            // create an object of onlineStoreEntities representing the database
            using (OnlineStoreEntities1 dbObject = new OnlineStoreEntities1())
            {
                // The customer is only pending in the context until SaveChanges succeeds; if
                // SaveChanges throws, the pending row is dropped when the using block disposes the
                // context.
                try
                {
                    // add values to temporary database
                    dbObject.CustomerTables.Add(c);

                    // save the values to the actual database
                    dbObject.SaveChanges();
                }

                // handle the exception here
                catch (Exception e)
                {
                    Console.WriteLine(e);
                    // The bare throw rethrows the same exception with its original stack trace
                    // after it has been written to console output, so callers still see the
                    // failure.
                    throw;
                }
            }

        }
        

        public bool checkUserNameMethod(CustomerTable customerTableObject)
        {

            using (OnlineStoreEntities1 dbObject = new OnlineStoreEntities1())
                {


                try
                {
                    // Matches on UserName alone; any count above zero, duplicates included, means
                    // the name is taken, while an exception reports false, the same as a free
                    // name.
                    var checkUserName = dbObject.CustomerTables.Where(x => x.UserName == customerTableObject.UserName).ToList();


                    if (checkUserName.Count != 0)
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
                    return false;
                }

            }
        }

        //method to add contact information from Contact page

        public void addContactInformation(CustomerFeedBackTable customerFeedBackTableObject)
        {
            // create an object of onlineStoreEntities representing the database
            using (OnlineStoreEntities1 dbObject = new OnlineStoreEntities1())
            {
                // add values to temporary database
                try
                {
                    // The feedback row follows the same add-then-SaveChanges order as
                    // signupInformation and rethrows any failure the same way.
                    dbObject.CustomerFeedBackTables.Add(customerFeedBackTableObject);

                    // save the values to the actual database
                    dbObject.SaveChanges();

                }

                catch(Exception e)
                {
                    Console.WriteLine(e);
                    throw;
                }
            }
        }

        public bool checkLoginAction(CustomerTable customerTableObject)
        {

            // Created without using, so the finally block below is what disposes it; finally runs
            // on every path, after the return value has been computed.
            OnlineStoreEntities1 dbObject = new OnlineStoreEntities1();


            try
            {
                // ToList runs the query before finally disposes the context; both UserName and
                // Password must equal the given values, and an exception also returns false.
                var checkLoginInformation = dbObject.CustomerTables.Where(x => ((x.UserName == customerTableObject.UserName) && (x.Password == customerTableObject.Password))).ToList();
                
                //checking if there are matching userName and password in the database
                if (checkLoginInformation.Count != 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
                
                
            }

            catch(Exception)
            {
                return false;
            }

            finally
            {
                dbObject.Dispose();
            }
            
        }

        public CustomerTable myAccountInformation(CustomerTable customerTableObject)
        {
            OnlineStoreEntities1 dbObject = new OnlineStoreEntities1();

          
            try
            {
                // FirstOrDefault executes now, before the finally block disposes the context, and
                // returns the first customer with this user name, or null when none exists or the
                // query throws.
                return dbObject.CustomerTables.FirstOrDefault(x => (x.UserName == customerTableObject.UserName));
            }
            
            catch(Exception)
            {
                return null;
            }

            finally
            {
                dbObject.Dispose();
            }

        }

        public ProductTable sportsShoesinformation()
        {
            using (OnlineStoreEntities1 dbObject = new OnlineStoreEntities1())
            {

                try
                {
                    // Same fixed product ID as AdminRepository.sportsShoesinformation; returns
                    // null when no such product exists or the query fails.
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
           using (OnlineStoreEntities1 dbObject =new OnlineStoreEntities1())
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

        public ProductTable indexPageShoesInformationOne()
        {
            using (OnlineStoreEntities1 dbObject = new OnlineStoreEntities1())
            {

                try
                {
                    // Product ID 1 here and ID 4 below are the same rows the matching
                    // AdminRepository methods return.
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
