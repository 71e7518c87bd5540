/*
 * Supplies the connection string from the ConnectionStringAccess2003 app setting, which ABCDDB
 * opens at construction.
 */
using System.Configuration;

namespace CylaLor.DataAccess
{
    public class DAContants
    {
        public static string ConnectionString
        {
            get
            {
                return ConfigurationSettings.AppSettings["ConnectionStringAccess2003"].ToString();
            }
        }
    }
}
