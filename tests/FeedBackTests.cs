/*
 * Tests feedback records in two ways. Some tests go over HTTP through Site against the
 * CustomerFeedBack controller. Others call AdminRepository and HomeRepository directly against a
 * throwaway SQLite database built for each test.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using onlineWingStore.Models;
using Xunit;

namespace onlineWingStore.Tests
{
    public class FeedBackTests
    {
        [Fact]
        public void FeedBackRecordsCanBeCreatedEditedAndDeleted()
        {
            var site = new Site();
            // A random message lets the test find this record among rows left by earlier runs.
            string message = "Feedback " + Guid.NewGuid().ToString("N");
            site.Post("CustomerFeedBack/Create", "Name", "Carol", "Message", message);
            Assert.Contains(message, site.Get("CustomerFeedBack"));
            string id = site.FindId("CustomerFeedBack/Details/", message);
            // The edit repeats FeedBackId in the form alongside the id in the path.
            site.Post("CustomerFeedBack/Edit/" + id, "FeedBackId", id, "Name", "Carol", "Message", "Edited " + message);
            Assert.Contains("Edited " + message, site.Get("CustomerFeedBack/Details/" + id));
            site.Post("CustomerFeedBack/Delete/" + id);
            Assert.DoesNotContain(message, site.Get("CustomerFeedBack"));
            // After the delete, the Details page for the old id answers 404.
            site.Get("CustomerFeedBack/Details/" + id);
            Assert.Equal(HttpStatusCode.NotFound, site.Status);
        }

        [Fact]
        public void ContactMessagesAreListedAndShownAsResponses()
        {
            var site = new Site();
            string message = "Contact " + Guid.NewGuid().ToString("N");
            site.Post("CustomerFeedBack/ContactAction", "Name", "Dave", "Message", message);
            // Unlike Home/ContactAction, this action redirects to the CustomerFeedBack index.
            Assert.Equal("/CustomerFeedBack", site.Location);
            Assert.Contains(message, site.Get("CustomerFeedBack"));
            Assert.Contains(message, site.Get("CustomerFeedBack/Showresponse"));
        }
    }

    // Calls the repositories directly against a fresh database made from src/App_Data/OnlineStore.sql.
    public class AdminRepositoryTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test gets its own folder and
        /// database.
        /// </summary>
        public AdminRepositoryTests()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string script = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "OnlineStore.sql");
            // Runs the sqlite3 command-line tool to create OnlineStore.db in that folder from the
            // script beside the test assembly, and waits until the tool exits.
            Process.Start(new ProcessStartInfo("sqlite3", "\"" + Path.Combine(folder, "OnlineStore.db") + "\" \".read '" + script + "'\"") { UseShellExecute = false }).WaitForExit();
            // Connection strings that use |DataDirectory| now resolve to the new folder.
            AppDomain.CurrentDomain.SetData("DataDirectory", folder);
        }

        [Fact]
        public void AdminLogInNeedsTheRightPassword()
        {
            var admin = new AdminRepository();
            // The seeded admin account accepts its own password and rejects a wrong one.
            Assert.True(admin.checkLoginInformation(new AdminTable { AdminUserName = "admin", AdminPassword = "admin123" }));
            Assert.False(admin.checkLoginInformation(new AdminTable { AdminUserName = "admin", AdminPassword = "wrong" }));
        }

        [Fact]
        public void CustomerResponsesAreTheStoredFeedBack()
        {
            new HomeRepository().addContactInformation(new CustomerFeedBackTable { Name = "Erin", Message = "Stored feedback" });
            Assert.Contains(new AdminRepository().customerResponseInformation(), feedback => feedback.Message == "Stored feedback");
        }

        [Fact]
        public void SavesThatFailReachTheCaller()
        {
            // Points DataDirectory at a new, empty folder that holds no database file, so both
            // saves below are expected to throw.
            AppDomain.CurrentDomain.SetData("DataDirectory", Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName);
            Assert.ThrowsAny<Exception>(() => new HomeRepository().signupInformation(new CustomerTable { UserName = "Frank", Password = "secret" }));
            Assert.ThrowsAny<Exception>(() => new HomeRepository().addContactInformation(new CustomerFeedBackTable { Name = "Frank", Message = "Lost" }));
        }

        [Fact]
        public void EachKindOfShoeIsItsOwnProduct()
        {
            var admin = new AdminRepository();
            // Each accessor returns a different seeded product, one for each shoe category.
            Assert.Equal("Court Trainer", admin.sportsShoesinformation().ProductName);
            Assert.Equal("Steel Toe Work Boot", admin.safetyShoesinformation().ProductName);
            Assert.Equal("Rubber Rain Boot", admin.otherShoesinformation().ProductName);
        }
    }
}
