/*
 * Gives each test a fresh start: the constructor, run before every test, loads the settings,
 * points them at the test database and empties the tables with identities restarted, so new rows
 * are numbered from 1. The helpers seed entries and drive the Windows Forms UI on the test thread,
 * pumping messages while waiting and answering modal dialogs from a timer. Tests run one at a time
 * because they share that database and the static settings.
 */
using System.Diagnostics;
using System.Reflection;
using System.Xml.XPath;
using BradaRio;
using Microsoft.EntityFrameworkCore;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace QualeVik.Tests;

/// <summary>Starts each test on an empty test database, with the settings read as Program reads them.</summary>
public abstract class TestBase
{
    protected TestBase()
    {
        Program.LoadConfig();
        // Set after LoadConfig so the loaded settings cannot override it.
        BradaRio.Config.Database = "bradario_test";
        using var database = new FileEntriesContext();
        database.Database.ExecuteSqlRaw("TRUNCATE \"FileEntries\", \"Categories\", \"DetailLogs\", \"DownloadLogs\", \"Tokens\", \"ALinks\" RESTART IDENTITY");
    }

    protected static FileEntry AddEntry(string title, Action<FileEntry>? set = null)
    {
        using var database = new FileEntriesContext();
        // These defaults make the entry enabled, searchable and dated in the past. The set action
        // runs afterwards so it can override them, and SaveChanges fills in the ID.
        var entry = new FileEntry { Title = title, Description = title, Date = new DateTime(2024, 1, 1), Enabled = true, Seartchable = true };
        set?.Invoke(entry);
        database.FileEntries.Add(entry);
        database.SaveChanges();
        return entry;
    }

    /// <summary>Opens the main window as Program does and waits for its list.</summary>
    protected static Form1 Open()
    {
        var form = new Form1();
        form.Show();
        WaitForProcessing();
        return form;
    }

    /// <summary>Makes a new upload directory holding the files and points the settings at it.</summary>
    protected static string UploadDirectory(params string[] files)
    {
        string directory = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        Directory.CreateDirectory(directory);
        foreach (string file in files) File.WriteAllText(Path.Combine(directory, file), file);
        StaticConfig.Config.Document.XPathSelectElement("/Application/Upload/Directory")!.Value = directory;
        return directory;
    }

    protected static List<FileEntry> Stored()
    {
        using var database = new FileEntriesContext();
        return database.FileEntries.OrderBy(x => x.ID).ToList();
    }

    /// <summary>Pumps the window messages until the condition holds.</summary>
    protected static void WaitFor(Func<bool> condition)
    {
        var watch = Stopwatch.StartNew();
        while (!condition())
        {
            Assert.True(watch.Elapsed < TimeSpan.FromSeconds(30), "timed out");
            // The forms live on this thread, so DoEvents lets their queued window work run while
            // the test waits; failing to finish within 30 seconds fails the test.
            Application.DoEvents();
            Thread.Sleep(10);
        }
    }

    protected static void WaitForProcessing() => WaitFor(() => !Application.OpenForms.OfType<ProcessingDialog>().Any());

    /// <summary>Runs the action; each modal window that it opens is handed to the next answer.</summary>
    protected static void Answering(Action action, params Action<Form>[] answers)
    {
        var queue = new Queue<Action<Form>>(answers);
        var answered = new HashSet<Form>();
        var timer = new System.Windows.Forms.Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                // A Windows Forms timer also ticks inside a modal dialog's message loop, so
                // answers run while action is blocked. The set stops a dialog that is still open
                // from being answered twice. Dequeue throws if more dialogs open than there are
                // answers, and the final assertion requires every answer to be used.
                if (form.Modal && answered.Add(form)) queue.Dequeue()(form);
            }
        };
        timer.Start();
        try
        {
            action();
        }
        finally
        {
            // Stopped in finally so a failing action leaves no timer ticking into later tests.
            timer.Stop();
        }
        Assert.Empty(queue);
    }

    protected static Action<Form> Press(string text, Action<Form>? before = null) => form =>
    {
        before?.Invoke(form);
        Find<Button>(form, x => x.Text == text).PerformClick();
    };

    protected static Action<Form> EditEntry(Action<FileEntry> edit, string text = "OK")
        => Press(text, form => edit((FileEntry)Find<PropertyGrid>(form).SelectedObject));

    protected static T Find<T>(Control parent, Func<T, bool>? match = null) where T : Control
        => Descendants(parent).OfType<T>().First(x => match == null || match(x));

    private static IEnumerable<Control> Descendants(Control parent)
        => parent.Controls.Cast<Control>().SelectMany(x => Descendants(x).Prepend(x));

    protected static T Field<T>(object owner, string name)
        => (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic)!.GetValue(owner);

    protected static void Click(Form form, string menuItem) => Field<ToolStripMenuItem>(form, menuItem).PerformClick();
}
