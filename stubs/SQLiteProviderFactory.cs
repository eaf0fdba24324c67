// Stand-in for the System.Data.SQLite ADO.NET provider, whose native part is not built for every
// processor: EF4 gets its manifest and SQL from the System.Data.SQLite.Linq package, and the SQL is run
// by Mono.Data.Sqlite. Mono's System.Data.Entity lacks its schema resources; EF6's assembly holds them.
using System;
using System.Data.Common;
using System.Data.Common.CommandTrees;
using Mono.Data.Sqlite;

namespace Stubs
{
    public sealed class SQLiteProviderFactory : DbProviderFactory, IServiceProvider
    {
        public static readonly SQLiteProviderFactory Instance = new SQLiteProviderFactory();

        static SQLiteProviderFactory()
        {
            var resources = typeof(System.Data.Entity.DbContext).Assembly;
            AppDomain.CurrentDomain.ResourceResolve += (sender, e) => resources.GetManifestResourceInfo(e.Name) != null ? resources : null;
        }

        public override DbConnection CreateConnection() { return new SqliteConnection(); }
        public override DbCommand CreateCommand() { return new SqliteCommand(); }
        public override DbParameter CreateParameter() { return new SqliteParameter(); }

        public object GetService(Type serviceType)
        {
            return serviceType == typeof(DbProviderServices) ? Services.Instance : null;
        }

        sealed class Services : DbProviderServices
        {
            public static readonly Services Instance = new Services();
            static readonly DbProviderServices Linq = (DbProviderServices)((IServiceProvider)System.Data.SQLite.Linq.SQLiteProviderFactory.Instance).GetService(typeof(DbProviderServices));

            protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
            {
                return Linq.GetProviderManifest(manifestToken);
            }

            protected override string GetDbProviderManifestToken(DbConnection connection)
            {
                return Linq.GetProviderManifestToken(connection);
            }

            protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
            {
                DbCommand generated = Linq.CreateCommandDefinition(providerManifest, commandTree).CreateCommand();
                // last_rows_affected() belongs to System.Data.SQLite's native part; SQLite's changes() gives the same count.
                var command = new SqliteCommand(generated.CommandText.Replace("last_rows_affected()", "changes()"));
                foreach (DbParameter parameter in generated.Parameters)
                    command.Parameters.Add(new SqliteParameter(parameter.ParameterName, parameter.DbType) { Value = parameter.Value });
                return CreateCommandDefinition(command);
            }
        }
    }
}
