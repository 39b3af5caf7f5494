// HTTP helper for the web tests (reuse it for every Web.Tests file). The web application must be
// running (scripts/start-web.sh; scripts/test.sh starts it first) on http://127.0.0.1:8080.
// A WebSite is one browser: its own cookie container (so the ASP.NET session lasts across
// requests) and redirects followed, so a form post lands where the action redirects.
//   var site = new WebSite();
//   Page p = site.Get("/member/Index");                        // p.Status, p.Path (after redirects), p.Html
//   p = site.Post("/member/addcustomer", "name", "Ann", "phnno", "1");   // form fields as name, value, ...
//   Dictionary<string, string> f = p.Fields();                // <input>/<textarea> of the page: name -> value
//   WebSite.Sql("Database1", "DELETE FROM Members");          // resets data in a web database (Database1, Database3)
//   site.SignIn();                                            // the first log-in admin/admin: opens the admin and member changes
//   WebSite.Value("Database3", "SELECT Password FROM Admins"); // the first value a query reads
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Web.Tests
{
    public class Page
    {
        public int Status;
        public string Path;
        public string Html;

        public Dictionary<string, string> Fields()
        {
            var fields = new Dictionary<string, string>();
            foreach (Match m in Regex.Matches(Html, @"<(input|textarea)\b([^>]*)>(?:([^<]*)</textarea>)?", RegexOptions.IgnoreCase))
            {
                var name = Attr(m.Groups[2].Value, "name");
                if (name != null)
                    fields[name] = WebUtility.HtmlDecode(m.Groups[3].Success ? m.Groups[3].Value : Attr(m.Groups[2].Value, "value") ?? "");
            }
            return fields;
        }

        static string Attr(string tag, string attr)
        {
            var m = Regex.Match(tag, @"\b" + attr + @"\s*=\s*(?:""([^""]*)""|'([^']*)')", RegexOptions.IgnoreCase);
            return m.Success ? m.Groups[1].Value + m.Groups[2].Value : null;
        }
    }

    public class WebSite
    {
        public const string Root = "http://127.0.0.1:8080";
        readonly HttpClient client = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() }) { BaseAddress = new Uri(Root) };

        public Page Get(string path)
        {
            return Read(client.GetAsync(path).Result);
        }

        public Page Post(string path, params string[] nameValues)
        {
            var form = new List<KeyValuePair<string, string>>();
            for (int i = 0; i < nameValues.Length; i += 2)
                form.Add(new KeyValuePair<string, string>(nameValues[i], nameValues[i + 1]));
            return Read(client.PostAsync(path, new FormUrlEncodedContent(form)).Result);
        }

        public Page SignIn()
        {
            return Post("/Login/verifylogin", "username", "admin", "password", "admin");
        }

        static Page Read(HttpResponseMessage r)
        {
            return new Page { Status = (int)r.StatusCode, Path = r.RequestMessage.RequestUri.AbsolutePath, Html = r.Content.ReadAsStringAsync().Result };
        }

        public static int Sql(string database, string statement)
        {
            using (var c = new SqlConnection("Data Source=127.0.0.1,1433;Initial Catalog=" + database + ";User ID=sa;Password=sa;Encrypt=False"))
            {
                c.Open();
                return new SqlCommand(statement, c).ExecuteNonQuery();
            }
        }

        public static object Value(string database, string query)
        {
            using (var c = new SqlConnection("Data Source=127.0.0.1,1433;Initial Catalog=" + database + ";User ID=sa;Password=sa;Encrypt=False"))
            {
                c.Open();
                return new SqlCommand(query, c).ExecuteScalar();
            }
        }
    }
}
