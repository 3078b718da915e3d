// Stands in for SQL Server: registers SQLite under the invariant name "System.Data.SqlClient".
// A program picks it with <entityFramework codeConfigurationType="SqlServer.SqliteConfiguration, SqlServer" />.
namespace SqlServer
{
    using System;
    using System.Data.Entity;
    using Microsoft.Data.Sqlite;

    public class SqliteConfiguration : DbConfiguration
    {
        public SqliteConfiguration()
        {
            SetProviderFactory("System.Data.SqlClient", SqliteFactory.Instance);
            SetProviderServices("System.Data.SqlClient", SqliteProviderServices.Instance);
        }
    }
}
