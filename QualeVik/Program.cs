/*
 * Entry point that loads the settings before any window opens. StaticConfig.ReadText needs
 * StaticConfig.Config assigned, and the database contexts read BradaRio.Config when they connect,
 * so both are set before Form1 runs.
 */
using DORSAFEN.Config;

namespace QualeVik
{
    internal static class Program
    {
        [STAThread]
        static void Main()
        {
            LoadConfig();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }

        /// <summary>Reads the settings file beside the program and points the database at what it names.</summary>
        internal static void LoadConfig()
        {
            StaticConfig.Config = new ConfigFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config.xml"));
            // Each value falls back to the given default when its path is missing; user name and
            // password default to empty.
            BradaRio.Config.Server = StaticConfig.ReadText("/Application/Database/Server", "localhost");
            BradaRio.Config.Database = StaticConfig.ReadText("/Application/Database/Name", "bradario");
            BradaRio.Config.UserName = StaticConfig.ReadText("/Application/Database/UserName", "");
            BradaRio.Config.Password = StaticConfig.ReadText("/Application/Database/Password", "");
        }
    }
}
