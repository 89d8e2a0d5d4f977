/*
 * Checks the library helpers against a freshly emptied database: keyword search and its
 * description, markup compiling, tag parsing, string ID conversion, entry lookup, download keys,
 * and the log and token tables. Tests seed rows through TestBase.AddEntry or a context, then read
 * them back through a new context. Expected IDs such as category 2 or entry 3 hold only because
 * TestBase restarts identities before every test.
 */
using System.Text.RegularExpressions;
using BradaRio;
using BradaRio.Lib;

namespace QualeVik.Tests;

public class LibraryTests : TestBase
{
    /// <summary>
    /// Seeds categories 1 and 2 and entries 1 to 4. Gamma is unsearchable and Delta is dated
    /// tomorrow, so the empty query case expects only Alpha and Beta to pass the default filter.
    /// </summary>
    private static void AddSearchData()
    {
        using (var categories = new CategoriesContext())
        {
            categories.Categories.AddRange(new Category { CName = "Tools" }, new Category { CName = "Games" });
            categories.SaveChanges();
        }
        AddEntry("Alpha", x => { x.Date = new DateTime(2023, 1, 1); x.DownloadCount = 10; x.Category = 1; x.Tags = "#tool:2;#free"; x.Hash = "AB12"; });
        AddEntry("Beta", x => { x.Date = new DateTime(2024, 6, 1); x.DownloadCount = 50; x.Category = 2; x.Tags = "#paid"; x.Hash = "CD34"; x.Description = null; });
        AddEntry("Gamma", x => x.Seartchable = false);
        AddEntry("Delta", x => x.Date = DateTime.Now.AddDays(1));
    }

    /// <summary>
    /// Each case gives a query, the comma-joined titles expected in result order, and the
    /// description expected after the fixed prefix. The full-width space and full-width colon are
    /// expected to act like their ASCII forms. "tools" is expected to match Tools regardless of
    /// case, and "ct2" to name category 2 by ID. The last case expects an unparsable since value to
    /// fall back to a plain keyword that matches nothing.
    /// </summary>
    [Theory]
    [InlineData("", "Alpha,Beta", "次のキーワードを含む:")]
    [InlineData("Al*a", "Alpha", "次のキーワードを含む:Al*a")]
    [InlineData("Bet?　", "Beta", "次のキーワードを含む:Bet?")]
    [InlineData("regex:^B", "Beta", "次の正規表現にマッチ:^B")]
    [InlineData("since:2024-01-01", "Beta", "期間指定:2024/01/01より後")]
    [InlineData("until：2024-01-01", "Alpha", "期間指定:2024/01/01より前")]
    [InlineData("popular:20", "Beta", "ダウンロード数:20より多い")]
    [InlineData("miner:20", "Alpha", "ダウンロード数:20より少ない")]
    [InlineData("category:tools", "Alpha", "次のカテゴリに所属:tools")]
    [InlineData("category:ct2", "Beta", "次のカテゴリに所属:ct2")]
    [InlineData("tag:#free", "Alpha", "次のタグを持つ:#free")]
    [InlineData("hash:cd34", "Beta", "次のハッシュ値と一致::cd34")]
    [InlineData("not:Alpha", "Beta", "検索可能なファイル かつ 次のキーワードを含む:Alphaではない")]
    [InlineData("since:someday Al*", "", "次のキーワードを含む:since:someday かつ 次のキーワードを含む:Al*")]
    public void SearchFindsSearchableValidEntriesByEachKeyword(string query, string hits, string description)
    {
        AddSearchData();
        using var entries = new FileEntriesContext();
        using var categories = new CategoriesContext();
        var search = Search.Parse(query, categories);
        Assert.Equal(hits, string.Join(",", search.GetHits(entries).Select(x => x.Title)));
        Assert.Equal("検索可能なファイル かつ " + description, search.Description);
    }

    [Fact]
    public void SearchGivesUpOnCostlyRegex()
    {
        // Twenty-six a's before "!" make "^(a+)+$" try on the order of 2^25 splits of the run
        // before failing, so the search is expected to stop with a match timeout instead of
        // running on.
        AddEntry(new string('a', 26) + "!");
        using var entries = new FileEntriesContext();
        Assert.Throws<RegexMatchTimeoutException>(() => Search.Parse("regex:^(a+)+$", new CategoriesContext()).GetHits(entries));
    }

    [Fact]
    public void SearchWithoutValidCheckFindsUnsearchableEntries()
    {
        AddSearchData();
        using var entries = new FileEntriesContext();
        // Passing false skips the validity filter, so the unsearchable Gamma is found.
        Assert.Equal(new[] { "Gamma" }, Search.Parse("G*", new CategoriesContext(), false).GetHits(entries).Select(x => x.Title));
    }

    [Fact]
    public void CompilesDescriptionAndCopyright()
    {
        // A bare ID target is expected to be appended to a download address, while an absolute URL
        // is kept as written.
        Assert.Equal(@"<a class=""alert-link"" href=""https://downloads.example/WS12"">tool</a> <a class=""alert-link"" href=""https://x.example"">site</a>",
            DescriptionTextCompiler.Compile("[tool](WS12) [site](https://x.example)"));
        // The HTML wrapper is expected to be dropped in either case, while the inner u tag stays.
        Assert.Equal("<b>a</b> and <b>b</b>, <i>c</i> <u>d</u>", DescriptionTextCompiler.Compile("**a** and **b**, *c* <HTML><u>d</u></html>"));
        Assert.Equal(string.Empty, DescriptionTextCompiler.Compile(null!));
        int year = DateTime.Now.Year;
        // A start year equal to the current year prints one year; an earlier one such as 2020
        // gives a range ending at the current year.
        Assert.Equal($"© {year} W", DescriptionTextCompiler.CopylightCompile($"@Copy @YearFrom({year}) W"));
        Assert.Equal($"© 2020-{year} W", DescriptionTextCompiler.CopylightCompile("@Copy @YearFrom(2020) W"));
    }

