using System.Configuration;
namespace Sport_Data
{
   /// <summary>
   /// Settings that the data classes share. ConnectionString starts as the connection string named
   /// SportCamp in the program's config file.
   /// </summary>
   public static class GlobalConfigurations
    {
        private static string _ConnectionString = ConfigurationManager.ConnectionStrings["SportCamp"].ConnectionString;
        public static string ConnectionString
        {
            get { return _ConnectionString; }
            set { _ConnectionString = value; }
        }
    }
}
