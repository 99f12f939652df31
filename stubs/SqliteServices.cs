// Stand-in for SQL Server: Entity Framework's SqlProviderServices writes the SQL, Mono.Data.Sqlite runs it on SQLite.
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.SqlServer;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace MvcApplication1
{
    public class SqliteServices : DbProviderServices
    {
        public static readonly SqliteServices Instance = new SqliteServices();

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            // Gives a fixed token and ignores the connection, unlike Entity Framework's
            // SqlProviderServices, which reads it from the server's version.
            return "2012";
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return SqlProviderServices.Instance.GetProviderManifest(manifestToken);
        }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest manifest, DbCommandTree tree)
        {
            var source = SqlProviderServices.Instance.CreateCommandDefinition(manifest, tree).CreateCommand();
            var command = new SqliteCommand(Regex.Replace(source.CommandText.Replace("INSERT [", "INSERT INTO ["),
                @"SELECT TOP \((\d+)\)(.*)", "SELECT$2 LIMIT $1", RegexOptions.Singleline));
            foreach (DbParameter p in source.Parameters)
                command.Parameters.Add(new SqliteParameter(p.ParameterName, p.Value));
            return CreateCommandDefinition(command);
        }
    }

    public class SqliteConfiguration : DbConfiguration
    {
        public SqliteConfiguration()
        {
            SetProviderServices("Mono.Data.Sqlite", SqliteServices.Instance);
        }
    }
}
