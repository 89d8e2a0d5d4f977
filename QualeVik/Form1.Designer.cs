namespace QualeVik
{
    partial class Form1
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            label1 = new Label();
            listView1 = new ListView();
            columnHeader1 = new ColumnHeader();
            columnHeader2 = new ColumnHeader();
            columnHeader3 = new ColumnHeader();
            columnHeader10 = new ColumnHeader();
            columnHeader4 = new ColumnHeader();
            columnHeader5 = new ColumnHeader();
            columnHeader6 = new ColumnHeader();
            columnHeader7 = new ColumnHeader();
            columnHeader8 = new ColumnHeader();
            columnHeader9 = new ColumnHeader();
            contextMenuStrip1 = new ContextMenuStrip(components);
            編集ToolStripMenuItem1 = new ToolStripMenuItem();
            toolStripMenuItem13 = new ToolStripMenuItem();
            削除ToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem5 = new ToolStripSeparator();
            uRLのコピーToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem11 = new ToolStripMenuItem();
            toolStripMenuItem9 = new ToolStripSeparator();
            追加ToolStripMenuItem1 = new ToolStripMenuItem();
            toolStripMenuItem10 = new ToolStripSeparator();
            最新の状態更新ToolStripMenuItem = new ToolStripMenuItem();
            並び替えToolStripMenuItem = new ToolStripMenuItem();
            ダウンロードID順ToolStripMenuItem1 = new ToolStripMenuItem();
            優先順位順ToolStripMenuItem1 = new ToolStripMenuItem();
            ダウンロード数順ToolStripMenuItem1 = new ToolStripMenuItem();
            公開日順ToolStripMenuItem1 = new ToolStripMenuItem();
            groupBox1 = new GroupBox();
            menuStrip2 = new MenuStrip();
            toolStripMenuItem3 = new ToolStripMenuItem();
            追加ToolStripMenuItem = new ToolStripMenuItem();
            並び替えToolStripMenuItem1 = new ToolStripMenuItem();
            ダウンロードID順ToolStripMenuItem = new ToolStripMenuItem();
            優先順位順ToolStripMenuItem = new ToolStripMenuItem();
            ダウンロード数順ToolStripMenuItem = new ToolStripMenuItem();
            公開日順ToolStripMenuItem = new ToolStripMenuItem();
            menuStrip1 = new MenuStrip();
            ファイルToolStripMenuItem = new ToolStripMenuItem();
            エントリの作成ToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem6 = new ToolStripSeparator();
            変更の保存ToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem7 = new ToolStripSeparator();
            終了ToolStripMenuItem = new ToolStripMenuItem();
            編集ToolStripMenuItem = new ToolStripMenuItem();
            選択項目の編集ToolStripMenuItem = new ToolStripMenuItem();
            選択項目の削除ToolStripMenuItem = new ToolStripMenuItem();
            表示ToolStripMenuItem = new ToolStripMenuItem();
            最新の状態に更新ToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem1 = new ToolStripSeparator();
            常に手前に表示ToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem12 = new ToolStripSeparator();
            ヘッダーの表示ToolStripMenuItem = new ToolStripMenuItem();
            ツールToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem2 = new ToolStripMenuItem();
            不要ファイルクリーンアップToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem4 = new ToolStripMenuItem();
            toolStripMenuItem8 = new ToolStripSeparator();
            設定ファイルエディターToolStripMenuItem = new ToolStripMenuItem();
            短縮UrlマネージャーToolStripMenuItem = new ToolStripMenuItem();
            ヘルプToolStripMenuItem = new ToolStripMenuItem();
            wSOFtダウンロードセンターについてToolStripMenuItem = new ToolStripMenuItem();
            pictureBox1 = new PictureBox();
            panel1 = new Panel();
            saveFileDialog1 = new SaveFileDialog();
            contextMenuStrip1.SuspendLayout();
            groupBox1.SuspendLayout();
            menuStrip2.SuspendLayout();
            menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // label1
            // 
            label1.Dock = DockStyle.Right;
            label1.Font = new Font("Yu Gothic UI", 15.75F, FontStyle.Regular, GraphicsUnit.Point);
            label1.Location = new Point(1011, 0);
            label1.Name = "label1";
            label1.Size = new Size(109, 94);
            label1.TabIndex = 0;
            label1.Text = "管理端末";
            label1.TextAlign = ContentAlignment.BottomRight;
            label1.Click += panel1_Click;
            // 
            // listView1
            // 
            listView1.Columns.AddRange(new ColumnHeader[] { columnHeader1, columnHeader2, columnHeader3, columnHeader10, columnHeader4, columnHeader5, columnHeader6, columnHeader7, columnHeader8, columnHeader9 });
            listView1.ContextMenuStrip = contextMenuStrip1;
            listView1.Dock = DockStyle.Fill;
            listView1.Location = new Point(3, 43);
            listView1.Name = "listView1";
            listView1.Size = new Size(1114, 436);
            listView1.TabIndex = 1;
            listView1.UseCompatibleStateImageBehavior = false;
            listView1.View = View.Details;
            // 
            // columnHeader1
            // 
            columnHeader1.Text = "ダウンロードID";
            columnHeader1.Width = 80;
            // 
            // columnHeader2
            // 
            columnHeader2.Text = "タイトル";
            columnHeader2.Width = 190;
            // 
            // columnHeader3
            // 
            columnHeader3.Text = "説明";
            columnHeader3.Width = 260;
            // 
            // columnHeader10
            // 
            columnHeader10.Text = "ダウンロード数";
            columnHeader10.Width = 90;
            // 
            // columnHeader4
            // 
            columnHeader4.Text = "ファイルサイズ";
            columnHeader4.Width = 90;
            // 
            // columnHeader5
            // 
            columnHeader5.Text = "公開日";
            columnHeader5.Width = 120;
            // 
            // columnHeader6
            // 
            columnHeader6.Text = "優先順位";
            // 
            // columnHeader7
            // 
            columnHeader7.Text = "有効";
            // 
            // columnHeader8
            // 
            columnHeader8.Text = "一覧表示";
            // 
            // columnHeader9
            // 
            columnHeader9.Text = "タグ";
            columnHeader9.Width = 180;
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.Items.AddRange(new ToolStripItem[] { 編集ToolStripMenuItem1, toolStripMenuItem13, 削除ToolStripMenuItem, toolStripMenuItem5, uRLのコピーToolStripMenuItem, toolStripMenuItem11, toolStripMenuItem9, 追加ToolStripMenuItem1, toolStripMenuItem10, 最新の状態更新ToolStripMenuItem, 並び替えToolStripMenuItem });
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new Size(166, 198);
            contextMenuStrip1.Opening += contextMenuStrip1_Opening;
            // 
            // 編集ToolStripMenuItem1
            // 
            編集ToolStripMenuItem1.Name = "編集ToolStripMenuItem1";
            編集ToolStripMenuItem1.Size = new Size(165, 22);
            編集ToolStripMenuItem1.Text = "編集";
            編集ToolStripMenuItem1.Click += 編集ToolStripMenuItem1_Click;
            // 
            // toolStripMenuItem13
            // 
            toolStripMenuItem13.Name = "toolStripMenuItem13";
            toolStripMenuItem13.Size = new Size(165, 22);
            toolStripMenuItem13.Text = "複製";
            toolStripMenuItem13.Click += toolStripMenuItem13_Click;
            // 
            // 削除ToolStripMenuItem
            // 
            削除ToolStripMenuItem.Name = "削除ToolStripMenuItem";
            削除ToolStripMenuItem.Size = new Size(165, 22);
            削除ToolStripMenuItem.Text = "削除";
            削除ToolStripMenuItem.Click += 削除ToolStripMenuItem_Click;
            // 
            // toolStripMenuItem5
            // 
            toolStripMenuItem5.Name = "toolStripMenuItem5";
            toolStripMenuItem5.Size = new Size(162, 6);
            // 
            // uRLのコピーToolStripMenuItem
            // 
            uRLのコピーToolStripMenuItem.Name = "uRLのコピーToolStripMenuItem";
            uRLのコピーToolStripMenuItem.Size = new Size(165, 22);
            uRLのコピーToolStripMenuItem.Text = "URLのコピー";
            uRLのコピーToolStripMenuItem.Click += uRLのコピーToolStripMenuItem_Click;
            // 
            // toolStripMenuItem11
            // 
            toolStripMenuItem11.Name = "toolStripMenuItem11";
            toolStripMenuItem11.Size = new Size(165, 22);
            toolStripMenuItem11.Text = "名前を付けて保存";
            toolStripMenuItem11.Click += toolStripMenuItem11_Click;
            // 
            // toolStripMenuItem9
            // 
            toolStripMenuItem9.Name = "toolStripMenuItem9";
            toolStripMenuItem9.Size = new Size(162, 6);
            // 
            // 追加ToolStripMenuItem1
            // 
            追加ToolStripMenuItem1.Name = "追加ToolStripMenuItem1";
            追加ToolStripMenuItem1.Size = new Size(165, 22);
            追加ToolStripMenuItem1.Text = "作成";
            追加ToolStripMenuItem1.Click += 追加ToolStripMenuItem_Click;
            // 
            // toolStripMenuItem10
            // 
            toolStripMenuItem10.Name = "toolStripMenuItem10";
            toolStripMenuItem10.Size = new Size(162, 6);
            // 
            // 最新の状態更新ToolStripMenuItem
            // 
            最新の状態更新ToolStripMenuItem.Name = "最新の状態更新ToolStripMenuItem";
            最新の状態更新ToolStripMenuItem.Size = new Size(165, 22);
            最新の状態更新ToolStripMenuItem.Text = "最新の状態に更新";
            最新の状態更新ToolStripMenuItem.Click += 最新の状態に更新ToolStripMenuItem_Click;
            // 
            // 並び替えToolStripMenuItem
            // 
            並び替えToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { ダウンロードID順ToolStripMenuItem1, 優先順位順ToolStripMenuItem1, ダウンロード数順ToolStripMenuItem1, 公開日順ToolStripMenuItem1 });
            並び替えToolStripMenuItem.Name = "並び替えToolStripMenuItem";
            並び替えToolStripMenuItem.Size = new Size(165, 22);
            並び替えToolStripMenuItem.Text = "並べ替え";
            // 
            // ダウンロードID順ToolStripMenuItem1
            // 
            ダウンロードID順ToolStripMenuItem1.Name = "ダウンロードID順ToolStripMenuItem1";
            ダウンロードID順ToolStripMenuItem1.Size = new Size(180, 22);
            ダウンロードID順ToolStripMenuItem1.Text = "ダウンロードID順";
            ダウンロードID順ToolStripMenuItem1.Click += ダウンロードIDで並び替えToolStripMenuItem_Click;
            // 
            // 優先順位順ToolStripMenuItem1
            // 
            優先順位順ToolStripMenuItem1.Name = "優先順位順ToolStripMenuItem1";
            優先順位順ToolStripMenuItem1.Size = new Size(180, 22);
            優先順位順ToolStripMenuItem1.Text = "優先順位順";
            優先順位順ToolStripMenuItem1.Click += 優先度で並び替えToolStripMenuItem_Click;
            // 
            // ダウンロード数順ToolStripMenuItem1
            // 
            ダウンロード数順ToolStripMenuItem1.Name = "ダウンロード数順ToolStripMenuItem1";
            ダウンロード数順ToolStripMenuItem1.Size = new Size(180, 22);
            ダウンロード数順ToolStripMenuItem1.Text = "ダウンロード数順";
            ダウンロード数順ToolStripMenuItem1.Click += ダウンロード数で並び替えToolStripMenuItem_Click;
            // 
            // 公開日順ToolStripMenuItem1
            // 
            公開日順ToolStripMenuItem1.Name = "公開日順ToolStripMenuItem1";
            公開日順ToolStripMenuItem1.Size = new Size(180, 22);
            公開日順ToolStripMenuItem1.Text = "公開日順";
            公開日順ToolStripMenuItem1.Click += 公開日で並び替えToolStripMenuItem_Click;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(listView1);
            groupBox1.Controls.Add(menuStrip2);
            groupBox1.Dock = DockStyle.Fill;
            groupBox1.Location = new Point(0, 118);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(1120, 482);
            groupBox1.TabIndex = 2;
            groupBox1.TabStop = false;
            groupBox1.Text = "ファイル";
            // 
            // menuStrip2
            // 
            menuStrip2.Items.AddRange(new ToolStripItem[] { toolStripMenuItem3, 追加ToolStripMenuItem, 並び替えToolStripMenuItem1 });
            menuStrip2.Location = new Point(3, 19);
            menuStrip2.Name = "menuStrip2";
            menuStrip2.Size = new Size(1114, 24);
            menuStrip2.TabIndex = 2;
            menuStrip2.Text = "menuStrip2";
            // 
            // toolStripMenuItem3
            // 
            toolStripMenuItem3.Name = "toolStripMenuItem3";
            toolStripMenuItem3.Size = new Size(76, 20);
            toolStripMenuItem3.Text = "変更を同期";
            toolStripMenuItem3.Click += toolStripMenuItem3_Click;
            // 
            // 追加ToolStripMenuItem
            // 
            追加ToolStripMenuItem.Name = "追加ToolStripMenuItem";
            追加ToolStripMenuItem.Size = new Size(43, 20);
            追加ToolStripMenuItem.Text = "追加";
            追加ToolStripMenuItem.Click += 追加ToolStripMenuItem_Click;
            // 
            // 並び替えToolStripMenuItem1
            // 
            並び替えToolStripMenuItem1.DropDownItems.AddRange(new ToolStripItem[] { ダウンロードID順ToolStripMenuItem, 優先順位順ToolStripMenuItem, ダウンロード数順ToolStripMenuItem, 公開日順ToolStripMenuItem });
            並び替えToolStripMenuItem1.Name = "並び替えToolStripMenuItem1";
            並び替えToolStripMenuItem1.Size = new Size(62, 20);
            並び替えToolStripMenuItem1.Text = "並べ替え";
            // 
            // ダウンロードID順ToolStripMenuItem
            // 
            ダウンロードID順ToolStripMenuItem.Name = "ダウンロードID順ToolStripMenuItem";
            ダウンロードID順ToolStripMenuItem.Size = new Size(180, 22);
            ダウンロードID順ToolStripMenuItem.Text = "ダウンロードID順";
            ダウンロードID順ToolStripMenuItem.Click += ダウンロードIDで並び替えToolStripMenuItem_Click;
            // 
            // 優先順位順ToolStripMenuItem
            // 
            優先順位順ToolStripMenuItem.Name = "優先順位順ToolStripMenuItem";
            優先順位順ToolStripMenuItem.Size = new Size(180, 22);
            優先順位順ToolStripMenuItem.Text = "優先順位順";
            優先順位順ToolStripMenuItem.Click += 優先度で並び替えToolStripMenuItem_Click;
            // 
            // ダウンロード数順ToolStripMenuItem
            // 
            ダウンロード数順ToolStripMenuItem.Name = "ダウンロード数順ToolStripMenuItem";
            ダウンロード数順ToolStripMenuItem.Size = new Size(180, 22);
            ダウンロード数順ToolStripMenuItem.Text = "ダウンロード数順";
            ダウンロード数順ToolStripMenuItem.Click += ダウンロード数で並び替えToolStripMenuItem_Click;
            // 
            // 公開日順ToolStripMenuItem
            // 
            公開日順ToolStripMenuItem.Name = "公開日順ToolStripMenuItem";
            公開日順ToolStripMenuItem.Size = new Size(180, 22);
            公開日順ToolStripMenuItem.Text = "公開日順";
            公開日順ToolStripMenuItem.Click += 公開日で並び替えToolStripMenuItem_Click;
            // 
            // menuStrip1
            // 
            menuStrip1.Items.AddRange(new ToolStripItem[] { ファイルToolStripMenuItem, 編集ToolStripMenuItem, 表示ToolStripMenuItem, ツールToolStripMenuItem, ヘルプToolStripMenuItem });
            menuStrip1.Location = new Point(0, 0);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.Size = new Size(1120, 24);
            menuStrip1.TabIndex = 4;
            menuStrip1.Text = "menuStrip1";
            // 
            // ファイルToolStripMenuItem
            // 
            ファイルToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { エントリの作成ToolStripMenuItem, toolStripMenuItem6, 変更の保存ToolStripMenuItem, toolStripMenuItem7, 終了ToolStripMenuItem });
            ファイルToolStripMenuItem.Name = "ファイルToolStripMenuItem";
            ファイルToolStripMenuItem.Size = new Size(53, 20);
            ファイルToolStripMenuItem.Text = "ファイル";
            // 
            // エントリの作成ToolStripMenuItem
            // 
            エントリの作成ToolStripMenuItem.Name = "エントリの作成ToolStripMenuItem";
            エントリの作成ToolStripMenuItem.Size = new Size(180, 22);
            エントリの作成ToolStripMenuItem.Text = "エントリの作成";
            エントリの作成ToolStripMenuItem.Click += 追加ToolStripMenuItem_Click;
            // 
            // toolStripMenuItem6
            // 
            toolStripMenuItem6.Name = "toolStripMenuItem6";
            toolStripMenuItem6.Size = new Size(177, 6);
            // 
            // 変更の保存ToolStripMenuItem
            // 
            変更の保存ToolStripMenuItem.Name = "変更の保存ToolStripMenuItem";
            変更の保存ToolStripMenuItem.Size = new Size(180, 22);
            変更の保存ToolStripMenuItem.Text = "変更の保存";
            変更の保存ToolStripMenuItem.Click += toolStripMenuItem2_Click;
            // 
            // toolStripMenuItem7
            // 
            toolStripMenuItem7.Name = "toolStripMenuItem7";
            toolStripMenuItem7.Size = new Size(177, 6);
            // 
            // 終了ToolStripMenuItem
            // 
            終了ToolStripMenuItem.Name = "終了ToolStripMenuItem";
            終了ToolStripMenuItem.Size = new Size(180, 22);
            終了ToolStripMenuItem.Text = "終了";
            終了ToolStripMenuItem.Click += 終了ToolStripMenuItem_Click;
            // 
            // 編集ToolStripMenuItem
            // 
            編集ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { 選択項目の編集ToolStripMenuItem, 選択項目の削除ToolStripMenuItem });
            編集ToolStripMenuItem.Name = "編集ToolStripMenuItem";
            編集ToolStripMenuItem.Size = new Size(43, 20);
            編集ToolStripMenuItem.Text = "編集";
            // 
            // 選択項目の編集ToolStripMenuItem
            // 
            選択項目の編集ToolStripMenuItem.Name = "選択項目の編集ToolStripMenuItem";
            選択項目の編集ToolStripMenuItem.Size = new Size(180, 22);
            選択項目の編集ToolStripMenuItem.Text = "選択項目の編集";
            選択項目の編集ToolStripMenuItem.Click += 編集ToolStripMenuItem1_Click;
            // 
            // 選択項目の削除ToolStripMenuItem
            // 
            選択項目の削除ToolStripMenuItem.Name = "選択項目の削除ToolStripMenuItem";
            選択項目の削除ToolStripMenuItem.Size = new Size(180, 22);
            選択項目の削除ToolStripMenuItem.Text = "選択項目の削除";
            選択項目の削除ToolStripMenuItem.Click += 削除ToolStripMenuItem_Click;
            // 
            // 表示ToolStripMenuItem
            // 
            表示ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { 最新の状態に更新ToolStripMenuItem, toolStripMenuItem1, 常に手前に表示ToolStripMenuItem, toolStripMenuItem12, ヘッダーの表示ToolStripMenuItem });
            表示ToolStripMenuItem.Name = "表示ToolStripMenuItem";
            表示ToolStripMenuItem.Size = new Size(43, 20);
            表示ToolStripMenuItem.Text = "表示";
            // 
            // 最新の状態に更新ToolStripMenuItem
            // 
            最新の状態に更新ToolStripMenuItem.Name = "最新の状態に更新ToolStripMenuItem";
            最新の状態に更新ToolStripMenuItem.Size = new Size(165, 22);
            最新の状態に更新ToolStripMenuItem.Text = "最新の状態に更新";
            最新の状態に更新ToolStripMenuItem.Click += 最新の状態に更新ToolStripMenuItem_Click;
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Size = new Size(162, 6);
            // 
            // 常に手前に表示ToolStripMenuItem
            // 
            常に手前に表示ToolStripMenuItem.Name = "常に手前に表示ToolStripMenuItem";
            常に手前に表示ToolStripMenuItem.Size = new Size(165, 22);
            常に手前に表示ToolStripMenuItem.Text = "常に手前に表示";
            常に手前に表示ToolStripMenuItem.Click += 常に手前に表示ToolStripMenuItem_Click;
            // 
            // toolStripMenuItem12
            // 
            toolStripMenuItem12.Name = "toolStripMenuItem12";
            toolStripMenuItem12.Size = new Size(162, 6);
            // 
            // ヘッダーの表示ToolStripMenuItem
            // 
            ヘッダーの表示ToolStripMenuItem.Checked = true;
            ヘッダーの表示ToolStripMenuItem.CheckState = CheckState.Checked;
            ヘッダーの表示ToolStripMenuItem.Name = "ヘッダーの表示ToolStripMenuItem";
            ヘッダーの表示ToolStripMenuItem.Size = new Size(165, 22);
            ヘッダーの表示ToolStripMenuItem.Text = "ヘッダーの表示";
            ヘッダーの表示ToolStripMenuItem.Click += ヘッダーの表示ToolStripMenuItem_Click;
            // 
            // ツールToolStripMenuItem
            // 
            ツールToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { toolStripMenuItem2, 不要ファイルクリーンアップToolStripMenuItem, toolStripMenuItem4, toolStripMenuItem8, 設定ファイルエディターToolStripMenuItem, 短縮UrlマネージャーToolStripMenuItem });
            ツールToolStripMenuItem.Name = "ツールToolStripMenuItem";
            ツールToolStripMenuItem.Size = new Size(46, 20);
            ツールToolStripMenuItem.Text = "ツール";
            // 
            // toolStripMenuItem2
            // 
            toolStripMenuItem2.Name = "toolStripMenuItem2";
            toolStripMenuItem2.Size = new Size(192, 22);
            toolStripMenuItem2.Text = "データベースの正規化";
            toolStripMenuItem2.Click += toolStripMenuItem2_Click_1;
            // 
            // 不要ファイルクリーンアップToolStripMenuItem
            // 
            不要ファイルクリーンアップToolStripMenuItem.Name = "不要ファイルクリーンアップToolStripMenuItem";
            不要ファイルクリーンアップToolStripMenuItem.Size = new Size(192, 22);
            不要ファイルクリーンアップToolStripMenuItem.Text = "不要ファイルクリーンアップ";
            不要ファイルクリーンアップToolStripMenuItem.Click += 不要ファイルクリーンアップToolStripMenuItem_Click;
            // 
            // toolStripMenuItem4
            // 
            toolStripMenuItem4.Name = "toolStripMenuItem4";
            toolStripMenuItem4.Size = new Size(192, 22);
            toolStripMenuItem4.Text = "カテゴリエディター";
            toolStripMenuItem4.Click += toolStripMenuItem4_Click;
            // 
            // toolStripMenuItem8
            // 
            toolStripMenuItem8.Name = "toolStripMenuItem8";
            toolStripMenuItem8.Size = new Size(189, 6);
            // 
            // 設定ファイルエディターToolStripMenuItem
            // 
            設定ファイルエディターToolStripMenuItem.Name = "設定ファイルエディターToolStripMenuItem";
            設定ファイルエディターToolStripMenuItem.Size = new Size(192, 22);
            設定ファイルエディターToolStripMenuItem.Text = "設定ファイルエディター";
            設定ファイルエディターToolStripMenuItem.Click += 設定ファイルエディターToolStripMenuItem_Click;
            // 
            // 短縮UrlマネージャーToolStripMenuItem
            // 
            短縮UrlマネージャーToolStripMenuItem.Name = "短縮UrlマネージャーToolStripMenuItem";
            短縮UrlマネージャーToolStripMenuItem.Size = new Size(192, 22);
            短縮UrlマネージャーToolStripMenuItem.Text = "短縮Urlマネージャー";
            短縮UrlマネージャーToolStripMenuItem.Click += 短縮UrlマネージャーToolStripMenuItem_Click;
            // 
            // ヘルプToolStripMenuItem
            // 
            ヘルプToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { wSOFtダウンロードセンターについてToolStripMenuItem });
            ヘルプToolStripMenuItem.Name = "ヘルプToolStripMenuItem";
            ヘルプToolStripMenuItem.Size = new Size(48, 20);
            ヘルプToolStripMenuItem.Text = "ヘルプ";
            // 
            // wSOFtダウンロードセンターについてToolStripMenuItem
            // 
            wSOFtダウンロードセンターについてToolStripMenuItem.Name = "wSOFtダウンロードセンターについてToolStripMenuItem";
            wSOFtダウンロードセンターについてToolStripMenuItem.Size = new Size(237, 22);
            wSOFtダウンロードセンターについてToolStripMenuItem.Text = "WSOFTダウンロードセンターについて";
            wSOFtダウンロードセンターについてToolStripMenuItem.Click += wSOFtダウンロードセンターについてToolStripMenuItem_Click;
            // 
            // pictureBox1
            // 
            pictureBox1.Dock = DockStyle.Fill;
            pictureBox1.Image = Properties.Resources.WSOFTダウンロードセンター;
            pictureBox1.Location = new Point(0, 0);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(1011, 94);
            pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBox1.TabIndex = 6;
            pictureBox1.TabStop = false;
            pictureBox1.Click += panel1_Click;
            // 
            // panel1
            // 
            panel1.Controls.Add(pictureBox1);
            panel1.Controls.Add(label1);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(0, 24);
            panel1.Name = "panel1";
            panel1.Size = new Size(1120, 94);
            panel1.TabIndex = 7;
            panel1.VisibleChanged += panel1_VisibleChanged;
            panel1.Click += panel1_Click;
            panel1.Paint += panel1_Paint;
            // 
            // saveFileDialog1
            // 
            saveFileDialog1.Filter = "すべてのファイル|*.*";
            // 
            // Form1
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1120, 600);
            Controls.Add(groupBox1);
            Controls.Add(panel1);
            Controls.Add(menuStrip1);
            DoubleBuffered = true;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MainMenuStrip = menuStrip1;
            Name = "Form1";
            Text = "BradaRio Manerger";
            FormClosing += Form1_FormClosing;
            Load += Form1_Load;
            contextMenuStrip1.ResumeLayout(false);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            menuStrip2.ResumeLayout(false);
            menuStrip2.PerformLayout();
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            panel1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private Label label1;
        private ListView listView1;
        private GroupBox groupBox1;
        private MenuStrip menuStrip2;
        private ToolStripMenuItem 追加ToolStripMenuItem;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem ファイルToolStripMenuItem;
        private ToolStripMenuItem 編集ToolStripMenuItem;
        private ToolStripMenuItem 表示ToolStripMenuItem;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ToolStripMenuItem 最新の状態に更新ToolStripMenuItem;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem 編集ToolStripMenuItem1;
        private ToolStripMenuItem 削除ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem ツールToolStripMenuItem;
        private ToolStripMenuItem 不要ファイルクリーンアップToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem4;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader8;
        private ColumnHeader columnHeader9;
        private ToolStripMenuItem 常に手前に表示ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem5;
        private ToolStripMenuItem uRLのコピーToolStripMenuItem;
        private ToolStripMenuItem エントリの作成ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem6;
        private ToolStripMenuItem 変更の保存ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem7;
        private ToolStripMenuItem 終了ToolStripMenuItem;
        private ToolStripMenuItem 選択項目の編集ToolStripMenuItem;
        private ToolStripMenuItem 選択項目の削除ToolStripMenuItem;
        private PictureBox pictureBox1;
        private Panel panel1;
        private ColumnHeader columnHeader10;
        private ToolStripSeparator toolStripMenuItem8;
        private ToolStripMenuItem 設定ファイルエディターToolStripMenuItem;
        private ToolStripMenuItem 短縮UrlマネージャーToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem9;
        private ToolStripMenuItem 追加ToolStripMenuItem1;
        private ToolStripSeparator toolStripMenuItem10;
        private ToolStripMenuItem 最新の状態更新ToolStripMenuItem;
        private ToolStripMenuItem 並び替えToolStripMenuItem;
        private ToolStripMenuItem ダウンロードID順ToolStripMenuItem1;
        private ToolStripMenuItem 優先順位順ToolStripMenuItem1;
        private ToolStripMenuItem ダウンロード数順ToolStripMenuItem1;
        private ToolStripMenuItem 公開日順ToolStripMenuItem1;
        private ToolStripMenuItem 並び替えToolStripMenuItem1;
        private ToolStripMenuItem ダウンロードID順ToolStripMenuItem;
        private ToolStripMenuItem 優先順位順ToolStripMenuItem;
        private ToolStripMenuItem ダウンロード数順ToolStripMenuItem;
        private ToolStripMenuItem 公開日順ToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem11;
        private SaveFileDialog saveFileDialog1;
        private ToolStripMenuItem ヘルプToolStripMenuItem;
        private ToolStripMenuItem wSOFtダウンロードセンターについてToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem12;
        private ToolStripMenuItem ヘッダーの表示ToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem13;
    }
}
