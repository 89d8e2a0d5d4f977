/*
 * Opens the main window, starts tool windows from its menu, and checks what they leave in the
 * database or the upload directory.
 */
using BradaRio;
using BradaRio.Lib;

namespace QualeVik.Tests;

public class ToolTests : TestBase
{
    [Fact]
    public void DataNormalizationShowsAndSavesTrimmedHashAndTags()
    {
        // The hash has spaces and lower case; the tags lack a #, hold an empty item and have stray
        // spaces. The expected stored values show the normalized forms.
        AddEntry("Messy", x => { x.Hash = " ab12 "; x.Tags = " tool:2;;#free ; "; });
        AddEntry("Clean", x => { x.Hash = "CD34"; x.Tags = "#a"; });
        var form = Open();
        int shown = 0;
        // The list is counted inside the dialog before the button is pressed.
        Answering(() => Click(form, "toolStripMenuItem2"), Press("適用して保存", x => shown = Find<ListBox>(x).Items.Count));
        Assert.Equal(2, shown);
        Assert.Equal(new[] { ("AB12", "#tool:2;#free"), ("CD34", "#a") }, Stored().Select(x => (x.Hash, x.Tags)));
    }

    [Fact]
    public void CleanUpDeletesOnlyFilesNoEntryNames()
    {
        string directory = UploadDirectory("used.zip", "orphan.zip");
        AddEntry("Used", x => x.Location = "/files/used.zip");
        var form = Open();
        Click(form, "不要ファイルクリーンアップToolStripMenuItem");
        // The cleanup window is modeless, since Click returns while it is still open; Last takes
        // the newest one.
        var cleanUp = Application.OpenForms.OfType<CleanUp>().Last();
        Assert.Equal(new[] { "orphan.zip" }, Find<ListBox>(cleanUp).Items.Cast<string>().Select(Path.GetFileName));
        // With no match given, the first button in control order is pressed.
        Find<Button>(cleanUp).PerformClick();
        Assert.Equal(new[] { "used.zip" }, Directory.GetFiles(directory).Select(Path.GetFileName));
    }

    [Fact]
    public void CategoryViewAddsChangesAndDeletesCategories()
    {
        using (var database = new CategoriesContext())
        {
            database.Categories.AddRange(new Category { CName = "Old" }, new Category { CName = "Gone" });
            database.SaveChanges();
        }
        var form = Open();
        Click(form, "toolStripMenuItem4");
        var view = Application.OpenForms.OfType<CategoryView>().Last();
        var list = Find<ListBox>(view);
        list.SelectedIndex = 0;
        ((Category)Find<PropertyGrid>(view).SelectedObject).CName = "Renamed";
        // Category 2 is deleted, and the added one is expected to get ID 3 because identities are
        // not reused.
        list.SelectedIndex = 1;
        Find<Button>(view, x => x.Text == "削除").PerformClick();
        Find<Button>(view, x => x.Text == "追加").PerformClick();
        ((Category)Find<PropertyGrid>(view).SelectedObject).CName = "New";
        Find<Button>(view, x => x.Text == "保存").PerformClick();
        using var stored = new CategoriesContext();
        Assert.Equal(new[] { (1, "Renamed"), (3, "New") }, stored.Categories.OrderBy(x => x.ID).AsEnumerable().Select(x => ((int)x.ID, x.CName)));
    }

    [Fact]
    public void ShortUrlManagerSavesLinks()
    {
        var form = Open();
        // The + combines both delegates into one answer, so the same dialog first saves and then
        // closes.
        Answering(() => Click(form, "短縮UrlマネージャーToolStripMenuItem"), Press("保存", x =>
        {
            Find<Button>(x, b => b.Text == "追加").PerformClick();
            var link = (ALink)Find<PropertyGrid>(x).SelectedObject;
            (link.Name, link.Url) = ("dl", "https://download.example/WS00001");
        }) + (x => x.Close()));
        using var stored = new ALinksContext();
        Assert.Equal(("dl", "https://download.example/WS00001"), stored.ALinks.AsEnumerable().Select(x => (x.Name, x.Url)).Single());
    }
}
