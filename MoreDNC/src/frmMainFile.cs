/*
 * Lists the files of one local folder with their size in bytes, last-write time and extension, and
 * reloads the whole list whenever a FileSystemWatcher on that folder reports a file created,
 * deleted or changed. On Load the form reads the settings file, picks the language resources for
 * itself and for the shared message box texts, then lists the working directory. The user can
 * change folders with the folder dialog or by typing a path and pressing Enter. A toolbar button
 * opens one shared transfer window held in static_LanGroup.Main1. Dragging a row out offers its
 * full path for copying, and a drag carrying the marker text records the shown folder in a
 * setting.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;

namespace MoreDNC
{
    /// <summary>
    /// 主畫面: 本機資料夾的檔案清單,並開啟傳輸系統
    /// </summary>
    public class frmMainFile : System.Windows.Forms.Form
    {
        #region Form - Components
        /// <summary>
        /// Dispose releases this container only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripTextBox ToolStripTextPath;
        private System.Windows.Forms.ToolStripButton ToolStripButtonPath;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        /// <summary>
        /// Follows the folder LoadFiles last showed; SynchronizingObject is the form, so its events
        /// are raised on the UI thread and may touch the list directly.
        /// </summary>
        private System.IO.FileSystemWatcher fileSystemWatcher1;
        /// <summary>
        /// Assigned by Languages during Load, so it is null until then and the GetString calls
        /// below depend on that order.
        /// </summary>
        private System.Resources.ResourceManager rm;
        #endregion

        #region Form - Designer
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The captions set here are the Traditional Chinese defaults that Languages overwrites on
        /// Load; Created, Deleted and Changed all go to one handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.ToolStripTextPath = new System.Windows.Forms.ToolStripTextBox();
            this.ToolStripButtonPath = new System.Windows.Forms.ToolStripButton();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.fileSystemWatcher1 = new System.IO.FileSystemWatcher();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fileSystemWatcher1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(30, 30);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripLabel1,
            this.ToolStripTextPath,
            this.ToolStripButtonPath});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(640, 37);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::MoreDNC.Properties.Resources.裝置;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(94, 34);
            this.toolStripButton1.Text = "傳輸系統";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(56, 34);
            this.toolStripLabel1.Text = "路徑位置";
            // 
            // ToolStripTextPath
            // 
            this.ToolStripTextPath.Name = "ToolStripTextPath";
            this.ToolStripTextPath.Size = new System.Drawing.Size(320, 37);
            this.ToolStripTextPath.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ToolStripTextPath_KeyDown);
            // 
            // ToolStripButtonPath
            // 
            this.ToolStripButtonPath.Image = global::MoreDNC.Properties.Resources.資料夾;
            this.ToolStripButtonPath.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButtonPath.Name = "ToolStripButtonPath";
            this.ToolStripButtonPath.Size = new System.Drawing.Size(64, 34);
            this.ToolStripButtonPath.Text = "路徑";
            this.ToolStripButtonPath.Click += new System.EventHandler(this.ToolStripButtonPath_Click);
            // 
            // listView1
            // 
            this.listView1.AllowDrop = true;
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.Location = new System.Drawing.Point(0, 37);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(640, 323);
            this.listView1.TabIndex = 1;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.listView1_ItemDrag);
            this.listView1.DragEnter += new System.Windows.Forms.DragEventHandler(this.listView1_DragEnter);
            this.listView1.DragLeave += new System.EventHandler(this.listView1_DragLeave);
            this.listView1.DragOver += new System.Windows.Forms.DragEventHandler(this.listView1_DragOver);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "檔案名稱";
            this.columnHeader1.Width = 240;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "大小";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader2.Width = 90;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "日期";
            this.columnHeader3.Width = 160;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "類型";
            this.columnHeader4.Width = 80;
            // 
            // fileSystemWatcher1
            // 
            this.fileSystemWatcher1.SynchronizingObject = this;
            this.fileSystemWatcher1.Created += new System.IO.FileSystemEventHandler(this.fileSystemWatcher1_Changed);
            this.fileSystemWatcher1.Deleted += new System.IO.FileSystemEventHandler(this.fileSystemWatcher1_Changed);
            this.fileSystemWatcher1.Changed += new System.IO.FileSystemEventHandler(this.fileSystemWatcher1_Changed);
            // 
            // frmMainFile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 360);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmMainFile";
            this.Text = "MoreDNC";
            this.Load += new System.EventHandler(this.frmMainFile_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fileSystemWatcher1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        public frmMainFile()
        {
            // The toolbar text box only exists after this call, so the width fix below must follow
            // it.
            InitializeComponent();
            //Mono 的 ToolStripTextBox 以文字方塊本身的寬度排版, 語系轉換重新排版後亦保持寬度
            ToolStripTextPath.TextBox.MinimumSize = new Size(320, 0);
        }

        #region Form - Codes
        private void frmMainFile_Load(object sender, EventArgs e)
        {
            try
            {
                // These steps run in order inside one try, so if any of them throws, the steps
                // after it are skipped and only the error box is shown.
                static_LanGroup.xmlt.readini(static_LanGroup.app + "\\xdncinfo.ini");
                static_LanGroup.language = static_LanGroup.LoadLanguages();
                Languages();
                LoadFiles(Environment.CurrentDirectory);
            }
            catch (Exception ex)
            {
                Msgbox.ErrMsgBox(ex);
            }
            finally
            {
                GC.Collect();
            }
        }

        //語系轉換
        private void Languages()
        {
            // Matching is by exact string, so any other value, null included, selects the
            // Traditional Chinese (TW) resources.
            if (static_LanGroup.language == "Chinese(Simplified)")
            {
                rm = new ResourceManager("MoreDNC.Languages.frmMainFile.Resource_frmMainFile_CH", Assembly.GetExecutingAssembly());
                // Program.Msgrm is shared with other forms; the path-error message in
                // ToolStripTextPath_KeyDown reads from it, so it must be set before the user can
                // press Enter.
                Program.Msgrm = new ResourceManager("MoreDNC.Languages.Message.ResourceCH", Assembly.GetExecutingAssembly());
            }
            else if (static_LanGroup.language == "English")
            {
                rm = new ResourceManager("MoreDNC.Languages.frmMainFile.Resource_frmMainFile_EN", Assembly.GetExecutingAssembly());
                Program.Msgrm = new ResourceManager("MoreDNC.Languages.Message.ResourceEN", Assembly.GetExecutingAssembly());
            }
            else
            {
                rm = new ResourceManager("MoreDNC.Languages.frmMainFile.Resource_frmMainFile_TW", Assembly.GetExecutingAssembly());
                Program.Msgrm = new ResourceManager("MoreDNC.Languages.Message.ResourceTW", Assembly.GetExecutingAssembly());
            }
            // Most keys are the Chinese default captions; ResourceManager.GetString returns null
            // for a key the chosen resource lacks.
            toolStripButton1.Text = rm.GetString("傳輸系統");
            toolStripLabel1.Text = rm.GetString("路徑位置");
            ToolStripButtonPath.Text = rm.GetString("ToolStripButtonPath");
            columnHeader1.Text = rm.GetString("檔案名稱");
            columnHeader2.Text = rm.GetString("大小");
            columnHeader3.Text = rm.GetString("日期");
            columnHeader4.Text = rm.GetString("類型");
        }

        //載入資料夾的檔案清單
        private void LoadFiles(string path)
        {
            // The text box is set first because the folder dialog, ItemDrag and DragEnter all read
            // it as the current folder; if GetFiles then throws, the box already shows the new
            // path and the list is empty while the watcher keeps its old folder.
            ToolStripTextPath.Text = path;
            listView1.Items.Clear();
            // Only files are listed, not subfolders, in the order GetFiles returns them.
            foreach (string file in Directory.GetFiles(path))
            {
                FileInfo info = new FileInfo(file);
                ListViewItem item = new ListViewItem(info.Name);
                // Size is the raw byte count (a 1536-byte file shows "1536"); the extension keeps
                // its dot, as ".nc", and is empty for a name without one.
                item.SubItems.Add(info.Length.ToString());
                item.SubItems.Add(info.LastWriteTime.ToString("yyyy/MM/dd HH:mm:ss"));
                item.SubItems.Add(info.Extension);
                listView1.Items.Add(item);
            }
            // Retargeting the watcher on every load keeps refreshes tied to the folder now on
            // screen.
            fileSystemWatcher1.Path = path;
            fileSystemWatcher1.EnableRaisingEvents = true;
        }

        //傳輸系統
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // A new transfer window is made only when none exists or the last one was closed
                // (disposed); otherwise the existing one is reused.
                if (static_LanGroup.Main1 == null || static_LanGroup.Main1.IsDisposed)
                {
                    static_LanGroup.Main1 = new frmMainSET();
                    static_LanGroup.Main1.Show();
                }
                // Runs for both new and reused windows, so a click always brings the window up.
                static_LanGroup.Main1.BringToFront();
            }
            catch (Exception ex)
            {
                Msgbox.ErrMsgBox(ex);
            }
            finally
            {
                GC.Collect();
            }
        }

        //選取資料夾
        private void ToolStripButtonPath_Click(object sender, EventArgs e)
        {
            // The dialog opens at the shown path; Cancel leaves the list as it was.
            folderBrowserDialog1.SelectedPath = ToolStripTextPath.Text;
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                LoadFiles(folderBrowserDialog1.SelectedPath);
        }

        private void ToolStripTextPath_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue != 13) //Enter
                return;
            // Only an existing folder reaches LoadFiles, so a mistyped path leaves the current
            // list and watcher untouched.
            if (Directory.Exists(ToolStripTextPath.Text))
                LoadFiles(ToolStripTextPath.Text);
            else
                MessageBox.Show(Program.Msgrm.GetString("路徑設定有誤請重新確認") + "...!", Program.Msgrm.GetString("訊息"), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void fileSystemWatcher1_Changed(object sender, FileSystemEventArgs e)
        {
            // Each event rebuilds the full list, so a burst of events, such as a file written in
            // several steps, reloads once per event.
            LoadFiles(fileSystemWatcher1.Path);
        }

        //拖曳檔案至網路傳輸視窗(上傳)
        private void listView1_ItemDrag(object sender, ItemDragEventArgs e)
        {
            // The full path is built from the shown folder and the row's file name, and offered as
            // a one-file FileDrop that allows only Copy.
            string file = Path.Combine(ToolStripTextPath.Text, ((ListViewItem)e.Item).Text);
            listView1.DoDragDrop(new DataObject(DataFormats.FileDrop, new string[] { file }), DragDropEffects.Copy);
        }

        private void listView1_DragOver(object sender, DragEventArgs e)
        {
            // Accepting whatever effect the source allows keeps the drop cursor shown while
            // dragging over the list.
            e.Effect = e.AllowedEffect;
        }

        //網路傳輸視窗拖曳過來的檔案(下載):拖曳進入時記錄放置的資料夾,離開時清除;
        //網路傳輸視窗在放開滑鼠左鍵時就讀取此資料夾
        private void listView1_DragEnter(object sender, DragEventArgs e)
        {
            // A payload with no text, or any other text, still gets the allowed effect but writes
            // no setting.
            e.Effect = e.AllowedEffect;
            if ((string)e.Data.GetData(DataFormats.Text) == "\x11" + "GetPath")
            {
                VincaDLLSetting.VBTools.ClassSetting _ClassSetting = new VincaDLLSetting.VBTools.ClassSetting();
                _ClassSetting.SaveSetting1("XDNCNet", "Drop", "path", ToolStripTextPath.Text);
            }
        }

        private void listView1_DragLeave(object sender, EventArgs e)
        {
            VincaDLLSetting.VBTools.ClassSetting _ClassSetting = new VincaDLLSetting.VBTools.ClassSetting();
            // Runs on every leave, whatever the drag carried.
            _ClassSetting.SaveSetting1("XDNCNet", "Drop", "path", "");
        }
        #endregion
    }
}
