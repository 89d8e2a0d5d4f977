/*
 * Main window of a management tool that lists file entries from a database context in a detail
 * list, where the user can create, duplicate, edit and delete entries and then write the changes
 * back. Reflesh builds a fresh FileEntriesContext on a background task, sorts it by the remembered
 * order and fills the list through RefleshSingleLine, which the add and edit paths also use. The
 * DataBase property is shared by every handler, so additions, edits and deletions apply to the
 * context that the most recent refresh created. Pending changes are tracked by Editing, which also
 * marks the title bar; syncing and closing offer to Save before anything else happens.
 */
using System.Diagnostics;
using System.Net;
using System.Windows.Forms;
using Microsoft.VisualBasic.FileIO;
using DORSAFEN.Config.UI;
using BradaRio;
using QualeVik.Properties;

namespace QualeVik
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// None means "keep the current order" when passed to Reflesh; the other values select a
        /// sort key.
        /// </summary>
        enum OrderType{
            None,
            ID,
            Priority,
            Date,
            DownloadCount
        }
        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shared by the list's add button, the context menu's create item and the File menu's
        /// create item; the entry is added only when the editor returns OK.
        /// </summary>
        private void 追加ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FileEntryView fileEntryView = new FileEntryView();
            if (fileEntryView.ShowDialog() != DialogResult.OK) return;
            New(fileEntryView.FileEntry);
        }
        /// <summary>
        /// Passing None keeps the initial order in nowSortType, so the first load is sorted by ID.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            Reflesh(OrderType.None);
        }
        /// <summary>
        /// Starts at ID and is only overwritten with a non-None value, so it never holds None and
        /// the sort switch always picks a key.
        /// </summary>
        private OrderType nowSortType = OrderType.ID;
        /// <summary>
        /// Clears the list on the UI thread, then loads on a worker and replaces DataBase, so
        /// changes still pending in the previous context must be saved before this runs, as the
        /// sync handler does.
        /// </summary>
        private void Reflesh(OrderType type = OrderType.None)
        {
            ProcessingDialog pd = new ProcessingDialog();
            pd.Show();
            listView1.Items.Clear();
            Task.Run(() =>
            {
                if (type != OrderType.None) nowSortType = type;
                // Counts as admin only when the config value is a boolean true; a missing value or
                // one of another type means non-admin.
                bool isAdmin = StaticConfig.Config.Read("/Application/Security/Admin") is bool b && b;
                pd.ChangeMessageFromSubTask("データベース接続中");
                DataBase = new FileEntriesContext();
                // With no entry set available, the dialog closes and the list stays empty.
                if(DataBase.FileEntries == null)
                {
                    Invoke(() =>
                    {
                        pd.Close();
                    });
                    return;
                }
                pd.ChangeMessageFromSubTask("エントリを準備中");
                // ID sorts ascending; priority, date and download count sort descending, so the
                // highest priority, newest date or largest count comes first.
                IEnumerable<FileEntry> items = DataBase.FileEntries;
                switch (nowSortType)
                {
                    case OrderType.ID:
                        items = items.OrderBy(x => x.ID);
                        break;
                    case OrderType.Priority:
                        items = items.OrderByDescending(x => x.Priority);
                        break;
                    case OrderType.Date:
                        items = items.OrderByDescending(x => x.Date);
                        break;
                    case OrderType.DownloadCount:
                        items = items.OrderByDescending(x => x.DownloadCount);
                        break;
                }
                List<ListViewItem> ent = new List<ListViewItem>();
                foreach (var raw in items)
                {
                    // Entries whose VisibleManerger equals false are hidden from non-admins; any
                    // other value is shown.
                    if (!(raw.VisibleManerger == false && !isAdmin))
                    {
                        // IDs are zero-padded to five digits, e.g. 42 becomes WS00042.
                        pd.ChangeMessageFromSubTask($"WS{raw.ID:D5}を処理しています");
                        ListViewItem item = RefleshSingleLine(raw);
                        ent.Add(item);
                    }
                }
                // Rows are built off the UI thread and added in a single AddRange through Invoke.
                Invoke(() =>
                {
                    listView1.Items.AddRange(ent.ToArray());
                });
                pd.CloseFromSubTask();
            }).ContinueWith(t =>
            {
                pd.CloseFromSubTask();
                Invoke(() => MessageBox.Show(t.Exception!.InnerException!.Message, "QualeVik", MessageBoxButtons.OK, MessageBoxIcon.Error));
            }, TaskContinuationOptions.OnlyOnFaulted);
        }

        /// <summary>
        /// The entry goes into the context without being saved; the blue row marks it as unsaved
        /// until the next reload.
        /// </summary>
        private void New(FileEntry entry)
        {
            DataBase.FileEntries.Add(entry);
            ListViewItem lvi = RefleshSingleLine(entry);
            lvi.BackColor = Color.Blue;
            lvi.ForeColor = Color.White;
            listView1.Items.Add(lvi);
            Editing = true;
        }

        /// <summary>
        /// Fills a new row or refills an existing one in the order of the ten designer columns, and
        /// resets the colours to white on black, so callers that want a highlight must set it
        /// afterwards. Tag holds the entry, which the other handlers cast back.
        /// </summary>
        private ListViewItem RefleshSingleLine(FileEntry entry,ListViewItem? item = null)
        {
            if(item is null) item = new ListViewItem();
            item.BackColor = Color.White;
            item.ForeColor = Color.Black;
            item.SubItems.Clear();
            item.Text = $"WS{entry.ID:D5}";
            item.SubItems.Add(entry.Title);
            item.SubItems.Add(entry.Description);
            // Null and -1 both show "未記録"; 15 shows "15".
            item.SubItems.Add((entry.DownloadCount ?? -1) != -1 ? entry.DownloadCount.ToString() : "未記録");
            item.SubItems.Add(entry.Size);
            item.SubItems.Add(entry.Date.ToString("yyyy/MM/dd"));
            item.SubItems.Add(entry.Priority != null ? entry.Priority.ToString() : "<NULL>");
            // An enabled entry dated in the future shows False until its date passes.
            item.SubItems.Add(entry.Enabled && entry.Date <= DateTime.Now ? "True" : "False");
            item.SubItems.Add(entry.Seartchable ? "True" : "False");
            // Semicolon-separated tags are shown with commas: "a;b" becomes "a,b".
            item.SubItems.Add(entry.Tags is null ? "<NULL>" : entry.Tags.Replace(";",","));
            item.Tag = entry;
            return item;
        }

        FileEntriesContext DataBase { get; set; }
        private bool m_editing = false;
        /// <summary>
        /// The setter rewrites the title bar, appending the edited marker when true; the base text
        /// matches the designer's title.
        /// </summary>
        private bool Editing
        {
            get { return m_editing; }
            set
            {
                m_editing = value;
                Text = "BradaRio Manerger" + (m_editing ? "(編集済み)" : "");
            }
        }

        private void 最新の状態に更新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Reflesh();
        }

        private void 設定ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            
        }

        /// <summary>
        /// Edits each selected entry in turn; after OK the row is rebuilt from the same object
        /// handed to the editor and highlighted as unsaved.
        /// </summary>
        private void 編集ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in listView1.SelectedItems)
            {
                FileEntry ent = (FileEntry)item.Tag;
                FileEntryView fv = new FileEntryView(ent);
                if (fv.ShowDialog() == DialogResult.OK)
                {
                    RefleshSingleLine(ent, item);
                    item.BackColor = Color.Blue;
                    item.ForeColor = Color.White;
                    Editing = true;
                }
            }
        }

        /// <summary>
        /// Saving from the File menu goes through the sync button, so it asks, saves if confirmed,
        /// then reloads.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            toolStripMenuItem3.PerformClick();
        }

        /// <summary>
        /// SaveChanges runs on a worker while this method blocks on Wait; the dialog closes whether
        /// or not it throws, and an exception surfaces from Wait wrapped in an AggregateException.
        /// </summary>
        private void Save()
        {
            ProcessingDialog pd = new ProcessingDialog();
            pd.Show();
            Task.Run(() =>
            {
                try
                {
                    DataBase.SaveChanges();
                }
                finally
                {
                    pd.CloseFromSubTask();
                }
            }).Wait();
        }
        /// <summary>
        /// Changes are saved only when the user answers Yes; No closes without saving.
        /// StaticConfig.Closed is set in both cases.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Editing && MessageBox.Show("保存していない変更点があります。\r\n保存して適用しますか？",
                "QualeVik", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                Save();
                Editing = false;
            }
            StaticConfig.Closed = true;
        }

        /// <summary>
        /// Each selected entry gets its own confirmation; cancelling skips both removal and the
        /// file prompt. The file to delete is found by joining the file-name part of Location to
        /// the configured upload directory, with "U:" as the default.
        /// </summary>
        private void 削除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in listView1.SelectedItems)
            {
                FileEntry ent = (FileEntry)item.Tag;
                if (MessageBox.Show("この項目をダウンロードセンターから完全に削除します", "WSOFTダウンロードセンターマネージャー", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    DataBase.FileEntries.Remove(ent);
                    listView1.Items.Remove(item);
                    Editing = true;
                }
                else continue;
                string filename = Path.GetFileName(ent.Location);
                if (MessageBox.Show("この項目に関連付けられていたファイルを削除しますか？\r\nここで削除しなかった場合、後で手動でファイルの削除を行う必要があります。\r\nファイル名:" + filename,
                    "WSOFTダウンロードセンターマネージャー", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
                {
                    File.Delete(Path.Combine(StaticConfig.ReadText("/Application/Upload/Directory", "U:"), filename));
                }
            }
        }

        /// <summary>
        /// Offers to save, then reloads with the remembered sort order.
        /// </summary>
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            if (Editing && MessageBox.Show("保存していない変更点があります。\r\n保存して適用しますか？",
                "QualeVik", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                Save();
                Editing = false;
            }
            Reflesh();
        }

        private void カテゴリエディターToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void 不要ファイルクリーンアップToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new CleanUp().Show();
        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            new CategoryView().Show();
        }

        /// <summary>
        /// The check mark mirrors the resulting TopMost state.
        /// </summary>
        private void 常に手前に表示ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TopMost = !TopMost;
            常に手前に表示ToolStripMenuItem.Checked = TopMost;
        }

        private void コンフィグファイルエディターToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// One URL per selected entry, joined with CRLF; with nothing selected the clipboard is
        /// left unchanged.
        /// </summary>
        private void uRLのコピーToolStripMenuItem_Click(object sender, EventArgs e)
        {
            List<string> urls = new List<string>();
            foreach (var vi in listView1.SelectedItems)
            {
                FileEntry ent = (FileEntry)(((ListViewItem)vi).Tag);
                urls.Add($"https://download.example/WS{ent.ID:D5}");
            }
            if (urls.Count > 0) Clipboard.SetText(string.Join("\r\n", urls));
        }

        private void 終了ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The editor is bound to the shared StaticConfig.Config, docked inside a new WSCEdit, and
        /// Rewrite is called after both steps.
        /// </summary>
        private void 設定ファイルエディターToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ConfigEditorUI editorUI = new ConfigEditorUI();
            editorUI.Config = StaticConfig.Config;
            Control control = new WSCEdit();
            control.Controls.Add(editorUI);
            editorUI.Dock = DockStyle.Fill;
            editorUI.Rewrite();
            control.Show();
        }

        private void 短縮UrlマネージャーToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new ALinkManerger().ShowDialog();
        }

        /// <summary>
        /// Downloads to a temp file on a worker with progress shown in the dialog; on error or
        /// cancellation it closes the dialog and reports the error, otherwise it hands the file to
        /// StartUpdateClient.
        /// </summary>
        private void ダウンロードマネージャーの更新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ProcessingDialog pd = new ProcessingDialog();
            pd.Show();
            Task.Run(() =>
            {
                pd.ChangeMessageFromSubTask("更新をダウンロードしています...");
                WebClient w = new WebClient();
                w.DownloadProgressChanged += (o, x) =>
                {
                    pd.ChangeMessageFromSubTask("更新をダウンロードしています..." + x.ProgressPercentage + "%");
                };
                string tmppath = Path.GetTempFileName();

                w.DownloadFileCompleted += (s, t) =>
                {
                    if (t.Error != null || t.Cancelled)
                    {
                        pd.CloseFromSubTask();
                        Invoke(() => MessageBox.Show("更新のダウンロードに失敗しました\r\n" + t.Error?.Message, "QualeVik", MessageBoxButtons.OK, MessageBoxIcon.Error));
                        return;
                    }
                    StartUpdateClient(tmppath);
                };
                w.DownloadFileAsync(new Uri("https://api.download.example/download/resource?id=WS127&key=YOUR_API_KEY"), tmppath);

            });
        }

        /// <summary>
        /// Passes the quoted temp path and this process's ID to the updater, then closes the form
        /// on the UI thread, which runs the unsaved-changes prompt.
        /// </summary>
        void StartUpdateClient(string path)
        {
            new Process()
            {
                StartInfo = {
                     FileName = "QualeVik.Update.exe" ,
                     Arguments = $"\"{path}\" {Process.GetCurrentProcess().Id}"
                }
            }.Start();
            Invoke(() => Close());
        }

        /// <summary>
        /// Each sort handler reloads with its order, and that order persists for later refreshes.
        /// </summary>
        private void 優先度で並び替えToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Reflesh(OrderType.Priority);
        }

        private void ダウンロードIDで並び替えToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Reflesh(OrderType.ID);
        }

        private void ダウンロード数で並び替えToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Reflesh(OrderType.DownloadCount);
        }

        private void 公開日で並び替えToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Reflesh(OrderType.Date);
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Clicking the header panel, its image or its label hides the header;
        /// panel1_VisibleChanged then unchecks the menu item.
        /// </summary>
        private void panel1_Click(object sender, EventArgs e)
        {
            panel1.Visible = false;
        }

        private void toolStripMenuItem2_Click_1(object sender, EventArgs e)
        {
            new DataNormalization().ShowDialog();
        }

        /// <summary>
        /// For each selected entry, the dialog suggests its FileName; the source is the file-name
        /// part of Location in the upload directory, and AllDialogs shows the shell's progress and
        /// error dialogs.
        /// </summary>
        private void toolStripMenuItem11_Click(object sender, EventArgs e)
        {
            foreach (var vi in listView1.SelectedItems)
            {
                FileEntry ent = (FileEntry)(((ListViewItem)vi).Tag);
                saveFileDialog1.FileName = ent.FileName;
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    FileSystem.CopyFile(Path.Combine(StaticConfig.ReadText("/Application/Upload/Directory", "U:"), Path.GetFileName(ent.Location)), saveFileDialog1.FileName, UIOption.AllDialogs);
                }
            }
        }

        private void wSOFtダウンロードセンターについてToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new About().Show();
        }

        private void panel1_VisibleChanged(object sender, EventArgs e)
        {
            ヘッダーの表示ToolStripMenuItem.Checked = panel1.Visible;
        }

        private void ヘッダーの表示ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            panel1.Visible = !panel1.Visible;
        }

        /// <summary>
        /// The clone's ID is reset to 0 before editing so the copy does not keep the source's ID;
        /// only an OK result adds it through New.
        /// </summary>
        private void toolStripMenuItem13_Click(object sender, EventArgs e)
        {
            foreach (var vi in listView1.SelectedItems)
            {
                FileEntry ent = ((FileEntry)((ListViewItem)vi).Tag).Clone();
                ent.ID = 0;
                FileEntryView fv = new FileEntryView(ent);
                if (fv.ShowDialog() == DialogResult.OK)
                {
                    New(fv.FileEntry);
                }
            }
        }
    }
}
