/*
 * Global settings holder. Config must be assigned before ReadText is called, and ReadText returns
 * the default when Read finds nothing at the path.
 */
using DORSAFEN.Config;

namespace QualeVik
{
    internal static class StaticConfig
    {
        public static ConfigFile Config { get; set; } = null!;
        public static bool Closed { get; set; }

        public static string ReadText(string path, string defaultText) => Config.Read(path)?.ToString() ?? defaultText;
    }
}
