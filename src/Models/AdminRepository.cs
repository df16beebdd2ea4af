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
                bool checkFlag = false;

                try
                {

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



                catch (Exception e)
                {
                    return checkFlag;
                }
            }
              

            
        }
            
        public List<CustomerFeedBackTable> customerResponseInformation()
        {
            using (OnlineStoreEntities1 dbObject = new OnlineStoreEntities1())
            {

                try
                {
                    var customerResponseMessage = dbObject.CustomerFeedBackTables.ToList();


                    return customerResponseMessage;

                }

                catch (Exception e)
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
                    var SportsShoesProductInformationInformationOne = dbObject.ProductTables.FirstOrDefault(x => x.ProductId.Equals(125515));


                    return SportsShoesProductInformationInformationOne;

                }

                catch (Exception e)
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
                    var SportsShoesProductInformationInformationOne = dbObject.ProductTables.FirstOrDefault(x => x.ProductId.Equals(125516));


                    return SportsShoesProductInformationInformationOne;

                }

                catch (Exception e)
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
                    var SportsShoesProductInformationInformationOne = dbObject.ProductTables.FirstOrDefault(x => x.ProductId.Equals(125517));


                    return SportsShoesProductInformationInformationOne;

                }

                catch (Exception e)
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
                    var payment = dbObject.ProductTables.FirstOrDefault(x => x.ProductId.Equals(1));


                    return payment;

                }

                catch (Exception e)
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
                    var payment = dbObject.ProductTables.FirstOrDefault(x => x.ProductId.Equals(2));


                    return payment;

                }

                catch (Exception e)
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
                    var payment = dbObject.ProductTables.FirstOrDefault(x => x.ProductId.Equals(3));


                    return payment;

                }

                catch (Exception e)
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
                    var indexPageShoesInformationOne = dbObject.ProductTables.FirstOrDefault(x => x.ProductId.Equals(1));


                    return indexPageShoesInformationOne;

                }

                catch (Exception e)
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
                    var indexPageShoesInformationOne = dbObject.ProductTables.FirstOrDefault(x => x.ProductId.Equals(4));


                    return indexPageShoesInformationOne;

                }

                catch (Exception e)
                {
                    return null;
                }
            }
        }
    }
}
