/*
 * Shows the configured DNC stations from an OleDb database in two checkbox lists: serial stations
 * (MsCom rows) and network stations (MsComNetwork rows). From these lists the user can add, edit,
 * delete, open and close station windows, save window positions through VB Interaction settings,
 * switch the interface language and start or stop a small FTP server. writeListlistViewDB sorts
 * each MsCom row into a list by its NetWork flag. MarkList then colours each row by whether its
 * name holds a slot in LanGroup.MsCommOpen or LanGroup.MsCommNetOpen. Opening a station takes a
 * slot index from LanGroup, keeps the window in Program.NewMsComm or Program.NewMsCommNet and the
 * name in the matching open table, and hooks a close handler that disposes the window in that
 * slot. The FTP server listens on the configured local address, and a background thread gives each
 * accepted client its own FTPSession thread until Module1.SystemEnd is set or the listener socket
 * is closed.
 */
using System; 
using System.Reflection;
using System.Resources;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Net.Sockets;
using System.Net;
using System.Threading;
using System.Collections.Generic;
using FtpClassGroup;
using LanGroup = static_LanGroup;

using Microsoft.VisualBasic;

namespace MoreDNC
{
    public class frmMainSET : Form
    {
        /// <summary>
        /// Row colour for a station with no open window. MarkList applies it whenever GetMsComm or
        /// GetMsCommNet returns -1 for the row's name.
        /// </summary>
        private Color MarkTrueColor = Color.White;
        /// <summary>
        /// Row colour for a station whose window is open. The edit handlers compare a row's
        /// BackColor with this value to decide whether the dialog may change the name, so the
        /// colour doubles as state.
        /// </summary>
        private Color MarkFalseColor = Color.Beige;
        private Color MarkSendColor = Color.Black;
        private Color MarkNetColor = Color.CornflowerBlue; //網路模式

        #region 參數說明
        /// <summary>
        /// Container for the designer-made components such as the context menu, tooltip and image
        /// list. Dispose releases them before the FTP server is stopped.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Button button3;

        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private ImageList imageList1;
        private SplitContainer splitContainer1;
        private GroupBox groupBox1;
        private System.Windows.Forms.Button buttonCom;
        private System.Windows.Forms.ListView listView1;
        private GroupBox groupBox3;
        private System.Windows.Forms.ListView listView2;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripMenuItem toolStripMenuItem3;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripButton toolStripButton7;
        private System.Windows.Forms.Button buttonNet;
        private ToolStripButton toolStripButton5;
        private ToolStripButton toolStripButton3;
        private ToolStripButton toolStripButton4;
        private ToolStripButton toolStripButton6;
        private ToolStripButton toolStripButton8;
        private ToolStripButton toolStripButton9;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripMenuItem toolStripMenuItem6;
        private ToolStripMenuItem 全部選取ToolStripMenuItem;
        private ToolStripMenuItem 全部取消ToolStripMenuItem;
        private ToolStripMenuItem 語系設定ToolStripMenuItem;
        private ToolStripMenuItem 繁體中文ToolStripMenuItem1;
        private ToolStripMenuItem 簡體中文ToolStripMenuItem1;
        private ToolStripMenuItem englishToolStripMenuItem;
        /// <summary>
        /// Holds "listView1" or "listView2", set by the GotFocus handlers, and stays null until
        /// either list first gets focus. OpenSendMode, toolStripMenuItem1_Click and
        /// toolStripMenuItem2_Click read it to choose which list's focused row to act on.
        /// </summary>
        private string GoFocusList;
        /// <summary>
        /// True while the FTP listener is meant to run. toolStripButton9_Click uses it to toggle
        /// between start and stop, FtpServerClose and the accept thread's catch clear it, and
        /// Dispose and frmMain_Languages read it.
        /// </summary>
        private bool FtpServerOpen = false;
        /// <summary>
        /// Listener created when the server starts. It is shared with the accept thread in
        /// ProcessThread and closed through its socket by FtpServerClose, which makes a blocked
        /// AcceptSocket return with an exception.
        /// </summary>
        private TcpListener tcpListener;
        /// <summary>
        /// Overwritten with a new session for every accepted client, so after several connections
        /// it refers only to the latest one. Each session runs on its own thread.
        /// </summary>
        private FTPSession ftpSession;
        /// <summary>
        /// Focused row captured by the MouseUp handlers so that its bounds can position the edit
        /// button.
        /// </summary>
        private ListViewItem lvItem;
        #endregion

        /// <summary>
        /// 清除任何使用中的資源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components are released first. The FTP server is then stopped only when the
            // listener is marked open, so disposing a form whose server was never started does not
            // touch tcpListener.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Stopping here sets SystemEnd before the listener socket is closed, so the accept
            // thread ends quietly and does not show an error or try to update this disposed form.
            if (disposing && FtpServerOpen)
                FtpServerClose();	//關閉視窗時一併停用FtpServer
            base.Dispose(disposing);
            // A full collection is forced after the base disposal, as the finally blocks
            // throughout this form also do.
            GC.Collect();
        }

