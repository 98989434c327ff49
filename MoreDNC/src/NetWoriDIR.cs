using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Threading;
using Microsoft.VisualBasic;

namespace MoreDNC

{
    /// <summary>
    /// NetWoriDIR 的摘要描述。
    /// </summary>
    public class NetWoriDIR : System.Windows.Forms.Form
    {
        #region Form - Components
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.ListView listView1;

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel Label;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 傳輸參數設定ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ProgressBar XdncBar;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NetWoriDIR));
            this.listView1 = new System.Windows.Forms.ListView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.Label = new System.Windows.Forms.ToolStripStatusLabel();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.傳輸參數設定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.XdncBar = new System.Windows.Forms.ProgressBar();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // listView1
            // 
            this.listView1.AllowDrop = true;
            this.listView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.Location = new System.Drawing.Point(2, 61);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(461, 162);
            this.listView1.SmallImageList = this.imageList1;
            this.listView1.TabIndex = 0;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listView1_MouseDoubleClick);
            this.listView1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listView1_MouseClick);
            this.listView1.DragDrop += new System.Windows.Forms.DragEventHandler(this.listView1_DragDrop);
            this.listView1.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.listView1_ItemDrag);
            this.listView1.DragOver += new System.Windows.Forms.DragEventHandler(this.listView1_DragOver);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "folder_blue.png");
            this.imageList1.Images.SetKeyName(1, "調整大小開啟檔案.jpg");
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(30, 30);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton5,
            this.toolStripButton6,
            this.toolStripButton3,
            this.toolStripButton4});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(465, 37);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = global::MoreDNC.Properties.Resources.上一頁;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(34, 34);
            this.toolStripButton1.Text = "toolStripButton1";
            this.toolStripButton1.ToolTipText = "進入目錄(進入下一層)";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = global::MoreDNC.Properties.Resources.下一頁;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(34, 34);
            this.toolStripButton2.Text = "toolStripButton2";
            this.toolStripButton2.ToolTipText = "退出目錄(退回上一層)";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton5.Enabled = false;
            this.toolStripButton5.Image = global::MoreDNC.Properties.Resources.中斷;
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(34, 34);
            this.toolStripButton5.Text = "toolStripButton5";
            this.toolStripButton5.ToolTipText = "中斷傳輸及接收";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton6.Image = global::MoreDNC.Properties.Resources.重新整理;
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(34, 34);
            this.toolStripButton6.Text = "toolStripButton6";
            this.toolStripButton6.ToolTipText = "重新整理";
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = global::MoreDNC.Properties.Resources.記錄座標;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(34, 34);
            this.toolStripButton3.Text = "toolStripButton3";
            this.toolStripButton3.ToolTipText = "記錄座標";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click_1);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = global::MoreDNC.Properties.Resources.離開;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(34, 34);
            this.toolStripButton4.Text = "toolStripButton4";
            this.toolStripButton4.ToolTipText = "離開畫面";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // textBox1
            // 
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox1.Location = new System.Drawing.Point(2, 38);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(422, 22);
            this.textBox1.TabIndex = 3;
            this.textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            // 
            // textBox2
            // 
            this.textBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox2.BackColor = System.Drawing.Color.PaleTurquoise;
            this.textBox2.ForeColor = System.Drawing.Color.Black;
            this.textBox2.Location = new System.Drawing.Point(2, 224);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(461, 22);
            this.textBox2.TabIndex = 4;
            this.textBox2.Text = "\\FTP位置";
            // 
            // textBox3
            // 
            this.textBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox3.Location = new System.Drawing.Point(427, 38);
            this.textBox3.Name = "textBox3";
            this.textBox3.ReadOnly = true;
            this.textBox3.Size = new System.Drawing.Size(36, 22);
            this.textBox3.TabIndex = 5;
            this.textBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2,
            this.Label});
            this.statusStrip1.Location = new System.Drawing.Point(0, 258);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(465, 22);
            this.statusStrip1.TabIndex = 9;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(53, 17);
            this.toolStripStatusLabel1.Text = "開始時間";
            this.toolStripStatusLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(89, 17);
            this.toolStripStatusLabel2.Text = "｜傳輸接收時間";
            this.toolStripStatusLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label
            // 
            this.Label.Name = "Label";
            this.Label.Size = new System.Drawing.Size(125, 17);
            this.Label.Text = "｜接收位元及傳送位元";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.傳輸參數設定ToolStripMenuItem,
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(180, 108);
            // 
            // 傳輸參數設定ToolStripMenuItem
            // 
            this.傳輸參數設定ToolStripMenuItem.Image = global::MoreDNC.Properties.Resources.設定;
            this.傳輸參數設定ToolStripMenuItem.Name = "傳輸參數設定ToolStripMenuItem";
            this.傳輸參數設定ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.S)));
            this.傳輸參數設定ToolStripMenuItem.Size = new System.Drawing.Size(179, 26);
            this.傳輸參數設定ToolStripMenuItem.Text = "參數設定";
            this.傳輸參數設定ToolStripMenuItem.Click += new System.EventHandler(this.傳輸參數設定ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Image = global::MoreDNC.Properties.Resources.設定;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.A)));
            this.toolStripMenuItem1.Size = new System.Drawing.Size(179, 26);
            this.toolStripMenuItem1.Text = "自動模式設定";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Image = global::MoreDNC.Properties.Resources.設定;
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(179, 26);
            this.toolStripMenuItem2.Text = "網路磁碟機設定";
            this.toolStripMenuItem2.Visible = false;
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Image = global::MoreDNC.Properties.Resources.設定;
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(179, 26);
            this.toolStripMenuItem3.Text = "伺服器參數設定";
            this.toolStripMenuItem3.Visible = false;
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // XdncBar
            // 
            this.XdncBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.XdncBar.Location = new System.Drawing.Point(0, 246);
            this.XdncBar.Name = "XdncBar";
            this.XdncBar.Size = new System.Drawing.Size(465, 12);
            this.XdncBar.TabIndex = 10;
            // 
            // NetWoriDIR
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(465, 280);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.textBox3);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.XdncBar);
            this.Name = "NetWoriDIR";
            this.Text = "DNC(網路)傳輸模組";
            this.Load += new System.EventHandler(this.NetWoriDIR_Load);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.NetWoriDIR_DragDrop);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.NetWoriDIR_FormClosing);
            this.DragOver += new System.Windows.Forms.DragEventHandler(this.NetWoriDIR_DragOver);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion


        #region Form - Windows

        private bool MouseLeft = false;
        /// <summary>
        /// A one-shot flag set when a drag from the list begins and cleared once the button release
        /// is handled.
        /// </summary>
        private bool RETRBool = false;
        private SockClass Sock;
        public delegate void OverMSComm(int index, object sender, System.EventArgs e);
        public event OverMSComm OverMSComms;
        private string Mode;
        private string clientFileName;
        private string ServerFileName;

        //儲存記錄
        private bool ModeSaveTime = false;
        private string saveStartTime;
        private string saveCloseTime;
        private string saveRsTime;

        private string comMode;
        /// <summary>
        /// true while sending and false while receiving; it chooses the labels and the logged
        /// direction.
        /// </summary>
        private bool SendMode;//傳送或接收
        private DateTime StartTime;
        private DateTime CloseTime;

        private setNetWork thisNetWork;


        private string XdncFilePath;
        private string EnterPathStr;
        /// <summary>
        /// Set only when a file is confirmed in toolStripButton3_Click; null until then.
        /// </summary>
        public string path
        {
            get { return EnterPathStr; }
        }

        private string DncNameStr = "";
        public string DncName
        {
            get { return DncNameStr; }
            set { DncNameStr = value; }
        }

        private string NetPathDir;
        private string StartPathDir;


        private int index;
        public int indexs
        {
            get { return index; }
            set { index = value; }
        }
        #endregion


        #region Windows_From Codes
        private void toolStripButton3_Click_1(object sender, EventArgs e)
        {
            buttonPoint_Click(sender, e);
        }
        /// <summary>
        /// The form is disabled while the listing call blocks, so a second click cannot start
        /// another listing.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            this.Enabled = false;
            DirRester();
            this.Enabled = true;
            MessageBox.Show(Program.Msgrm.GetString("重新整理完畢") + "...!",
                Program.Msgrm.GetString("訊息"),
                MessageBoxButtons.OK, MessageBoxIcon.Information);
        }


        private void DirRester()
        {
            string listing = ListConnect(NetPathDir);
            if (listing != null)
            {
                LoadListview(listing);
                toolStripButton1.Enabled = true;
                toolStripButton2.Enabled = true;
                toolStripButton3.Enabled = true;
                toolStripButton4.Enabled = true;
                toolStripButton5.Enabled = false;
                toolStripButton6.Enabled = true;
                listView1.Enabled = true;
            }
            else
            {
                // Without a listing only exit and refresh stay usable, so the user can retry.
                toolStripButton1.Enabled = false;
                toolStripButton2.Enabled = false;
                toolStripButton3.Enabled = false;
                toolStripButton4.Enabled = true;
                toolStripButton5.Enabled = false;
                toolStripButton6.Enabled = true;
                listView1.Enabled = false;
            }
        }

        //開啓記錄視窗的座標
        private void GetPoint()
        {
            try
            {
                // Each value defaults to "N" when missing, and the saved bounds apply only when
                // all four exist. The keys, including "NetWorkDir_Hegiht", must match those
                // written in buttonPoint_Click.
                string XC = Interaction.GetSetting("NetWorkDir_X", "Settings", "DNC" + DncName, "N");
                string YC = Interaction.GetSetting("NetWorkDir_Y", "Settings", "DNC" + DncName, "N");
                string WC = Interaction.GetSetting("NetWorkDir_Width", "Settings", "DNC" + DncName, "N");
                string HC = Interaction.GetSetting("NetWorkDir_Hegiht", "Settings", "DNC" + DncName, "N");
                if (XC != "N" && YC != "N" && WC != "N" && HC != "N")
                {
                    this.Location = new Point(int.Parse(XC), int.Parse(YC));
                    this.Size = new Size(int.Parse(WC), int.Parse(HC));
                }
                XC = null; YC = null; WC = null; HC = null;
            }
            finally
            {
                GC.Collect();
            }
        }

        //儲存記錄視窗的座標
        private void buttonPoint_Click(object sender, System.EventArgs e)
        {
            try
            {
                Interaction.SaveSetting("NetWorkDir_X", "Settings", "DNC" + DncName, this.Location.X.ToString());
                Interaction.SaveSetting("NetWorkDir_Y", "Settings", "DNC" + DncName, this.Location.Y.ToString());
                Interaction.SaveSetting("NetWorkDir_Width", "Settings", "DNC" + DncName, this.Width.ToString());
                Interaction.SaveSetting("NetWorkDir_Hegiht", "Settings", "DNC" + DncName, this.Height.ToString());
                MessageBox.Show(Program.Msgrm.GetString("座標記錄完畢") + "...!",
                    Program.Msgrm.GetString("訊息"),
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally
            {
                GC.Collect();
            }
        }
        #endregion


        #region Form - Codes	
        public NetWoriDIR(setNetWork Network)
        {
            try
            {
                //
                // Windows 表單設計工具支援的必要項
                //
                InitializeComponent();
                // Must run before SetListView, which reads the column titles from rm.
                Languages(this);
                textBox2.GotFocus += new System.EventHandler(this.textBox2_GotFocus);
                textBox2.Text = "\\";
                thisNetWork = Network;


                // A missing or empty directory is treated as the root "\". StartPathDir keeps this
                // value as the limit for going back.
                if (thisNetWork.PathDir == null || thisNetWork.PathDir == "")
                {
                    thisNetWork.PathDir = "\\";
                }
                StartPathDir = thisNetWork.PathDir;
                NetPathDir = thisNetWork.PathDir;
                textBox2.Text = NetPathDir;


                SetListView();
                GetXdncPath();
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

        private void NetWoriDIR_Load(object sender, System.EventArgs e)
        {
            // SetThisText reloads thisNetWork from the database before DirRester lists it;
            // GetPoint restores the saved bounds first.
            SetThisText();
            GetPoint();
            DirRester();
            this.BringToFront();
        }

        //語系轉換
        private void Languages(Control obj)
        {
            try
            {
                // The resource base name is built from the form name and a language suffix; any
                // unlisted language falls back to _TW.
                if (static_LanGroup.language == "Chinese(Traditional)")
                    rm = new ResourceManager("MoreDNC.Languages." + this.Name + ".Resource_" + this.Name + "_TW", System.Reflection.Assembly.GetExecutingAssembly());
                else if (static_LanGroup.language == "Chinese(Simplified)")
                    rm = new ResourceManager("MoreDNC.Languages." + this.Name + ".Resource_" + this.Name + "_CH", System.Reflection.Assembly.GetExecutingAssembly());
                else if (static_LanGroup.language == "English")
                    rm = new ResourceManager("MoreDNC.Languages." + this.Name + ".Resource_" + this.Name + "_EN", System.Reflection.Assembly.GetExecutingAssembly());
                else
                    rm = new ResourceManager("MoreDNC.Languages." + this.Name + ".Resource_" + this.Name + "_TW", System.Reflection.Assembly.GetExecutingAssembly());

                toolStripStatusLabel1.Text = rm.GetString("toolStripStatusLabel1");
                toolStripStatusLabel2.Text = rm.GetString("toolStripStatusLabel2");
                Label.Text = rm.GetString("Label");
                toolStripMenuItem3.Text = rm.GetString("toolStripMenuItem3");
                傳輸參數設定ToolStripMenuItem.Text = rm.GetString("傳輸參數設定ToolStripMenuItem");
                toolStripMenuItem1.Text = rm.GetString("toolStripMenuItem1");
                toolStripMenuItem2.Text = rm.GetString("toolStripMenuItem2");
                toolStripButton1.ToolTipText = rm.GetString("toolStripButton1");
                toolStripButton2.ToolTipText = rm.GetString("toolStripButton2");
                toolStripButton3.ToolTipText = rm.GetString("toolStripButton3");
                toolStripButton4.ToolTipText = rm.GetString("toolStripButton4");
                toolStripButton5.ToolTipText = rm.GetString("toolStripButton5");
                toolStripButton6.ToolTipText = rm.GetString("toolStripButton6");

                foreach (Control ctls in obj.Controls)
                {
                    // Only controls with a matching resource key are relabelled; the recursion
                    // covers nested containers.
                    if (rm.GetString(ctls.Name) != null)
                        ctls.Text = rm.GetString(ctls.Name);

                    if (ctls.Controls.Count > 0)
                        Languages(ctls); //遞迴
                }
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

        public bool NetWorkDirClose()
        {
            object sender = null;
            FormClosingEventArgs e = null;

            if (toolStripButton5.Enabled)
            {
                MessageBox.Show(Program.Msgrm.GetString("無法關閉請先接下中斷服務") + "...!",
                    Program.Msgrm.GetString("訊息"),
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            // e is null here, which is safe only because the transfer check above returns first;
            // NetWoriDIR_FormClosing touches e only when toolStripButton5 is enabled.
            this.NetWoriDIR_FormClosing(sender, e);
            return true;
        }

        private void NetWoriDIR_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            try
            {
                // A running transfer blocks closing; the user must first stop it with
                // toolStripButton5.
                if (toolStripButton5.Enabled)
                {
                    e.Cancel = true;
                    MessageBox.Show(Program.Msgrm.GetString("無法關閉請先接下中斷服務") + "...!",
                        Program.Msgrm.GetString("訊息"),
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    EventArgs even = new EventArgs();
                    int index = static_LanGroup.GetMsCommNet(DncName);
                    // Frees this window's slot before OverMSComms is raised with its index. The
                    // event is raised without a null check, so a handler must be attached before
                    // the form closes.
                    static_LanGroup.MsCommNetOpen[index] = null;
                    this.OverMSComms(index, sender, even);
                    static_LanGroup.frmMain.MarkList();
                    even = null;
                    base.Dispose();
                }
            }
            finally
            {
                GC.Collect();
            }
        }//CLOSE FUNCTION

        /// <summary>
        /// Waits on its own thread until the left button is released after a drag from the list,
        /// then starts RETR once if that drag is still pending. Both flags are reset so the next
        /// drag can start a new watcher.
        /// </summary>
        private void CheckMouseLeft()
        {
            Thread t;

            short key;
            try
            {
                t = Thread.CurrentThread;
                lock (t)
                {
                    while (true)
                    {
                        Application.DoEvents();
                        Application.DoEvents();
                        key = static_LanGroup.GetKeyState((int)Keys.LButton);
                        // A negative key state means the left button is still down.
                        if (!(key < 0))
                        {
                            if ((this.Mode == "RETR") && (RETRBool == true))
                            {
                                SendMode = false;
                                Mode = null;
                                clientFileName = listView1.FocusedItem.SubItems[0].Text;
                                Thread RetrThread = new Thread(new ThreadStart(RETR));

                                RetrThread.Name = "RETR";
                                RetrThread.Start();
                            }
                            RETRBool = false;
                            MouseLeft = false;
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {

            }
            finally
            {
                GC.Collect();
            }
        }

        private delegate void MouseDelegate(object sender, int e);
        private void MyMouseHook_OnMouseActivity(object sender, int e)
        {

            try
            {
                // Invoke for thread safe operation
                if (this.textBox1.InvokeRequired)
                {
                    // Re-enters on the UI thread, where listView1 may be read.
                    this.textBox1.Invoke(new MouseDelegate(
                        this.MyMouseHook_OnMouseActivity), new object[] { sender, e });
                }
                else
                {
                    // This is the same one-shot start as in CheckMouseLeft: RETRBool is cleared
                    // after the first event, so one drag starts at most one RETR.
                    if (e == 514)
					{
                        if ((Mode == "RETR") && (RETRBool == true))
                        {
                            Mode = "";
                            clientFileName = listView1.FocusedItem.SubItems[0].Text;
                            Thread RetrThread = new Thread(new ThreadStart(RETR));
                            RetrThread.Name = "RETR";
                            RetrThread.Start();
                        }
                        RETRBool = false;
                    }
                }
            }
            catch (Exception ex)
            {
                Msgbox.ErrMsgBox(ex);
                this.Close();
            }
            finally
            {
                GC.Collect();
            }
        }

        //連線得到字串
        private string ListConnect(string pathstr)
        {
            string strRes;
            try
            {
                // Listings use their own SockClass, so the transfer connection in Sock is left
                // alone. null means the listing failed.
                SockClass sc = new SockClass(this.thisNetWork);
                sc.NetWorkDir = pathstr;
                strRes = sc.List(this.thisNetWork.ServerIP, this.thisNetWork.ServerPort);
                if (strRes != null)
                {
                    sc = null;
                    return strRes;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception e)
            {
                Msgbox.ErrMsgBox(e);
                return null;
            }
            finally
            {
                GC.Collect();
            }
        }


        //載入資料
        private void LoadListview(string str)
        {
            string[] lines = null;
            int I;
            try
            {
                if (str != null)
                {
                    listView1.Items.Clear();
                    lines = CombinationListStr(str);
                    // DirMode "UNIX" uses the UNIX parser; "MS-DOS" and any other value use the
                    // DOS parser.
                    if (thisNetWork.DirMode == "UNIX")
                    {
                        for (I = 0; I <= lines.Length - 2; I++)
                        {
                            // A line that fails to parse stops the load and disables the list, and
                            // rows added before it stay. Each line is parsed twice, once to test
                            // it and once to add it.
                            if (LoadListNetWork_UNIX(lines[I]) == null)
                            {
                                listView1.Enabled = false;
                                break;
                            }
                            listView1.Items.Add(LoadListNetWork_UNIX(lines[I]));
                        }

                    }
                    else if (thisNetWork.DirMode == "MS-DOS")
                    {
                        for (I = 0; I <= lines.Length - 2; I++)
                        {
                            if (LoadListNetWork_DOS(lines[I]) == null)
                            {
                                listView1.Enabled = false;
                                break;
                            }
                            listView1.Items.Add(LoadListNetWork_DOS(lines[I]));
                        }
                    }
                    else
                    {
                        for (I = 0; I <= lines.Length - 2; I++)
                        {
                            if (LoadListNetWork_DOS(lines[I]) == null)
                            {
                                listView1.Enabled = false;
                                break;
                            }
                            listView1.Items.Add(LoadListNetWork_DOS(lines[I]));
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Msgbox.ErrMsgBox(e);
            }
            finally
            {
                GC.Collect();
            }
        }

        //解析資訊 1.轉換成多個串列字串
        private string[] CombinationListStr(string str)
        {
            string[] lines = null;
            try
            {
                // Runs of spaces are collapsed to one so Split(' ') in the line parsers yields
                // fixed field positions. Example: "a    b" becomes "a b" after two passes.
                while (str.IndexOf("  ") >= 0)
                {
                    str = str.Replace("  ", " ");
                }
                // Line feeds are dropped and lines are split on carriage returns. A listing ending
                // with a line break leaves an empty final element, which the loops in LoadListview
                // skip by stopping at Length - 2; text after the last carriage return is therefore
                // not listed.
                str = str.Replace("\n", "");
                lines = str.Split('\r');
                return lines;
            }
            catch (Exception e)
            {
                Msgbox.ErrMsgBox(e);
                return null;
            }
            finally
            {
                GC.Collect();
            }
        }

        //解析資訊 2.解析UNIX並轉換成ListView
        private ListViewItem LoadListNetWork_UNIX(string str)
        {
            ListViewItem item = null;
            string[] fields = null;
            DateTime modified;
            try
            {
                fields = str.Split(' ');
                // Fields after collapsing: 0 permissions, 4 size, 5 month, 6 day, 7 time or year,
                // 8 name. Only the first word of a name is taken, since the split is on single
                // spaces. A leading "d" in the permissions marks a directory.
                item = new ListViewItem(fields[8]);
                if (fields[0].StartsWith("d"))
                {
                    item.SubItems.Add("");
                    item.SubItems.Add("DIR");
                    item.ImageIndex = 0;
                }
                else
                {
                    // Byte counts round up to whole KB: 0 gives 0 KB, 1 to 1024 give 1 KB, 1025
                    // gives 2 KB.
                    item.SubItems.Add(((long.Parse(fields[4]) + 1023) / 1024).ToString() + " KB");
                    item.SubItems.Add("FILE");
                    item.ImageIndex = 1;
                }
                // A colon in field 7 means the entry shows a time instead of a year, so the
                // current UTC year is prefixed directly to the three-letter month; otherwise field
                // 7 is the year.
                if (fields[7].IndexOf(":") != -1)
                {
                    modified = DateTime.Parse((DateTime.UtcNow.Year.ToString("0000") + fields[5].Substring(0, 3).ToString() + " " + fields[6] + " " + fields[7]));
                }
                else
                {
                    modified = DateTime.Parse(fields[7] + fields[5] + " " + fields[6]);
                }
                // tt is the current culture's AM/PM designator and hh the 12-hour hour, so this
                // text depends on the current culture.
                item.SubItems.Add(modified.ToString("yyyy/MM/dd tthh:mm:ss"));
                return item;
            }
            catch (Exception e)
            {
                MessageBox.Show(Program.Msgrm.GetString("資料格式不符請至參數設定重新設定資料格式") + "...!",
                    Program.Msgrm.GetString("訊息"),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
            finally
            {
                GC.Collect();
            }
        }

        //解析資訊 3.解析DOS並轉換成ListView
        private ListViewItem LoadListNetWork_DOS(string str)
        {
            ListViewItem item = null;
            string[] fields = null;
            DateTime modified;
            try
            {
                fields = str.Split(' ');
                // Fields after collapsing: 0 date as MM-dd-yy, 1 time as hh:mmtt, 2 either "<DIR>"
                // or the size in bytes, 3 the name.
                item = new ListViewItem(fields[3]);
                if (fields[2].IndexOf("DIR") != -1)
                {
                    item.SubItems.Add("");
                    item.SubItems.Add("DIR");
                    item.ImageIndex = 0;
                }
                else
                {
                    item.SubItems.Add(((long.Parse(fields[2]) + 1023) / 1024).ToString() + " KB");
                    item.SubItems.Add("FILE");
                    item.ImageIndex = 1;
                }
                string[] dateParts = fields[0].Split('-');
                // The date is reordered to yy/MM/dd and parsed with the invariant culture, so the
                // time suffix must be "AM" or "PM".
                modified = DateTime.ParseExact(dateParts[2] + "/" + dateParts[0] + "/" + dateParts[1] + " " + fields[1], "yy/MM/dd hh:mmtt", System.Globalization.CultureInfo.InvariantCulture);
                ///2009/01/07 上午10:25:12
                ///03-04-09  08:07PM <DIR>          .net
                ///03-04-09  08:07PM <DIR>          MyDocuments
                item.SubItems.Add(modified.ToString("yyyy/MM/dd tthh:mm:ss"));
                return item;
            }
            catch (Exception e)
            {
                MessageBox.Show(Program.Msgrm.GetString("資料格式不符請至參數設定重新設定資料格式") + "...!",
                    Program.Msgrm.GetString("訊息"),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
            finally
            {
                GC.Collect();
            }
        }

        //設置listview
        private void SetListView()
        {
            try
            {
                listView1.View = View.Details;
                ColumnHeader clh = new ColumnHeader();
                clh.Text = rm.GetString("名稱");
                clh.Width = 180;
                clh.TextAlign = HorizontalAlignment.Left;
                listView1.Columns.Add(clh);

                clh = new ColumnHeader();
                clh.Text = rm.GetString("大小");
                clh.Width = 90;
                clh.TextAlign = HorizontalAlignment.Right;
                listView1.Columns.Add(clh);


                clh = new ColumnHeader();
                clh.Text = rm.GetString("類型");
                clh.Width = 50;
                clh.TextAlign = HorizontalAlignment.Left;
                listView1.Columns.Add(clh);

                clh = new ColumnHeader();
                clh.Text = rm.GetString("時間");
                clh.Width = 120;
                clh.TextAlign = HorizontalAlignment.Left;
                listView1.Columns.Add(clh);
            }
            catch (Exception e)
            {
                Msgbox.ErrMsgBox(e);
            }
            finally
            {
                GC.Collect();
            }

        }

        //不加此會出現問題
        private void textBox2_GotFocus(object sender, System.EventArgs s)
        {
            // Moving focus away keeps textBox2 showing NetPathDir as set by the code, and
            // toolStripButton3_Click reads it back to build EnterPathStr.
            this.textBox1.Focus();
        }

        //進入目錄
        private void listView1_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                int SelectIndex = listView1.FocusedItem.Index;
                if (SelectIndex >= 0)
                {
                    if (listView1.FocusedItem.SubItems[2].Text.IndexOf("DIR") != -1)
                    {
                        toolStripButton1_Click(sender, e);
                    }
                }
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

        private void listView1_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                int SelectIndex = listView1.FocusedItem.Index;
                if (SelectIndex >= 0)
                {
                    textBox1.Text = listView1.FocusedItem.SubItems[0].Text;
                    textBox3.Text = listView1.FocusedItem.SubItems[2].Text;
                }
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



        //時間更新
        private void TimeTick()
        {
            try
            {
                // Adding the elapsed time to a midnight base lets it be formatted as HH:mm:ss;
                // only the time part is shown, so the display wraps after 24 hours. Example: 3725
                // seconds shows 01:02:05.
                DateTime clock = new DateTime(1996, 1, 1, 0, 0, 0);
                TimeSpan elapsed = DateTime.Now.Subtract(StartTime);
                clock = clock.Add(elapsed);
                if (SendMode == true)
                {
                    toolStripStatusLabel2.Text = rm.GetString("toolStripStatusLabel2_SEND") + ":" + clock.ToString("HH:mm:ss").Trim();
                }
                else
                {
                    toolStripStatusLabel2.Text = rm.GetString("toolStripStatusLabel2_READ") + ":" + clock.ToString("HH:mm:ss").Trim();
                }
                // Refreshed on every progress callback, so the log gets the last elapsed time seen
                // before the end.
                saveRsTime = clock.ToString("HH:mm:ss");
            }
            catch (Exception e)
            {
                Msgbox.ErrMsgBox(e);
            }
            finally
            {
                GC.Collect();
            }
        }

        //時間啟動
        private void StartTimer()
        {
            try
            {
                StartTime = DateTime.Now;
                toolStripStatusLabel1.Text = rm.GetString("toolStripStatusLabel1") + ":" + StartTime.ToString("HH:mm:ss");
                if (SendMode == true)
                {
                    toolStripStatusLabel2.Text = rm.GetString("toolStripStatusLabel2_SEND") + ":00:00:00";
                }
                else
                {
                    toolStripStatusLabel2.Text = rm.GetString("toolStripStatusLabel2_READ") + ":00:00:00";
                }
                // saveStartTime, saveCloseTime and saveRsTime are the values saveALogRecCOMNet
                // writes to the log.
                saveStartTime = StartTime.ToString();
            }
            catch (Exception e)
            {
                Msgbox.ErrMsgBox(e);
            }
            finally
            {
                GC.Collect();
            }
        }

        //時間結束
        private void CloseTimer()
        {
            try
            {
                CloseTime = DateTime.Now;
                toolStripStatusLabel1.Text = rm.GetString("toolStripStatusLabel1") + ":" + CloseTime.ToString("HH:mm:ss");
                saveCloseTime = CloseTime.ToString();
            }
            catch (Exception e)
            {
                Msgbox.ErrMsgBox(e);
            }
            finally
            {
                GC.Collect();
            }
        }

        //儲存記錄
        private void saveAlog()
        {
            // CloseTimer runs first so saveCloseTime is set before the record is written. Settings
            // are reread so the logged address and port are the current ones.
            CloseTimer();
            setNetWork thisSetNetWork = static_LanGroup.ReadDBNetWork(DncName);
            if (SendMode == true)
            {
                saveALogRecCOMNet(thisSetNetWork, Program.objCon, true, "傳送記錄【" + clientFileName + " >> " + ServerFileName + "】", "OUT", clientFileName, ServerFileName);
            }
            else
            {
                saveALogRecCOMNet(thisSetNetWork, Program.objCon, true, "接收記錄【" + clientFileName + " << " + ServerFileName + "】", "IN", clientFileName, ServerFileName);
            }
        }
        //儲存記錄
        private int saveALogRecCOMNet(setNetWork NetWorks1, OleDbConnection connection, bool NetWork, string eventstr, string INorOut, string FileName, string ServerfileName)
        {
            string sql;
            OleDbCommand myCommand;
            int added;
            try
            {
                // A null FileName writes nothing and returns 0. ServerfileName is not tested and
                // must be non-null whenever FileName is set.
                if (FileName != null)
                {
                    // OleDb binds "?" placeholders by position, not by name, so the parameters
                    // must be added in the same order as the column list.
                    sql = "Insert Into MsAlogRec(Name,FTPIP,FTPPORT,StartTime,CloseTimer,SendReadTimer,NetWork,Event,IO,FileName,ServerFileName) "
                        + "Values (?,?,?,?,?,?,?,?,?,?,?)";
                    myCommand = new OleDbCommand(sql, Program.objCon);
                    // Concatenating with "" turns a null value into an empty string before it is
                    // stored.
                    myCommand.Parameters.AddWithValue("@Name", "" + DncName);
                    myCommand.Parameters.AddWithValue("@FTPIP", "" + NetWorks1.ServerIP);
                    myCommand.Parameters.AddWithValue("@FTPPORT", "" + NetWorks1.ServerPort);
                    myCommand.Parameters.AddWithValue("@StartTime", "" + this.saveStartTime);
                    myCommand.Parameters.AddWithValue("@CloseTimer", "" + this.saveCloseTime);
                    myCommand.Parameters.AddWithValue("@SendReadTimer", "" + this.saveRsTime);
                    myCommand.Parameters.AddWithValue("@NetWork", NetWork);
                    myCommand.Parameters.AddWithValue("@Event", "" + eventstr);
                    myCommand.Parameters.AddWithValue("@IO", "" + INorOut);
                    myCommand.Parameters.AddWithValue("@FileName", FileName.Replace(@"\\", @"\"));
                    myCommand.Parameters.AddWithValue("@ServerFileName", ServerfileName.Replace(@"\\", @"\"));
                    added = myCommand.ExecuteNonQuery();
                    myCommand.Dispose();
                }
                else
                {
                    added = 0;
                }
                return added;
            }
            catch (Exception ex)
            {
                Msgbox.ErrMsgBox(ex);
                return 0;
            }
            finally
            {
                sql = null;
                GC.Collect();
            }
        }

        //確定
        private void toolStripButton3_Click(object sender, System.EventArgs e)
        {
            // Only a file can be confirmed; an empty selection or a directory is refused.
            if (textBox1.Text == "")
            {
                MessageBox.Show(Program.Msgrm.GetString("檔案尚未選取無法執行確定") + "...!",
                    Program.Msgrm.GetString("訊息"),
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (textBox3.Text == "DIR")
            {
                MessageBox.Show(Program.Msgrm.GetString("檔案尚未選取無法執行確定") + "...!",
                    Program.Msgrm.GetString("訊息"),
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            DialogResult result;
            result = MessageBox.Show(Program.Msgrm.GetString("選取檔案為") + "【" + textBox1.Text.ToString() + "】" + Program.Msgrm.GetString("是否確定") + "...?!",
                Program.Msgrm.GetString("訊息"),
                MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                // The selected name is joined to the shown directory and doubled separators are
                // collapsed. path returns this value after the form closes and stays null if no
                // file was confirmed.
                EnterPathStr = textBox2.Text.ToString() + @"\" + textBox1.Text.ToString();
                EnterPathStr = EnterPathStr.Replace(@"\\", @"\");
                this.Close();
            }
        }

        //進入頁面
        private void toolStripButton1_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (listView1.FocusedItem == null)
                {
                    return;
                }
                // Disabled while the listing loads so a repeated click cannot enter twice; it is
                // re-enabled on error as well.
                this.toolStripButton1.Enabled = false;
                if (listView1.FocusedItem.Index >= 0)
                {
                    if (listView1.FocusedItem.SubItems[2].Text.IndexOf("DIR") != -1)
                    {
                        // Appending to the root "\" yields "\\name"; the Replace collapses it to
                        // "\name".
                        NetPathDir += @"\" + listView1.FocusedItem.SubItems[0].Text;
                        NetPathDir = NetPathDir.Replace(@"\\", @"\");
                        textBox2.Text = NetPathDir;
                        LoadListview(ListConnect(NetPathDir));
                        this.textBox1.Text = "";
                        this.textBox3.Text = "";
                    }
                    else
                    {
                        MessageBox.Show(Program.Msgrm.GetString("選點的資料並非為資料夾") + "...!",
                            Program.Msgrm.GetString("訊息"),
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                this.toolStripButton1.Enabled = true;
            }
            catch (Exception ex)
            {
                Msgbox.ErrMsgBox(ex);
                toolStripButton1.Enabled = true;
            }
            finally
            {
                GC.Collect();
            }
        }

        //退出頁面
        private void toolStripButton2_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.toolStripButton2.Enabled = false;
                NetPathDir = RemovePathstr(NetPathDir);
                textBox2.Text = NetPathDir;
                LoadListview(ListConnect(NetPathDir));
                this.toolStripButton2.Enabled = true;
                this.textBox1.Text = "";
                this.textBox3.Text = "";
            }
            catch (Exception ex)
            {
                Msgbox.ErrMsgBox(ex);
                toolStripButton2.Enabled = true;
            }
            finally
            {
                GC.Collect();
            }
        }

        //處理退出字串
        private string RemovePathstr(string str)
        {
            string parent = null;
            string[] parts = null;
            try
            {
                // Going back never rises above StartPathDir; a path no longer than it is returned
                // unchanged.
                if (str.Length <= StartPathDir.Length)
                {
                    return str;
                }
                if (str.IndexOf(@"\") != -1)
                {
                    // The last segment is dropped and the rest rejoined. Example: "\NC\A\B" splits
                    // into "", "NC", "A", "B"; rejoining the first three gives "\\NC\A", and
                    // collapsing the doubled separator gives "\NC\A".
                    parts = str.Split('\\');
                    for (int i = 0; i <= parts.Length - 2; i++)
                    {

                        parent = parent + @"\" + parts[i];
                    }

                    parent = parent.Replace(@"\\", @"\");
                    return parent;
                }
                else
                {
                    return str.Replace(@"\\", @"\");
                }
            }
            catch (Exception e)
            {
                Msgbox.ErrMsgBox(e);
                return str;
            }
            finally
            {
                GC.Collect();
            }
        }

        //離開
        private void toolStripButton4_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        // KeydDowm
        private void textBox1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyValue == 13) //Enter
            {
                toolStripButton3_Click(sender, e);
            }
        }

        private void NetWorkSend()
        {
            try
            {
                int temp;
                temp = 1;
                if (temp == 1)
                {
                    StartNetSend(clientFileName, ServerFileName);
                }
                else
                {
                    MessageBox.Show(Program.Msgrm.GetString("確認保護器是否正常") + "...!",
                        Program.Msgrm.GetString("訊息"),
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Close();
                    static_LanGroup.frmMain.Close();
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("錯誤訊息:" + e.Message + "\n錯誤資訊:" + e.StackTrace, "X~DNC[錯誤訊息]");
            }
            finally
            {
                GC.Collect();
            }
        }
        private void NetWorkRead()
        {
            try
            {
                int temp;
                temp = 1;
                if (temp == 1)
                {
                    StartNetRead(clientFileName, ServerFileName);
                }
                else
                {
                    MessageBox.Show(Program.Msgrm.GetString("確認保護器是否正常") + "...!",
                        Program.Msgrm.GetString("訊息"),
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Close();
                    static_LanGroup.frmMain.Close();
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("錯誤訊息:" + e.Message + "\n錯誤資訊:" + e.StackTrace, "X~DNC[錯誤訊息]");
            }
            finally
            {
                GC.Collect();
            }
        }

        private void StartNetRead(string ClientFileName, string ServerFileName)
        {
            try
            {
                // Settings are reread from the database so edits made since the form opened apply
                // to this transfer.
                setNetWork thisNetWork = static_LanGroup.ReadDBNetWork(DncName);
                // The field Sock is set so toolStripButton5_Click can reach the running
                // connection; it is set back to null only after a normal end.
                Sock = new SockClass(thisNetWork);
                Sock.NetWorkDir = NetPathDir;
                Sock.clientFile = ClientFileName;
                Sock.serverFile = ServerFileName;
                Sock.StartXdncBar1 += new SockClass.StartXdncBar(SetXdncBar2);
                Sock.xdncBarStyle1 += new SockClass.xdncBarStyle(xdncBarStyle);
                // The read path also signals "傳送開始" and "傳送結束"; the direction shown in the labels
                // and the log comes from SendMode, not from this string.
                ButtonEven("傳送開始");
                Sock.ReceiveData(thisNetWork.ServerIP, thisNetWork.ServerPort);
                ButtonEven("傳送結束");
                Sock.Close();
                // Relists the directory so the transferred file appears.
                DirRester();
                Sock = null;
            }
            catch (Exception e)
            {
                ButtonEven("傳送結束");
                if (Sock != null)
                    Sock.Close();
                MessageBox.Show("錯誤訊息:" + e.Message + "\n錯誤資訊:" + e.StackTrace, "X~DNC[錯誤訊息]");
            }
            finally
            {
                GC.Collect();
            }
        }
        private void StartNetSend(string ClientFileName, string ServerFileName)
        {
            try
            {
                setNetWork thisNetWork = static_LanGroup.ReadDBNetWork(DncName);
                Sock = new SockClass(thisNetWork);
                Sock.NetWorkDir = NetPathDir;
                Sock.clientFile = ClientFileName;
                Sock.serverFile = ServerFileName;
                Sock.StartXdncBar1 += new SockClass.StartXdncBar(SetXdncBar2);
                ButtonEven("傳送開始");
                Sock.SendData(thisNetWork.ServerIP, thisNetWork.ServerPort);
                ButtonEven("傳送結束");
                Sock.Close();
                DirRester();
                Sock = null;

            }
            catch (Exception e)
            {
                ButtonEven("傳送結束");
                if (Sock != null)
                    Sock.Close();
                MessageBox.Show("錯誤訊息:" + e.Message + "\n錯誤資訊:" + e.StackTrace, "X~DNC[錯誤訊息]");
            }
            finally
            {
                GC.Collect();
            }

        }

        //取得檔案名稱(用來模擬上傳時替換字串）
        private string GetServerFileName(string str)
        {
            int I;
            string[] parts;
            string fileName = null;
            try
            {
                // Returns the last non-empty segment, so a trailing separator is ignored:
                // "C:\NC\a.nc" and "C:\NC\a.nc\" both give "a.nc". Input with no non-empty segment
                // gives null.
                parts = str.Split('\\', '/');
                for (I = parts.Length - 1; I >= 0; I--)
                {
                    if (parts[I] != "")
                    {
                        fileName = parts[I];
                        break;
                    }
                }
                return fileName;
            }
            catch (Exception e)
            {
                return null;
            }
            finally
            {
                GC.Collect();
            }
        }

        //檢查檔名是否存在
        private string checkServerFileName(string str)
        {
            int I;
            string[] parts;
            string fileName = null;
            try
            {
                parts = str.Split('\\', '/');
                for (I = parts.Length - 1; I >= 0; I--)
                {
                    if (parts[I] != "")
                    {
                        fileName = parts[I];
                        break;
                    }
                }
                for (I = 0; I <= listView1.Items.Count - 1; I++)
                {
                    // The name column is found by its header text, so the key "名稱" must stay the
                    // same one SetListView uses for the first column.
                    if (listView1.Items[I].SubItems[static_LanGroup.GetListCol2(listView1, rm.GetString("名稱"))].Text.ToString() == fileName)
                    {
                        return fileName;
                    }
                }
                return "";
            }
            catch (Exception e)
            {
                return null;
            }
            finally
            {
                GC.Collect();
            }
        }
        private void STOR(DragEventArgs e)
        {
            string existingName;
            string[] droppedFiles = (string[])e.Data.GetData(DataFormats.FileDrop, false);
            string droppedText = (string)e.Data.GetData(DataFormats.Text, false);
            // Only the first of several dropped files is sent; plain text is used as the path when
            // no file list is present.
            if (droppedFiles != null)
            {
                existingName = checkServerFileName(droppedFiles[0]);
                ServerFileName = GetServerFileName(droppedFiles[0]);
                this.clientFileName = droppedFiles[0];
            }
            else
            {
                existingName = checkServerFileName(droppedText);
                ServerFileName = GetServerFileName(droppedText);
                this.clientFileName = droppedText;
            }
            // "" means no matching name and null means the lookup failed; both skip the replace
            // prompt.
            if (existingName != "" && existingName != null)
            {
                DialogResult result;
                result = MessageBox.Show("[伺服器]檔案名稱【" + ServerFileName + "】已存在,是否確認取代檔案...?!", "確認取代檔案",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.No)
                {
                    return;
                }
            }
            // The send runs on its own thread so the form stays responsive; it reaches the UI only
            // through ButtonEven and SetXdncBar2.
            Thread StorThread = new Thread(new ThreadStart(NetWorkSend));
            StorThread.Name = "STOR";
            StorThread.Start();
        }

        private void RETR()
        {
            VincaDLLSetting.VBTools.ClassSetting _ClassSetting = new VincaDLLSetting.VBTools.ClassSetting();
            try
            {

                // checkSettingData returns the stored drop folder and clears it; null or empty
                // means no target was stored, and then nothing is downloaded and no click is sent.
                XdncFilePath = checkSettingData();

                if (XdncFilePath != null && XdncFilePath != "")
                {
                    DialogResult result;
                    string TempPath = (XdncFilePath + @"\" + clientFileName);
                    // clientFileName is the name shown in the server listing, so it is used as a
                    // local target only after this check confirms the joined path stays inside the
                    // drop folder.
                    if (!IsInsideFolder(XdncFilePath, TempPath))
                    {
                        // Every exit from this branch sends the same left-button down/up pair,
                        // including the path that goes on to NetWorkRead; keep the pairs together
                        // if an exit is added or moved.
                        Program.mouse_event((uint)Program.MouseEventFlags.LEFTDOWN, 0, 0, 0, 0);
                        Thread.Sleep(10);
                        Program.mouse_event((uint)Program.MouseEventFlags.LEFTUP, 0, 0, 0, 0);
                        return;
                    }
                    ServerFileName = GetServerFileName(TempPath);
                    this.clientFileName = TempPath;
                    if (File.Exists(TempPath))
                    {
                        result = MessageBox.Show("[本機]檔案名稱【" + TempPath + "】已存在,是否確認取代檔案...?!", "確認取代檔案",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (result == DialogResult.No)
                        {
                            Program.mouse_event((uint)Program.MouseEventFlags.LEFTDOWN, 0, 0, 0, 0);
                            Thread.Sleep(10);
                            Program.mouse_event((uint)Program.MouseEventFlags.LEFTUP, 0, 0, 0, 0);
                            return;
                        }
                    }
                    // The click is sent before NetWorkRead because that call blocks this thread
                    // until the transfer ends.
                    Program.mouse_event((uint)Program.MouseEventFlags.LEFTDOWN, 0, 0, 0, 0);
                    Thread.Sleep(10);
                    Program.mouse_event((uint)Program.MouseEventFlags.LEFTUP, 0, 0, 0, 0);
                    NetWorkRead();
                }

            }
            catch (Exception e)
            {
                MessageBox.Show("錯誤訊息:" + e.Message + "\n錯誤資訊:" + e.StackTrace, "X~DNC[錯誤訊息]");
            }
            finally
            {
                GC.Collect();
            }
        }


        //檢查路徑是否位於資料夾內
        private static bool IsInsideFolder(string baseDir, string filePath)
        {
            // Both paths are made absolute so ".." segments are resolved before comparing. The
            // separator added to the root stops a sibling such as "C:\Drop2\x" from passing as
            // inside "C:\Drop". Example: base "C:\Drop" and file "C:\Drop\..\x.nc" resolve to
            // "C:\Drop\" and "C:\x.nc"; the second does not start with the first, so the result is
            // false. Case is ignored, as Windows paths are case-insensitive.
            string root = Path.GetFullPath(baseDir).TrimEnd('\\', '/') + Path.DirectorySeparatorChar;
            string full = Path.GetFullPath(filePath);
            return full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        //按鈕事件
        private delegate void ButtonEvenDelegate(string str);
        private void ButtonEven(string str)
        {
            try
            {
                // Called from the STOR and RETR worker threads, so the call is re-posted to the UI
                // thread before any control is touched.
                if (this.InvokeRequired)
                {
                    this.Invoke(new ButtonEvenDelegate(this.ButtonEven), new object[] { str });
                }
                else if (str == "傳送開始" || str == "接收開始")
                {
                    comMode = str;

                    this.toolStripButton1.Enabled = false;
                    this.toolStripButton2.Enabled = false;



                    // An enabled toolStripButton5 is the form's "transfer running" flag: closing,
                    // dragging and the cancel handler all test it, so it must be enabled only
                    // between the start and end calls here.
                    this.toolStripButton5.Enabled = true;
                    this.toolStripButton6.Enabled = false;
                    this.toolStripButton3.Enabled = false;
                    this.toolStripButton4.Enabled = false;
                    this.contextMenuStrip1.Enabled = false;
                    XdncBar.Value = XdncBar.Minimum;
                    Label.Text = rm.GetString("Label");
                    StartTimer();
                    ModeSaveTime = true;
                }
                else if (str == "傳送結束" || str == "接收結束" || str == "結束")
                {
                    comMode = "";

                    this.toolStripButton1.Enabled = true;
                    this.toolStripButton2.Enabled = true;
                    this.toolStripButton5.Enabled = false;
                    this.toolStripButton6.Enabled = true;
                    this.toolStripButton3.Enabled = true;
                    this.toolStripButton4.Enabled = true;
                    this.contextMenuStrip1.Enabled = true;
                    XdncBar.Value = XdncBar.Minimum;

                    // ModeSaveTime limits the log write to once per start. StartNetRead and
                    // StartNetSend can reach this end branch a second time from their catch
                    // blocks, and the cleared flag keeps that from adding a duplicate record.
                    if (ModeSaveTime) { saveAlog(); ModeSaveTime = false; }
                }
            }
            finally
            {
                GC.Collect();
            }
        }

        //檢查Xdnc3.0路徑
        private string checkSettingData()
        {
            string XdncFiles = null;
            VincaDLLSetting.VBTools.ClassSetting _ClassSetting;
            try
            {
                XdncFiles = GetXdncPath();

                return XdncFiles;
            }
            catch (Exception ex)
            {
                Msgbox.ErrMsgBox(ex);
                return null;
            }
            finally
            {
                // The stored drop path is cleared in finally, after the return value has been
                // taken, so each stored path serves one retrieval and a later drag cannot pick it
                // up again.
                _ClassSetting = new VincaDLLSetting.VBTools.ClassSetting();
                _ClassSetting.SaveSetting1("XDNCNet", "Drop", "path", "");
                XdncFiles = null;
                GC.Collect();
            }

        }

        private string GetXdncPath()
        {
            string XdncFiles;
            VincaDLLSetting.VBTools.ClassSetting _ClassSetting = new VincaDLLSetting.VBTools.ClassSetting();
            try
            {
                XdncFiles = _ClassSetting.GetSetting1("XDNCNet", "Drop", "path", null).ToString();
                return XdncFiles;
            }
            catch (Exception ex)
            {
                Msgbox.ErrMsgBox(ex);
                return null;
            }
            finally
            {
                _ClassSetting = null;
                XdncFiles = null;
                GC.Collect();
            }
        }

        public void SetThisText()
        {
            try
            {
                thisNetWork = static_LanGroup.ReadDBNetWork(DncName);
                this.Text = rm.GetString(this.Name) + "(" + thisNetWork.ServerIP + "," + thisNetWork.ServerPort + ")";
            }
            finally
            {
                GC.Collect();
            }
        }

        private delegate void BarDelegate(int str);
        private void xdncBarStyle(int mode)
        {

            try
            {
                Thread t;

                t = Thread.CurrentThread;
                lock (t)
                {
                    if (this.XdncBar.InvokeRequired)
                    {
                        this.XdncBar.Focus();
                        this.XdncBar.Invoke(new
                            BarDelegate(this.xdncBarStyle), new object[] { mode });

                    }
                    else
                    {
                        // Modes 0, 1 and 2 select Blocks, Continuous and Marquee; any other value
                        // keeps the current style.
                        if (mode == 0)
                            this.XdncBar.Style = ProgressBarStyle.Blocks;
                        else if (mode == 1)
                            this.XdncBar.Style = ProgressBarStyle.Continuous;
                        else if (mode == 2)
                            this.XdncBar.Style = ProgressBarStyle.Marquee;
                        this.XdncBar.Show();
                        this.XdncBar.Refresh();
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("錯誤訊息:" + e.Message + "\n錯誤資訊:" + e.StackTrace, "X~DNC[錯誤訊息]");
            }
            finally
            {
                GC.Collect();
            }
        }
        /// <summary>
        /// Raised by SockClass during a transfer, off the UI thread; after Invoke the method
        /// returns so the work is not done twice. mode true reports received bytes with no known
        /// total; false reports sent bytes against Max.
        /// </summary>
        private void SetXdncBar2(long Sum, long Max, byte[] block, bool mode)
        {
            double ratio = 0;
            float percent = 0;
            try
            {
                if (this.XdncBar.InvokeRequired)
                {
                    this.XdncBar.Invoke(new SockClass.StartXdncBar(this.SetXdncBar2), new object[] { Sum, Max, block, mode });
                    return;
                }
                TimeTick();
                if (mode)
                {
                    Label.Text = rm.GetString("Label_READ") + " " + Sum.ToString("0").Trim();
                }
                else
                {
                    if (Sum == 0 && Max == 0)
                        ratio = 0;
                    else
                        ratio = (double)Sum / (double)Max;
                    // The ratio is rounded to two decimals before scaling. Example: Sum 512 and
                    // Max 2048 give 0.25, so 25. Sum 0 with Max 0 is set to 0 beforehand because
                    // 0/0 would be NaN.
                    percent = float.Parse(ratio.ToString("0.00")) * 100;
                    if (percent < 100)
                    {
                        // The float is truncated to int. The designer leaves XdncBar at its
                        // default range of 0 to 100, and a Value outside that range throws, which
                        // is why 100 and above are pinned to 100.
                        XdncBar.Value = (int)percent;
                        Label.Text = rm.GetString("Label_SEND") + " " + Sum.ToString("0").Trim() + "/" + Max.ToString("0").Trim();
                    }
                    else
                    {
                        XdncBar.Value = 100;
                        Label.Text = rm.GetString("Label_SEND") + " " + Sum.ToString("0").Trim() + "/" + Max.ToString("0").Trim();
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("錯誤訊息:" + e.Message + "\n錯誤資訊:" + e.StackTrace, "X~DNC[錯誤訊息]");
            }
            finally
            {
                GC.Collect();
            }
        }

        #endregion

        //寫到Msg格式
        private void ChageComNetWork()
        {
            try
            {
                // If the edited entry is no longer a network one, this window closes and an MsComm
                // window for the same name opens in a new slot.
                if (static_LanGroup.ReadDB(DncName).NetWock == false)
                {
                    this.Close();
                    string Dncnames = DncName;
                    index = static_LanGroup.ONMsComm();
                    Program.NewMsComm[index] = new MsComm();
                    static_LanGroup.MsCommOpen[index] = Dncnames;
                    Program.NewMsComm[index].indexs = indexs;
                    Program.NewMsComm[index].DncName = Dncnames;
                    Program.NewMsComm[index].Show();
                    static_LanGroup.frmMain.MarkList();
                    Program.NewMsComm[index].OverMSComms += new MsComm.OverMSComm(static_LanGroup.frmMain.MsComm_1);
                }
            }
            catch
            {
            }
            finally
            {
                GC.Collect();
            }
        }

        //自動模式設定
        private void toolStripMenuItem1_Click(object sender, System.EventArgs e)
        {
            try
            {
                SetAutoMode Newform = new SetAutoMode();
                Newform.DncName = DncName;
                Newform.Show();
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
        private void toolStripMenuItem3_Click(object sender, System.EventArgs e)
        {
            SetFtpServer Newform = new SetFtpServer();
            Newform.Show();
        }
        private void 傳輸參數設定ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                MsCommInfo settingsForm = new MsCommInfo();
                settingsForm.Edit_Or_ADD = "edit";
                settingsForm.DncName = DncName;
                settingsForm.ShowDialog();
                // The dialog may change the name, so it is read back before the title and the list
                // are refreshed.
                DncName = settingsForm.DncName;
                settingsForm.Dispose();
                this.SetThisText();
                static_LanGroup.frmMain.MarkList();
                //重開顯示視窗
                ChageComNetWork();
            }
            finally
            {
                GC.Collect();
            }
        }

        private void toolStripButton5_Click(object sender, System.EventArgs e)
        {
            this.toolStripButton5.Enabled = false;
            // Sock is assigned only while a transfer runs, which is when this button is enabled;
            // SetEnd asks SockClass to stop.
            this.Sock.SetEnd = true;
        }

        private void listView1_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
        {
            NetWoriDIR_DragOver(sender, e);
        }

        private void listView1_ItemDrag(object sender, System.Windows.Forms.ItemDragEventArgs e)
        {
            try
            {
                if (this.toolStripButton5.Enabled == false)
                {
                    if (e.Button == MouseButtons.Left)
                    {
                        Mode = "RETR";
                        RETRBool = true;
                        DataObject data = new DataObject(e.Item);
                        // This marker is added to a drag started from the list so the form's own
                        // DragDrop can tell it apart from files dropped from outside.
                        data.SetData("\x11" + "GetPath");
                        // DoDragDrop blocks until the drag ends. If the left button is still held
                        // afterwards and no transfer has started, the drag is begun again.
                        listView1.DoDragDrop(data, DragDropEffects.All);
                        if (this.toolStripButton5.Enabled == false)
                        {
                            if (Control.MouseButtons == MouseButtons.Left)
                            {
                                listView1.DoDragDrop(data, DragDropEffects.All);
                            }
                        }
                        else
                        {
                            MessageBox.Show(Program.Msgrm.GetString("目前狀態無法使用拖曵功能") + "...!",
                                Program.Msgrm.GetString("訊息"),
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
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

        private void NetWoriDIR_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // DragOver fires repeatedly; MouseLeft makes sure only one CheckMouseLeft thread runs
            // per drag, and that thread resets the flag on release.
            if (Mode == "RETR")
            {
                e.Data.SetData("\x11" + "GetPath");
                if (this.MouseLeft == false)
                {
                    Thread CheckMouse = new Thread(new ThreadStart(CheckMouseLeft));
                    CheckMouse.Start();
                    this.MouseLeft = true;
                };
            }
            if (this.toolStripButton5.Enabled == false)
            {
                if (e.Data.GetDataPresent(DataFormats.FileDrop))
                {
                    e.Effect = e.AllowedEffect;
                }
                else
                {
                    e.Effect = e.AllowedEffect;
                };
            }
        }

        private void listView1_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            NetWoriDIR_DragDrop(sender, e);
        }

        private void NetWoriDIR_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            string[] droppedFiles = null;
            string droppedText = null;
            try
            {
                // During a drag from this list the data is not read, so droppedText stays null and
                // the drop only clears Mode instead of uploading.
                if (this.Mode != "RETR")
                {
                    droppedFiles = (string[])e.Data.GetData(DataFormats.FileDrop, false);
                    droppedText = (string)e.Data.GetData(DataFormats.Text, false);
                }
                if (droppedText == "\x11" + "GetPath")
                {
                    return;
                }
                // Dropped files or text mean an upload, so Mode is cleared before the RETR test
                // below.
                if ((droppedFiles != null) || ((droppedText != null) && (droppedText != "")))
                {
                    Mode = null;
                }
                if (Mode != "RETR")
                {
                    // SendMode is set before STOR so the timer labels and the log record use the
                    // send direction.
                    SendMode = true;
                    STOR(e);
                }
                else
                {
                    Mode = null;
                }
                // Mode is cleared on every path so the next drag starts without a pending RETR.
                Mode = null;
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
    }
}
