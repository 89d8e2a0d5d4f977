/*
 * EF Core context exposing upload tokens as Tokens, connecting to SQL Server with the settings
 * held in Config.
 */
using Microsoft.EntityFrameworkCore;

namespace BradaRio.Lib
{
    public class UploadTokensContext : DbContext
    {
        public DbSet<UploadToken> Tokens { get; set; }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        => optionsBuilder.UseSqlServer($"Data Source={Config.Server};Initial Catalog={Config.Database};User ID={Config.UserName};Password={Config.Password}");
    }
}
