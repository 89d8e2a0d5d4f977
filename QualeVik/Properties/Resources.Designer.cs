#nullable enable
namespace QualeVik.Properties
{
    /// <summary>
    /// ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager? resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
            => resourceMan ??= new global::System.Resources.ResourceManager("QualeVik.Properties.Resources", typeof(Resources).Assembly);

        internal static global::System.Drawing.Bitmap WSOFTダウンロードセンター
            => (global::System.Drawing.Bitmap)ResourceManager.GetObject("WSOFTダウンロードセンター")!;
    }
}
