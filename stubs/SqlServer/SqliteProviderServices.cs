// Stands in for SQL Server: Entity Framework's provider services for "System.Data.SqlClient", run on SQLite.
namespace SqlServer
{
    using System;
    using System.Collections.Generic;
    using System.Data.Common;
    using System.Data.Entity.Core.Common;
    using System.Data.Entity.Core.Common.CommandTrees;
    using System.Data.Entity.SqlServer;
    using System.Linq;
    using Microsoft.Data.Sqlite;

    public class SqliteProviderServices : DbProviderServices
    {
        public static readonly SqliteProviderServices Instance = new SqliteProviderServices();

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            var function = commandTree as DbFunctionCommandTree;
            // Only a function's CommandTextAttribute is used; SQL Server's provider calls a stored
            // procedure by name when that is empty.
            var commandText = function != null ? function.EdmFunction.CommandTextAttribute : SqlGenerator.Select(((DbQueryCommandTree)commandTree).Query);

            return new SqliteCommandDefinition(commandText, commandTree.Parameters.Select(p => p.Key).ToList());
        }

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            // Fixed token, where SQL Server's provider derives it from the server's version.
            return "2012";
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return SqlProviderServices.Instance.GetProviderManifest(manifestToken);
        }
    }

    public class SqliteCommandDefinition : DbCommandDefinition
    {
        private readonly string commandText;
        private readonly List<string> parameterNames;

        public SqliteCommandDefinition(string commandText, List<string> parameterNames)
        {
            this.commandText = commandText;
            this.parameterNames = parameterNames;
        }

        public override DbCommand CreateCommand()
        {
            var command = new SqliteCommand(commandText);

            foreach (var name in parameterNames)
            {
                command.Parameters.Add(new SqliteParameter { ParameterName = name });
            }

            return command;
        }
    }
}
