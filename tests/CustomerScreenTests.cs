/*
 * Drives the customer-facing Home screens over HTTP through Site. Each Site keeps one session
 * cookie and records every response's status and redirect target instead of following the
 * redirect. Most tests create a customer with SignUp, whose random name avoids clashes in the
 * shared database. Checks on Location show where a redirect points, which is how the tests observe
 * log-in guards and refused actions.
 */
using System;
using System.Net;
using Xunit;

namespace onlineWingStore.Tests
{
    public class CustomerScreenTests
    {
        /// <summary>
        /// Appears both on the safety-shoe page and on the main page after log-in, so one constant
        /// serves both checks.
        /// </summary>
        private const string SafetyShoe = "Steel Toe Work Boot";

        [Fact]
        public void SignUpLogsTheNewCustomerInAndRefusesATakenName()
        {
            var site = new Site();
            string name = site.SignUp();
            Assert.Equal("/Home/UserMainPage", site.Location);
            // CheckUserName answers the literal text true when the name is already taken, as
            // SignUp has just done.
            Assert.Equal("true", site.Get("Home/CheckUserName?UserName=" + name));
            // Signing up again with a taken name sends the visitor back to the sign-up form,
            // whatever password is given.
            site.Post("Home/SignupAction", "UserName", name, "Password", "secret");
            Assert.Equal("/Home/SignUp", site.Location);
            site.Post("Home/SignupAction", "UserName", name, "Password", "other");
            Assert.Equal("/Home/SignUp", site.Location);
        }

        [Fact]
        public void LogInNeedsTheRightPasswordAndLogOutEndsTheSession()
        {
            var site = new Site();
            string name = site.SignUp();
            site.Get("Home/LogoutAction");
            site.Post("Home/LoginAction", "UserName", name, "Password", "wrong");
            Assert.Equal("/Home/Login", site.Location);
            site.Post("Home/LoginAction", "UserName", name, "Password", "secret");
            Assert.Equal("/Home/UserMainPage", site.Location);
            Assert.Contains(SafetyShoe, site.Get("Home/UserMainPage"));
            site.Get("Home/LogoutAction");
            // After log-out the protected main page redirects to Login instead of rendering.
            site.Get("Home/UserMainPage");
            Assert.Equal("/Home/Login", site.Location);
        }

        [Fact]
        public void ShoePagesShowTheirProductToLoggedInCustomersOnly()
        {
            var site = new Site();
            // A fresh Site has no session cookie, so the shoe page redirects to Login.
            site.Get("Home/SportsShoes");
            Assert.Equal("/Home/Login", site.Location);
            site.SignUp();
            Assert.Contains("Court Trainer", site.Get("Home/SportsShoes"));
            Assert.Contains(SafetyShoe, site.Get("Home/SaftyShoes"));
            Assert.Contains("Rubber Rain Boot", site.Get("Home/OtherShoes"));
        }

        [Fact]
        public void SearchFindsAProductByNameAndSaysWhenNoneHasTheName()
        {
            var site = new Site();
            // Search and CheckProduct work without log-in; CheckProduct returns JSON with the
            // matching product's id, which is 3 for this name.
            Assert.Contains("Size 43", site.Get("Home/Search?ProductName=Suede+Loafer"));
            Assert.Contains("\"ProductId\":3", site.Get("Home/CheckProduct?ProductName=Suede+Loafer"));
            string name = site.SignUp();
            Assert.Equal("true", site.Get("Home/CheckUserName?UserName=" + name));
            // Putting free in front of a taken name gives one nobody has registered, so the answer
            // is false.
            Assert.Equal("false", site.Get("Home/CheckUserName?UserName=free" + name));
            Assert.Contains("No shoes by that name", site.Get("Home/Search?ProductName=No+Such+Shoe"));
        }

