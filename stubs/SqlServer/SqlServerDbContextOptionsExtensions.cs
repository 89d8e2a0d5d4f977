// Stand-in for the SQL Server provider of EF Core: UseSqlServer turns the SQL Server connection string
// that the contexts build into Npgsql's and hands the context on to the local PostgreSQL.
using System.Data.Common;
using Npgsql;

namespace Microsoft.EntityFrameworkCore
{
    public static class SqlServerDbContextOptionsExtensions
    {
        public static DbContextOptionsBuilder UseSqlServer(this DbContextOptionsBuilder optionsBuilder, string connectionString)
        {
            var given = new DbConnectionStringBuilder { ConnectionString = connectionString };
            var npgsql = new NpgsqlConnectionStringBuilder();
            if (given.TryGetValue("Data Source", out var host)) npgsql.Host = (string)host;
            if (given.TryGetValue("Initial Catalog", out var database)) npgsql.Database = (string)database;
            if (given.TryGetValue("User ID", out var user)) npgsql.Username = (string)user;
            if (given.TryGetValue("Password", out var password)) npgsql.Password = (string)password;
            return optionsBuilder.UseNpgsql(npgsql.ConnectionString);
        }
    }
}
