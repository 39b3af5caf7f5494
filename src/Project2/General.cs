using System.Configuration;
using System.Data.SqlClient;

namespace Project2
{
    /// <summary>
    /// State shared by every form of the point-of-sale program.
    /// </summary>
    public static class General
    {
        // The one connection to Project1DB; its string comes from App.config.
        public static SqlConnection conn = new SqlConnection(ConfigurationManager.ConnectionStrings["Project1DB"].ConnectionString);

        // "en-US" or "ar-JO"; starts from the saved Language setting.
        public static string Language = Project2.Properties.Settings.Default.Language;

        // The logged-in user's name, set at log-in.
        public static string UsernName;

        // Height in millimetres of the logo printed at the top of every receipt.
        public static int height = 30;
    }
}
