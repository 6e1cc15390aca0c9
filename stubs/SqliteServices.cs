// Stand-in for the model's SQL Server store: EF6 runs on SQLite through Microsoft.Data.Sqlite,
// with the SQL written by System.Data.SQLite.EF6's own provider services.
namespace Stubs
{
    using System.Data.Common;
    using System.Data.Entity;
    using System.Data.Entity.Core.Common;
    using System.Data.Entity.Core.Common.CommandTrees;
    using Microsoft.Data.Sqlite;

    public class SqliteConfiguration : DbConfiguration
    {
        public SqliteConfiguration()
        {
            SetProviderFactory("System.Data.SQLite.EF6", SqliteFactory.Instance);
            SetProviderServices("System.Data.SQLite.EF6", new SqliteServices());
        }
    }

    public class SqliteServices : DbProviderServices
    {
        static readonly DbProviderServices Inner = (DbProviderServices)System.Data.SQLite.EF6.SQLiteProviderFactory.Instance.GetService(typeof(DbProviderServices));

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest manifest, DbCommandTree tree) =>
            CreateCommandDefinition(CloneDbCommand(Inner.CreateCommandDefinition(manifest, tree).CreateCommand()));

        protected override DbCommand CloneDbCommand(DbCommand from)
        {
            // Copies only the command text, with last_rows_affected() rewritten to SQLite's
            // built-in changes(), and each parameter's name and value.
            var command = new SqliteCommand(from.CommandText.Replace("last_rows_affected()", "changes()"));
            foreach (DbParameter p in from.Parameters)
                command.Parameters.AddWithValue(p.ParameterName, p.Value);
            return command;
        }

        protected override string GetDbProviderManifestToken(DbConnection connection) => "";

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken) => Inner.GetProviderManifest(manifestToken);
    }
}
