namespace CylaLor
{
    internal class UIContants
    {
        public static string ConnectionStringAccess = System.Configuration.ConfigurationSettings.AppSettings["ConnectionStringAccess"];
    }
}
