/*
 * Shows and edits the auto-mode settings of one machine, named by DncName, as 31 text boxes split
 * between two tables: SetAutoGroup with 10 columns and SetAutoGroupLanguage with 21. On load, and
 * again on Reset, the values come from static_LanGroup.readDBAuto and fill the boxes in column
 * order. Saving writes each table through SaveRow, which first tries an UPDATE on the row whose
 * name equals DncName and falls back to an INSERT when no row changed. RunRow binds the box texts
 * by position on the shared Program.objCon connection. DncName must be set before the form loads,
 * and each column array must stay in the same order as the boxes passed with it.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;

namespace MoreDNC
{
    /// <summary>
    /// 自動模式設定：DncName 這一台的 SetAutoGroup 及 SetAutoGroupLanguage 設定值
    /// (static_LanGroup.readDBAuto 讀取的欄位，一個欄位一個文字方塊)。
    /// </summary>
    public class SetAutoMode : System.Windows.Forms.Form
    {
        #region Form - Components
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem 離開設定ToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBox7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBox8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBox9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textBox10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox textBox11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox textBox12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox textBox13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox textBox14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox textBox15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox textBox16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox textBox17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox textBox18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox textBox19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox textBox20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox textBox21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox textBox22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox textBox23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox textBox24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox textBox25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox textBox26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox textBox27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox textBox28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox textBox29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox textBox30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox textBox31;
        #endregion

        /// <summary>
        /// Key of the row in both tables. It is read when the form loads and bound as the name
        /// parameter on save, where a null value becomes an empty string.
        /// </summary>
        public string DncName;

        //SetAutoGroup 的欄位 (textBox1 ~ textBox10)
        private static readonly string[] AutoCols = { "OutFile", "SetGetDir", "SetSaveDir", "GetDir", "GetFileName", "SaveDir", "SaveFileName", "StartSleep", "Status", "FileDir" };
        //SetAutoGroupLanguage 的欄位 (textBox11 ~ textBox31)
        private static readonly string[] LanCols = { "InFile", "OutFile", "SetGetDir", "SetSaveDir", "OutfileCode1", "OutFileCode2", "OutfileCode3", "GetDir", "GetFileName", "SaveDir", "SaveFileName", "StartSleep", "NetWork", "Code1", "Status", "NoSaveCode", "MarkCode", "Code2", "FileDir", "OutNumberCode", "SpaceCode" };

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
        /// Each label's text is the column name at the same position in AutoCols or LanCols. The
        /// two docked FlowLayoutPanels wrap the label and box pairs, and the Load handler is hooked
        /// here.
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.離開設定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBox8 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBox9 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textBox10 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textBox11 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textBox12 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.textBox13 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.textBox14 = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.textBox15 = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.textBox16 = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.textBox17 = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.textBox18 = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.textBox19 = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.textBox20 = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.textBox21 = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.textBox22 = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.textBox23 = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.textBox24 = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.textBox25 = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.textBox26 = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.textBox27 = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.textBox28 = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.textBox29 = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.textBox30 = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.textBox31 = new System.Windows.Forms.TextBox();
            this.menuStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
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
            this.menuStrip1.Size = new System.Drawing.Size(540, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(65, 20);
            this.toolStripMenuItem1.Text = "儲存設定";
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
            this.groupBox1.Controls.Add(this.flowLayoutPanel1);
            this.groupBox1.Location = new System.Drawing.Point(3, 27);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(534, 170);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "SetAutoGroup";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.label1);
            this.flowLayoutPanel1.Controls.Add(this.textBox1);
            this.flowLayoutPanel1.Controls.Add(this.label2);
            this.flowLayoutPanel1.Controls.Add(this.textBox2);
            this.flowLayoutPanel1.Controls.Add(this.label3);
            this.flowLayoutPanel1.Controls.Add(this.textBox3);
            this.flowLayoutPanel1.Controls.Add(this.label4);
            this.flowLayoutPanel1.Controls.Add(this.textBox4);
            this.flowLayoutPanel1.Controls.Add(this.label5);
            this.flowLayoutPanel1.Controls.Add(this.textBox5);
            this.flowLayoutPanel1.Controls.Add(this.label6);
            this.flowLayoutPanel1.Controls.Add(this.textBox6);
            this.flowLayoutPanel1.Controls.Add(this.label7);
            this.flowLayoutPanel1.Controls.Add(this.textBox7);
            this.flowLayoutPanel1.Controls.Add(this.label8);
            this.flowLayoutPanel1.Controls.Add(this.textBox8);
            this.flowLayoutPanel1.Controls.Add(this.label9);
            this.flowLayoutPanel1.Controls.Add(this.textBox9);
            this.flowLayoutPanel1.Controls.Add(this.label10);
            this.flowLayoutPanel1.Controls.Add(this.textBox10);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 25);
            this.label1.Text = "OutFile";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox1
            // 
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(150, 22);
            this.textBox1.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 25);
            this.label2.Text = "SetGetDir";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox2
            // 
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(150, 22);
            this.textBox2.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 25);
            this.label3.Text = "SetSaveDir";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox3
            // 
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(150, 22);
            this.textBox3.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 25);
            this.label4.Text = "GetDir";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox4
            // 
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(150, 22);
            this.textBox4.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 25);
            this.label5.Text = "GetFileName";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox5
            // 
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(150, 22);
            this.textBox5.TabIndex = 5;
            // 
            // label6
            // 
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 25);
            this.label6.Text = "SaveDir";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox6
            // 
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new System.Drawing.Size(150, 22);
            this.textBox6.TabIndex = 6;
            // 
            // label7
            // 
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 25);
            this.label7.Text = "SaveFileName";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox7
            // 
            this.textBox7.Name = "textBox7";
            this.textBox7.Size = new System.Drawing.Size(150, 22);
            this.textBox7.TabIndex = 7;
            // 
            // label8
            // 
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(100, 25);
            this.label8.Text = "StartSleep";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox8
            // 
            this.textBox8.Name = "textBox8";
            this.textBox8.Size = new System.Drawing.Size(150, 22);
            this.textBox8.TabIndex = 8;
            // 
            // label9
            // 
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(100, 25);
            this.label9.Text = "Status";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox9
            // 
            this.textBox9.Name = "textBox9";
            this.textBox9.Size = new System.Drawing.Size(150, 22);
            this.textBox9.TabIndex = 9;
            // 
            // label10
            // 
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(100, 25);
            this.label10.Text = "FileDir";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox10
            // 
            this.textBox10.Name = "textBox10";
            this.textBox10.Size = new System.Drawing.Size(150, 22);
            this.textBox10.TabIndex = 10;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.flowLayoutPanel2);
            this.groupBox2.Location = new System.Drawing.Point(3, 200);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(534, 345);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "SetAutoGroupLanguage";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.label11);
            this.flowLayoutPanel2.Controls.Add(this.textBox11);
            this.flowLayoutPanel2.Controls.Add(this.label12);
            this.flowLayoutPanel2.Controls.Add(this.textBox12);
            this.flowLayoutPanel2.Controls.Add(this.label13);
            this.flowLayoutPanel2.Controls.Add(this.textBox13);
            this.flowLayoutPanel2.Controls.Add(this.label14);
            this.flowLayoutPanel2.Controls.Add(this.textBox14);
            this.flowLayoutPanel2.Controls.Add(this.label15);
            this.flowLayoutPanel2.Controls.Add(this.textBox15);
            this.flowLayoutPanel2.Controls.Add(this.label16);
            this.flowLayoutPanel2.Controls.Add(this.textBox16);
            this.flowLayoutPanel2.Controls.Add(this.label17);
            this.flowLayoutPanel2.Controls.Add(this.textBox17);
            this.flowLayoutPanel2.Controls.Add(this.label18);
            this.flowLayoutPanel2.Controls.Add(this.textBox18);
            this.flowLayoutPanel2.Controls.Add(this.label19);
            this.flowLayoutPanel2.Controls.Add(this.textBox19);
            this.flowLayoutPanel2.Controls.Add(this.label20);
            this.flowLayoutPanel2.Controls.Add(this.textBox20);
            this.flowLayoutPanel2.Controls.Add(this.label21);
            this.flowLayoutPanel2.Controls.Add(this.textBox21);
            this.flowLayoutPanel2.Controls.Add(this.label22);
            this.flowLayoutPanel2.Controls.Add(this.textBox22);
            this.flowLayoutPanel2.Controls.Add(this.label23);
            this.flowLayoutPanel2.Controls.Add(this.textBox23);
            this.flowLayoutPanel2.Controls.Add(this.label24);
            this.flowLayoutPanel2.Controls.Add(this.textBox24);
            this.flowLayoutPanel2.Controls.Add(this.label25);
            this.flowLayoutPanel2.Controls.Add(this.textBox25);
            this.flowLayoutPanel2.Controls.Add(this.label26);
            this.flowLayoutPanel2.Controls.Add(this.textBox26);
            this.flowLayoutPanel2.Controls.Add(this.label27);
            this.flowLayoutPanel2.Controls.Add(this.textBox27);
            this.flowLayoutPanel2.Controls.Add(this.label28);
            this.flowLayoutPanel2.Controls.Add(this.textBox28);
            this.flowLayoutPanel2.Controls.Add(this.label29);
            this.flowLayoutPanel2.Controls.Add(this.textBox29);
            this.flowLayoutPanel2.Controls.Add(this.label30);
            this.flowLayoutPanel2.Controls.Add(this.textBox30);
            this.flowLayoutPanel2.Controls.Add(this.label31);
            this.flowLayoutPanel2.Controls.Add(this.textBox31);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // label11
            // 
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(100, 25);
            this.label11.Text = "InFile";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox11
            // 
            this.textBox11.Name = "textBox11";
            this.textBox11.Size = new System.Drawing.Size(150, 22);
            this.textBox11.TabIndex = 11;
            // 
            // label12
            // 
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(100, 25);
            this.label12.Text = "OutFile";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox12
            // 
            this.textBox12.Name = "textBox12";
            this.textBox12.Size = new System.Drawing.Size(150, 22);
            this.textBox12.TabIndex = 12;
            // 
            // label13
            // 
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(100, 25);
            this.label13.Text = "SetGetDir";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox13
            // 
            this.textBox13.Name = "textBox13";
            this.textBox13.Size = new System.Drawing.Size(150, 22);
            this.textBox13.TabIndex = 13;
            // 
            // label14
            // 
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(100, 25);
            this.label14.Text = "SetSaveDir";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox14
            // 
            this.textBox14.Name = "textBox14";
            this.textBox14.Size = new System.Drawing.Size(150, 22);
            this.textBox14.TabIndex = 14;
            // 
            // label15
            // 
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(100, 25);
            this.label15.Text = "OutfileCode1";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox15
            // 
            this.textBox15.Name = "textBox15";
            this.textBox15.Size = new System.Drawing.Size(150, 22);
            this.textBox15.TabIndex = 15;
            // 
            // label16
            // 
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(100, 25);
            this.label16.Text = "OutFileCode2";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox16
            // 
            this.textBox16.Name = "textBox16";
            this.textBox16.Size = new System.Drawing.Size(150, 22);
            this.textBox16.TabIndex = 16;
            // 
            // label17
            // 
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(100, 25);
            this.label17.Text = "OutfileCode3";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox17
            // 
            this.textBox17.Name = "textBox17";
            this.textBox17.Size = new System.Drawing.Size(150, 22);
            this.textBox17.TabIndex = 17;
            // 
            // label18
            // 
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(100, 25);
            this.label18.Text = "GetDir";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox18
            // 
            this.textBox18.Name = "textBox18";
            this.textBox18.Size = new System.Drawing.Size(150, 22);
            this.textBox18.TabIndex = 18;
            // 
            // label19
            // 
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(100, 25);
            this.label19.Text = "GetFileName";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox19
            // 
            this.textBox19.Name = "textBox19";
            this.textBox19.Size = new System.Drawing.Size(150, 22);
            this.textBox19.TabIndex = 19;
            // 
            // label20
            // 
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(100, 25);
            this.label20.Text = "SaveDir";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox20
            // 
            this.textBox20.Name = "textBox20";
            this.textBox20.Size = new System.Drawing.Size(150, 22);
            this.textBox20.TabIndex = 20;
            // 
            // label21
            // 
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(100, 25);
            this.label21.Text = "SaveFileName";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox21
            // 
            this.textBox21.Name = "textBox21";
            this.textBox21.Size = new System.Drawing.Size(150, 22);
            this.textBox21.TabIndex = 21;
            // 
            // label22
            // 
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(100, 25);
            this.label22.Text = "StartSleep";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox22
            // 
            this.textBox22.Name = "textBox22";
            this.textBox22.Size = new System.Drawing.Size(150, 22);
            this.textBox22.TabIndex = 22;
            // 
            // label23
            // 
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(100, 25);
            this.label23.Text = "NetWork";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox23
            // 
            this.textBox23.Name = "textBox23";
            this.textBox23.Size = new System.Drawing.Size(150, 22);
            this.textBox23.TabIndex = 23;
            // 
            // label24
            // 
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(100, 25);
            this.label24.Text = "Code1";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox24
            // 
            this.textBox24.Name = "textBox24";
            this.textBox24.Size = new System.Drawing.Size(150, 22);
            this.textBox24.TabIndex = 24;
            // 
            // label25
            // 
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(100, 25);
            this.label25.Text = "Status";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox25
            // 
            this.textBox25.Name = "textBox25";
            this.textBox25.Size = new System.Drawing.Size(150, 22);
            this.textBox25.TabIndex = 25;
            // 
            // label26
            // 
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(100, 25);
            this.label26.Text = "NoSaveCode";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox26
            // 
            this.textBox26.Name = "textBox26";
            this.textBox26.Size = new System.Drawing.Size(150, 22);
            this.textBox26.TabIndex = 26;
            // 
            // label27
            // 
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(100, 25);
            this.label27.Text = "MarkCode";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox27
            // 
            this.textBox27.Name = "textBox27";
            this.textBox27.Size = new System.Drawing.Size(150, 22);
            this.textBox27.TabIndex = 27;
            // 
            // label28
            // 
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(100, 25);
            this.label28.Text = "Code2";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox28
            // 
            this.textBox28.Name = "textBox28";
            this.textBox28.Size = new System.Drawing.Size(150, 22);
            this.textBox28.TabIndex = 28;
            // 
            // label29
            // 
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(100, 25);
            this.label29.Text = "FileDir";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox29
            // 
            this.textBox29.Name = "textBox29";
            this.textBox29.Size = new System.Drawing.Size(150, 22);
            this.textBox29.TabIndex = 29;
            // 
            // label30
            // 
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(100, 25);
            this.label30.Text = "OutNumberCode";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox30
            // 
            this.textBox30.Name = "textBox30";
            this.textBox30.Size = new System.Drawing.Size(150, 22);
            this.textBox30.TabIndex = 30;
            // 
            // label31
            // 
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(100, 25);
            this.label31.Text = "SpaceCode";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox31
            // 
            this.textBox31.Name = "textBox31";
            this.textBox31.Size = new System.Drawing.Size(150, 22);
            this.textBox31.TabIndex = 31;
            // 
            // SetAutoMode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(540, 548);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "SetAutoMode";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "自動模式設定";
            this.Load += new System.EventHandler(this.SetAutoMode_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        public SetAutoMode()
        {
            InitializeComponent();
        }

        //讀取設定值
        private void SetAutoMode_Load(object sender, System.EventArgs e)
        {
            // If readDBAuto throws, no box is changed and the error is shown through
            // Msgbox.ErrMsgBox instead of leaving the Load event.
            try
            {
                setAutoMscomm NewAutoMs = static_LanGroup.readDBAuto(DncName);
                // Boxes 1 to 10 take the members ending in 2, in AutoCols order, because saving
                // writes textBox1 to OutFile, textBox2 to SetGetDir and so on.
                textBox1.Text = NewAutoMs.Output2;
                textBox2.Text = NewAutoMs.ChangeDir2;
                textBox3.Text = NewAutoMs.ChangeSave2;
                textBox4.Text = NewAutoMs.GetDir2;
                textBox5.Text = NewAutoMs.GetFile2;
                textBox6.Text = NewAutoMs.SetSaveDir2;
                textBox7.Text = NewAutoMs.SetSaveFile2;
                textBox8.Text = NewAutoMs.StartSleep2;
                textBox9.Text = NewAutoMs.Condition2;
                textBox10.Text = NewAutoMs.OutDir2;
                // Boxes 11 to 31 take the members without the suffix in LanCols order. For
                // example, textBox15 shows OutCD and is saved back as OutfileCode1.
                textBox11.Text = NewAutoMs.Intput1;
                textBox12.Text = NewAutoMs.Output;
                textBox13.Text = NewAutoMs.ChangeDir;
                textBox14.Text = NewAutoMs.ChangeSave;
                textBox15.Text = NewAutoMs.OutCD;
                textBox16.Text = NewAutoMs.OutBOF;
                textBox17.Text = NewAutoMs.OutEOF;
                textBox18.Text = NewAutoMs.GetDir;
                textBox19.Text = NewAutoMs.GetFile;
                textBox20.Text = NewAutoMs.SetSaveDir;
                textBox21.Text = NewAutoMs.SetSaveFile;
                textBox22.Text = NewAutoMs.StartSLEEP;
                textBox23.Text = NewAutoMs.NetWork;
                textBox24.Text = NewAutoMs.Partition;
                textBox25.Text = NewAutoMs.Condition;
                textBox26.Text = NewAutoMs.NoSave;
                textBox27.Text = NewAutoMs.SetRem;
                textBox28.Text = NewAutoMs.Join;
                textBox29.Text = NewAutoMs.OutDir;
                textBox30.Text = NewAutoMs.Sum;
                textBox31.Text = NewAutoMs.SP;
            }
            catch (Exception ex)
            {
                Msgbox.ErrMsgBox(ex);
            }
            finally
            {
                // Forces a garbage collection after every load, whether or not the read succeeded.
                GC.Collect();
            }
        }

        //儲存設定
        private void toolStripMenuItem1_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The two tables are written one after the other with no transaction. If the
                // second write throws, the first table keeps its new values while the failure
                // message is shown.
                SaveRow("SetAutoGroup", AutoCols, new TextBox[] { textBox1, textBox2, textBox3, textBox4, textBox5, textBox6, textBox7, textBox8, textBox9, textBox10 });
                SaveRow("SetAutoGroupLanguage", LanCols, new TextBox[] { textBox11, textBox12, textBox13, textBox14, textBox15, textBox16, textBox17, textBox18, textBox19, textBox20, textBox21, textBox22, textBox23, textBox24, textBox25, textBox26, textBox27, textBox28, textBox29, textBox30, textBox31 });
                // Message texts are looked up by key through Program.Msgrm.
                MessageBox.Show(Program.Msgrm.GetString("設定儲存完畢") + "...!",
                    Program.Msgrm.GetString("訊息"),
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // An exception from either table's update or insert ends up here, with its message
                // on a new line.
                MessageBox.Show(Program.Msgrm.GetString("設定儲存失敗") + "...!" + "\r\n" + ex.Message,
                    Program.Msgrm.GetString("訊息"),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                GC.Collect();
            }
        }

        /// <summary>
        /// 更新此名稱的資料列，沒有此資料列時新增
        /// </summary>
        private void SaveRow(string table, string[] cols, TextBox[] boxes)
        {
            // The loop adds one ",?" per column, so there is one placeholder more than there are
            // columns. For AutoCols' 10 entries this gives 11 placeholders: ten columns plus name.
            string values = "?";
            for (int i = 0; i < cols.Length; i++)
            {
                values += ",?";
            }
            // For SetAutoGroup this builds "Update SetAutoGroup Set
            // OutFile=?,SetGetDir=?,...,FileDir=? Where name=?". Join puts "=?," between names and
            // the trailing "=?" closes the last one. Zero affected rows means no row has this name
            // yet. If several rows share the name, all are updated and no insert happens.
            if (RunRow("Update " + table + " Set " + string.Join("=?,", cols) + "=? Where name=?", boxes) == 0)
            {
                // name comes last in the column list so it lines up with the name parameter that
                // RunRow appends after the boxes.
                RunRow("Insert Into " + table + "(" + string.Join(",", cols) + ",name) Values (" + values + ")", boxes);
            }
        }

        /// <summary>
        /// Runs one statement with the box texts followed by DncName as parameters and returns the
        /// number of affected rows.
        /// </summary>
        private int RunRow(string sql, TextBox[] boxes)
        {
            // Uses the shared Program.objCon connection, which must already be open because
            // nothing here opens it.
            OleDbCommand myCommand = new OleDbCommand(sql, Program.objCon);
            foreach (TextBox box in boxes)
            {
                // OleDb binds "?" placeholders by position, not by name, so the "@" names are only
                // labels. The order of the boxes decides which column receives which text.
                myCommand.Parameters.AddWithValue("@" + box.Name, box.Text);
            }
            // Added last to match both "Where name=?" and the trailing name column of the insert.
            myCommand.Parameters.AddWithValue("@name", "" + DncName);
            // SaveRow uses this affected-row count to choose between keeping the update and
            // running the insert.
            int rows = myCommand.ExecuteNonQuery();
            myCommand.Dispose();
            return rows;
        }

        //重設
        private void toolStripMenuItem2_Click(object sender, System.EventArgs e)
        {
            // Re-runs the load handler, so unsaved edits are replaced by the values currently
            // stored.
            SetAutoMode_Load(sender, e);
        }

        //離開設定
        private void 離開設定ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Closes the form without saving; any unsaved edits are lost.
            this.Close();
        }
    }
}
