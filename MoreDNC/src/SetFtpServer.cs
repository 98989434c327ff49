/*
 * Edits the FTP connection settings kept as one row of the SetFtpServer table. On load, and again
 * on 重設, the form fills its fields from static_LanGroup.ReadFtpServer. On 儲存 it first checks the
 * port, then writes the fields back through SaveRow: as an Update, and as an Insert only if the
 * Update changed no row. Errors are shown to the user instead of escaping the handlers. The
 * commands run on the shared Program.objCon, which must already be open.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;

namespace MoreDNC
{
    /// <summary>
    /// FTP 伺服器設定：編輯 static_LanGroup.ReadFtpServer 讀取的那一筆 SetFtpServer 資料。
    /// </summary>
    public class SetFtpServer : System.Windows.Forms.Form
    {
        #region Form - Components
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem 離開設定ToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label labelPath;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.Label label10;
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
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.離開設定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.labelPath = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.menuStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.離開設定ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(384, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(41, 20);
            this.toolStripMenuItem1.Text = "儲存";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(41, 20);
            this.toolStripMenuItem2.Text = "重設";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // 離開設定ToolStripMenuItem
            // 
            this.離開設定ToolStripMenuItem.Name = "離開設定ToolStripMenuItem";
            this.離開設定ToolStripMenuItem.Size = new System.Drawing.Size(65, 20);
            this.離開設定ToolStripMenuItem.Text = "離開設定";
            this.離開設定ToolStripMenuItem.Click += new System.EventHandler(this.離開設定ToolStripMenuItem_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.textBox1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.textBox2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.comboBox1);
            this.groupBox1.Controls.Add(this.labelPath);
            this.groupBox1.Controls.Add(this.textBox3);
            this.groupBox1.Controls.Add(this.checkBox1);
            this.groupBox1.Controls.Add(this.textBox4);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Location = new System.Drawing.Point(6, 30);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(372, 250);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "FTP連線參數";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(6, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 22);
            this.label1.TabIndex = 0;
            this.label1.Text = "伺服器位址 IP";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(122, 20);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(240, 22);
            this.textBox1.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(6, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 22);
            this.label2.TabIndex = 2;
            this.label2.Text = "連接埠號碼 PORT";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(122, 48);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(80, 22);
            this.textBox2.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(6, 76);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(110, 22);
            this.label3.TabIndex = 4;
            this.label3.Text = "目錄格式";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Items.AddRange(new object[] {
            "UNIX",
            "MS-DOS"});
            this.comboBox1.Location = new System.Drawing.Point(122, 76);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(120, 20);
            this.comboBox1.TabIndex = 5;
            // 
            // labelPath
            // 
            this.labelPath.Location = new System.Drawing.Point(6, 104);
            this.labelPath.Name = "labelPath";
            this.labelPath.Size = new System.Drawing.Size(110, 22);
            this.labelPath.TabIndex = 6;
            this.labelPath.Text = "連接路徑";
            this.labelPath.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(122, 104);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(240, 22);
            this.textBox3.TabIndex = 7;
            // 
            // checkBox1
            // 
            this.checkBox1.Location = new System.Drawing.Point(12, 132);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(190, 22);
            this.checkBox1.TabIndex = 8;
            this.checkBox1.Text = "PORT模式固定資料連接埠";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(208, 132);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(80, 22);
            this.textBox4.TabIndex = 9;
            // 
            // label10
            // 
            this.label10.ForeColor = System.Drawing.Color.Red;
            this.label10.Location = new System.Drawing.Point(12, 162);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(350, 80);
            this.label10.TabIndex = 10;
            this.label10.Text = "注意！系統預設帳號為\r\n\r\nanonymous\r\n\r\n(」無」字為空白)，連線將不需要密碼。";
            // 
            // SetFtpServer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 286);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "SetFtpServer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FTP 伺服器設定";
            this.Load += new System.EventHandler(this.SetFtpServer_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        public SetFtpServer()
        {
            InitializeComponent();
        }

        //讀取伺服器設定值
        private void SetFtpServer_Load(object sender, System.EventArgs e)
        {
            try
            {
                SetFtpS server = static_LanGroup.ReadFtpServer();
                textBox1.Text = server.IP;
                textBox2.Text = server.Port;
                // Only the exact texts "UNIX" and "MS-DOS" match. Any other Mode gives IndexOf -1,
                // which leaves the list with no selection.
                comboBox1.SelectedIndex = comboBox1.Items.IndexOf("" + server.Mode);
                textBox3.Text = server.Path;
                checkBox1.Checked = server.Setting1;
                textBox4.Text = server.Setting2.ToString();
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

        //儲存
        private void toolStripMenuItem1_Click(object sender, System.EventArgs e)
        {
            int port;
            // Empty or non-numeric text fails TryParse. The range check keeps 1 to 32767, so "21"
            // passes while "0" or "40000" shows the message and nothing is written. SaveRow stores
            // the raw text, not the parsed value.
            if (!int.TryParse(textBox2.Text, out port) || port < 1 || port > 32767)
            {
                MessageBox.Show(Program.Msgrm.GetString("PORT不得小於1及大於32767") + "...!",
                    Program.Msgrm.GetString("訊息"),
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {
                //資料表只有一筆資料，沒有資料時新增
                if (SaveRow("Update SetFtpServer Set ServerIP=?,ServerPort=?,DirMode=?,PathDir=?,Setting1=?,Setting2=?") == 0)
                {
                    // The same six parameters are bound in the same order for both statements, so
                    // one SaveRow serves both.
                    SaveRow("Insert Into SetFtpServer(ServerIP,ServerPort,DirMode,PathDir,Setting1,Setting2) Values (?,?,?,?,?,?)");
                }
                MessageBox.Show(Program.Msgrm.GetString("伺服器參數設定儲存完成") + "...!",
                    Program.Msgrm.GetString("訊息"),
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // Any exception from either statement lands here and is shown after the failure
                // text, including long.Parse on a non-numeric textBox4.
                MessageBox.Show(Program.Msgrm.GetString("伺服器參數設定儲存失敗") + "...!" + "\r\n" + ex.Message,
                    Program.Msgrm.GetString("訊息"),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                GC.Collect();
            }
        }

        /// <summary>
        /// Returns the affected row count from ExecuteNonQuery, which the caller uses to choose
        /// between Update and Insert.
        /// </summary>
        private int SaveRow(string sql)
        {
            OleDbCommand myCommand = new OleDbCommand(sql, Program.objCon);
            // OleDb binds the ? placeholders by position, not by the @ names. These Add calls must
            // therefore stay in the column order used by both SQL strings.
            myCommand.Parameters.AddWithValue("@ServerIP", textBox1.Text);
            myCommand.Parameters.AddWithValue("@ServerPort", textBox2.Text);
            myCommand.Parameters.AddWithValue("@DirMode", comboBox1.Text);
            myCommand.Parameters.AddWithValue("@PathDir", textBox3.Text);
            myCommand.Parameters.AddWithValue("@Setting1", checkBox1.Checked);
            // Throws on empty or non-numeric text before the command runs, so nothing is written.
            myCommand.Parameters.AddWithValue("@Setting2", long.Parse(textBox4.Text));
            int rows = myCommand.ExecuteNonQuery();
            myCommand.Dispose();
            return rows;
        }

        //重設
        private void toolStripMenuItem2_Click(object sender, System.EventArgs e)
        {
            // Reloads the stored row, discarding unsaved edits.
            SetFtpServer_Load(sender, e);
        }

        //離開設定
        private void 離開設定ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
    }
}