        [Fact]
        public void CartKeepsAddedProductsUntilTheyAreRemoved()
        {
            var site = new Site();
            site.Get("Home/ViewCart");
            Assert.Equal("/Home/UserMainPage", site.Location);
            site.Post("Home/AddToCart", "ProductId", "1", "ProductName", "Classic Leather Oxford", "Price", "79.99");
            // The posted price of 0.01 differs from the stored one; the check below expects the
            // cart to show 94.90, the price held for product 4.
            site.Post("Home/AddToCart", "ProductId", "4", "ProductName", "Trail Running Shoe", "Price", "0.01");
            string cart = site.Get("Home/ViewCart");
            Assert.Contains("Classic Leather Oxford", cart);
            Assert.Contains("Trail Running Shoe, 94.90", cart);
            site.Get("Home/DeleteProduct/1");
            cart = site.Get("Home/ViewCart");
            Assert.DoesNotContain("Classic Leather Oxford", cart);
            Assert.Contains("Trail Running Shoe", cart);
            Assert.Contains("order is placed", site.Get("Home/SuccessOrder"));
        }

        [Fact]
        public void ContactStoresALoggedInCustomersMessage()
        {
            var site = new Site();
            site.Get("Home/Contact");
            Assert.Equal("/Home/Login", site.Location);
            string name = site.SignUp();
            site.Post("Home/ContactAction", "Name", name, "Message", "Message from " + name);
            Assert.Equal("/Home/UserMainPage", site.Location);
            // Showresponse on the CustomerFeedBack controller lists what Home/ContactAction
            // stored.
            Assert.Contains("Message from " + name, site.Get("CustomerFeedBack/Showresponse"));
        }

        [Fact]
        public void AccountPagesShowTheLoggedInCustomer()
        {
            var site = new Site();
            site.Get("Home/MyAccount");
            Assert.Equal("/Home/Login", site.Location);
            site.Get("Home/AfterLogin");
            Assert.Equal("/Home/Login", site.Location);
            string name = site.SignUp();
            Assert.Contains(name, site.Get("Home/MyAccount"));
            Assert.Contains(name, site.Get("Home/AfterLogin"));
        }

        [Fact]
        public void CustomerRecordsCanBeCreatedAndEditedAndDeletedByTheirOwnCustomerOnly()
        {
            var site = new Site();
            // Create is posted without logging in. The random name lets FindId locate the new
            // record.
            string name = "record" + Guid.NewGuid().ToString("N");
            site.Post("Home/Create", "UserName", name, "Password", "first");
            string id = site.FindId("Home/Details/", name);
            // An edit and a delete from a visitor who is not this customer must leave the record
            // unchanged, which the check for first below confirms.
            site.Post("Home/Edit/" + id, "CustomerId", id, "UserName", name, "Password", "changed");
            site.Post("Home/Delete/" + id);
            site.SignUp();
            // Now logged in as a different customer, the delete is refused with a redirect to
            // Login.
            site.Post("Home/Delete/" + id);
            Assert.Equal("/Home/Login", site.Location);
            Assert.Contains("first", site.Get("Home/Details/" + id));
            // Logging in as the record's own customer with its first password allows the edit and
            // the delete.
            site.Post("Home/LoginAction", "UserName", name, "Password", "first");
            site.Post("Home/Edit/" + id, "CustomerId", id, "UserName", name, "Password", "second");
            Assert.Contains("second", site.Get("Home/Details/" + id));
            site.Post("Home/Delete/" + id);
            site.Get("Home/Details/" + id);
            Assert.Equal(HttpStatusCode.NotFound, site.Status);
        }

        [Fact]
        public void StaticPagesOpen()
        {
            var site = new Site();
            // Each page only has to answer 200 OK; its body is not checked.
            foreach (string page in new[] { "About", "Terms", "Detailone", "Detailtwo", "Detailthree", "Detailfour", "Detailonep1", "Detailtwop2", "Detailtwop3", "Detailtwop4" })
            {
                site.Get("Home/" + page);
                Assert.Equal(HttpStatusCode.OK, site.Status);
            }
        }
    }
}
