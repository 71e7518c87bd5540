using System.Data.Common;
using System.Diagnostics;
using System.IO;
using CylaLor.DataAccess;
using Xunit;

// The tests share one database file, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CylaLor.Tests
{
    /// <summary>
    /// Base of the test classes: each test starts on a database made fresh from CylaLor.sql.
    /// </summary>
    public abstract class TestDatabase
    {
        protected TestDatabase()
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder.ConnectionString = DAContants.ConnectionString;
            string strFile = builder["Data Source"].ToString();
            File.Delete(strFile);

            Process sqlite = Process.Start(new ProcessStartInfo("sqlite3", strFile + " \".read CylaLor.sql\"") { UseShellExecute = false });
            sqlite.WaitForExit();
            Assert.Equal(0, sqlite.ExitCode);
        }
    }
}