    [Fact]
    public void TagsReadTextAndColour()
    {
        // The number after the colon picks the colour, even with a space before it. 9 and x both
        // fall back to bg-secondary, and a tag without a number has no colour.
        Assert.Equal(new[] { ("tool", "bg-success"), ("new", "bg-warning text-dark"), ("odd", "bg-secondary"), ("bad", "bg-secondary"), ("plain", null) },
            new[] { "#tool:2", "#new: 4", "#odd:9", "#bad:x", "#plain" }.Select(x => new Tag(x)).Select(x => (x.Text, x.Color)));
        // Without a leading # the text is expected to be rejected as a tag.
        var untagged = new Tag("plain");
        Assert.False(untagged.Vaild);
        Assert.Null(untagged.Text);
    }

    [Fact]
    public void ConvertsStringIds()
    {
        // The WS prefix is expected in any case and with leading zeros, a bare number is accepted,
        // and unreadable or empty input gives 0.
        Assert.Equal(new short[] { 12, 7, 0, 0 }, new[] { "ws00012", "7", "WSX", "" }.Select(x => FileEntriesContext.StringIDToShortID(x)));
        Assert.True(FileEntriesContext.TryStringIDToShortID("WS00003", out short id) && id == 3);
        Assert.False(FileEntriesContext.TryStringIDToShortID("none", out _));
    }

    [Fact]
    public void LooksUpEntriesValidOnlyOrForcedFollowingHardLinks()
    {
        AddEntry("Target");
        AddEntry("Link", x => x.HardLink = 1);
        AddEntry("Future", x => x.Date = DateTime.Now.AddDays(1));
        AddEntry("Unlisted", x => x.Seartchable = false);
        using var entries = new FileEntriesContext();
        // Entry 2 is a hard link to entry 1, so its lookup is expected to return Target.
        Assert.Equal("Target", entries.GetFileEntryFromID("WS00002")!.Title);
        // Entry 3 is dated tomorrow, so it stays hidden unless the second argument forces it.
        Assert.Null(entries.GetFileEntryFromID(3));
        Assert.Equal("Future", entries.GetFileEntryFromID(3, true)!.Title);
        Assert.Null(entries.GetFileEntryFromID("nothing"));
        // Without an argument the unsearchable entry is kept and the future one dropped; passing
        // true drops both.
        Assert.Equal(new[] { "Target", "Link", "Unlisted" }, entries.GetValidFiles()!.OrderBy(x => x.ID).Select(x => x.Title));
        Assert.Equal(new[] { "Target", "Link" }, entries.GetValidFiles(true)!.OrderBy(x => x.ID).Select(x => x.Title));
        entries.RemoveRange(entries.FileEntries);
        entries.SaveChanges();
        // An empty table is expected to give null rather than an empty sequence.
        Assert.Null(entries.GetValidFiles());
    }

    [Fact]
    public void VerifiesSetAndClearedDownloadKeys()
    {
        var entry = new FileEntry();
        entry.SetDownloadKey("secret");
        Assert.True(entry.IsValidDownloadKey() && entry.VertifyDownloadKey("secret"));
        Assert.False(entry.VertifyDownloadKey("wrong"));
        entry.ClearDownloadKey();
        // Once the key is cleared, any key is expected to verify.
        Assert.True(!entry.IsValidDownloadKey() && entry.VertifyDownloadKey("anything"));
    }

    [Fact]
    public void StoresLogsAndUploadTokens()
    {
        var now = new DateTime(2024, 5, 6, 7, 8, 9);
        using (var details = new DetailLogsContext())
        using (var downloads = new DownloadLogsContext())
        using (var tokens = new UploadTokensContext())
        {
            details.DetailLogs.Add(new DetailLogEntry { Now = now, Id = 1, Referer = "r", IsAPI = true });
            downloads.DownloadLogs.Add(new DownloadLogEntry { Now = now, Id = 2, Type = true, UserAgent = "ua" });
            tokens.Tokens.Add(new UploadToken { LimitCount = 3, LimitDate = now });
            details.SaveChanges();
            downloads.SaveChanges();
            tokens.SaveChanges();
        }
        // Fresh contexts make these reads come from the database. Token is expected to be 1
        // because identities restart.
        Assert.Equal((1, "r", true), new DetailLogsContext().DetailLogs.AsEnumerable().Select(x => ((int)x.Id, x.Referer, x.IsAPI)).Single(x => x.Item1 == 1));
        Assert.Equal((now, "ua"), new DownloadLogsContext().DownloadLogs.AsEnumerable().Select(x => (x.Now, x.UserAgent)).Single());
        Assert.Equal((1, 3), new UploadTokensContext().Tokens.AsEnumerable().Select(x => ((int)x.Token, (int)x.LimitCount)).Single());
    }
}
