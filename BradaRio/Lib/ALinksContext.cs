/*
 * EF Core context for the ALinks table. Each instance connects with the static Config values, so
 * those values must be set before the context is used.
 */
using Microsoft.EntityFrameworkCore;

namespace BradaRio.Lib
{
    public class ALinksContext : DbContext
    {
        public DbSet<ALink> ALinks { get; set; }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        => optionsBuilder.UseSqlServer($"Data Source={Config.Server};Initial Catalog={Config.Database};User ID={Config.UserName};Password={Config.Password}");
    }
}
