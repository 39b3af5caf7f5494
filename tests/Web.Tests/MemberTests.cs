/*
 * Drives the member and login pages over HTTP. Each test gets its own WebSite client, and the
 * constructor first empties the Members table of Database1, so rows and ids come only from the
 * test. Tests that change members sign in first; the anonymous ones check what happens without
 * signing in.
 */
using System.Text.RegularExpressions;
using Xunit;

namespace Web.Tests
{
    // Members (memberController), membership sign-up and log-in (LoginController), through HTTP.
    public class MemberTests
    {
        readonly WebSite site = new WebSite();

        public MemberTests()
        {
            WebSite.Sql("Database1", "DELETE FROM Members");
        }

        static string IdOf(Page index, string name)
        {
            // Reads the id from the cell just before the name cell in the index table; an absent
            // name yields an empty string.
            return Regex.Match(index.Html, @"<td>(\d+)</td><td>" + name + "</td>").Groups[1].Value;
        }

        [Fact]
        public void MembersAddedAreListedUpdatedAndDeleted()
        {
            site.SignIn();
            site.Post("/member/addcustomer", "name", "Ann", "phnno", "0501", "address", "Oak St 1", "email", "ann@x.org");
            var index = site.Post("/member/addcustomer", "name", "Bob", "phnno", "0502", "address", "Elm St 2", "email", "bob@x.org");
            // Adding redirects back to the member index, whose rows show name, phone, address and
            // email in that order.
            Assert.Equal("/member", index.Path);
            Assert.Contains("<td>Ann</td><td>0501</td><td>Oak St 1</td><td>ann@x.org</td>", index.Html);
            Assert.Contains("<td>Bob</td><td>0502</td><td>Elm St 2</td><td>bob@x.org</td>", index.Html);

            var form = site.Get("/member/Update/" + IdOf(index, "Ann")).Fields();
            Assert.Equal("0501", form["phnno"]);
            // Fields read the update form's inputs, so the address and email go back exactly as
            // loaded while only name and phone change.
            index = site.Post("/member/Updateconfirm", "Id", form["Id"], "name", "Anna", "phnno", "0599", "address", form["address"], "email", form["email"]);
            Assert.Contains("<td>Anna</td><td>0599</td><td>Oak St 1</td>", index.Html);

            index = site.Post("/member/Delete/" + IdOf(index, "Bob"));
            Assert.DoesNotContain("Bob", index.Html);
            Assert.Contains("<td>Anna</td>", index.Html);
        }

        [Fact]
        public void AnAnonymousDeleteLinkDeletesNoMember()
        {
            var index = site.Post("/member/addcustomer", "name", "Eve", "phnno", "0505", "address", "Hill Rd 5", "email", "eve@x.org");
            // A plain GET of the delete link without signing in must leave the member listed.
            site.Get("/member/Delete/" + IdOf(index, "Eve"));
            Assert.Contains("<td>Eve</td>", site.Get("/member/Index").Html);
        }

        [Fact]
        public void SearchTellsWhetherTheNameIsAMember()
        {
            site.Post("/member/addcustomer", "name", "Carol", "phnno", "0503", "address", "Pine St 3", "email", "carol@x.org");
            // The search answers with a bare true or false body.
            Assert.Equal("true", site.Get("/member/search?Name=Carol").Html);
            Assert.Equal("false", site.Get("/member/search?Name=Nobody").Html);
        }

        [Fact]
        public void MembershipSignUpAddsAMember()
        {
            var page = site.Post("/membership/addmember", "name", "Dina", "phnno", "0504", "address", "Bay Rd 4", "email", "dina@x.org");
            Assert.Equal("/membership/membership", page.Path);
            Assert.Contains("<td>Dina</td><td>0504</td><td>Bay Rd 4</td><td>dina@x.org</td>", site.Get("/member/Index").Html);
        }

        [Theory]
        [InlineData("admin", "/Admin")]
        [InlineData("wrong", "/Login/login")]
        public void LogInLandsOnTheAdminPageOnlyWithTheRightPair(string password, string landing)
        {
            // Both pairs end with status 200; only the final page's path tells the admin landing
            // from the login page.
            var page = site.Post("/Login/verifylogin", "username", "admin", "password", password);
            Assert.Equal(200, page.Status);
            Assert.Equal(landing, page.Path);
        }
    }
}
