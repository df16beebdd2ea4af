/*
 * Declares the admin-side data operations that AdminRepository implements: an admin login check,
 * the full list of customer feedback, and lookups of single products.
 */
using System.Collections.Generic;
using System.Web;

namespace onlineWingStore.Models
{
    public interface IAdminRepository
    {
        bool checkLoginInformation(AdminTable adminTableObject);
        /// <summary>
        /// AdminRepository returns null, not an empty list, when this query fails.
        /// </summary>
        List<CustomerFeedBackTable> customerResponseInformation();
        ProductTable sportsShoesinformation();
        ProductTable safetyShoesinformation();
        ProductTable otherShoesinformation();
        ProductTable getInformationFromDatabaseOne();
        ProductTable getInformationFromDatabaseTwo();
        ProductTable getInformationFromDatabaseThree();
        ProductTable indexPageShoesInformationOne();
        ProductTable indexPageInformationTwo();
    }
}
