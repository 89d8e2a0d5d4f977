/*
 * UI tests for the main window Form1, which reach its private controls and menu items by field
 * name. Each test seeds rows with AddEntry and opens the form. It then clicks menu items by name
 * and answers any dialog they raise through Answering. Finally it checks the list view's columns,
 * the stored rows or the files on disk. Menu actions that reload or save are followed by
 * WaitForProcessing before anything is checked.
 */
using System.Reflection;
using System.Xml.XPath;
using BradaRio;
using DORSAFEN.Config;
using DORSAFEN.Config.UI;
using Microsoft.EntityFrameworkCore;

namespace QualeVik.Tests;

public class Form1Tests : TestBase
{
    private static ListView List(Form1 form) => Field<ListView>(form, "listView1");

    /// <summary>
    /// Gives the texts of one column across all rows. As the asserts show, column 0 holds the WS
    /// number and column 1 holds the title.
    /// </summary>
    private static string[] Column(Form1 form, int index) => List(form).Items.Cast<ListViewItem>().Select(x => x.SubItems[index].Text).ToArray();

    private static void Select(Form1 form, int index) => List(form).Items[index].Selected = true;

    [Fact]
    public void ListsEntriesAndHidesManagerInvisibleOnesFromNonAdmins()
    {
        AddEntry("Shown");
        AddEntry("Hidden", x => x.VisibleManerger = false);
        var form = Open();
        // With the default admin setting both entries are listed, numbered from 1 in the order
        // they were added.
        Assert.Equal(new[] { "WS00001", "WS00002" }, Column(form, 0));

        // Turning admin off in the loaded settings only shows after the refresh reloads the list.
        StaticConfig.Config.Document.XPathSelectElement("/Application/Security/Admin")!.Value = "false";
        Click(form, "最新の状態に更新ToolStripMenuItem");
        WaitForProcessing();
        Assert.Equal(new[] { "Shown" }, Column(form, 1));
    }

    [Fact]
    public void SortsByIdPriorityDownloadCountAndDate()
    {
        AddEntry("A", x => { x.Priority = 1; x.DownloadCount = 30; x.Date = new DateTime(2023, 1, 1); });
        AddEntry("B", x => { x.Priority = 3; x.DownloadCount = 10; x.Date = new DateTime(2024, 1, 1); });
        AddEntry("C", x => { x.Priority = 2; x.DownloadCount = 20; x.Date = new DateTime(2022, 1, 1); });
        var form = Open();
        // Priorities 3, 2, 1 give BCA. Download counts 30, 20, 10 give ACB. Dates 2024, 2023, 2022
        // give BAC. Ascending IDs give ABC.
        var orders = new (string item, string order)[]
        {
            ("優先順位順ToolStripMenuItem", "BCA"), ("ダウンロード数順ToolStripMenuItem1", "ACB"),
            ("公開日順ToolStripMenuItem", "BAC"), ("ダウンロードID順ToolStripMenuItem1", "ABC"),
        };
        foreach (var (item, order) in orders)
        {
            Click(form, item);
            WaitForProcessing();
            Assert.Equal(order, string.Concat(Column(form, 1)));
        }
    }

    [Fact]
    public void CreatesEntryShownBlueAndSavesItOnSync()
    {
        var form = Open();
        // A new entry appears in blue, and the title carries the edited mark until the entry is
        // saved.
        Answering(() => Click(form, "追加ToolStripMenuItem"), EditEntry(x => x.Title = "Created"));
        var row = List(form).Items.Cast<ListViewItem>().Single();
        Assert.Equal(("Created", Color.Blue), (row.SubItems[1].Text, row.BackColor));
        Assert.Equal("BradaRio Manerger(編集済み)", form.Text);

        // Saving asks for confirmation; Yes writes the entry, gives it its ID and clears the
        // edited mark.
        Answering(() => Click(form, "変更の保存ToolStripMenuItem"), Press("Yes"));
        WaitForProcessing();
        Assert.Equal(new[] { "WS00001" }, Column(form, 0));
        Assert.Equal("Created", Stored().Single().Title);
        Assert.Equal("BradaRio Manerger", form.Text);

        // Deleting the stored row through another context means saving the edit updates no row. EF
        // Core reports that as an exception, and the title keeps the edited mark.
        using (var other = new FileEntriesContext()) other.Database.ExecuteSqlRaw("DELETE FROM \"FileEntries\"");
        Select(form, 0);
        Answering(() => Click(form, "選択項目の編集ToolStripMenuItem"), EditEntry(x => x.Title = "Unsaved"));
        Assert.ThrowsAny<Exception>(() => Answering(() => Click(form, "変更の保存ToolStripMenuItem"), Press("Yes")));
        WaitForProcessing();
        Assert.Equal("BradaRio Manerger(編集済み)", form.Text);
    }

    [Fact]
    public void EditsSelectedEntryCancelLeavesItAndClosingWithYesSavesIt()
    {
        AddEntry("Before");
        var form = Open();
        Select(form, 0);
        // The edit dialog is cancelled, so neither the list text nor the entry held in the item's
        // Tag changes.
        Answering(() => Click(form, "選択項目の編集ToolStripMenuItem"), EditEntry(x => x.Title = "Cancelled", "キャンセル"));
        Assert.Equal(new[] { "Before" }, Column(form, 1));
        Assert.Equal("Before", ((FileEntry)List(form).Items[0].Tag).Title);

        Answering(() => Click(form, "編集ToolStripMenuItem1"), EditEntry(x => x.Title = "After"));
        Assert.Equal(new[] { "After" }, Column(form, 1));
        // Closing with unsaved changes asks to save; Yes stores the edit and sets
        // StaticConfig.Closed.
        Answering(form.Close, Press("Yes"));
        Assert.True(StaticConfig.Closed);
        Assert.Equal("After", Stored().Single().Title);
    }

