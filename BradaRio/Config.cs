/*
 * Static connection settings that every database context here reads in OnConfiguring; assign them
 * before opening any context.
 */
namespace BradaRio
{
    public static class Config
    {
        public static string Server { get; set; }
        public static string Database { get; set; }
        public static string UserName { get; set; }
        public static string Password { get; set; }
    }
}
