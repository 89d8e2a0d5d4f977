// Runs the BradaRio library's jobs against the local database:
//   dotnet run --project example -- "search query" [WS00001] [download key]
using BradaRio;
using BradaRio.Lib;

// These connection values must be set before the first context below is used.
Config.Server = "localhost";
Config.Database = "bradario";
Config.UserName = "bradario";
Config.Password = "bradario";

// An empty query and WS00001 are the defaults when arguments are missing.
string query = args.Length > 0 ? args[0] : "";
string id = args.Length > 1 ? args[1] : "WS00001";
using var entries = new FileEntriesContext();
using var categories = new CategoriesContext();

FileEntry? entry = entries.GetFileEntryFromID(id);
Console.WriteLine($"{id}: {(entry == null ? "見つかりません" : $"{entry} {entry.Title}")}");

Search search = Search.Parse(query, categories);
Console.WriteLine($"検索: {search.Description}");
foreach (FileEntry hit in search.GetHits(entries))
{
    // Null tags become one empty piece; only tags whose Vaild is true are printed.
    var tags = (hit.Tags ?? "").Split(';').Select(x => new Tag(x)).Where(x => x.Vaild).Select(x => $"{x.Text}({x.Color})");
    Console.WriteLine($"{hit} {hit.Title} [{string.Join(", ", tags)}]");
    Console.WriteLine($"  {DescriptionTextCompiler.Compile(hit.Description!)}");
    if (hit.Copylight != null) Console.WriteLine($"  {DescriptionTextCompiler.CopylightCompile(hit.Copylight)}");
}

if (entry != null && args.Length > 2)
{
    Console.WriteLine($"ダウンロードキー: {(entry.VertifyDownloadKey(args[2]) ? "一致" : "不一致")}");
}

using var logs = new DownloadLogsContext();
// When no entry was found, the log row gets ID 0.
logs.DownloadLogs.Add(new DownloadLogEntry { Now = DateTime.Now, Id = entry?.ID ?? 0, UserAgent = "example" });
logs.SaveChanges();
// First would throw on an empty table, but the row just saved means there is at least one.
DownloadLogEntry last = logs.DownloadLogs.OrderByDescending(x => x.Now).First();
// D5 pads the ID to five digits, so 1 prints as WS00001.
Console.WriteLine($"ダウンロードログ: {last.Now:yyyy/MM/dd HH:mm:ss} WS{last.Id:D5} {last.UserAgent}");
