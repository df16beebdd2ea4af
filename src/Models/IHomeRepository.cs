/*
 * Declares the customer-side data operations that HomeRepository implements: account sign-up and
 * lookup, user name and login checks, saving contact feedback, and single product lookups.
 */
using onlineWingStore.Models;
using System.Web;

namespace onlineWingStore.Models
{
    public interface IHomeRepository
    {
        /// <summary>
        /// In HomeRepository both void members rethrow database failures rather than hiding them.
        /// </summary>
        void signupInformation(CustomerTable c);
        bool checkUserNameMethod(CustomerTable customerTableObject);
        void addContactInformation(CustomerFeedBackTable customerFeedBackTableObject);
      
        bool checkLoginAction(CustomerTable customerTableObject);
        CustomerTable myAccountInformation(CustomerTable customerTableObject);
        ProductTable sportsShoesinformation();
        ProductTable safetyShoesinformation();
        ProductTable otherShoesinformation();

        ProductTable indexPageShoesInformationOne();
        ProductTable indexPageInformationTwo();
    }
}