        #region WINDOWS表單設計工具產生的程式碼
        /// <summary>
        /// 此為設計工具支援所必須的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MoreDNC.frmMainSET));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.button3 = new System.Windows.Forms.Button();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonCom = new System.Windows.Forms.Button();
            this.listView1 = new System.Windows.Forms.ListView();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.buttonNet = new System.Windows.Forms.Button();
            this.listView2 = new System.Windows.Forms.ListView();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton9 = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.全部選取ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.全部取消ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.語系設定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.繁體中文ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.簡體中文ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.englishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.contextMenuStrip1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(18, 18);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(157, 76);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Image = global::MoreDNC.Properties.Resources.設定;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Alt)));
            this.toolStripMenuItem1.Size = new System.Drawing.Size(156, 24);
            this.toolStripMenuItem1.Text = "參數設定";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Image = global::MoreDNC.Properties.Resources.設定;
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Alt)));
            this.toolStripMenuItem2.Size = new System.Drawing.Size(156, 24);
            this.toolStripMenuItem2.Text = "自動模式設定";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(156, 24);
            this.toolStripMenuItem3.Text = "網路磁碟機設定";
            this.toolStripMenuItem3.Visible = false;
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.groupBox2.Controls.Add(this.button3);
            this.groupBox2.Controls.Add(this.comboBox1);
            this.groupBox2.ForeColor = System.Drawing.Color.Black;
            this.groupBox2.Location = new System.Drawing.Point(74, 110);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox2.Size = new System.Drawing.Size(267, 46);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "單一啟動";
            this.groupBox2.Visible = false;
            // 
            // button3
            // 
            this.button3.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.button3.Location = new System.Drawing.Point(191, 15);
            this.button3.Margin = new System.Windows.Forms.Padding(4);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(71, 25);
            this.button3.TabIndex = 1;
            this.button3.Text = "開啟";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(7, 15);
            this.comboBox1.Margin = new System.Windows.Forms.Padding(4);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(181, 23);
            this.comboBox1.TabIndex = 0;
            this.comboBox1.Leave += new System.EventHandler(this.comboBox1_Leave);
            this.comboBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox1_KeyPress);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(32, 32);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(39, 0);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(4);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.groupBox3);
            this.splitContainer1.Panel2MinSize = 0;
            this.splitContainer1.Size = new System.Drawing.Size(574, 203);
            this.splitContainer1.SplitterDistance = 100;
            this.splitContainer1.SplitterWidth = 5;
            this.splitContainer1.TabIndex = 10;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.groupBox1.Controls.Add(this.buttonCom);
            this.groupBox1.Controls.Add(this.listView1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Font = new System.Drawing.Font("新細明體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.groupBox1.ForeColor = System.Drawing.Color.Black;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox1.Size = new System.Drawing.Size(574, 198);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "COM 傳輸";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // buttonCom
            // 
            this.buttonCom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCom.Font = new System.Drawing.Font("新細明體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.buttonCom.Location = new System.Drawing.Point(484, 20);
            this.buttonCom.Margin = new System.Windows.Forms.Padding(4);
            this.buttonCom.Name = "buttonCom";
            this.buttonCom.Size = new System.Drawing.Size(29, 26);
            this.buttonCom.TabIndex = 2;
            this.buttonCom.Text = "…";
            this.buttonCom.UseVisualStyleBackColor = true;
            this.buttonCom.Visible = false;
            this.buttonCom.Click += new System.EventHandler(this.button2_Click);
            // 
            // listView1
            // 
            this.listView1.BackColor = System.Drawing.Color.White;
            this.listView1.CheckBoxes = true;
            this.listView1.ContextMenuStrip = this.contextMenuStrip1;
            this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView1.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.listView1.Location = new System.Drawing.Point(4, 20);
            this.listView1.Margin = new System.Windows.Forms.Padding(1);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(566, 174);
            this.listView1.TabIndex = 1;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
            this.listView1.Click += new System.EventHandler(this.listView1_Click);
            this.listView1.DoubleClick += new System.EventHandler(this.listView1_DoubleClick);
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.SkyBlue;
            this.groupBox3.Controls.Add(this.buttonNet);
            this.groupBox3.Controls.Add(this.listView2);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.groupBox3.ForeColor = System.Drawing.Color.Blue;
            this.groupBox3.Location = new System.Drawing.Point(0, 0);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox3.Size = new System.Drawing.Size(574, 0);
            this.groupBox3.TabIndex = 10;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "網路 傳輸";
            // 
            // buttonNet
            // 
            this.buttonNet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonNet.Font = new System.Drawing.Font("新細明體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.buttonNet.Location = new System.Drawing.Point(484, 20);
            this.buttonNet.Margin = new System.Windows.Forms.Padding(4);
            this.buttonNet.Name = "buttonNet";
            this.buttonNet.Size = new System.Drawing.Size(29, 26);
            this.buttonNet.TabIndex = 3;
            this.buttonNet.Text = "…";
            this.buttonNet.UseVisualStyleBackColor = true;
            this.buttonNet.Visible = false;
            this.buttonNet.Click += new System.EventHandler(this.buttonNet_Click);
            // 
            // listView2
            // 
            this.listView2.BackColor = System.Drawing.Color.White;
            this.listView2.CheckBoxes = true;
            this.listView2.ContextMenuStrip = this.contextMenuStrip1;
            this.listView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView2.Font = new System.Drawing.Font("新細明體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.listView2.Location = new System.Drawing.Point(4, 22);
            this.listView2.Margin = new System.Windows.Forms.Padding(1);
            this.listView2.MultiSelect = false;
            this.listView2.Name = "listView2";
            this.listView2.Size = new System.Drawing.Size(566, 0);
            this.listView2.TabIndex = 1;
            this.listView2.UseCompatibleStateImageBehavior = false;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Left;
            this.toolStrip1.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(30, 30);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripButton4,
            this.toolStripButton5,
            this.toolStripButton6,
            this.toolStripButton8,
            this.toolStripButton9,
            this.toolStripDropDownButton1,
            this.toolStripButton7});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Table;
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(35, 203);
            this.toolStrip1.TabIndex = 11;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = global::MoreDNC.Properties.Resources.新增名稱;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(34, 34);
            this.toolStripButton1.Text = "toolStripButton1";
            this.toolStripButton1.ToolTipText = "新增名稱";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = global::MoreDNC.Properties.Resources.刪除名稱;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(34, 34);
            this.toolStripButton2.Text = "toolStripButton2";
            this.toolStripButton2.ToolTipText = "刪除名稱";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton5.Image = global::MoreDNC.Properties.Resources.記錄座標;
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(34, 34);
            this.toolStripButton5.Text = "toolStripButton3";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton7.Image = global::MoreDNC.Properties.Resources.離開;
            this.toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Size = new System.Drawing.Size(34, 34);
            this.toolStripButton7.Text = "toolStripButton7";
            this.toolStripButton7.ToolTipText = "離開設定介面";
            this.toolStripButton7.Click += new System.EventHandler(this.toolStripButton7_Click_1);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = global::MoreDNC.Properties.Resources.裝置;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(34, 34);
            this.toolStripButton3.Text = "toolStripButton3";
            this.toolStripButton3.ToolTipText = "開啟傳輸";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = global::MoreDNC.Properties.Resources.中斷;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(34, 34);
            this.toolStripButton4.Text = "toolStripButton4";
            this.toolStripButton4.ToolTipText = "關閉傳輸";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton6.Image = global::MoreDNC.Properties.Resources.記錄全部座標;
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(34, 34);
            this.toolStripButton6.Text = "toolStripButton6";
            this.toolStripButton6.ToolTipText = "記錄全部座標";
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton8.Image = global::MoreDNC.Properties.Resources.資料查詢;
            this.toolStripButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Size = new System.Drawing.Size(34, 34);
            this.toolStripButton8.Text = "toolStripButton8";
            this.toolStripButton8.ToolTipText = "傳輸記錄";
            this.toolStripButton8.Click += new System.EventHandler(this.toolStripButton8_Click);
            // 
            // toolStripButton9
            // 
            this.toolStripButton9.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton9.Image = global::MoreDNC.Properties.Resources.資料夾;
            this.toolStripButton9.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton9.Name = "toolStripButton9";
            this.toolStripButton9.Size = new System.Drawing.Size(34, 34);
            this.toolStripButton9.Text = "toolStripButton9";
            this.toolStripButton9.ToolTipText = "FTP伺服器";
            this.toolStripButton9.Click += new System.EventHandler(this.toolStripButton9_Click);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem4,
            this.全部選取ToolStripMenuItem,
            this.全部取消ToolStripMenuItem,
            this.toolStripMenuItem6,
            this.語系設定ToolStripMenuItem});
            this.toolStripDropDownButton1.Image = global::MoreDNC.Properties.Resources.設定;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(34, 34);
            this.toolStripDropDownButton1.Text = "設定";
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(180, 24);
            this.toolStripMenuItem4.Text = "開啟選取傳輸";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click_1);
            // 
            // 全部選取ToolStripMenuItem
            // 
            this.全部選取ToolStripMenuItem.Name = "全部選取ToolStripMenuItem";
            this.全部選取ToolStripMenuItem.Size = new System.Drawing.Size(180, 24);
            this.全部選取ToolStripMenuItem.Text = "全部選取";
            this.全部選取ToolStripMenuItem.Click += new System.EventHandler(this.全部選取ToolStripMenuItem_Click);
            // 
            // 全部取消ToolStripMenuItem
            // 
            this.全部取消ToolStripMenuItem.Name = "全部取消ToolStripMenuItem";
            this.全部取消ToolStripMenuItem.Size = new System.Drawing.Size(180, 24);
            this.全部取消ToolStripMenuItem.Text = "全部取消";
            this.全部取消ToolStripMenuItem.Click += new System.EventHandler(this.全部取消ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(180, 24);
            this.toolStripMenuItem6.Text = "伺服器參數設定";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.toolStripMenuItem6_Click);
            // 
            // 語系設定ToolStripMenuItem
            // 
            this.語系設定ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.繁體中文ToolStripMenuItem1,
            this.簡體中文ToolStripMenuItem1,
            this.englishToolStripMenuItem});
            this.語系設定ToolStripMenuItem.Name = "語系設定ToolStripMenuItem";
            this.語系設定ToolStripMenuItem.Size = new System.Drawing.Size(180, 24);
            this.語系設定ToolStripMenuItem.Text = "語系設定";
            // 
            // 繁體中文ToolStripMenuItem1
            // 
            this.繁體中文ToolStripMenuItem1.Name = "繁體中文ToolStripMenuItem1";
            this.繁體中文ToolStripMenuItem1.Size = new System.Drawing.Size(180, 24);
            this.繁體中文ToolStripMenuItem1.Text = "繁體中文";
            this.繁體中文ToolStripMenuItem1.Click += new System.EventHandler(this.繁體中文ToolStripMenuItem1_Click);
            // 
            // 簡體中文ToolStripMenuItem1
            // 
            this.簡體中文ToolStripMenuItem1.Name = "簡體中文ToolStripMenuItem1";
            this.簡體中文ToolStripMenuItem1.Size = new System.Drawing.Size(180, 24);
            this.簡體中文ToolStripMenuItem1.Text = "簡體中文";
            this.簡體中文ToolStripMenuItem1.Click += new System.EventHandler(this.簡體中文ToolStripMenuItem1_Click);
            // 
            // englishToolStripMenuItem
            // 
            this.englishToolStripMenuItem.Name = "englishToolStripMenuItem";
            this.englishToolStripMenuItem.Size = new System.Drawing.Size(180, 24);
            this.englishToolStripMenuItem.Text = "English";
            this.englishToolStripMenuItem.Click += new System.EventHandler(this.englishToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.Color.Ivory;
            this.statusStrip1.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 276);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 19, 0);
            this.statusStrip1.Size = new System.Drawing.Size(684, 25);
            this.statusStrip1.TabIndex = 12;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Image = global::MoreDNC.Properties.Resources.設定;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(162, 20);
            this.toolStripStatusLabel1.Text = "伺服器狀態【關閉】";
            // 
            // frmMainSET
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(650, 400);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.groupBox2);
            this.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmMainSET";
            this.Text = "MoreDNC 傳輸設定介面";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.SizeChanged += new System.EventHandler(this.frmMain_SizeChanged);
            this.LocationChanged += new System.EventHandler(this.frmMainSET_LocationChanged);
            this.contextMenuStrip1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Builds the controls and then attaches the handlers that the designer code does not wire:
        /// mouse up, column resize, mouse wheel, capture loss and focus for both lists.
        /// </summary>
        public frmMainSET()
        {
            try
            {
                InitializeComponent();

               
                // MouseUp places the hidden edit button over the clicked row. ColumnWidthChanged,
                // MouseWheel and MouseCaptureChanged keep that button sized or hide it once it no
                // longer matches the row.
                listView1.MouseUp += new MouseEventHandler(listView1_MouseUp);
                listView1.ColumnWidthChanged += new ColumnWidthChangedEventHandler(listView1_ColumnWidthChanged);
                listView1.MouseWheel += new MouseEventHandler(listView1_MouseWheel);
                listView1.MouseCaptureChanged += new EventHandler(listView1_MouseCaptureChanged);

                listView2.MouseUp += new MouseEventHandler(listView2_MouseUp);
                listView2.ColumnWidthChanged += new ColumnWidthChangedEventHandler(listView2_ColumnWidthChanged);
                listView2.MouseWheel += new MouseEventHandler(listView2_MouseWheel);
                listView2.MouseCaptureChanged += new EventHandler(listView2_MouseCaptureChanged);


                // The focus handlers record which list was used last. This lets toolbar commands
                // act on the right list even after focus has moved to the toolbar.
                listView1.GotFocus += new EventHandler(listView1_GotFocus);
                listView2.GotFocus += new EventHandler(listView2_GotFocus);

            }
            finally
            {
                GC.Collect();
            }
        }



        /// <summary>
        /// Records that the serial list had focus most recently. Nothing clears the value later; it
        /// is only replaced when listView2 gets focus.
        /// </summary>
        void listView1_GotFocus(object sender, EventArgs e)
        { 
            GoFocusList = "listView1";
        }

        /// <summary>
        /// Records that the network list had focus most recently, so OpenSendMode and the settings
        /// menu items use listView2's focused row.
        /// </summary>
        void listView2_GotFocus(object sender, EventArgs e)
        {
            GoFocusList = "listView2";
        }

        /// <summary>
        /// 開啟主程式
        /// </summary>
        private void frmMain_Load(object sender, System.EventArgs e)
        {
            
            // Load runs a fixed sequence: connect, register this form in LanGroup, build the
            // columns, read the ini file, fill the combo box, apply the language, load the rows,
            // restore the position and set up the tooltips. Several later steps depend on the
            // earlier ones.
            try
            {
                // This turns off cross-thread checks for every control in the process, so a
                // background thread touching a control raises no exception.
                Control.CheckForIllegalCrossThreadCalls = false;
                int TestState = 0;

                // TestState is set to 1 just before the test, so only the first branch runs.
                TestState = 1;
                if (TestState == 1)
                {
                    // The database connection and LanGroup.frmMain must be set before the lists
                    // are loaded, because the loaders read Program.objCon.
                    LanGroup.DBConnect();
                    // Registering this form in LanGroup.frmMain gives LanGroup access to this
                    // window, so it must happen before anything that may reach back into the form.
                    LanGroup.frmMain = this;

                    listView1.CheckBoxes = true;
                    // Columns must exist before rows are added, because every item is built with
                    // one sub-item per header, and before TestLanguages, which renames headers by
                    // fixed index.
                    SetlistView();
                    SetlistViewNetwork();

                    // The ini file is read before the combo box and language setup that follow.
                    LanGroup.xmlt.readini(LanGroup.app + "\\xdncinfo.ini"); ;
                    // The combo box is filled from LanGroup.GetDncName after the database
                    // connection is open.
                    ADDcomboBox1();

                    // TestLanguages also replaces Program.Msgrm, so it runs before any step here
                    // that might show a localised message.
                    TestLanguages();
                    // Fills both lists from the database and colours rows that already have open
                    // windows.
                    writeListlistViewDB();
                    // Restores the size and position saved by button4_Click under the MsCommSET_
                    // names; if nothing was saved, the designer size is kept.
                    GetPoint();
                    toolTip();
                    // The comparison is exact, so only the stored text "True" starts the FTP
                    // server at load.
                    if (Interaction.GetSetting("MsComm", "Settings", "AutoFTPServer", "False") == "True")
                    {
                        // FtpServerOpen is still false during load, so this toggle handler takes
                        // its start branch and opens the server.
                        toolStripButton9_Click(sender, e);
                    }
                }
                else
                {
                    LanGroup.DBConnect();
                    LanGroup.frmMain = this;

                    listView1.CheckBoxes = true;
                    SetlistView();
                    SetlistViewNetwork();

                    LanGroup.xmlt.readini(LanGroup.app + "\\xdncinfo.ini"); ;
                    ADDcomboBox1();

                    TestLanguages();
                    MessageBox.Show(Program.Msgrm.GetString("確認保護器是否正常") + "...!", Program.Msgrm.GetString("訊息"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Close();
                }
                // The local flag is reset before the method returns.
                TestState = 0;
            }
            catch (Exception ex)
            {
                // Any failure during load closes this window after the error is shown.
                Msgbox.ErrMsgBox(ex);
                this.Close();
            }
            finally
            {
                GC.Collect();
            }
        }

        /// <summary>
        /// 新增
        /// </summary>
        private void buttonAdd_Click(object sender, System.EventArgs e)
        {
            // Opens the station dialog in add mode with an empty, editable name. ShowDialog blocks
            // until the dialog closes; the dialog is then disposed and both lists are reloaded, so
            // a saved station appears at once.
            MsCommInfo MsCommInfo1 = new MsCommInfo();
            MsCommInfo1.Edit_Or_ADD = "add";
            MsCommInfo1.DncName = "";
            MsCommInfo1.EditName = true;
            MsCommInfo1.ShowDialog();
            MsCommInfo1.Dispose();
            writeListlistViewDB();
            // Focus goes back to the serial list, which also sets GoFocusList to "listView1".
            listView1.Focus();
        }

        /// <summary>
        /// 刪除
        /// </summary>
        private void buttonDel_Click(object sender, System.EventArgs e)
        {
            // Deleting takes two passes over the checked rows: one to build the confirmation text
            // and one to delete the stations whose windows are closed.
            try
            {
                // Collects the names of all checked rows in both lists, each followed by a comma;
                // an empty string afterwards means nothing is checked.
                string Dncstr = "";
                DialogResult result;

                // The index runs from 0 to Count - 1, so an empty list skips the loop.
                for (int i = 0; i <= listView1.Items.Count - 1; i++)
                {
                    if (listView1.Items[i].Checked == true)
                        Dncstr = Dncstr + listView1.Items[i].SubItems[LanGroup.GetListCol(listView1, "名稱")].Text.ToString() + ",";
                }
                for (int i = 0; i <= listView2.Items.Count - 1; i++)
                {
                    if (listView2.Items[i].Checked == true)
                        Dncstr = Dncstr + listView2.Items[i].SubItems[LanGroup.GetListCol(listView2, "名稱")].Text.ToString() + ",";
                }

                // With no checked row, the else branch shows a "not selected" message and nothing
                // is deleted.
                if (Dncstr != "")
                {
                    // The trailing comma is cut off before the names are shown. For example,
                    // "A1,B2," becomes "A1,B2".
                    result = MessageBox.Show(Program.Msgrm.GetString("名稱") + "【" + Dncstr.Substring(0, Dncstr.Length - 1) + "】 " + Program.Msgrm.GetString("確定刪除") + "...?!", Program.Msgrm.GetString("訊息"), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                    // Only a Yes answer deletes anything; No leaves the database and both lists
                    // unchanged.
                    if (result == DialogResult.Yes)
                    {
                        int index;
                        string DncName;
                        int indexNet;
                        string DncNameNet;
                        // Dncstr is reused here to collect checked stations that could not be
                        // deleted because their windows are open.
                        Dncstr = "";
                        for (int i = 0; i <= listView1.Items.Count - 1; i++)
                        {
                            if (listView1.Items[i].Checked == true)
                            {
                                // Only stations whose windows are not open are deleted. Open ones
                                // are reported in the message after the loops.
                                if (LanGroup.CheckMsCom(listView1.Items[i].SubItems[LanGroup.GetListCol(listView1, "名稱")].Text.ToString()))
                                {
                                    // The edit button may sit over a row that is about to
                                    // disappear, so it is hidden before the delete.
                                    buttonCom.Visible = false;
                                    DncName = listView1.Items[i].SubItems[LanGroup.GetListCol(listView1, "名稱")].Text.ToString();
                                    // GetMsComm returns -1 when the name holds no slot, and in
                                    // that case the open table is left unchanged.
                                    index = LanGroup.GetMsComm(DncName);
                                    if (index != -1)
                                    {
                                        // This frees the name slot so that GetMsComm no longer
                                        // finds the deleted station.
                                        LanGroup.MsCommOpen[index] = "";
                                    }
                                    // Only the MsCom row is removed here. Network stations are
                                    // deleted by the same call with their own name.
                                    DELDncName(DncName, Program.objCon);
                                }
                                else
                                    Dncstr = Dncstr + listView1.Items[i].SubItems[LanGroup.GetListCol(listView1, "名稱")].Text.ToString() + ",";
                            }
                        }

                        // Checked network rows get the same treatment, using the network open
                        // table and buttonNet.
                        for (int i = 0; i <= listView2.Items.Count - 1; i++)
                        {
                            if (listView2.Items[i].Checked == true)
                            {
                                // CheckMsComNet plays the role of CheckMsCom for network stations:
                                // true lets the delete go ahead, and false adds the name to the
                                // failure list.
                                if (LanGroup.CheckMsComNet(listView2.Items[i].SubItems[LanGroup.GetListCol(listView2, "名稱")].Text.ToString()))
                                {
                                    buttonNet.Visible = false;
                                    DncNameNet = listView2.Items[i].SubItems[LanGroup.GetListCol(listView2, "名稱")].Text.ToString();
                                    indexNet = LanGroup.GetMsCommNet(DncNameNet);
                                    if (indexNet != -1)
                                    {
                                        // Clearing the network slot stops GetMsCommNet from
                                        // finding the deleted name, which keeps MarkList from
                                        // colouring a row that no longer exists.
                                        LanGroup.MsCommNetOpen[indexNet] = "";
                                    }
                                    DELDncName(DncNameNet , Program.objCon);
                                }
                                else
                                    Dncstr = Dncstr + listView2. Items[i].SubItems[LanGroup.GetListCol(listView2, "名稱")].Text.ToString() + ",";
                            }
                        }



                        // Shown only when at least one checked station was open and therefore
                        // kept; the trailing comma is cut off in the same way as in the
                        // confirmation text.
                        if (Dncstr != "")
                            MessageBox.Show(Program.Msgrm.GetString("名稱") + "【" + Dncstr.Substring(0, Dncstr.Length - 1) + "】" + Program.Msgrm.GetString("已經開啟刪除失敗請重新確認") + "...!", Program.Msgrm.GetString("訊息"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        // The combo box and both lists are rebuilt from the database so that
                        // deleted names disappear.
                        ADDcomboBox1();
                        writeListlistViewDB();

                        // Dncstr is cleared once the lists have been rebuilt.
                        Dncstr=null;

                    }
                }
                else
                {
                    MessageBox.Show(Program.Msgrm.GetString("尚未選取DNC名稱請重新確認") + "...!", Program.Msgrm.GetString("訊息"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            finally
            {
                GC.Collect();
            }
        }

        /// <summary>
        /// 模式開啟
        /// </summary>
        private void button1_Click(object sender, System.EventArgs e)
        {
            // Stays null unless at least one row is checked in either list. Only whether it is
            // null is tested later, so a network row's "NETWORK" can overwrite "COM" without any
            // effect.
            string mode = null;
            // Collects the names of checked rows that already have open windows, each followed by
            // a comma, for one combined message at the end.
            string openstring = "";
            try
            {
               

                // Every checked serial row is opened in list order, each in its own window and
                // slot.
                for (int i = 0; i <= listView1.Items.Count - 1; i++)
                {
                    if (listView1.Items[i].Checked == true)
                    {
                        // mode records whether any row was checked. If none is checked, the
                        // focused row is opened instead.
                        mode = "COM";
                        // CheckMsCom returning true means the station has no open window yet;
                        // false adds the name to openstring.
                        if (LanGroup.CheckMsCom(listView1.Items[i].SubItems[LanGroup.GetListCol(listView1, "名稱")].Text.ToString()))
                        {
                            // A checked row whose database record is marked as network is skipped
                            // here without any message.
                            if (!LanGroup.ReadDB(listView1.Items[i].SubItems[LanGroup.GetListCol(listView1, "名稱")].Text.ToString()).NetWock)
                            {
                                string DncName = listView1.Items[i].SubItems[LanGroup.GetListCol(listView1, "名稱")].Text.ToString();
                                // ONMsComm supplies the slot index. Recording the name in
                                // MsCommOpen at that index is what later lets GetMsComm and
                                // CheckMsCom treat the station as open.
                                int index = LanGroup.ONMsComm();
                                // The new window is placed in the slot before MsCommOpen is set,
                                // and indexs tells the window which slot it occupies.
                                Program.NewMsComm[index] = new MsComm();
                                LanGroup.MsCommOpen[index] = DncName;
                                Program.NewMsComm[index].indexs = index;
                                Program.NewMsComm[index].DncName = DncName;
                                Program.NewMsComm[index].Show();
                                // MarkList runs after Show, so the row turns beige as soon as its
                                // window is open.
                                MarkList();
                                // The close handler receives the slot index and disposes the
                                // window in that slot.
                                Program.NewMsComm[index].OverMSComms += new MsComm.OverMSComm(MsComm_1);
                            }
                        }
                        else
                            openstring = openstring + listView1.Items[i].SubItems[LanGroup.GetListCol(listView1, "名稱")].Text.ToString() + ",";
                    }
                }

                // Network rows are opened from listView2 without checking a NetWock flag, because
                // that list holds only rows whose MsCom NetWork flag is true.
                for (int i = 0; i <= listView2.Items.Count - 1; i++)
                {
                    if (listView2.Items[i].Checked == true)
                    {
                        mode = "NETWORK";
                        if (LanGroup.CheckMsComNet(listView2.Items[i].SubItems[LanGroup.GetListCol(listView2, "名稱")].Text.ToString()))
                        {
                            int indexNet;
                            string DncNameNet = listView2.Items[i].SubItems[LanGroup.GetListCol(listView2, "名稱")].Text.ToString();
                            // ReadDBNetWork loads the stored network settings by name, and the
                            // NetWoriDIR window is built from them.
                            setNetWork NetWork = LanGroup.ReadDBNetWork(DncNameNet);
                            // ONMsCommNet hands out the next network slot index, and the name
                            // stored at that index in MsCommNetOpen marks the station as open.
                            indexNet = LanGroup.ONMsCommNet();
                            Program.NewMsCommNet[indexNet] = new NetWoriDIR(NetWork);
                            LanGroup.MsCommNetOpen[indexNet] = DncNameNet;
                            Program.NewMsCommNet[indexNet].indexs = indexNet;
                            Program.NewMsCommNet[indexNet].DncName = DncNameNet;
                            Program.NewMsCommNet[indexNet].Show();
                            MarkList();
                            // MsComm_Net receives the slot index when the window raises
                            // OverMSComms and disposes the window held there.
                            Program.NewMsCommNet[indexNet].OverMSComms += new NetWoriDIR.OverMSComm(MsComm_Net);
                        }
                        else
                            openstring = openstring + listView2.Items[i].SubItems[LanGroup.GetListCol(listView2, "名稱")].Text.ToString() + ",";
                    }
                }

                // If no checkbox was set in either list, the focused item of the list that last
                // had focus is opened.
                if (mode == null)
                {
                    // OpenSendMode opens at most one station, taken from the list recorded in
                    // GoFocusList.
                    OpenSendMode();
                }

                // For example, if A1 and B2 were already open, the message lists "A1,B2".
                if (openstring != "")
                    MessageBox.Show(Program.Msgrm.GetString("名稱") + "【" + openstring.Substring(0, openstring.Length - 1) + "】" + Program.Msgrm.GetString("已經開啟請重新確認") + "...!", Program.Msgrm.GetString("訊息"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                openstring = null;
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

        /// <summary>
        /// 傳送檔案
        /// </summary>
        private void OpenSendMode()
        {
            // Only one row is handled here, so openstring holds at most one name.
            string openstring = "";
    

            // 單一開啟檢視模式
            if (listView1.FocusedItem != null && GoFocusList == "listView1")
            {
                // When GoFocusList is null, or the recorded list has no focused item, neither
                // branch runs and nothing opens.
                if (listView1.FocusedItem.Index >= 0)
                {
                    // The focused row is opened only if CheckMsCom says it has no open window;
                    // otherwise its name goes into the message.
                    if (LanGroup.CheckMsCom(listView1.Items[listView1.FocusedItem.Index].SubItems[LanGroup.GetListCol(listView1, "名稱")].Text.ToString()))
                    {
                        int index = 0;
                        string DncName = listView1.Items[listView1.FocusedItem.Index].SubItems[LanGroup.GetListCol(listView1, "名稱")].Text.ToString();
                        // The slot index comes from ONMsComm, the same way button1_Click gets it,
                        // so windows opened either way share one slot table.
                        index = LanGroup.ONMsComm();
                        Program.NewMsComm[index] = new MsComm();
                        LanGroup.MsCommOpen[index] = DncName;
                        Program.NewMsComm[index].indexs = index;
                        Program.NewMsComm[index].DncName = DncName;
                        Program.NewMsComm[index].Show();
                        MarkList();
                        Program.NewMsComm[index].OverMSComms += new MsComm.OverMSComm(MsComm_1);
                    }
                    else
                        openstring = openstring + listView1.Items[listView1.FocusedItem.Index].SubItems[LanGroup.GetListCol(listView1, "名稱")].Text.ToString() + ",";
                }
            }
            else
                if (listView2.FocusedItem != null && GoFocusList == "listView2" )
                {
                    // The network branch repeats the serial one with NetWoriDIR windows built from
                    // the settings read by ReadDBNetWork.
                    if (listView2.FocusedItem.Index >= 0)
                    {
                        if (LanGroup.CheckMsComNet(listView2.Items[listView2.FocusedItem.Index].SubItems[LanGroup.GetListCol(listView2, "名稱")].Text.ToString()))
                        {
                            int indexNet = 0;
                            string DncNameNet = listView2.Items[listView2.FocusedItem.Index].SubItems[LanGroup.GetListCol(listView2, "名稱")].Text.ToString();
                            setNetWork NetWork = LanGroup.ReadDBNetWork(DncNameNet);
                            indexNet = LanGroup.ONMsCommNet();
                            Program.NewMsCommNet[indexNet] = new NetWoriDIR(NetWork);
                            LanGroup.MsCommNetOpen[indexNet] = DncNameNet;
                            Program.NewMsCommNet[indexNet].indexs = indexNet;
                            Program.NewMsCommNet[indexNet].DncName = DncNameNet;
                            Program.NewMsCommNet[indexNet].Show();
                            MarkList();
                            Program.NewMsCommNet[indexNet].OverMSComms += new NetWoriDIR.OverMSComm(MsComm_Net);
                        }
                        else
                            openstring = openstring + listView2.Items[listView2.FocusedItem.Index].SubItems[LanGroup.GetListCol(listView2, "名稱")].Text.ToString() + ",";
                    }
                }


            // An already open focused station is reported with the same message text that
            // button1_Click uses.
            if (openstring != "")
                MessageBox.Show(Program.Msgrm.GetString("名稱") + "【" + openstring.Substring(0, openstring.Length - 1) + "】" + Program.Msgrm.GetString("已經開啟請重新確認") + "...!", Program.Msgrm.GetString("訊息"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            openstring = null;
        }

        /// <summary>
        /// 關閉傳輸模式
        /// </summary>
        private void button5_Click_1(object sender, System.EventArgs e)
        {
            // Closes the windows of checked stations in both lists; unchecked rows are not
            // touched.
            try
            {
                for (int i = 0; i <= listView1.Items.Count - 1; i++)
                {
                    if (listView1.Items[i].Checked == true)
                    {
                        // Only checked stations that have an open slot and a live window are
                        // closed.
                        int index = LanGroup.GetMsComm(listView1.Items[i].SubItems[LanGroup.GetListCol(listView1, "名稱")].Text);
                        // An index of -1 means the name holds no slot. A slot whose window was
                        // already disposed by MsComm_1 holds null and is skipped.
                        if (index != -1)
                            if (Program.NewMsComm[index] != null)
                                Program.NewMsComm[index].Close();

                    }
                }

                // Checked network rows are closed the same way through GetMsCommNet and
                // Program.NewMsCommNet.
                for (int i = 0; i <= listView2.Items.Count - 1; i++)
                {
                    if (listView2.Items[i].Checked == true)
                    {
                        int index = LanGroup.GetMsCommNet(listView2.Items[i].SubItems[LanGroup.GetListCol(listView2, "名稱")].Text);
                        if (index != -1)
                            if (Program.NewMsCommNet[index] != null)
                                Program.NewMsCommNet[index].Close();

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

        /// <summary>
        /// 記錄座標
        /// </summary>
        private void button4_Click(object sender, System.EventArgs e)
        {
            // SaveSetting takes the application name first, so each value lives under its own
            // name, with section "Settings" and key "Main". GetPoint reads them back with the same
            // layout.
            Interaction.SaveSetting("MsCommSET_Point_X", "Settings", "Main", this.Location.X.ToString());
            Interaction.SaveSetting("MsCommSET_Point_Y", "Settings", "Main", this.Location.Y.ToString());
            Interaction.SaveSetting("MsCommSET_Width", "Settings", "Main", this.Width.ToString());
            Interaction.SaveSetting("MsCommSET_Height", "Settings", "Main", this.Height.ToString());
            // The splitter position is saved along with the form bounds, so GetPoint can restore
            // how much room each list gets.
            Interaction.SaveSetting("MsCommSET_SplitterDistance", "Settings", "Main", this.splitContainer1.SplitterDistance.ToString());

            // The confirmation uses Program.Msgrm, so it appears in the language chosen last.
            MessageBox.Show(Program.Msgrm.GetString("座標記錄完畢") + "...!", Program.Msgrm.GetString("訊息"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// 保存所有座標
        /// </summary>
        private void buttonLAllSave_Click(object sender, System.EventArgs e)
        {
            try
            {
                // saveAllPoint shows its own messages, so this wrapper only adds the forced
                // collection.
                saveAllPoint();
            }
            finally
            {
                GC.Collect();
            }
        }

        /// <summary>
        /// 開啟單一畫面
        /// </summary>
        private void button3_Click(object sender, System.EventArgs e)
        {
           
            // Opens the station named in the combo box, which holds both serial and network names,
            // as a serial or a network window.
            try
            {
                // The record is read before the empty-name check. Its NetWock flag decides whether
                // a network window or a serial window is opened.
                setMscomm MyMsCom = LanGroup.ReadDB(this.comboBox1.Text);
                // An empty combo box text opens nothing and shows no message.
                if (this.comboBox1.Text != "")
                {
                    // CheckMsCom is used for both branches, so a network station counts as open
                    // here only through the serial open table.
                    if (LanGroup.CheckMsCom(this.comboBox1.Text.ToString()))
                    {
                        if (MyMsCom.NetWock)
                        {
                            // The network branch builds a NetWoriDIR from the stored network
                            // settings and records the name in MsCommNetOpen, the same way
                            // button1_Click does.
                            setNetWork NetWork = LanGroup.ReadDBNetWork(comboBox1.Text);
                            string DncName = comboBox1.Text.ToString();
                            int indexNet = LanGroup.ONMsCommNet();
                            Program.NewMsCommNet[indexNet] = new NetWoriDIR(NetWork);
                            LanGroup.MsCommNetOpen[indexNet] = DncName;
                            Program.NewMsCommNet[indexNet].indexs = indexNet;
                            Program.NewMsCommNet[indexNet].DncName = DncName;
                            Program.NewMsCommNet[indexNet].Show();
                            MarkList();
                            Program.NewMsCommNet[indexNet].OverMSComms += new NetWoriDIR.OverMSComm(MsComm_Net);
                        }
                        else
                        {
                            string DncName = this.comboBox1.Text.ToString();
                            // The serial branch registers the window in Program.NewMsComm and
                            // MsCommOpen, so MarkList colours the row right after Show.
                            int index = LanGroup.ONMsComm();
                            Program.NewMsComm[index] = new MsComm();
                            LanGroup.MsCommOpen[index] = DncName;
                            Program.NewMsComm[index].indexs = index;
                            Program.NewMsComm[index].DncName = DncName;
                            Program.NewMsComm[index].Show();
                            MarkList();
                            Program.NewMsComm[index].OverMSComms += new MsComm.OverMSComm(MsComm_1);

                        }

                    }
                    else
                        MessageBox.Show(Program.Msgrm.GetString("名稱") + "【" + this.comboBox1.Text.ToString() + "】" + Program.Msgrm.GetString("已經開啟請重新確認") + "...!", Program.Msgrm.GetString("訊息"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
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

        /// <summary>
        /// 修改
        /// </summary>
        private void button2_Click(object sender, System.EventArgs e)
        {
            // Edits the focused serial station through the same dialog in edit mode; buttonCom is
            // wired to this handler.
            try
            {
                // With no focused item, focus is moved to the list first, and FocusedItem is read
                // again on the next line.
                if (listView1.FocusedItem == null)
                    listView1.Focus();
                // If FocusedItem is still null, reading Index throws, and the catch below shows
                // the error without opening the dialog.
                int _listViewIndex = listView1.FocusedItem.Index;
                MsCommInfo MsCommInfo1 = new MsCommInfo();
                MsCommInfo1.Edit_Or_ADD = "edit";

                // A beige row means the station's window is open, and the dialog is then told not
                // to allow the name to be edited.
                if (listView1.Items[_listViewIndex].BackColor == MarkFalseColor)//開啟的
                {
                    MsCommInfo1.EditName = false;
                }
                else
                {
                    MsCommInfo1.EditName = true;
                }
                // The name is read through the column lookup by header text and passed to the
                // dialog, which loads the record to edit.
                MsCommInfo1.DncName = listView1.FocusedItem.SubItems[LanGroup.GetListCol(listView1, "名稱")].Text.ToString();
                MsCommInfo1.ShowDialog();
                MsCommInfo1.Dispose();

                // Both lists are reloaded after the dialog closes, so edits and renames appear,
                // and both edit buttons are hidden because rows may have moved.
                writeListlistViewDB();
                this.buttonCom.Visible = false;
                this.buttonNet.Visible = false;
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

        /// <summary>
        /// Applies the language stored in LanGroup.language to this form. Errors are shown in a
        /// message box and not passed on to the caller.
        /// </summary>
        public void TestLanguages()
        {
            try
            {

                frmMain_Languages(LanGroup.language);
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
        /// <summary>
        /// Loads the form and message resources for one language name and rewrites the title, group
        /// captions, status text, tooltips, menu texts and column headers from them.
        /// </summary>
        public void frmMain_Languages(string Languagesstr)
        {
            // formRm is assigned on every path of the if chain, so it is never null at the
            // GetString calls below.
            ResourceManager formRm = null;
            try
            {
                // Any unrecognised language string falls back to the Traditional Chinese
                // resources.
                if (Languagesstr == "Chinese(Traditional)")//zh-TW
                {
                    formRm = new ResourceManager("MoreDNC.Languages.frmMain.Resource_frmMain_TW", Assembly.GetExecutingAssembly());
                    // Program.Msgrm is replaced here, so every later message box uses the newly
                    // chosen language.
                    Program.Msgrm = new ResourceManager("MoreDNC.Languages.Message.ResourceTW", Assembly.GetExecutingAssembly());
                }
                else if (Languagesstr == "Chinese(Simplified)")//zh-CN
                {
                    formRm = new ResourceManager("MoreDNC.Languages.frmMain.Resource_frmMain_CH", Assembly.GetExecutingAssembly());
                    Program.Msgrm = new ResourceManager("MoreDNC.Languages.Message.ResourceCH", Assembly.GetExecutingAssembly());
                }
                else if (Languagesstr == "English")//En
                {
                    formRm = new ResourceManager("MoreDNC.Languages.frmMain.Resource_frmMain_EN", Assembly.GetExecutingAssembly());
                    Program.Msgrm = new ResourceManager("MoreDNC.Languages.Message.ResourceEN", Assembly.GetExecutingAssembly());
                }
                else
                {
                    formRm = new ResourceManager("MoreDNC.Languages.frmMain.Resource_frmMain_TW", Assembly.GetExecutingAssembly());
                    Program.Msgrm = new ResourceManager("MoreDNC.Languages.Message.ResourceTW", Assembly.GetExecutingAssembly());
                }
                // Each key must exist in the chosen resource set. GetString returns null for a
                // missing key, which leaves that control with empty text.
                this.Text = formRm.GetString("frmMainSet");
                this.button3.Text = formRm.GetString("button3");
                this.groupBox1.Text = formRm.GetString("groupBox1");
                this.groupBox2.Text = formRm.GetString("groupBox2");
                this.groupBox3.Text = formRm.GetString("groupBox3");
                // The status text follows the current FTP server state, so switching languages
                // does not reset it.
                if (!FtpServerOpen)
                {
                    this.toolStripStatusLabel1.Text = formRm.GetString("toolStripStatusLabel1Close");
                }

                else
                {
                    this.toolStripStatusLabel1.Text = formRm.GetString("toolStripStatusLabel1Open");
                }
                // The window icon is taken from the file at sSetting4 when that file exists;
                // otherwise the designer icon stays.
                Program.LanDNCSysDat DSys = Program.LoadDataPath();
                // sSetting4 comes from Program.LoadDataPath and is used as a file path.
                // ExtractAssociatedIcon takes the icon Windows associates with that file.
                String filepath = DSys.sSetting4.ToString();
                if (File.Exists(filepath))
                    this.Icon = System.Drawing.Icon.ExtractAssociatedIcon(filepath);
                
                // Only these four toolbar buttons get translated tooltips; the other buttons keep
                // the texts set in InitializeComponent.
                this.toolStripButton1.ToolTipText = formRm.GetString("toolStripButton1");
                this.toolStripButton2.ToolTipText = formRm.GetString("toolStripButton2");
                this.toolStripButton5.ToolTipText = formRm.GetString("toolStripButton5");
                this.toolStripButton7.ToolTipText = formRm.GetString("toolStripButton7");

                // The first and third context menu items are translated here; the second keeps its
                // designer text.
                this.toolStripMenuItem1.Text = formRm.GetString("MenuItem1");
                this.toolStripMenuItem3.Text = formRm.GetString("MenuItem3");

                // These fixed column indexes require SetlistView and SetlistViewNetwork to have
                // added their columns first. Load calls them before TestLanguages for that reason.
                listView1.Columns[1].Text = formRm.GetString("Col名稱");
                // The serial port column keeps the same caption in every language.
                listView1.Columns[3].Text = "COM";
                listView1.Columns[4].Text = formRm.GetString("Col速度");
                listView1.Columns[5].Text = formRm.GetString("Col同位位元");
                listView1.Columns[6].Text = formRm.GetString("Col傳輸");
                listView1.Columns[7].Text = formRm.GetString("Col停止");
                listView1.Columns[10].Text = formRm.GetString("Col目錄路徑");

                // listView2 has six columns (0 to 5), so indexes 1 to 5 cover every captioned
                // column; column 0 is the blank checkbox column.
                listView2.Columns[1].Text = formRm.GetString("Col名稱");
                listView2.Columns[2].Text = formRm.GetString("Col伺服IP");
                listView2.Columns[3].Text = formRm.GetString("Col伺服PORT");
                listView2.Columns[4].Text = formRm.GetString("Col模式");
                listView2.Columns[5].Text = formRm.GetString("Col目錄路徑");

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

        /// <summary>
        /// 設定列表內容Network
        /// </summary>
        private void SetlistViewNetwork()
        {
            // Adds six headers to listView2 in the same order LoadListNetword fills sub-items:
            // check, name, server IP, server port, mode and directory path.
            try
            {
                System.Windows.Forms.ColumnHeader columnHeader;

                // 選取 //列表標題1
                columnHeader = new System.Windows.Forms.ColumnHeader();
                columnHeader.Text = "";
                columnHeader.Width = 40;
                columnHeader.TextAlign = HorizontalAlignment.Center;
                // Calling this method twice would add a second set of headers, so Load calls it
                // only once.
                listView2.Columns.Add(columnHeader);

                // 名稱 //列表標題2
                columnHeader = new System.Windows.Forms.ColumnHeader();
                columnHeader.Text = "名稱";
                columnHeader.Width = 90;
                listView2.Columns.Add(columnHeader);

                // 伺服IP//列表標題3
                columnHeader = new System.Windows.Forms.ColumnHeader();
                columnHeader.Text = "伺服IP";
                columnHeader.Width = 90;
                columnHeader.TextAlign = HorizontalAlignment.Center;
                listView2.Columns.Add(columnHeader);

                // 伺服 //列表標題4
                columnHeader = new System.Windows.Forms.ColumnHeader();
                columnHeader.Text = "伺服PORT";
                columnHeader.Width = 90;
                columnHeader.TextAlign = HorizontalAlignment.Center;
                listView2.Columns.Add(columnHeader);

                // 模式 //列表標題5
                columnHeader = new System.Windows.Forms.ColumnHeader();
                columnHeader.Text = "模式";
                columnHeader.Width = 45;
                columnHeader.TextAlign = HorizontalAlignment.Center;
                listView2.Columns.Add(columnHeader);

                // 文件路徑//列表標題6
                columnHeader = new System.Windows.Forms.ColumnHeader();
                columnHeader.Text = "目錄路徑";
                columnHeader.Width = 180;
                columnHeader.TextAlign = HorizontalAlignment.Left;
                listView2.Columns.Add(columnHeader);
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
        /// <summary>
        /// 設定列表內容
        /// </summary>
        private void SetlistView()
        {
            // Adds eleven headers (indexes 0 to 10) to listView1, matching the sub-items that
            // LoadList adds one for one.
            try
            {
                System.Windows.Forms.ColumnHeader columnHeader;

                // 選取 //列表標題1
                columnHeader = new System.Windows.Forms.ColumnHeader();
                columnHeader.Text = "";
                columnHeader.Width = 40;
                columnHeader.TextAlign = HorizontalAlignment.Center;
                listView1.Columns.Add(columnHeader);

                // 名稱 //列表標題2
                columnHeader = new System.Windows.Forms.ColumnHeader();
                columnHeader.Text = "名稱";
                columnHeader.Width = 90;
                listView1.Columns.Add(columnHeader);

                // 傳輸//列表標題3
                columnHeader = new System.Windows.Forms.ColumnHeader();
                columnHeader.Text = "傳輸";
                // A width of 0 hides the column holding the local or network label while keeping
                // the index positions of the columns after it.
                columnHeader.Width = 0;
                listView1.Columns.Add(columnHeader);

                // COM //列表標題4
                columnHeader = new System.Windows.Forms.ColumnHeader();
                columnHeader.Text = "COM";
                columnHeader.Width = 45;
                columnHeader.TextAlign = HorizontalAlignment.Center;
                listView1.Columns.Add(columnHeader);

                // 速率 //列表標題5
                columnHeader = new System.Windows.Forms.ColumnHeader();
                columnHeader.Text = "速率";
                columnHeader.Width = 45;
                columnHeader.TextAlign = HorizontalAlignment.Center;
                listView1.Columns.Add(columnHeader);

                // 同位 //列表標題6
                columnHeader = new System.Windows.Forms.ColumnHeader();
                columnHeader.Text = "同位";
                columnHeader.Width = 60;
                columnHeader.TextAlign = HorizontalAlignment.Center;
                listView1.Columns.Add(columnHeader);

                // 傳輸 //列表標題7
                columnHeader = new System.Windows.Forms.ColumnHeader();
                columnHeader.Text = "傳輸";
                columnHeader.Width = 45;
                columnHeader.TextAlign = HorizontalAlignment.Center;
                listView1.Columns.Add(columnHeader);

                // 停止 //列表標題8
                columnHeader = new System.Windows.Forms.ColumnHeader();
                columnHeader.Text = "停止";
                columnHeader.Width = 45;
                columnHeader.TextAlign = HorizontalAlignment.Center;
                listView1.Columns.Add(columnHeader);

                // RTS //列表標題9
                columnHeader = new System.Windows.Forms.ColumnHeader();
                columnHeader.Text = "RTS/CTS";
                columnHeader.Width = 60;
                columnHeader.TextAlign = HorizontalAlignment.Center;
                listView1.Columns.Add(columnHeader);

                // XON //列表標題10
                columnHeader = new System.Windows.Forms.ColumnHeader();
                columnHeader.Text = "XON/XOF";
                columnHeader.Width = 60;
                columnHeader.TextAlign = HorizontalAlignment.Center;
                listView1.Columns.Add(columnHeader);

                // 文件路徑//列表標題11
                columnHeader = new System.Windows.Forms.ColumnHeader();
                columnHeader.Text = "目錄路徑";
                columnHeader.Width = 180;
                columnHeader.TextAlign = HorizontalAlignment.Left;
                listView1.Columns.Add(columnHeader);
                // The local variable is cleared after the last header has been added.
                columnHeader = null;
            }
            finally
            {
                GC.Collect();
            }
        }

        /// <summary>
        /// 取得ListViewItem物件Netword
        /// </summary>
        /// <returns>ListViewItem物件</returns>
        private ListViewItem LoadListNetword(OleDbDataReader objConDr)
        {
            // Builds one network row from the current reader record. If a column is missing, the
            // error is shown and the item built so far is returned, still with the blank first
            // cell.
            ListViewItem ListViewItemx = null;
            try
            {
                // The sub-item order matches the headers in SetlistViewNetwork, with the name at
                // index 1.
                ListViewItemx = new ListViewItem("");
                // Column names must match MsComNetwork exactly; a missing name throws before any
                // later sub-item is added.
                ListViewItemx.SubItems.Add(objConDr["Name"].ToString());
                ListViewItemx.SubItems.Add(objConDr["ServerIP"].ToString());
                ListViewItemx.SubItems.Add(objConDr["ServerPORT"].ToString());
                ListViewItemx.SubItems.Add(objConDr["Mode"].ToString());
                ListViewItemx.SubItems.Add(objConDr["PathDir"].ToString());

                return ListViewItemx;//回傳此ListViewItem物件

            }
            catch (Exception ex)
            {
                Msgbox.ErrMsgBox(ex);
                return ListViewItemx;
            }
            finally
            {
                GC.Collect();
            }
        }
        /// <summary>
        /// 取得ListViewItem物件
        /// </summary>
        /// <returns>ListViewItem物件</returns>
        private ListViewItem LoadList(OleDbDataReader objConDr)
        {
            // Builds one serial row from the current MsCom record, with its sub-items in header
            // order.
            ListViewItem ListViewItemx = null;
            try
            {
                // Sub-items are added in the same order as the headers in SetlistView. Index 1 is
                // the name, and index 2 is the hidden local/network column.
                ListViewItemx = new ListViewItem("");
                // Index 1 holds the station name, which the other handlers read either by fixed
                // index or through the column lookup.
                ListViewItemx.SubItems.Add(objConDr["Name"].ToString());
                // bool.Parse accepts only "True" or "False" (any case). Any other value throws,
                // and the catch below returns the item built so far, with fewer sub-items.
                if (bool.Parse(objConDr["NetWork"].ToString()))
                    ListViewItemx.SubItems.Add("網路");
                else
                    ListViewItemx.SubItems.Add("本機");
                // The port is shown as a number only, e.g. "COM3" becomes "3".
                ListViewItemx.SubItems.Add(objConDr["SetCOM"].ToString().Replace("COM", ""));
                // Baud rate, parity, data bits and stop bits are shown exactly as stored.
                ListViewItemx.SubItems.Add(objConDr["SetBaudRate"].ToString());
                ListViewItemx.SubItems.Add(objConDr["SetParity"].ToString());
                ListViewItemx.SubItems.Add(objConDr["SetDataBits"].ToString());
                ListViewItemx.SubItems.Add(objConDr["SetStopBits"].ToString());
                // Flags are shown as digits, e.g. "True" becomes "TRUE" and then "1".
                ListViewItemx.SubItems.Add(objConDr["SetRts"].ToString().ToUpper().Replace("TRUE", "1").Replace("FALSE", "0").ToString());
                ListViewItemx.SubItems.Add(objConDr["SetXon"].ToString().ToUpper().Replace("TRUE", "1").Replace("FALSE", "0").ToString());
                // The last sub-item is the directory path, shown in column 10.
                ListViewItemx.SubItems.Add(objConDr["Path"].ToString());
                return ListViewItemx;//回傳此ListViewItem物件

            }
            catch (Exception ex)
            {
                Msgbox.ErrMsgBox(ex);
                return ListViewItemx;
            }
            finally
            {
                GC.Collect();
            }
        }

        /// <summary>
        /// 標示開啟有驅動模式
        /// </summary>
        public void MarkList()
        {
          
            // Recolours every row in both lists from the open tables; it is called after each open
            // and after each reload.
            try
            {
                for (int i = 0; i <= listView1.Items.Count - 1; i++)
                {
                    // The name column is looked up again for every row; the result does not change
                    // during the loop.
                    int col = LanGroup.GetListCol(listView1, "名稱");
                    // For example, if "A1" is stored in MsCommOpen at slot 3, GetMsComm returns 3
                    // and the row turns beige; a name with no slot returns -1 and the row turns
                    // white.
                    int index = LanGroup.GetMsComm(listView1.Items[i].SubItems[col].Text.ToString());

                    if (index != -1)
                        listView1.Items[i].BackColor = MarkFalseColor;
                    else
                        listView1.Items[i].BackColor = MarkTrueColor;
                }

                // Network rows are checked against the network open table only.
                for (int i = 0; i <= listView2.Items.Count - 1; i++)
                {
                    int col = LanGroup.GetListCol(listView2, "名稱");
                    int index = LanGroup.GetMsCommNet(listView2.Items[i].SubItems[col].Text.ToString());

                    if (index != -1)
                        listView2.Items[i].BackColor = MarkFalseColor;
                    else
                        listView2.Items[i].BackColor = MarkTrueColor;
                }
                // Refreshing the marks also hides the edit buttons, so they never stay over a row
                // that has moved.
                this.buttonCom.Visible = false;
                this.buttonNet.Visible = false;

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


        /// <summary>
        /// 寫入listview資料
        /// </summary>
        public void writeListlistViewDB()
        {
            // Details view is what shows the column headers and sub-items; it is set on every
            // reload.
            this.listView1.View = View.Details;
            this.listView2.View = View.Details;
            // Both lists are emptied before the query, so rows of deleted stations disappear and
            // remaining ones are added again in name order.
            this.listView1.Items.Clear();
            this.listView2.Items.Clear();

            this.listView1.FullRowSelect = true; //點選任何一行則此行反白
            this.listView2.FullRowSelect = true; //點選任何一行則此行反白

            // The outer reader walks MsCom; the inner command and reader are created again for
            // each network row.
            OleDbCommand objCom = null;
            OleDbCommand DbCom = null;
            OleDbDataReader objDr = null;
            OleDbDataReader objConDr = null;
            // The station table is replaced with a fresh 255-slot array on every reload, so
            // entries read before this call are dropped.
            LanGroup.Mscomm1 = new setMscomm[LanGroup.MsNumber];
            try
            {
                //結果集
                objCom = new OleDbCommand("Select * From MsCom Order by Name", Program.objCon);//使用OleDbCommand物件與Connection物件objCon來執行Select command

                //使用DataReader //使用OleDbDataReader物件來存取結果集
                //DataReader 連線資料庫執行命令(objCom)，將資料帶到暫存區後，就將資料給關閉了。 因此暫存區內的資料在命令頭尾內
                //DataSet在等同於小型的資料庫，執行命令(objCom)，將資料帶到DataSet後，不需關閉連線直到DataSet資料用完
                objDr = objCom.ExecuteReader(); //運用DataReader來指定剛剛的結果集
                // Rows arrive sorted by name, so each list ends up in name order.
                while (objDr.Read())
                {
                    // The NetWork flag in MsCom decides which list a row goes to. Network rows
                    // take their details from MsComNetwork by name, so a flagged name with no
                    // matching MsComNetwork row shows in neither list.
                    if (!bool.Parse(objDr["NetWork"].ToString()))
                        this.listView1.Items.Add(LoadList(objDr));
                    else
                    {
                        // This second query runs while the outer reader is still open, once for
                        // each network row.
                        DbCom = new OleDbCommand("Select * From MsComNetwork Where Name=? Order by Name", Program.objCon);
                        // OleDb binds "?" placeholders by position, so the parameter name does not
                        // matter; the single value fills the only placeholder.
                        DbCom.Parameters.AddWithValue("@Name", objDr["Name"].ToString());
                        // Several MsComNetwork rows with the same name would each add an item to
                        // listView2.
                        objConDr = DbCom.ExecuteReader();
                        while (objConDr.Read())
                        {
                            this.listView2.Items.Add(LoadListNetword(objConDr));
                        }
                        // The inner reader is disposed before the outer loop moves on, then the
                        // command that produced it.
                        objConDr.Dispose();
                        DbCom.Dispose();
                    }
                }
             
                // MarkList runs after both lists are refilled, so the open-window colours match
                // the new items.
                MarkList();
                // The outer reader and command are disposed after MarkList has run.
                objDr.Dispose();
                objCom.Dispose();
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
        /// <summary>
        /// 套入下拉式選單
        /// </summary>
        public void ADDcomboBox1()
        {
            // Refills the combo box with every station name and keeps the earlier selection when
            // possible.
            int i=0;
            try
            {
                // The selection is read before Clear, because clearing resets SelectedIndex to -1.
                int previousIndex = comboBox1.SelectedIndex;
                comboBox1.Items.Clear();
                // GetDncName may return null; the combo box then stays empty with nothing
                // selected.
                string[] DncNames = LanGroup.GetDncName();
                if (DncNames != null)
                {


                    // GetUpperBound(0) is the last index, so names 0 to Length - 1 are added in
                    // array order.
                    for (i = 0; i <= DncNames.GetUpperBound(0); i++)
                    {
                        comboBox1.Items.Add(DncNames[i]);
                    }
                    // A previous selection of 0 or none starts at the first name. Any other
                    // previous index is restored as it was.
                    if (previousIndex == 0 || previousIndex == -1)
                    {
                        // An upper bound of -1 means the name array is empty, so nothing is
                        // selected.
                        if (DncNames.GetUpperBound(0) != -1)
                        {
                            comboBox1.SelectedIndex = 0;
                        }
                    }
                    else
                    {
                        // The earlier index must still be below the new item count; a larger index
                        // makes the setter throw, and with only a finally here the exception
                        // reaches the caller.
                        comboBox1.SelectedIndex = previousIndex;
                    }
                }
                DncNames = null;
            }
            finally
            {
                GC.Collect();
            }
        }

        /// <summary>
        /// Tooltips appear after 100 ms and reappear after 100 ms between controls. ShowAlways
        /// shows them even when the form is not the active window.
        /// </summary>
        private void toolTip()
        {
            toolTip1.InitialDelay = 100;
            toolTip1.ReshowDelay = 100;
            toolTip1.ShowAlways = true;

        }

        /// <summary>
        /// 刪除資料表
        /// </summary>
        /// <param name="dncName">名稱</param>
        /// <param name="connection">連線物件</param>
        private void DELDncName(string dncName, OleDbConnection connection)
        {
            // Deletes the MsCom rows whose name equals dncName; a null name is sent as an empty
            // string.
            try
            {
                string Del = "Delete * From MsCom Where name=?";
                OleDbCommand objCom = new OleDbCommand(Del, connection);
                objCom.Parameters.AddWithValue("@name", dncName ?? "");
                // The delete is run through ExecuteReader and the reader is closed at once; the
                // number of affected rows is not read.
                objCom.ExecuteReader().Close();
                objCom.Dispose();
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
        /// <summary>
        /// 保存所有座標
        /// </summary>
        private void saveAllPoint()
        {
            // Saves this form's bounds under the MsComm_ names, then the bounds of every open
            // station window under a key per station.
            try
            {
                

                // The MsComm_ names are separate from the MsCommSET_ names, so saving all
                // positions does not overwrite this window's own saved position.
                Interaction.SaveSetting("MsComm_Point_X", "Settings", "Main", this.Location.X.ToString());
                Interaction.SaveSetting("MsComm_Point_Y", "Settings", "Main", this.Location.Y.ToString());
                Interaction.SaveSetting("MsComm_Width", "Settings", "Main", this.Width.ToString());
                Interaction.SaveSetting("MsComm_Height", "Settings", "Main", this.Height.ToString());
                Interaction.SaveSetting("MsComm_SplitterDistance", "Settings", "Main", this.splitContainer1.SplitterDistance.ToString());
                for (int i = 0; i <= listView1.Items.Count - 1; i++)
                {
                    // CheckMsCom returns false for a station that already has an open window, so
                    // positions are saved only for open stations.
                    if (!LanGroup.CheckMsCom(listView1.Items[i].SubItems[LanGroup.GetListCol(listView1, "名稱")].Text.ToString()))
                    {
                        string DncName = listView1.Items[i].SubItems[LanGroup.GetListCol(listView1, "名稱")].Text.ToString();
                        // The station is open here, so GetMsComm returns its slot and the window
                        // in that slot is read for its position and size.
                        int index = LanGroup.GetMsComm(DncName);
                        // Positions for each station are stored under key "DNC" plus the station
                        // name. For example, station A1 uses key "DNCA1".
                        Interaction.SaveSetting("MsComm_Point_X", "Settings", "DNC" + DncName, Program.NewMsComm[index].Location.X.ToString());
                        Interaction.SaveSetting("MsComm_Point_Y", "Settings", "DNC" + DncName, Program.NewMsComm[index].Location.Y.ToString());
                        Interaction.SaveSetting("MsComm_Point_Width", "Settings", "DNC" + DncName, Program.NewMsComm[index].Width.ToString());
                        // Names such as "MsComm_Point_Hegiht" are stored exactly as written, so
                        // code that reads them must use the same spelling.
                        Interaction.SaveSetting("MsComm_Point_Hegiht", "Settings", "DNC" + DncName, Program.NewMsComm[index].Height.ToString());
                    }
                }

                for (int i = 0; i <= listView2.Items.Count - 1; i++)
                {
                    // For network stations, CheckMsComNet returns false when the station is open,
                    // so only open network windows are recorded.
                    if (!LanGroup.CheckMsComNet(listView2.Items[i].SubItems[LanGroup.GetListCol(listView2, "名稱")].Text.ToString()))
                    {
                        string DncName = listView2.Items[i].SubItems[LanGroup.GetListCol(listView2, "名稱")].Text.ToString();
                        // Network windows are stored under their own NetWorkDir_ names, using the
                        // same "DNC" plus name key.
                        int index = LanGroup.GetMsCommNet(DncName);
                        Interaction.SaveSetting("NetWorkDir_X", "Settings", "DNC" + DncName, Program.NewMsCommNet[index].Location.X.ToString());
                        Interaction.SaveSetting("NetWorkDir_Y", "Settings", "DNC" + DncName, Program.NewMsCommNet[index].Location.Y.ToString());
                        Interaction.SaveSetting("NetWorkDir_Width", "Settings", "DNC" + DncName, Program.NewMsCommNet[index].Width.ToString());
                        Interaction.SaveSetting("NetWorkDir_Hegiht", "Settings", "DNC" + DncName, Program.NewMsCommNet[index].Height.ToString());
                    }
                }
                // The message appears only after every open window has been saved; an exception
                // ends the method early and is shown instead.
                MessageBox.Show(Program.Msgrm.GetString("記錄所有表單座標完畢") + "...!", Program.Msgrm.GetString("訊息"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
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
        /// <summary>
        /// Close handler hooked to each serial window. The window passes its own slot index, and
        /// the slot is disposed and set to null so the null checks elsewhere skip it.
        /// </summary>
        public void MsComm_1(int index, object sender, System.EventArgs e)
        {
            try
            {
                if (Program.NewMsComm[index] != null)
                {
                    Program.NewMsComm[index].Dispose();
                    Program.NewMsComm[index] = null;

                }
            }
            finally
            {
                GC.Collect();
            }
        }

        /// <summary>
        /// Counterpart of MsComm_1 for network windows in Program.NewMsCommNet.
        /// </summary>
        public void MsComm_Net(int index, object sender, System.EventArgs e)
        {
            try
            {
                if (Program.NewMsCommNet[index] != null)
                {
                    Program.NewMsCommNet[index].Dispose();
                    Program.NewMsCommNet[index] = null;
                }
            }
            finally
            {
                GC.Collect();
            }
        }

        /// <summary>
        /// Restores the bounds and splitter position saved by button4_Click. Each part is applied
        /// only when its values were found.
        /// </summary>
        private void GetPoint()
        {
            try
            {
                // "N" marks a missing registry value. Position and size are each applied only when
                // both of their parts are stored.
                string tX = Interaction.GetSetting("MsCommSET_Point_X", "Settings", "Main", "N");
                string tY = Interaction.GetSetting("MsCommSET_Point_Y", "Settings", "Main", "N");
                string tWidth = Interaction.GetSetting("MsCommSET_Width", "Settings", "Main", "N");
                string tHeight = Interaction.GetSetting("MsCommSET_Height", "Settings", "Main", "N");
                string tSplitterDistance = Interaction.GetSetting("MsCommSET_SplitterDistance", "Settings", "Main", "N");

                if (tX != "N" && tY != "N")
                {
                    // int.Parse throws on a stored value that is not a number. Here that reaches
                    // the catch in Load, which closes the window.
                    this.Location = new System.Drawing.Point(int.Parse(tX), int.Parse(tY));
                }
                if (tWidth != "N" && tHeight != "N")
                {
                    this.Size = new System.Drawing.Size(int.Parse(tWidth), int.Parse(tHeight));
                }
                // The splitter position is restored on its own and does not depend on the position
                // or size being stored.
                if (tSplitterDistance != "N")
                {
                    this.splitContainer1.SplitterDistance = int.Parse(tSplitterDistance);
                }

                tX = null;
                tY = null;
                tWidth = null;
                tHeight = null;
                tSplitterDistance = null;

            }
            finally
            {
                GC.Collect();
            }
        }

        /// <summary> 
        /// 關閉所有程式
        /// </summary>
        private bool CloseALLMsComm()
        {

            // Closing stops at the first window that refuses to close, and later windows are not
            // asked. A false result means not all windows were closed.
            try
            {
                for (int i = 0; i <= listView1.Items.Count - 1; i++)
                {

                    // The slot is found by name, and only slots holding a live window are asked to
                    // close.
                    int index = LanGroup.GetMsComm(listView1.Items[i].SubItems[LanGroup.GetListCol(listView1, "名稱")].Text);
                    if (index != -1)
                    {
                        if (Program.NewMsComm[index] != null)
                        {

                            // MSCommClose returns false when the window does not close, and that
                            // ends the whole method with false.
                            if (!Program.NewMsComm[index].MSCommClose())
                            {
                                return false;
                            }

                        }

                    }

                }
                for (int i = 0; i <= listView2.Items.Count - 1; i++)
                {

                    // Network windows are asked through NetWorkDirClose after all serial windows
                    // have agreed.
                    int index = LanGroup.GetMsCommNet(listView2.Items[i].SubItems[LanGroup.GetListCol(listView2, "名稱")].Text);
                    if (index != -1)
                    {
                        if (Program.NewMsCommNet[index] != null)
                        {

                            if (!Program.NewMsCommNet[index].NetWorkDirClose())
                            {
                                return false;
                            }

                        }

                    }

                }
                // True when every open window agreed to close, or when none was open.
                return true;
            }
            finally
            {
                GC.Collect();
            }
        }

        #region 原件事件

       

        /// <summary>
        /// Leaving the combo box hides the serial edit button.
        /// </summary>
        private void comboBox1_Leave(object sender, System.EventArgs e)
        {
            this.buttonCom.Visible = false;
        }

        /// <summary>
        /// This places the hidden edit button over the first column of the clicked row.
        /// </summary>
        private void listView1_MouseUp(object sender, MouseEventArgs e)
        {
                // FocusedItem is the row just clicked, because MouseUp follows the selection
                // change.
                lvItem = listView1.FocusedItem;

                if (lvItem != null)
                {
                    Rectangle rcItem = lvItem.Bounds; //項目的大小
                    // If the row is scrolled so far left that its first column is out of view, the
                    // button is hidden instead.
                    if (rcItem.Left + listView1.Columns[0].Width < 0)
                    {
                        this.buttonCom.Visible = false;
                        return;
                    }
                    // A negative Left means the list is scrolled right. For example, Left = -10
                    // with a 40-pixel first column gives 30, which is still visible, so the button
                    // becomes 15 pixels wide at x = 25 when 30 does not exceed the list width.
                    if (rcItem.Left < 0)
                    {
                        if (rcItem.Left + listView1.Columns[0].Width > listView1.Width)
                        {
                            rcItem.Width = listView1.Columns[0].Width - 25;
                            rcItem.X = 0;
                        }
                        else
                        {
                            rcItem.Height = rcItem.Height;
                            rcItem.Width = listView1.Columns[0].Width - 25;
                            // The first 25 pixels are left for the checkbox. For example, a
                            // 40-pixel column gives a 15-pixel button starting at x = 25.
                            rcItem.X = 25;
                        }
                    }
                    else if (listView1.Columns[0].Width > listView1.Width)
                    {
                        // When the first column is wider than the whole list, the button is
                        // stretched to the list's width and keeps the row's own X.
                        rcItem.Width = listView1.Width;
                    }
                    else
                    {
                        rcItem.Height = rcItem.Height;
                        rcItem.Width = listView1.Columns[0].Width - 25;
                        rcItem.X = 25;
                    }
                    // Item bounds are relative to the list, so the list's offset converts them to
                    // coordinates in the parent control.
                    rcItem.Y += listView1.Top;//加上notebook1的Y起點值
                    rcItem.X += listView1.Left;//取得項目的X起點值
                    // The button takes the row's height and vertical position, so it covers only
                    // the first cell of that row.
                    this.buttonCom.Bounds = rcItem;//指定button1要顯示的位置與大小
                    this.buttonCom.Visible = true;//顯示button1
                    this.buttonCom.BringToFront();
                    // Focusing the button and then the list brings the button to the front while
                    // keyboard focus stays on the list.
                    this.buttonCom.Focus();
                    listView1.Focus();
                }
        }

        /// <summary>
        /// Same placement rules as listView1_MouseUp, applied to listView2 and buttonNet.
        /// </summary>
        private void listView2_MouseUp(object sender, MouseEventArgs e)
        {
                lvItem = listView2.FocusedItem;

                if (lvItem != null)
                {
                    Rectangle rcItem = lvItem.Bounds; //項目的大小
                    // The button is hidden when the first column has scrolled fully out of view to
                    // the left.
                    if (rcItem.Left + listView2.Columns[0].Width < 0)
                    {
                        this.buttonNet.Visible = false;
                        return;
                    }
                    if (rcItem.Left < 0)
                    {
                        if (rcItem.Left + listView2.Columns[0].Width > listView2.Width)
                        {
                            rcItem.Width = listView2.Columns[0].Width - 25;
                            rcItem.X = 0;
                        }
                        else
                        {
                            rcItem.Height = rcItem.Height;
                            rcItem.Width = listView2.Columns[0].Width - 25;
                            rcItem.X = 25;
                        }
                    }
                    else if (listView2.Columns[0].Width > listView2.Width)
                    {
                        rcItem.Width = listView2.Width;
                    }
                    else
                    {
                        rcItem.Height = rcItem.Height;
                        rcItem.Width = listView2.Columns[0].Width - 25;
                        rcItem.X = 25;
                    }
                    // Converts the row's Y and X from list coordinates to the group box that
                    // contains the list and the button.
                    rcItem.Y += listView2.Top ;//加上notebook1的Y起點值
                    rcItem.X += listView2.Left;//取得項目的X起點值
                    this.buttonNet.Bounds = rcItem;//指定button1要顯示的位置與大小
                    this.buttonNet.Visible = true;//顯示button1
                    this.buttonNet.BringToFront();
                    this.buttonNet.Focus();
                    listView2.Focus();
                }
        }

        private void listView1_ColumnWidthChanged(object sender, ColumnWidthChangedEventArgs e)
        {
            // The button keeps the 25-pixel checkbox offset when the first column is resized.
            this.buttonCom.Width = listView1.Columns[0].Width - 25;
        
        }

        private void listView2_ColumnWidthChanged(object sender, ColumnWidthChangedEventArgs e)
        {
            // Keeps buttonNet 25 pixels narrower than the resized first column, as
            // listView1_ColumnWidthChanged does for buttonCom.
            this.buttonNet.Width = listView2.Columns[0].Width - 25;
        }

        

        private void comboBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Either key hides the serial edit button; other keys pass to the combo box
                // unchanged.
                if (e.KeyChar == 27)
                    //Esc鍵
                    this.buttonCom.Visible = false;
                else
                    if (e.KeyChar == 13)
                        //Enter鍵
                        this.buttonCom.Visible = false;
            }
            finally
            {
                GC.Collect();
            }
        }

        /// <summary>
        /// Losing mouse capture or scrolling hides the edit button, because its position would no
        /// longer match the row.
        /// </summary>
        private void listView1_MouseCaptureChanged(object sender, EventArgs e)
        {
            this.buttonCom.Visible = false;
        }

        private void listView1_MouseWheel(object sender, MouseEventArgs e)
        {
            this.buttonCom.Visible = false;
        }

        /// <summary>
        /// listView2's capture and wheel handlers hide buttonNet for the same reason as the
        /// listView1 handlers.
        /// </summary>
        private void listView2_MouseCaptureChanged(object sender, EventArgs e)
        {
            this.buttonNet.Visible = false;
        }

        private void listView2_MouseWheel(object sender, MouseEventArgs e)
        {
            this.buttonNet.Visible = false;
        }

        private void listView1_Click(object sender, EventArgs e)
        {
             
        }

        /// <summary>
        /// Checks every row of the list that currently has focus; when neither list has focus,
        /// listView1 is used.
        /// </summary>
        private void 全部選取ToolStripMenuItem_Click(object sender, EventArgs e)
        {
          

            try
            {
                // Focused is read when the menu item is clicked, not the value recorded in
                // GoFocusList.
                if (listView1.Focused)
                {
                        for (int i = 0; i <= listView1.Items.Count - 1; i++)
                        {
                            listView1.Items[i].Checked = true;
                        }
                }
                else
                   if (listView2.Focused)
                   {
                        for (int i = 0; i <= listView2.Items.Count - 1; i++)
                        {
                            listView2.Items[i].Checked = true;
                        }
                   }
                   else
                   {
                       for (int i = 0; i <= listView1.Items.Count - 1; i++)
                         {
                            listView1.Items[i].Checked = true;
                         }
                   }
                
            }
            finally
            {
                GC.Collect();
            }
        }

        /// <summary>
        /// Unchecks every row in the focused list, or in listView1 when neither has focus,
        /// mirroring the select-all handler.
        /// </summary>
        private void 全部取消ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (listView1.Focused)
                {
                    for (int i = 0; i <= listView1.Items.Count - 1; i++)
                    {
                        listView1.Items[i].Checked = false;
                    }
                }
                else
                    if (listView2.Focused)
                    {
                        for (int i = 0; i <= listView2.Items.Count - 1; i++)
                        {
                            listView2.Items[i].Checked = false;
                        }
                    }
                    else
                    {
                        for (int i = 0; i <= listView1.Items.Count - 1; i++)
                        {
                            listView1.Items[i].Checked = false;
                        }
                    }
            }
            finally
            {
                GC.Collect();
            }
        }

        /// <summary>
        /// DNC 明細設定
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {

                // This dialog needs a focused item in listView1, even when GoFocusList points at
                // listView2.
                if (listView1.Items.Count < 1)
                    return;

                if (listView1.FocusedItem == null)
                    return;
               
                if (listView1.FocusedItem == null && listView2.FocusedItem == null )
                     listView1.Focus();

                int _listViewIndex=0;
                MsCommInfo MsCommInfo1 = new MsCommInfo();
                MsCommInfo1.Edit_Or_ADD = "edit";

                // With GoFocusList at "listView2" the network row is edited. If listView2 has no
                // focused item there, reading its Index throws into the catch.
                if (GoFocusList == "listView2" )
                {
                    _listViewIndex = listView2.FocusedItem.Index;
                    // A beige row marks an open station, so the dialog is told to lock the name.
                    if (listView2.Items[_listViewIndex].BackColor == MarkFalseColor)//開啟的
                    {
                        MsCommInfo1.EditName = false;
                    }
                    else
                    {
                        MsCommInfo1.EditName = true;
                    }

                    // Index 1 is the name sub-item in both lists.
                    MsCommInfo1.DncName = listView2.FocusedItem.SubItems[1].Text.ToString();

                }
                else
                {
                    _listViewIndex = listView1.FocusedItem.Index;
                    if (listView1.Items[_listViewIndex].BackColor == MarkFalseColor)//開啟的
                    {
                        MsCommInfo1.EditName = false;
                    }
                    else
                    {
                        MsCommInfo1.EditName = true;
                    }

                    MsCommInfo1.DncName = listView1.FocusedItem.SubItems[1].Text.ToString();

                }
               

                // The dialog is modal, so both lists are reloaded only after it closes.
                MsCommInfo1.ShowDialog();
                MsCommInfo1.Dispose();

                writeListlistViewDB();
                this.buttonCom.Visible = false;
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

        /// <summary>
        /// 新增按鈕
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // The toolbar add button runs the same code as the add handler.
            buttonAdd_Click(sender, e);
        }

        /// <summary>
        /// 刪除按鈕
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // The toolbar delete button runs the confirmation and delete flow for the checked rows
            // in both lists.
            buttonDel_Click(sender, e);
        }

        /// <summary>
        /// 開啟模式
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // The form is disabled while windows open, so clicks cannot start the same action
            // again.
            this.Enabled = false;
            // button1_Click catches its own exceptions, so the next line always runs and the form
            // is enabled again.
            button1_Click( sender, e);
            this.Enabled = true;
        }

        /// <summary>
        /// 關掉模式
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            this.Enabled = false;
            // button5_Click_1 also catches its own exceptions, so the form is re-enabled after
            // closing.
            button5_Click_1(sender, e);
            this.Enabled = true;
        }

        /// <summary>
        /// 保存座標
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            // Saves only this form's bounds and splitter position.
            button4_Click(sender, e);
        }

        /// <summary>
        /// 保存座標
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            // Saves this form's bounds and those of every open station window.
            buttonLAllSave_Click(sender, e);
        }

        /// <summary>
        /// 自動模式設定
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
           
            // Opens the auto-mode settings for the focused station of the list named in
            // GoFocusList. There is no try block, so exceptions go to the event system.
            SetAutoMode form = new SetAutoMode();

            // If neither list has a focused item, focus moves to listView1, and the code falls
            // through to the listView1 branch.
            if (listView1.FocusedItem == null && listView2.FocusedItem == null)
                listView1.Focus();

            // Index 1 is the name sub-item in both lists.
            if (GoFocusList == "listView2" )
            {
                form.DncName = listView2.FocusedItem.SubItems[1].Text.ToString();
            }
            else
            {
                form.DncName = listView1.FocusedItem.SubItems[1].Text.ToString();
            }
            // The dialog is modal and is not reloaded or disposed afterwards; this method does not
            // rebuild the lists.
            form.ShowDialog();
        }

        /// <summary>
        /// 網路磁碟機設定
        /// </summary>
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
              // Shown modelessly, so this window stays usable while it is open.
              NetWorkDir NetWorkDir = new NetWorkDir();

              NetWorkDir.Show();
        }

        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            try
            {
                // Collects the names of checked serial rows whose windows are open; network rows
                // are not examined.
                string openstring = "";
                // Open stations among the checked ones are only listed in a message here; nothing
                // is opened or closed.
                for (int i = 0; i <= listView1.Items.Count - 1; i++)
                {
                    if (listView1.Items[i].Checked == true)
                    {
                        if (!LanGroup.CheckMsCom(listView1.Items[i].SubItems[LanGroup.GetListCol(listView1, "名稱")].Text.ToString()))
                        {
                            openstring = openstring + listView1.Items[i].SubItems[LanGroup.GetListCol(listView1, "名稱")].Text.ToString() + ",";
                        }
                   }
                }



                if (openstring != "")
                    MessageBox.Show(Program.Msgrm.GetString("名稱") + "【" + openstring.Substring(0, openstring.Length - 1) + "】" + Program.Msgrm.GetString("已經開啟請重新確認") + "...!", Program.Msgrm.GetString("訊息"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                openstring = null;
            }
            finally
            {
                GC.Collect();
            }
        }

        /// <summary>
        /// Ftp設定
        /// </summary>
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            // Opens the FTP server settings modelessly, unlike toolStripMenuItem6_Click, which
            // opens them modally.
            SetFtpServer SetFtpServer = new SetFtpServer();
            SetFtpServer.Show();
        }
        /// <summary>
        /// FTP 伺服器開啟按鈕
        /// </summary>
        private void toolStripButton9_Click(object sender, EventArgs e)
        {
           
            try
            {
                // The form stays disabled while the server is being started or stopped, so the
                // button cannot be pressed twice.
                this.Enabled = false;
                if (!FtpServerOpen)//FTP開啟
                {
                    // SystemEnd is cleared before the accept thread starts; otherwise the loop
                    // would leave at once.
                    Module1.SystemEnd = false;
                    FtpServerOpen = true;
                    
                    // Reads the configured IP and port used to bind the listener; ProcessThread
                    // reads the settings again for the session options.
                    SetFtpS SFtpS = LanGroup.ReadFtpServer();
                    int addressIndex = 0;
                    // Dns.GetHostEntry is called for each use, so the address list is read again
                    // for the count and for the chosen address.
                    string hostName = Dns.GetHostName();
                    // addressIndex ends at the position of the local address that equals the
                    // configured IP. If none matches, it equals the address count, no listener is
                    // started and the server stays closed.
                    foreach (IPAddress address in Dns.GetHostEntry(hostName).AddressList)
                    {

                        if (address.ToString() == SFtpS.IP)
                        {
                            break;
                        }
                        addressIndex++;
                    }

                    if (addressIndex < Dns.GetHostEntry(hostName).AddressList.Length)
                    {
                        IPAddress IP = Dns.GetHostEntry(hostName).AddressList[addressIndex];
                        // The configured port is parsed as an int, so a non-numeric value throws
                        // into the catch, which resets the state.
                        tcpListener = new TcpListener(IP, int.Parse(SFtpS.Port));
                        tcpListener.Start();
                        // Sets the status label to the open text in the current language.
                        Buttonlanguage(true,IP .ToString(),SFtpS.Port );
                        //用一個執行緒來接受連線
                        Thread newThread = new Thread(new ThreadStart(ProcessThread));
                        //啟動這個執行緒
                        newThread.Start();
                        // The short pause gives the accept thread time to start before the form is
                        // enabled again.
                        Thread.Sleep(300);
                        // The status icon is set to the same image in both branches.
                        this.toolStripStatusLabel1.Image = global::MoreDNC.Properties.Resources.設定;

                    }
                    else
                        FtpServerOpen = false;
                    
                    
                }
                else
                {
                    // Stopping runs FtpServerClose first, which sets SystemEnd and closes the
                    // socket, and only then changes the label to closed.
                    FtpServerClose();
                    this.toolStripStatusLabel1.Image = global::MoreDNC.Properties.Resources.設定;
                    Buttonlanguage(false, "", "");
                    Thread.Sleep(300);
                    
                }
                // Reached by both the start and stop branches, including a start with no matching
                // address, which leaves the label unchanged.
                this.Enabled = true;
               
            }
            catch (Exception ex)
            {
                // Any failure re-enables the form and shows the server as closed.
                this.Enabled = true;
                FtpServerOpen = false;
                Buttonlanguage(false, "", "");
                Msgbox.ErrMsgBox(ex);
                
               
            }
            finally
            {
                GC.Collect();
            }

        }
        /// <summary>
        /// 翻譯
        /// </summary>
        private void Buttonlanguage(bool mode,string IP,string PORT)
        {
            // Loads the frmMain resource set for LanGroup.language just to set the status label
            // text.
            ResourceManager formRm = null;
            
            try
            {
                // The status text follows the current language, with Traditional Chinese used for
                // any unknown value.
                if (LanGroup.language == "Chinese(Traditional)")//zh-TW
                {
                    formRm = new ResourceManager("MoreDNC.Languages.frmMain.Resource_frmMain_TW", Assembly.GetExecutingAssembly());

                }
                else if (LanGroup.language == "Chinese(Simplified)")//zh-CN
                {
                    formRm = new ResourceManager("MoreDNC.Languages.frmMain.Resource_frmMain_CH", Assembly.GetExecutingAssembly());

                }
                else if (LanGroup.language == "English")//En
                {
                    formRm = new ResourceManager("MoreDNC.Languages.frmMain.Resource_frmMain_EN", Assembly.GetExecutingAssembly());

                }
                else
                {
                    formRm = new ResourceManager("MoreDNC.Languages.frmMain.Resource_frmMain_TW", Assembly.GetExecutingAssembly());
                }
                // mode true shows the open text and false shows the closed text; the IP and PORT
                // arguments are not used in the text.
                if (!mode )
                {
                    this.toolStripStatusLabel1.Text = formRm.GetString("toolStripStatusLabel1Close");
                }

                else
                {
                    this.toolStripStatusLabel1.Text = formRm.GetString("toolStripStatusLabel1Open");

                }

            }
            catch (Exception ex)
            {
                Msgbox.ErrMsgBox(ex);
            }
            finally
            {
                formRm = null;
                GC.Collect();
            }
        }

        /// <summary>
        /// 停用FtpServer
        /// </summary>
        private void FtpServerClose()
        {
            // Stops the server state without changing the status label; the callers update the
            // label themselves.
            try
            {
                // Setting SystemEnd stops the accept loop before its next wait. Closing the
                // listener's socket makes a pending AcceptSocket throw, which also ends that
                // thread.
                FtpServerOpen = false;
                Module1.SystemEnd = true;

                // tcpListener is null if the server was never started, so the socket is closed
                // only when a listener exists.
                if (tcpListener != null)
                    tcpListener.Server.Close();
            }
            catch (Exception ex)
            {
                Msgbox.ErrMsgBox(ex);
            }
        }

        /// <summary>
        /// 處理執行序,開啟Server
        /// </summary>
        private void ProcessThread()
        {
            // Keeps the most recent session thread so the catch block can abort it.
            Thread pThread = null;
            Socket MySocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            try
            {
                // The settings are read once per server start, so changes to the path, mode or
                // data port apply only after a restart.
                SetFtpS SFtpS = LanGroup.ReadFtpServer();
                // The loop runs until SystemEnd is set or AcceptSocket throws. Each accepted
                // client is handled by its own FTPSession on a new thread.
                while (true)
                {
                    
                    // SystemEnd is checked only before each wait; a thread already blocked in
                    // AcceptSocket is released by the socket close in FtpServerClose.
                    if (Module1.SystemEnd )
                        break;
                    
                    // Each client gets a new session built on the shared listener. The field is
                    // overwritten, but the running thread keeps its own session.
                    ftpSession = new FTPSession(tcpListener);
                    // AcceptSocket blocks this thread until a client connects.
                    ftpSession.ClientSockets = tcpListener.AcceptSocket();
                    // Each session gets the configured IP, root directory and directory mode
                    // before its thread starts.
                    ftpSession.HostIP = SFtpS.IP;
                    ftpSession.DirPath = SFtpS.Path;
                    ftpSession.DIRMODE = SFtpS.Mode;
                    // Setting1 turns the fixed data-port mode on or off, and Setting2 supplies
                    // that port number.
                    if (SFtpS.Setting1)
                    {
                        ftpSession.PortMode20 = true;
                        ftpSession.PortNum = SFtpS.Setting2;
                    }
                    else
                    {
                        ftpSession.PortMode20 = false;
                    }

                    // ProcessRequest runs on its own thread, so this loop goes straight back to
                    // accepting the next client.
                    pThread = new Thread(new ThreadStart(ftpSession.ProcessRequest));
                    pThread.Start();
                }

            }
            catch (System.Exception ex)
            {
                // Leaving through an exception also marks the server as closed; unless the
                // server was being stopped, the listener is stopped and the error shown.
                FtpServerOpen = false;
                // Only the last session thread started is aborted; earlier session threads keep
                // running.
                if (pThread != null)
                    pThread.Abort();
                // SystemEnd is true when the server was stopped on purpose, so the expected
                // exception from the closed socket produces no message.
                if (!Module1.SystemEnd)
                {
                    tcpListener.Stop();
                    // The label belongs to the UI thread, so the update is marshalled through
                    // Invoke from this background thread.
                    this.Invoke((MethodInvoker)delegate { Buttonlanguage(false, "", ""); });
                    Msgbox.ErrMsgBox(ex);
                }

                return;

            }
            finally
            {
                MySocket.Close();
                GC.Collect();
            }
        }

        private void toolStripButton7_Click_1(object sender, EventArgs e)
        {
            try
            {
                // The toolbar exit button closes only this settings window.
                this.Close();
            }
            finally
            {
                GC.Collect();
            }
        }

        #endregion

        #region 語言
        /// <summary>
        /// Choosing Traditional Chinese saves the choice through LanGroup.writeLanguages and
        /// reapplies all texts, including Program.Msgrm.
        /// </summary>
        private void 繁體中文ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                // The language is saved and the texts are reloaded only when the choice actually
                // changes.
                if (LanGroup.language != "Chinese(Traditional)")
                {
                    LanGroup.language = "Chinese(Traditional)";
                    LanGroup.writeLanguages(LanGroup.language);
                    frmMain_Languages(LanGroup.language);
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

        /// <summary>
        /// Same flow for Simplified Chinese: the language is stored, saved and applied only when it
        /// differs from the current one.
        /// </summary>
        private void 簡體中文ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                if (LanGroup.language != "Chinese(Simplified)")
                {
                    LanGroup.language = "Chinese(Simplified)";
                    LanGroup.writeLanguages(LanGroup.language);
                    frmMain_Languages(LanGroup.language);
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

        /// <summary>
        /// Same flow for English.
        /// </summary>
        private void englishToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (LanGroup.language != "English")
                {
                    LanGroup.language = "English";
                    LanGroup.writeLanguages(LanGroup.language);
                    frmMain_Languages(LanGroup.language);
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

        /// <summary>
        /// Opens the FTP server settings modally. Changes reach a running server only after it is
        /// restarted, because ProcessThread reads the settings once.
        /// </summary>
        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            SetFtpServer SetFtpServer=new SetFtpServer();
            SetFtpServer.ShowDialog();
        }
        #endregion

        /// <summary>
        /// The dropdown's open-selected item runs the same guarded open as toolStripButton3_Click.
        /// </summary>
        private void toolStripMenuItem4_Click_1(object sender, EventArgs e)
        {
            this.Enabled = false;
            button1_Click(sender, e);
            this.Enabled = true;
        }

        /// <summary>
        /// Edits the focused network station through the station dialog; buttonNet is wired to this
        /// handler.
        /// </summary>
        private void buttonNet_Click(object sender, EventArgs e)
        {
            try
            {
                if (listView2.FocusedItem == null)
                    listView2.Focus();
                int _listViewIndex = listView2.FocusedItem.Index;
                MsCommInfo MsCommInfo1 = new MsCommInfo();
                MsCommInfo1.Edit_Or_ADD = "edit";

                // A beige row is an open station, and its name is then locked in the dialog.
                if (listView2.Items[_listViewIndex].BackColor == MarkFalseColor)//開啟的
                {
                    MsCommInfo1.EditName = false;
                }
                else
                {
                    MsCommInfo1.EditName = true;
                }
                // The name is taken from listView2 through the column lookup, as button2_Click
                // does for listView1.
                MsCommInfo1.DncName = listView2.FocusedItem.SubItems[LanGroup.GetListCol(listView2, "名稱")].Text.ToString();
                MsCommInfo1.ShowDialog();
                MsCommInfo1.Dispose();

                // The reload rebuilds both lists, and both edit buttons are hidden because their
                // rows may have moved.
                writeListlistViewDB();
                this.buttonCom.Visible = false;
                this.buttonNet.Visible = false;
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

        /// <summary>
        /// Opens the transmission log window modelessly.
        /// </summary>
        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            TransmissionCourse TransmissionCourse = new TransmissionCourse();

            TransmissionCourse.Show();
        }

        private void frmMain_SizeChanged(object sender, EventArgs e)
        {
            // The form cannot become narrower than 650 pixels; a smaller width is set back to 650.
            if (this.Width < 650)
                this.Width = 650;
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A double-click opens the edit dialog for the focused serial row; network rows are edited
        /// through buttonNet or the context menu.
        /// </summary>
        private void listView1_DoubleClick(object sender, EventArgs e)
        {
            int _listViewIndex=0;
            MsCommInfo MsCommInfo1 = new MsCommInfo();
            MsCommInfo1.Edit_Or_ADD = "edit";


            // A double-click always acts on the focused item of listView1.
            _listViewIndex = listView1.FocusedItem.Index;
            if (listView1.Items[_listViewIndex].BackColor == MarkFalseColor)//開啟的
            {
                MsCommInfo1.EditName = false;
            }
            else
            {
                MsCommInfo1.EditName = true;
            }

            // The name is read from fixed index 1, which matches the column order built by
            // SetlistView.
            MsCommInfo1.DncName = listView1.FocusedItem.SubItems[1].Text.ToString();

            
            MsCommInfo1.ShowDialog();
            MsCommInfo1.Dispose();

            // The lists are rebuilt after the dialog closes, and the serial edit button is hidden.
            writeListlistViewDB();
            this.buttonCom.Visible = false;
        }

        private void frmMainSET_LocationChanged(object sender, EventArgs e)
        {
        }

        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        public delegate void InvokeDelegate();
    }
}