    [Fact]
    public void DuplicatesSelectedEntryAsNewOne()
    {
        AddEntry("Original", x => x.Tags = "#a");
        var form = Open();
        Select(form, 0);
        // Duplicating answers one dialog with OK. After saving, the copy has the next ID but the
        // same title and tags.
        Answering(() => Click(form, "toolStripMenuItem13"), Press("OK"));
        Answering(() => Click(form, "toolStripMenuItem3"), Press("Yes"));
        WaitForProcessing();
        Assert.Equal(new[] { (1, "Original", "#a"), (2, "Original", "#a") }, Stored().Select(x => ((int)x.ID, x.Title, x.Tags)));
    }

    [Fact]
    public void DeletesSelectedEntryAndItsUploadedFile()
    {
        string directory = UploadDirectory("a.zip");
        AddEntry("Doomed", x => x.Location = "/files/a.zip");
        var form = Open();
        Select(form, 0);
        // Deleting answers two dialogs. It removes the list row and the uploaded file at once,
        // while the database row is removed only on save.
        Answering(() => Click(form, "削除ToolStripMenuItem"), Press("OK"), Press("OK"));
        Assert.Empty(List(form).Items);
        Assert.False(File.Exists(Path.Combine(directory, "a.zip")));
        Answering(() => Click(form, "toolStripMenuItem3"), Press("Yes"));
        WaitForProcessing();
        Assert.Empty(Stored());
    }

    [Fact]
    public void CopiesUrlOfSelectedEntry()
    {
        AddEntry("Linked");
        var form = Open();
        Select(form, 0);
        Click(form, "uRLのコピーToolStripMenuItem");
        // The copied URL ends in the entry's WS number.
        Assert.Equal("https://download.example/WS00001", Clipboard.GetText());
    }

    [Fact]
    public void SavesSelectedEntrysFileElsewhere()
    {
        string target = UploadDirectory();
        UploadDirectory("a.zip");
        AddEntry("Saved", x => { x.Location = "/files/a.zip"; x.FileName = "copy.zip"; });
        var form = Open();
        Select(form, 0);
        Field<SaveFileDialog>(form, "saveFileDialog1").InitialDirectory = target;
        Answering(() => Click(form, "toolStripMenuItem11"), Press("Save"));
        // The content a.zip shows the file came from the uploaded a.zip, saved under the entry's
        // FileName in the target folder.
        Assert.Equal("a.zip", File.ReadAllText(Path.Combine(target, "copy.zip")));
    }

    [Fact]
    public void TogglesTopMostAndHeaderAndExits()
    {
        var form = Open();
        Click(form, "常に手前に表示ToolStripMenuItem");
        Assert.True(form.TopMost && Field<ToolStripMenuItem>(form, "常に手前に表示ToolStripMenuItem").Checked);
        Click(form, "ヘッダーの表示ToolStripMenuItem");
        Assert.False(Field<Panel>(form, "panel1").Visible || Field<ToolStripMenuItem>(form, "ヘッダーの表示ToolStripMenuItem").Checked);
        Click(form, "ヘッダーの表示ToolStripMenuItem");
        var header = Field<PictureBox>(form, "pictureBox1");
        // OnClick is protected, so reflection raises the header picture's click, which hides the
        // header panel again.
        typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(header, new object[] { EventArgs.Empty });
        Assert.False(Field<Panel>(form, "panel1").Visible);
        Click(form, "終了ToolStripMenuItem");
        Assert.True(form.IsDisposed);
    }

    [Fact]
    public void SettingsEditorWritesEditedValueToSettingsFile()
    {
        // Working on a temporary copy keeps the edit from changing the Config.xml beside the
        // tests.
        string path = Path.GetTempFileName();
        File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config.xml"), path, true);
        StaticConfig.Config = new ConfigFile(path);
        var form = Open();
        Click(form, "設定ファイルエディターToolStripMenuItem");
        var editor = Application.OpenForms.OfType<WSCEdit>().Last();
        var tree = Find<TreeView>(editor);
        // Selects the first leaf under Upload, which the final read shows is the Directory
        // element.
        tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(x => x.Text == "Upload").Nodes[0];
        Find<TextBox>(editor).Text = "/srv/upload";
        Find<Button>(editor, x => x.Text == "適用").PerformClick();
        // A fresh ConfigFile reads the file from disk, which shows the value was saved and not
        // only changed in memory.
        Assert.Equal("/srv/upload", new ConfigFile(path).Read("/Application/Upload/Directory"));
    }

    [Fact]
    public void OpensAbout()
    {
        var form = Open();
        Click(form, "wSOFtダウンロードセンターについてToolStripMenuItem");
        // The About label carries the product name, QualeVik.
        Assert.Contains("QualeVik", Find<Label>(Application.OpenForms.OfType<About>().Last()).Text);
    }
}
