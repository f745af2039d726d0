/*
 * Checks that P6BootStrap reads its alias list from a bootstrap XML file under LOCALAPPDATA and
 * turns a named alias into login parameters. The test points LOCALAPPDATA at a fresh temporary
 * folder, so the first call finds no file. It then writes the file and asks the same P6BootStrap
 * object again, which shows the file is read when asked, not only when the object is made. The
 * variable is put back afterwards.
 */
using System;
using System.IO;
using ScheduleIntegrator.Models;
using Xunit;

namespace ScheduleIntegrator.Tests
{
    /// <summary>
    /// Tests that point LOCALAPPDATA or APPDATA at a folder of their own run one at a time.
    /// </summary>
    [CollectionDefinition("User folders", DisableParallelization = true)]
    public class UserFolders { }

    /// <summary>
    /// LOCALAPPDATA is process-wide, and xUnit runs a collection defined with
    /// DisableParallelization apart from all other collections, so no other test sees the temporary
    /// folder.
    /// </summary>
    [Collection("User folders")]
    public class BootStrapTests
    {
        /// <summary>
        /// Four aliases, one for each driver name the test expects to be mapped to a database type;
        /// Local has an empty Venus_Port.
        /// </summary>
        const string Aliases = @"<BootStrap><DataBaseAliases>
<Alias><Name>PMDB</Name><Connection><DriverName>Oracle</DriverName><Venus_Host>dbhost</Venus_Host><Venus_Port>1600</Venus_Port><Venus_Instance>pmdb</Venus_Instance><User_Name>pubuser</User_Name></Connection></Alias>
<Alias><Name>Local</Name><Connection><DriverName>SQLite</DriverName><Venus_Host /><Venus_Port /><Venus_Instance>p6.db</Venus_Instance><User_Name>admin</User_Name></Connection></Alias>
<Alias><Name>Cloud</Name><Connection><DriverName>P6 Pro Cloud Connect</DriverName><Venus_Host /><Venus_Port>0</Venus_Port><Venus_Instance>https://p6.example.com:8443/p6procloudconnect</Venus_Instance><User_Name>planner</User_Name></Connection></Alias>
<Alias><Name>Sql</Name><Connection><DriverName>MSSQL</DriverName><Venus_Host>sqlhost</Venus_Host><Venus_Port>1433</Venus_Port><Venus_Instance>pmdb</Venus_Instance><User_Name>sa</User_Name></Connection></Alias>
</DataBaseAliases></BootStrap>";

        [Fact]
        public void BootStrapFileListsAliasesAndTheirLogins()
        {
            string saved = Environment.GetEnvironmentVariable("LOCALAPPDATA");
            // A new GUID folder under temp that does not exist yet, so no bootstrap file can be
            // found there.
            Environment.SetEnvironmentVariable("LOCALAPPDATA", Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString()));
            try
            {
                var bootStrap = new P6BootStrap();
                // With no file the alias list comes back null, not empty.
                Assert.Null(bootStrap.GetPrimaveraDatabases());

                // The path is joined with backslashes, so this test expects Windows paths.
                string file = Environment.ExpandEnvironmentVariables("%LOCALAPPDATA%") + @"\Oracle\Primavera P6\P6 Professional\PrmBootStrapV2.xml";
                Directory.CreateDirectory(Path.GetDirectoryName(file));
                File.WriteAllText(file, Aliases);

                Assert.Equal(new[] { "PMDB", "Local", "Cloud", "Sql" }, bootStrap.GetPrimaveraDatabases());
                var local = bootStrap.GetDBLoginParams("Local");
                // Local's Venus_Port element is empty and the expected Port is 0, so a blank port
                // reads as zero.
                Assert.Equal((P6DBType.SQLite, "p6.db", 0, "admin"), (local.DBType, local.Instance, local.Port, local.Username));
                var cloud = bootStrap.GetDBLoginParams("Cloud");
                // The expected Instance for the cloud alias has another port and path than the
                // file's Venus_Instance, so GetDBLoginParams rewrites that address rather than
                // passing it through.
                Assert.Equal((P6DBType.CloudServer, "https://p6.example.com:8206/p6ws"), (cloud.DBType, cloud.Instance));
                var oracle = bootStrap.GetDBLoginParams("PMDB");
                // The expected user name is not the file's User_Name for this alias, so the Oracle
                // login does not take that field as it stands.
                Assert.Equal((P6DBType.Oracle, "dbhost", 1600, "privuser"), (oracle.DBType, oracle.Hostname, oracle.Port, oracle.Username));
                Assert.Equal(P6DBType.SQLServer, bootStrap.GetDBLoginParams("Sql").DBType);
                // An alias that is not in the file throws rather than giving null.
                Assert.Throws<ScheduleIntegratorException>(() => bootStrap.GetDBLoginParams("Missing"));
                File.Delete(file);
            }
            finally
            {
                // Runs even when an assert fails, so later tests in the process see the real
                // folder again.
                Environment.SetEnvironmentVariable("LOCALAPPDATA", saved);
            }
        }
    }
}
