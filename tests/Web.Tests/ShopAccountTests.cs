/*
 * Checks customer and admin accounts over HTTP against Database3, whose Users and Admins tables
 * the constructor empties before each test. Customer accounts sign up and in through the
 * Categories pages. Admin accounts are created from a signed-in site, and a second WebSite client
 * with its own session then signs in as the new admin. For both kinds the stored password differs
 * from the typed one.
 */
using Xunit;

namespace Web.Tests
{
    // Customer accounts (Categories controller) and admin accounts (Admin controller) through HTTP.
    public class ShopAccountTests
    {
        readonly WebSite site = new WebSite();

        public ShopAccountTests()
        {
            WebSite.Sql("Database3", "DELETE FROM Users");
            WebSite.Sql("Database3", "DELETE FROM Admins");
        }

        [Fact]
        public void CustomerSignsUpAndSignsIn()
        {
            Assert.Contains("action=\"/Categories/logup\"", site.Get("/Categories/Signup").Html);
            // A successful sign-up and a successful sign-in both land on the home page.
            Assert.Equal("/", site.Post("/Categories/logup", "Username", "sara", "Password", "pw1").Path);
            Assert.Contains("action=\"/Categories/login\"", site.Get("/Categories/Signin").Html);
            Assert.Equal("/", site.Post("/Categories/login", "Username", "sara", "Password", "pw1").Path);
            Assert.NotEqual("pw1", WebSite.Value("Database3", "SELECT Password FROM Users WHERE Username = 'sara'"));
            // A customer session does not open the admin pages: it is sent to the admin login.
            Assert.Equal("/Admin/login", site.Get("/Admin/Index").Path);
        }

        [Fact]
        public void CustomerSignInWithAWrongPairOrAnEmptyFieldShowsItsMessage()
        {
            site.Post("/Categories/logup", "Username", "sara", "Password", "pw1");
            var page = site.Post("/Categories/login", "Username", "sara", "Password", "bad");
            Assert.Equal("/Categories/login", page.Path);
            Assert.Contains("Username or password invalid!", page.Html);

            // With an empty password only the password message shows, and the pair is not reported
            // as invalid.
            page = site.Post("/Categories/login", "Username", "sara", "Password", "");
            Assert.Contains("Please provide a valid Password", page.Html);
            Assert.DoesNotContain("Please provide a valid Username", page.Html);
            Assert.DoesNotContain("Username or password invalid!", page.Html);
        }

        [Fact]
        public void UserNameCheckTellsATakenNameFromAFreeOne()
        {
            site.Post("/Categories/logup", "Username", "sara", "Password", "pw1");
            // The sign-up page calls CheckUserName, which answers true for a taken name and false
            // for a free one.
            Assert.Contains("/Categories/CheckUserName?uname=", site.Get("/Categories/Signup").Html);
            Assert.Equal("true", site.Get("/Categories/CheckUserName?uname=sara").Html);
            Assert.Equal("false", site.Get("/Categories/CheckUserName?uname=omar").Html);
        }

        [Fact]
        public void AdminSignsUpAndSignsInToTheAdminHome()
        {
            site.SignIn();
            Assert.Contains("action=\"/Admin/signup\"", site.Get("/Admin/logup").Html);
            // The admin sign-up is posted from the signed-in site.
            site.Post("/Admin/signup", "Username", "boss", "Password", "pw2");
            Assert.NotEqual("pw2", WebSite.Value("Database3", "SELECT Password FROM Admins WHERE Username = 'boss'"));
            // A new client, with no session of its own, signs in as the new admin.
            var boss = new WebSite();
            Assert.Contains("action=\"/Admin/signin\"", boss.Get("/Admin/login").Html);
            var page = boss.Post("/Admin/signin", "Username", "boss", "Password", "pw2");
            Assert.Equal("/Admin", page.Path);
            Assert.Contains("href=\"/Admin/homeupdate\"", page.Html);
        }

        [Fact]
        public void AnAnonymousAdminSignUpCreatesNoAdmin()
        {
            // Without a session the sign-up is sent to the admin login; the later sign-in fails,
            // which shows no admin was stored.
            Assert.Equal("/Admin/login", site.Post("/Admin/signup", "Username", "boss", "Password", "pw2").Path);
            Assert.Equal("/Admin/Signerror", site.Post("/Admin/signin", "Username", "boss", "Password", "pw2").Path);
        }

        [Fact]
        public void AdminSignInWithAWrongPairShowsTheErrorPageAndWithAnEmptyFieldItsMessage()
        {
            site.SignIn();
            site.Post("/Admin/signup", "Username", "boss", "Password", "pw2");
            Assert.Equal("/Admin/Signerror", site.Post("/Admin/signin", "Username", "boss", "Password", "bad").Path);

            // An empty user name keeps the sign-in page with its message instead of going to the
            // error page.
            var page = site.Post("/Admin/signin", "Username", "", "Password", "pw2");
            Assert.Equal("/Admin/signin", page.Path);
            Assert.Contains("Please provide a valid Username", page.Html);
        }
    }
}
