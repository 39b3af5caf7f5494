/*
 * Exercises the shop over HTTP against Database3. The constructor empties the orders and four
 * product tables and signs in the shared client, so its admin posts succeed. Products are added
 * through the admin pages, and their ids are read from the Add-to-cart links on the product lists
 * and passed to the cart. Checkout and billing are checked in the page HTML, and the order
 * straight in the database. Extra WebSite clients act as separate visitors, each with a cart of
 * its own.
 */
using System.Data.SqlClient;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace Web.Tests
{
    // The shop (Home, Product, Cart, Categories and Admin controllers) through HTTP.
    public class ShopTests
    {
        readonly WebSite site = new WebSite();

        public ShopTests()
        {
            foreach (var table in new[] { "Orders", "WomenFancies", "KisdsCasuals", "MenCasuals", "KidsFormals" })
                WebSite.Sql("Database3", "DELETE FROM " + table);
            site.SignIn();
        }

        // The product's id, read from its Add-to-cart link in its category list.
        static string IdOf(Page list, string name)
        {
            // Matches the name cell, the price cell, then the Add-to-cart link and captures its
            // pid; a missing product yields an empty string.
            return Regex.Match(list.Html, "<td>" + name + @"</td><td>[^<]*</td><td><a href=""/Cart/\w+\?pid=(\d+)""").Groups[1].Value;
        }

        [Fact]
        public void HomePagesOpen()
        {
            var home = site.Get("/");
            Assert.Equal(200, home.Status);
            // The home page must link to each category list, the checkout and both sign-in pages.
            foreach (var link in new[] { "/Product/WomenCasual", "/Product/KisdsCasual", "/Product/KidsFormal", "/Cart/CheckOut", "/Categories/Signin", "/Admin/login" })
                Assert.Contains("href=\"" + link + "\"", home.Html);
            Assert.Contains("<h2>About us</h2>", site.Get("/Home/AboutUs").Html);
            Assert.Contains("<h2>Contact us</h2>", site.Get("/Home/ContactUs").Html);
        }

        [Fact]
        public void TwoProductsInTheCartAreCheckedOutAndBilled()
        {
            site.Post("/Admin/menCasual", "Name", "Jeans", "Price", "40");
            site.Post("/Admin/kidsFormal", "Name", "Bow tie", "Price", "15");
            site.Get("/Cart/AddtoCartMenCasual?pid=" + IdOf(site.Get("/Product/MenCasual"), "Jeans"));
            site.Get("/Cart/AddtoCartKidsFormal?pid=" + IdOf(site.Get("/Product/KidsFormal"), "Bow tie"));

            var cart = site.Get("/Cart/CheckOut").Html;
            Assert.Contains("<td>Jeans</td><td>40</td>", cart);
            Assert.Contains("<td>Bow tie</td><td>15</td>", cart);
            Assert.Contains("href=\"/Cart/GenBill\"", cart);
            // the bill sums every item of this visitor's cart
            int sum = Regex.Matches(cart, @"<td>[^<]*</td><td>(\d+)</td>").Cast<Match>().Sum(m => int.Parse(m.Groups[1].Value));
            Assert.Contains("<b id=\"sum\">" + sum + "</b>", site.Get("/Cart/GenBill").Html);

            // Opens Database3 directly to read the newest order whose price equals the billed sum.
            using (var c = new SqlConnection("Data Source=127.0.0.1,1433;Initial Catalog=Database3;User ID=sa;Password=sa;Encrypt=False"))
            {
                c.Open();
                var q = new SqlCommand("SELECT Name FROM Orders WHERE Price = @sum ORDER BY Id DESC", c);
                q.Parameters.AddWithValue("@sum", sum.ToString());
                var order = (string)q.ExecuteScalar();
                // The order name lists each item followed by a comma.
                Assert.Contains("Jeans,", order);
                Assert.Contains("Bow tie,", order);
            }
            // Billing empties the cart.
            Assert.DoesNotContain("Jeans", site.Get("/Cart/CheckOut").Html);
        }

        [Fact]
        public void EachVisitorChecksOutOnlyTheirOwnCart()
        {
            site.Post("/Admin/menCasual", "Name", "Jeans", "Price", "40");
            site.Post("/Admin/kidsFormal", "Name", "Bow tie", "Price", "15");
            // A second client that never signs in is a separate visitor; each client adds a
            // different product and neither checkout shows the other's.
            var other = new WebSite();
            site.Get("/Cart/AddtoCartMenCasual?pid=" + IdOf(site.Get("/Product/MenCasual"), "Jeans"));
            other.Get("/Cart/AddtoCartKidsFormal?pid=" + IdOf(other.Get("/Product/KidsFormal"), "Bow tie"));
            Assert.DoesNotContain("Bow tie", site.Get("/Cart/CheckOut").Html);
            Assert.DoesNotContain("Jeans", other.Get("/Cart/CheckOut").Html);
        }

        [Fact]
        public void OpeningTheCheckoutTwiceBillsTheCartOnce()
        {
            site.Post("/Admin/menCasual", "Name", "Jeans", "Price", "40");
            site.Get("/Cart/AddtoCartMenCasual?pid=" + IdOf(site.Get("/Product/MenCasual"), "Jeans"));
            site.Get("/Cart/CheckOut");
            // Opening the checkout twice must not double the cart: the bill stays 40, not 80.
            site.Get("/Cart/CheckOut");
            Assert.Contains("<b id=\"sum\">40</b>", site.Get("/Cart/GenBill").Html);
        }

        [Theory]
        [InlineData("WomenFancy", "womenFancy", "WomenFancy")]
        [InlineData("KidsCasual", "kidsCasual", "KisdsCasual")]
        public void AdminAddsUpdatesAndDeletesAProduct(string category, string addAction, string productList)
        {
            var page = site.Post("/Admin/" + addAction, "Name", "Scarf", "Price", "12");
            Assert.Equal("/Admin", page.Path);
            var id = IdOf(site.Get("/Product/" + productList), "Scarf");
            Assert.NotEqual("", id);

            // The update keeps the same id, and the category's update page shows the new name.
            page = site.Post("/Admin/update" + category, "Id", id, "Name", "Silk scarf", "Price", "18");
            Assert.Equal("/Admin/homeupdate", page.Path);
            Assert.Equal(id, IdOf(site.Get("/Product/" + productList), "Silk scarf"));
            Assert.Contains("value=\"Silk scarf\"", site.Get("/Admin/" + category + "Upd").Html);

            // Deleting lands on the category's delete page, and the product list no longer shows
            // the renamed product.
            page = site.Post("/Admin/delete" + category, "pid", id);
            Assert.Equal("/Admin/" + category + "del", page.Path);
            Assert.DoesNotContain("Scarf", page.Html);
            Assert.DoesNotContain("scarf", site.Get("/Product/" + productList).Html);
        }

        [Fact]
        public void AnAnonymousProductAddStoresNothingAndLandsOnTheAdminLogin()
        {
            // A client that never signed in posts the add; the signed-in client's list then has no
            // such product.
            Assert.Equal("/Admin/login", new WebSite().Post("/Admin/menCasual", "Name", "Jeans", "Price", "40").Path);
            Assert.Equal("", IdOf(site.Get("/Product/MenCasual"), "Jeans"));
        }
    }
}
