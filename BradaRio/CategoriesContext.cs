/*
 * EF Core context for the Categories table; OnConfiguring builds the SQL Server connection string
 * from Config, so Config must be set first.
 */
using Microsoft.EntityFrameworkCore;

namespace BradaRio
{
    public class CategoriesContext : DbContext
    {
        public DbSet<Category> Categories { get; set; }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        => optionsBuilder.UseSqlServer($"Data Source={Config.Server};Initial Catalog={Config.Database};User ID={Config.UserName};Password={Config.Password}");
    }
}
