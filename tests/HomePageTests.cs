/*
 * Fetches the site root, which the Default route sends to Home/Index, and expects three seeded
 * product names from the database on that page.
 */
using Xunit;

namespace onlineWingStore.Tests
{
    public class HomePageTests
    {
        [Fact]
        public void HomePageShowsTheFeaturedProductsFromTheDatabase()
        {
            string page = new Site().Get("/");
            Assert.Contains("Classic Leather Oxford", page);
            Assert.Contains("Trail Running Shoe", page);
            Assert.Contains("Steel Toe Work Boot", page);
        }
    }
}
