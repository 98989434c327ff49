/*
 * Drives one station's RS232 transfer window: it either streams a chosen file out through a serial
 * port or captures incoming serial bytes into a file in the station's folder. Each mode handler
 * reloads the station settings, opens the file and the port, switches the menus into the busy
 * state and starts a background thread. ComSend or ComRead then moves 256-byte chunks, reports
 * progress to the UI thread through Invoke, and finally posts ComEnd, which closes port and file,
 * restores the menus and writes a log row. The volatile SetEnd flag is the only stop signal the
 * workers check, and the form refuses to close while a transfer is running.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Threading;
using Microsoft.VisualBasic;

namespace MoreDNC
{
    /// <summary>
    /// MsComm 的摘要描述：RS232(COM)傳輸視窗，傳送檔案至機台或接收機台送出的程式。
    /// </summary>
    public class MsComm : System.Windows.Forms.Form
    {
        #region Form - Components
        /// <summary>
        /// Container for designer-created components; Dispose releases it together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.MenuStrip menuStrip1;
        /// <summary>
        /// Menu items below act as the form's state machine: ButtonEven toggles them together, and
        /// whether the interrupt item is enabled is what marks a transfer as running.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem 傳輸模式ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 接收模式ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 中斷傳輸ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 傳輸參數設定ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 設定座標ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 離開傳輸ToolStripMenuItem;
        private System.Windows.Forms.Label labelFilePath;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button buttonDir;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        /// <summary>
        /// Status label that shows the byte count, "接收 n" or "傳送 sum/max", written by SetXdncBar2.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel Label;
        /// <summary>
        /// Progress bar keeps the default 0..100 range, which SetXdncBar2 relies on when it writes
        /// a whole percentage.
        /// </summary>
        private System.Windows.Forms.ProgressBar XdncBar;
        #endregion


        #region Form - Designer
        /// <summary>
        /// Standard designer disposal: disposes the component container only on an explicit
        /// dispose, then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires the menu handlers; the interrupt item starts disabled so a
        /// transfer can only be stopped once one has begun, and the coordinate item is routed to
        /// buttonPoint_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.傳輸模式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.接收模式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.中斷傳輸ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.傳輸參數設定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.設定座標ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.離開傳輸ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.labelFilePath = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.buttonDir = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.Label = new System.Windows.Forms.ToolStripStatusLabel();
            this.XdncBar = new System.Windows.Forms.ProgressBar();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.傳輸模式ToolStripMenuItem,
            this.接收模式ToolStripMenuItem,
            this.中斷傳輸ToolStripMenuItem,
            this.傳輸參數設定ToolStripMenuItem,
            this.設定座標ToolStripMenuItem,
            this.離開傳輸ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(465, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 傳輸模式ToolStripMenuItem
            // 
            this.傳輸模式ToolStripMenuItem.Name = "傳輸模式ToolStripMenuItem";
            this.傳輸模式ToolStripMenuItem.Size = new System.Drawing.Size(67, 20);
            this.傳輸模式ToolStripMenuItem.Text = "傳輸模式";
            this.傳輸模式ToolStripMenuItem.Click += new System.EventHandler(this.傳輸模式ToolStripMenuItem_Click);
            // 
            // 接收模式ToolStripMenuItem
            // 
            this.接收模式ToolStripMenuItem.Name = "接收模式ToolStripMenuItem";
            this.接收模式ToolStripMenuItem.Size = new System.Drawing.Size(67, 20);
            this.接收模式ToolStripMenuItem.Text = "接收模式";
            this.接收模式ToolStripMenuItem.Click += new System.EventHandler(this.接收模式ToolStripMenuItem_Click);
            // 
            // 中斷傳輸ToolStripMenuItem
            // 
            this.中斷傳輸ToolStripMenuItem.Enabled = false;
            this.中斷傳輸ToolStripMenuItem.Name = "中斷傳輸ToolStripMenuItem";
            this.中斷傳輸ToolStripMenuItem.Size = new System.Drawing.Size(67, 20);
            this.中斷傳輸ToolStripMenuItem.Text = "中斷傳輸";
            this.中斷傳輸ToolStripMenuItem.Click += new System.EventHandler(this.中斷傳輸ToolStripMenuItem_Click);
            // 
            // 傳輸參數設定ToolStripMenuItem
            // 
            this.傳輸參數設定ToolStripMenuItem.Name = "傳輸參數設定ToolStripMenuItem";
            this.傳輸參數設定ToolStripMenuItem.Size = new System.Drawing.Size(91, 20);
            this.傳輸參數設定ToolStripMenuItem.Text = "傳輸參數設定";
            this.傳輸參數設定ToolStripMenuItem.Click += new System.EventHandler(this.傳輸參數設定ToolStripMenuItem_Click);
            // 
            // 設定座標ToolStripMenuItem
            // 
            this.設定座標ToolStripMenuItem.Name = "設定座標ToolStripMenuItem";
            this.設定座標ToolStripMenuItem.Size = new System.Drawing.Size(67, 20);
            this.設定座標ToolStripMenuItem.Text = "設定座標";
            this.設定座標ToolStripMenuItem.Click += new System.EventHandler(this.buttonPoint_Click);
            // 
            // 離開傳輸ToolStripMenuItem
            // 
            this.離開傳輸ToolStripMenuItem.Name = "離開傳輸ToolStripMenuItem";
            this.離開傳輸ToolStripMenuItem.Size = new System.Drawing.Size(67, 20);
            this.離開傳輸ToolStripMenuItem.Text = "離開傳輸";
            this.離開傳輸ToolStripMenuItem.Click += new System.EventHandler(this.離開傳輸ToolStripMenuItem_Click);
            // 
            // labelFilePath
            // 
            this.labelFilePath.AutoSize = true;
            this.labelFilePath.Location = new System.Drawing.Point(4, 33);
            this.labelFilePath.Name = "labelFilePath";
            this.labelFilePath.Size = new System.Drawing.Size(41, 12);
            this.labelFilePath.TabIndex = 1;
            this.labelFilePath.Text = "檔案：";
            // 
            // textBox1
            // 
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox1.Location = new System.Drawing.Point(48, 29);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(333, 22);
            this.textBox1.TabIndex = 2;
            // 
            // buttonDir
            // 
            this.buttonDir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDir.Location = new System.Drawing.Point(386, 28);
            this.buttonDir.Name = "buttonDir";
            this.buttonDir.Size = new System.Drawing.Size(75, 23);
            this.buttonDir.TabIndex = 3;
            this.buttonDir.Text = "瀏覽";
            this.buttonDir.UseVisualStyleBackColor = true;
            this.buttonDir.Click += new System.EventHandler(this.buttonDir_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2,
            this.Label});
            this.statusStrip1.Location = new System.Drawing.Point(0, 78);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(465, 22);
            this.statusStrip1.TabIndex = 5;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(65, 17);
            this.toolStripStatusLabel1.Text = "傳送狀態：";
            this.toolStripStatusLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(53, 17);
            this.toolStripStatusLabel2.Text = "尚未傳送";
            this.toolStripStatusLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label
            // 
            this.Label.Name = "Label";
            this.Label.Size = new System.Drawing.Size(29, 17);
            this.Label.Text = "傳輸";
            // 
            // XdncBar
            // 
            this.XdncBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.XdncBar.Location = new System.Drawing.Point(0, 62);
            this.XdncBar.Name = "XdncBar";
            this.XdncBar.Size = new System.Drawing.Size(465, 14);
            this.XdncBar.TabIndex = 4;
            // 
            // MsComm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(465, 100);
            this.Controls.Add(this.XdncBar);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.buttonDir);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.labelFilePath);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MsComm";
            this.Text = "RS232 / COM 參數傳輸設定";
            this.Load += new System.EventHandler(this.MsComm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MsComm_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion


        #region Form - Windows

        /// <summary>
        /// Callback signature for OverMSComms; the index is the form's slot in
        /// static_LanGroup.MsCommOpen.
        /// </summary>
        public delegate void OverMSComm(int index, object sender, System.EventArgs e);
        /// <summary>
        /// Raised once from MsComm_FormClosing after the form's slot has been cleared.
        /// </summary>
        public event OverMSComm OverMSComms;

        /// <summary>
        /// Open port for the current transfer; set by the mode handlers through OpenPort and
        /// released only by ClosePort.
        /// </summary>
        private SerialPort Port;
        /// <summary>
        /// Source file when sending, destination file when receiving; shared with the worker thread
        /// and closed by ClosePort.
        /// </summary>
        private FileStream ComFile;
        /// <summary>
        /// Written by the UI thread when the user interrupts and polled by the worker loops, so it
        /// is volatile to keep each read current across threads.
        /// </summary>
        private volatile bool SetEnd = false;
        /// <summary>
        /// Full local path used in the current transfer; also recorded in the log row.
        /// </summary>
        private string clientFileName;
        /// <summary>
        /// Holds the port name rather than a file name; it becomes the remote side in the log text.
        /// </summary>
        private string ServerFileName;

        //儲存記錄
        private bool ModeSaveTime = false;
        /// <summary>
        /// Timing strings captured by StartTimer, TimeTick and CloseTimer and read later when the
        /// log row is inserted.
        /// </summary>
        private string saveStartTime;
        private string saveCloseTime;
        private string saveRsTime;

        /// <summary>
        /// Chooses send or receive wording in the timer labels, in ComEnd and in the log record, so
        /// it must be set before ButtonEven starts the timer.
        /// </summary>
        private bool SendMode;//傳送或接收
        private DateTime StartTime;
        private DateTime CloseTime;

        /// <summary>
        /// Latest settings read from the database; every handler reloads it so edits made in the
        /// settings dialog take effect on the next transfer.
        /// </summary>
        private setMscomm thisMscomm;

        private string DncNameStr = "";
        /// <summary>
        /// Station name; it keys the settings storage, the database lookups, the log rows and the
        /// slot in MsCommOpen.
        /// </summary>
        public string DncName
        {
            get { return DncNameStr; }
            set { DncNameStr = value; }
        }

        private int index;
        /// <summary>
        /// Exposes the index field; nothing else in this form reads it.
        /// </summary>
        public int indexs
        {
            get { return index; }
            set { index = value; }
        }
        #endregion


        #region Windows_From Codes
        //開啓記錄視窗的座標
        private void GetPoint()
        {
            try
            {
                // Reads four values from the VB settings store, using "N" as the marker for a
                // value that was never saved; each station gets its own key through "DNC" +
                // DncName.
                string XC = Interaction.GetSetting("MsComm_Point_X", "Settings", "DNC" + DncName, "N");
                string YC = Interaction.GetSetting("MsComm_Point_Y", "Settings", "DNC" + DncName, "N");
                string WC = Interaction.GetSetting("MsComm_Point_Width", "Settings", "DNC" + DncName, "N");
                // The key spelling "MsComm_Point_Hegiht" must match the one used in
                // buttonPoint_Click, or saved heights are never found.
                string HC = Interaction.GetSetting("MsComm_Point_Hegiht", "Settings", "DNC" + DncName, "N");
                // Geometry is applied only when all four values exist; a stored value that is not
                // an integer makes int.Parse throw, and with no catch here the exception reaches
                // MsComm_Load.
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
                // Saves the current position and size under the same keys GetPoint reads, so the
                // next opening of this station restores them.
                Interaction.SaveSetting("MsComm_Point_X", "Settings", "DNC" + DncName, this.Location.X.ToString());
                Interaction.SaveSetting("MsComm_Point_Y", "Settings", "DNC" + DncName, this.Location.Y.ToString());
                Interaction.SaveSetting("MsComm_Point_Width", "Settings", "DNC" + DncName, this.Width.ToString());
                Interaction.SaveSetting("MsComm_Point_Hegiht", "Settings", "DNC" + DncName, this.Height.ToString());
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
        public MsComm()
        {
            try
            {
                //
                // Windows 表單設計工具支援的必要項
                //
                InitializeComponent();
            }
            catch (Exception ex)
            {
                // Errors during control creation are shown instead of thrown, so the constructor
                // still returns a form object.
                Msgbox.ErrMsgBox(ex);
            }
            finally
            {
                GC.Collect();
            }
        }

        private void MsComm_Load(object sender, System.EventArgs e)
        {
            // Sets the title from the database first, then restores the stored geometry over the
            // designer size.
            SetThisText();
            GetPoint();
            this.BringToFront();
        }

        /// <summary>
        /// Programmatic close used from outside the form; it returns false and leaves the form open
        /// while a transfer is running.
        /// </summary>
        public bool MSCommClose()
        {
            object sender = null;
            FormClosingEventArgs e = null;

            if (中斷傳輸ToolStripMenuItem.Enabled)
            {
                MessageBox.Show(Program.Msgrm.GetString("無法關閉請先接下中斷服務") + "...!",
                    Program.Msgrm.GetString("訊息"),
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            // Passes null sender and null args; the check above has already returned while a
            // transfer runs, so the branch that writes e.Cancel is not reached from here.
            this.MsComm_FormClosing(sender, e);
            return true;
        }

        private void MsComm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            try
            {
                // The interrupt item is enabled only between the start and end states of
                // ButtonEven, so this cancels a user close during a transfer.
                if (中斷傳輸ToolStripMenuItem.Enabled)
                {
                    e.Cancel = true;
                    MessageBox.Show(Program.Msgrm.GetString("無法關閉請先接下中斷服務") + "...!",
                        Program.Msgrm.GetString("訊息"),
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    EventArgs even = new EventArgs();
                    // Finds this form's slot by station name, empties it so the main window no
                    // longer treats the form as open, notifies listeners with that slot and
                    // refreshes the main list before disposing.
                    int index = static_LanGroup.GetMsComm(DncName);
                    static_LanGroup.MsCommOpen[index] = null;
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

        //標題：站名及連接埠設定
        public void SetThisText()
        {
            try
            {
                // Title lists the port settings, for example a station "M1" with COM1, 9600 baud,
                // None parity, 8 data bits and 1 stop bit gives "M1(COM1,9600,None,8,1)".
                thisMscomm = static_LanGroup.ReadDB(DncName);
                this.Text = DncName + "(" + thisMscomm.PortName + "," + thisMscomm.BaudRate + "," + thisMscomm.Parity + ","
                    + thisMscomm.DataBits + "," + thisMscomm.StopBits + ")";
            }
            finally
            {
                GC.Collect();
            }
        }

        //瀏覽
        private void buttonDir_Click(object sender, System.EventArgs e)
        {
            try
            {
                thisMscomm = static_LanGroup.ReadDB(DncName);
                // Starts the dialog in the station folder only when that folder is set and exists;
                // the file name is cleared so no earlier choice is preselected.
                if (thisMscomm.Path != null && Directory.Exists(thisMscomm.Path))
                    openFileDialog1.InitialDirectory = thisMscomm.Path;
                openFileDialog1.FileName = "";
                if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
                {
                    textBox1.Text = openFileDialog1.FileName;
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

        //開啟連接埠(站台的設定值)
        private SerialPort OpenPort(setMscomm Mscomm)
        {
            // Builds a port from the stored station settings and opens it; any invalid setting or
            // a port already in use throws, and the mode handlers catch that and call ClosePort.
            SerialPort sp = new SerialPort();
            sp.PortName = Mscomm.PortName;
            sp.BaudRate = Mscomm.BaudRate;
            // Parity is stored as text and parsed case-insensitively, so "even" maps to
            // Parity.Even; an unknown name throws before the port is opened.
            sp.Parity = (Parity)Enum.Parse(typeof(Parity), Mscomm.Parity, true);
            sp.DataBits = Mscomm.DataBits;
            // Only the value 2 selects two stop bits; every other stored value maps to one.
            sp.StopBits = (Mscomm.StopBits == 2) ? StopBits.Two : StopBits.One;
            // Combines the RTS and XON flags into a handshake; both set gives the combined RTS
            // plus XON/XOFF mode.
            if (Mscomm.Rts && Mscomm.Xon)
                sp.Handshake = Handshake.RequestToSendXOnXOff;
            else if (Mscomm.Rts)
                sp.Handshake = Handshake.RequestToSend;
            else if (Mscomm.Xon)
                sp.Handshake = Handshake.XOnXOff;
            else
                sp.Handshake = Handshake.None;
            sp.Open();
            return sp;
        }

        /// <summary>
        /// Releases both the file and the port; the finally block nulls the fields even when a
        /// Close throws, so a later transfer never reuses a half-closed object.
        /// </summary>
        private void ClosePort()
        {
            try
            {
                if (ComFile != null)
                    ComFile.Close();
                if (Port != null && Port.IsOpen)
                    Port.Close();
            }
            finally
            {
                ComFile = null;
                Port = null;
            }
        }

        //傳輸模式
        private void 傳輸模式ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                thisMscomm = static_LanGroup.ReadDB(DncName);
                string FileName = textBox1.Text.Trim();
                // A relative name is resolved against the station folder; with "a.nc" and folder
                // D:\DNC the file becomes D:\DNC\a.nc, while the "" + prefix turns a null folder
                // into an empty one.
                if (FileName != "" && !Path.IsPathRooted(FileName))
                    FileName = Path.Combine("" + thisMscomm.Path, FileName);
                if (FileName == "" || !File.Exists(FileName))
                {
                    MessageBox.Show(Program.Msgrm.GetString("尚未選取檔案請重新確認") + "...!",
                        Program.Msgrm.GetString("訊息"),
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // SendMode and SetEnd are set before ButtonEven and the thread start, so the timer
                // labels use send wording and the worker does not see a stale stop request from
                // the previous transfer.
                SendMode = true;
                SetEnd = false;
                clientFileName = FileName;
                ServerFileName = thisMscomm.PortName;
                // The file is opened read-only with read sharing before the port, so a missing or
                // locked file fails before the port is touched.
                ComFile = new FileStream(clientFileName, FileMode.Open, FileAccess.Read, FileShare.Read);
                Port = OpenPort(thisMscomm);
                ButtonEven("傳送開始");
                // Background thread so a transfer in progress does not keep the process alive when
                // the application exits.
                Thread SendThread = new Thread(new ThreadStart(ComSend));
                SendThread.Name = "SEND";
                SendThread.IsBackground = true;
                SendThread.Start();
            }
            catch (Exception ex)
            {
                ClosePort();
                Msgbox.ErrMsgBox(ex);
            }
            finally
            {
                GC.Collect();
            }
        }

        //接收模式
        private void 接收模式ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                thisMscomm = static_LanGroup.ReadDB(DncName);
                // Only the file name part is kept, and the file is always created in the station
                // folder; C:\x\b.nc with folder D:\DNC becomes D:\DNC\b.nc.
                string FileName = Path.GetFileName(textBox1.Text.Trim());
                if (FileName == "")
                {
                    MessageBox.Show(Program.Msgrm.GetString("尚未選取檔案請重新確認") + "...!",
                        Program.Msgrm.GetString("訊息"),
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                FileName = Path.Combine("" + thisMscomm.Path, FileName);
                if (File.Exists(FileName))
                {
                    DialogResult result;
                    result = MessageBox.Show(Program.Msgrm.GetString("是否覆蓋此檔案") + "【" + FileName + "】...?!",
                        Program.Msgrm.GetString("訊息"),
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    // Answering No leaves the existing file untouched and starts nothing.
                    if (result == DialogResult.No)
                    {
                        return;
                    }
                }
                SendMode = false;
                SetEnd = false;
                clientFileName = FileName;
                ServerFileName = thisMscomm.PortName;
                // The port is opened before the file because FileMode.Create truncates an existing
                // file; a port failure therefore leaves the old file intact.
                Port = OpenPort(thisMscomm);
                ComFile = new FileStream(clientFileName, FileMode.Create, FileAccess.Write, FileShare.Read);
                ButtonEven("接收開始");
                Thread ReadThread = new Thread(new ThreadStart(ComRead));
                ReadThread.Name = "READ";
                ReadThread.IsBackground = true;
                ReadThread.Start();
            }
            catch (Exception ex)
            {
                ClosePort();
                Msgbox.ErrMsgBox(ex);
            }
            finally
            {
                GC.Collect();
            }
        }

        //中斷傳輸
        private void 中斷傳輸ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Only raises the stop flag; the worker finishes its current chunk, sees the flag and
            // posts ComEnd, which does the cleanup on the UI thread.
            this.中斷傳輸ToolStripMenuItem.Enabled = false;
            SetEnd = true;
        }

        //離開傳輸
        private void 離開傳輸ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Goes through MsComm_FormClosing, which blocks the close while a transfer runs.
            this.Close();
        }

        //傳輸參數設定
        private void 傳輸參數設定ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Edits this station's settings modally; the title is refreshed afterwards because
                // port settings may have changed.
                MsCommInfo settingsForm = new MsCommInfo();
                settingsForm.Edit_Or_ADD = "edit";
                settingsForm.DncName = DncName;
                settingsForm.ShowDialog();
                settingsForm.Dispose();
                this.SetThisText();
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

        //傳送：分段寫出檔案
        private void ComSend()
        {
            bool Done = false;
            Exception Err = null;
            try
            {
                // Sends the file in chunks of up to 256 bytes; each Port.Write blocks under the
                // chosen handshake and each chunk updates the bar synchronously through Invoke.
                byte[] buf = new byte[256];
                long Max = ComFile.Length;
                long Sum = 0;
                int n;
                // An empty file ends the loop at once, so no progress update happens and Done
                // becomes true after the drain check.
                while (!SetEnd && (n = ComFile.Read(buf, 0, buf.Length)) > 0)
                {
                    Port.Write(buf, 0, n);
                    Sum += n;
                    this.Invoke(new BarDelegate(SetXdncBar2), new object[] { Sum, Max, false });
                }
                // Waits for the port's output buffer to empty before reporting success; otherwise
                // ClosePort could run while bytes were still queued for the machine.
                while (!SetEnd && Port.BytesToWrite > 0)
                {
                    Thread.Sleep(10);
                }
                // An interrupted transfer reports Done false, so ComEnd closes quietly without the
                // completion message.
                Done = !SetEnd;
            }
            catch (Exception ex)
            {
                Err = ex;
            }
            finally
            {
                try
                {
                    // ComEnd must run on the UI thread because it changes controls; BeginInvoke
                    // fails once the form's handle is gone, and the catch then releases the port
                    // and file directly.
                    this.BeginInvoke(new EndDelegate(ComEnd), new object[] { Done, Err });
                }
                catch (Exception)
                {
                    ClosePort();
                }
            }
        }

        //接收：寫入站台資料夾的檔案直到中斷傳輸
        private void ComRead()
        {
            Exception Err = null;
            try
            {
                // Receiving has no natural end: it polls the port until SetEnd is raised or a read
                // or write throws.
                byte[] buf = new byte[256];
                long Sum = 0;
                int n;
                while (!SetEnd)
                {
                    n = Port.BytesToRead;
                    if (n > 0)
                    {
                        // Reads at most what is waiting and at most the buffer size, then flushes
                        // each chunk so the file holds everything received even if the process
                        // stops.
                        n = Port.Read(buf, 0, Math.Min(n, buf.Length));
                        ComFile.Write(buf, 0, n);
                        ComFile.Flush();
                        Sum += n;
                        // Max is 0 and mode is true, which tells SetXdncBar2 to show only the byte
                        // count because the total size is unknown.
                        this.Invoke(new BarDelegate(SetXdncBar2), new object[] { Sum, 0L, true });
                    }
                    else
                    {
                        // Short sleep while the port is idle keeps the polling loop from spinning
                        // a core.
                        Thread.Sleep(20);
                    }
                }
            }
            catch (Exception ex)
            {
                Err = ex;
            }
            finally
            {
                try
                {
                    // Done is always false for receiving, so ComEnd shows only an error message or
                    // nothing.
                    this.BeginInvoke(new EndDelegate(ComEnd), new object[] { false, Err });
                }
                catch (Exception)
                {
                    ClosePort();
                }
            }
        }

        private delegate void EndDelegate(bool Done, Exception Err);
        /// <summary>
        /// Runs on the UI thread after either worker ends; closing the port first frees it before
        /// the menus allow another transfer.
        /// </summary>
        private void ComEnd(bool Done, Exception Err)
        {
            try
            {
                ClosePort();
                // Switching to the end state also writes the log row through saveAlog, once per
                // transfer because ModeSaveTime is reset there.
                ButtonEven(SendMode ? "傳送結束" : "接收結束");
                if (Err != null)
                {
                    Msgbox.ErrMsgBox(Err);
                }
                else if (Done)
                {
                    MessageBox.Show(Program.Msgrm.GetString("資料傳送完畢") + "...!",
                        Program.Msgrm.GetString("訊息"),
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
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

        //按鈕事件
        private void ButtonEven(string str)
        {
            try
            {
                // Start state: every item except interrupt is disabled and the path box becomes
                // read-only, so the file and settings cannot change under a running worker.
                if (str == "傳送開始" || str == "接收開始")
                {
                    this.傳輸模式ToolStripMenuItem.Enabled = false;
                    this.接收模式ToolStripMenuItem.Enabled = false;
                    this.中斷傳輸ToolStripMenuItem.Enabled = true;
                    this.傳輸參數設定ToolStripMenuItem.Enabled = false;
                    this.設定座標ToolStripMenuItem.Enabled = false;
                    this.離開傳輸ToolStripMenuItem.Enabled = false;
                    this.buttonDir.Enabled = false;
                    this.textBox1.ReadOnly = true;
                    XdncBar.Value = XdncBar.Minimum;
                    Label.Text = "傳輸";
                    StartTimer();
                    // Marks that the next end state must save a log record.
                    ModeSaveTime = true;
                }
                else if (str == "傳送結束" || str == "接收結束" || str == "結束")
                {
                    this.傳輸模式ToolStripMenuItem.Enabled = true;
                    this.接收模式ToolStripMenuItem.Enabled = true;
                    this.中斷傳輸ToolStripMenuItem.Enabled = false;
                    this.傳輸參數設定ToolStripMenuItem.Enabled = true;
                    this.設定座標ToolStripMenuItem.Enabled = true;
                    this.離開傳輸ToolStripMenuItem.Enabled = true;
                    this.buttonDir.Enabled = true;
                    this.textBox1.ReadOnly = false;
                    XdncBar.Value = XdncBar.Minimum;

                    if (ModeSaveTime) { saveAlog(); ModeSaveTime = false; }
                }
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
                // Elapsed time is added to a fixed midnight date so HH:mm:ss prints the duration;
                // 1 h 2 min 5 s elapsed shows 01:02:05, and durations of a day or more wrap back
                // to 00 hours.
                DateTime clock = new DateTime(1996, 1, 1, 0, 0, 0);
                TimeSpan elapsed = DateTime.Now.Subtract(StartTime);
                clock = clock.Add(elapsed);
                if (SendMode == true)
                {
                    toolStripStatusLabel2.Text = "｜傳送:" + clock.ToString("HH:mm:ss").Trim();
                }
                else
                {
                    toolStripStatusLabel2.Text = "｜接收:" + clock.ToString("HH:mm:ss").Trim();
                }
                // Kept for the log row; it is the elapsed time at the last tick.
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
                // Called from ButtonEven at the start of every transfer; it resets the start time
                // and the elapsed string to zero.
                StartTime = DateTime.Now;
                toolStripStatusLabel1.Text = "傳送狀態：" + StartTime.ToString("HH:mm:ss");
                if (SendMode == true)
                {
                    toolStripStatusLabel2.Text = "｜傳送:00:00:00";
                }
                else
                {
                    toolStripStatusLabel2.Text = "｜接收:00:00:00";
                }
                saveStartTime = StartTime.ToString();
                saveRsTime = "00:00:00";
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
                // Called only from saveAlog, so the close time is the moment the log row is
                // written.
                CloseTime = DateTime.Now;
                toolStripStatusLabel1.Text = "傳送狀態：" + CloseTime.ToString("HH:mm:ss");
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
            // Updates the elapsed and close times before reading them into the record; the
            // direction text puts the local file on the left and the port name on the right.
            TimeTick();
            CloseTimer();
            setMscomm thisSetMscomm = static_LanGroup.ReadDB(DncName);
            if (SendMode == true)
            {
                saveALogRecCOMNet(thisSetMscomm, Program.objCon, false, "傳送記錄【" + clientFileName + " >> " + ServerFileName + "】", "OUT", clientFileName, ServerFileName);
            }
            else
            {
                saveALogRecCOMNet(thisSetMscomm, Program.objCon, false, "接收記錄【" + clientFileName + " << " + ServerFileName + "】", "IN", clientFileName, ServerFileName);
            }
        }
        //儲存記錄
        private int saveALogRecCOMNet(setMscomm Mscomm1, OleDbConnection connection, bool NetWork, string eventstr, string INorOut, string FileName, string ServerfileName)
        {
            string sql;
            OleDbCommand myCommand;
            int added;
            try
            {
                // A null file name inserts nothing and returns 0.
                if (FileName != null)
                {
                    // OleDb binds ? markers by position, so the AddWithValue calls must stay in
                    // the same order as the column list; the parameter names are not used for
                    // matching.
                    sql = "Insert Into MsAlogRec(Name,FTPIP,FTPPORT,StartTime,CloseTimer,SendReadTimer,NetWork,Event,IO,FileName,ServerFileName) "
                        + "Values (?,?,?,?,?,?,?,?,?,?,?)";
                    myCommand = new OleDbCommand(sql, Program.objCon);
                    myCommand.Parameters.AddWithValue("@Name", "" + DncName);
                    // The FTPIP and FTPPORT columns receive the port name and the baud rate for
                    // serial transfers.
                    myCommand.Parameters.AddWithValue("@FTPIP", "" + Mscomm1.PortName);
                    myCommand.Parameters.AddWithValue("@FTPPORT", "" + Mscomm1.BaudRate);
                    myCommand.Parameters.AddWithValue("@StartTime", "" + this.saveStartTime);
                    myCommand.Parameters.AddWithValue("@CloseTimer", "" + this.saveCloseTime);
                    myCommand.Parameters.AddWithValue("@SendReadTimer", "" + this.saveRsTime);
                    myCommand.Parameters.AddWithValue("@NetWork", NetWork);
                    myCommand.Parameters.AddWithValue("@Event", "" + eventstr);
                    myCommand.Parameters.AddWithValue("@IO", "" + INorOut);
                    // Doubled backslashes are collapsed before storing, so C:\\a\\b.nc is saved as
                    // C:\a\b.nc.
                    myCommand.Parameters.AddWithValue("@FileName", FileName.Replace(@"\\", @"\"));
                    myCommand.Parameters.AddWithValue("@ServerFileName", ("" + ServerfileName).Replace(@"\\", @"\"));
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
                // Database errors are shown and reported as zero rows instead of being thrown back
                // into ComEnd.
                return 0;
            }
            finally
            {
                sql = null;
                GC.Collect();
            }
        }

        private delegate void BarDelegate(long Sum, long Max, bool mode);
        /// <summary>
        /// Runs on the UI thread through Invoke from the workers; every call also refreshes the
        /// elapsed-time label, so the clock advances only while data is moving.
        /// </summary>
        private void SetXdncBar2(long Sum, long Max, bool mode)
        {
            double ratio = 0;
            float percent = 0;
            try
            {
                TimeTick();
                if (mode)
                {
                    Label.Text = "接收 " + Sum.ToString("0").Trim();
                }
                else
                {
                    // Guards the 0/0 case so the ratio stays 0 instead of NaN.
                    if (Sum == 0 && Max == 0)
                        ratio = 0;
                    else
                        ratio = (double)Sum / (double)Max;
                    // The ratio is rounded to two decimals before scaling, so 512 of 1000 bytes
                    // gives 0.512, then "0.51", then 51 percent; values at or above 100 are capped
                    // at the bar's maximum.
                    percent = float.Parse(ratio.ToString("0.00")) * 100;
                    if (percent < 100)
                    {
                        XdncBar.Value = (int)percent;
                    }
                    else
                    {
                        XdncBar.Value = 100;
                    }
                    Label.Text = "傳送 " + Sum.ToString("0").Trim() + "/" + Max.ToString("0").Trim();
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
        #endregion
    }
}
