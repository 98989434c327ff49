/*
 * Defines a settings window for network drive entries: a menu with save and exit items, text boxes
 * for a drive letter and a path, add and delete buttons, and a list view. InitializeComponent
 * builds the layout. The label clicks and form load are wired to handlers with empty bodies, and
 * the menu items and buttons have no handlers attached here.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.VisualBasic;
namespace MoreDNC
{
    /// <summary>
    /// Summary description for NetWorkDir.
    /// </summary>
    public class NetWorkDir : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 儲存設定ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 離開設定ToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.TextBox textBox42;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.TextBox textBox43;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ListView listView1;

        /// <summary>
        /// The components container is disposed only on an explicit Dispose call, not during
        /// finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.儲存設定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.離開設定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.label42 = new System.Windows.Forms.Label();
            this.textBox42 = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.textBox43 = new System.Windows.Forms.TextBox();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.listView1 = new System.Windows.Forms.ListView();
            this.menuStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.儲存設定ToolStripMenuItem,
            this.離開設定ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(344, 24);
            this.menuStrip1.TabIndex = 20;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 儲存設定ToolStripMenuItem
            // 
            this.儲存設定ToolStripMenuItem.Name = "儲存設定ToolStripMenuItem";
            this.儲存設定ToolStripMenuItem.Size = new System.Drawing.Size(65, 20);
            this.儲存設定ToolStripMenuItem.Text = "儲存設定";
            // 
            // 離開設定ToolStripMenuItem
            // 
            this.離開設定ToolStripMenuItem.Name = "離開設定ToolStripMenuItem";
            this.離開設定ToolStripMenuItem.Size = new System.Drawing.Size(65, 20);
            this.離開設定ToolStripMenuItem.Text = "離開設定";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.flowLayoutPanel4);
            this.groupBox1.Location = new System.Drawing.Point(0, 33);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(344, 346);
            this.groupBox1.TabIndex = 22;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "網路磁碟機設定";
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.Controls.Add(this.label42);
            this.flowLayoutPanel4.Controls.Add(this.textBox42);
            this.flowLayoutPanel4.Controls.Add(this.label43);
            this.flowLayoutPanel4.Controls.Add(this.textBox43);
            this.flowLayoutPanel4.Controls.Add(this.button2);
            this.flowLayoutPanel4.Controls.Add(this.button1);
            this.flowLayoutPanel4.Controls.Add(this.listView1);
            this.flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel4.Location = new System.Drawing.Point(3, 18);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(338, 325);
            this.flowLayoutPanel4.TabIndex = 23;
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(3, 0);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(95, 25);
            this.label42.TabIndex = 9;
            this.label42.Text = "網路磁碟機代號:";
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label42.Click += new System.EventHandler(this.label42_Click);
            // 
            // textBox42
            // 
            this.textBox42.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox42.Location = new System.Drawing.Point(104, 3);
            this.textBox42.Name = "textBox42";
            this.textBox42.Size = new System.Drawing.Size(230, 22);
            this.textBox42.TabIndex = 8;
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point(3, 28);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(95, 25);
            this.label43.TabIndex = 11;
            this.label43.Text = "網路磁碟機路徑:";
            this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label43.Click += new System.EventHandler(this.label43_Click);
            // 
            // textBox43
            // 
            this.textBox43.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox43.Location = new System.Drawing.Point(104, 31);
            this.textBox43.Name = "textBox43";
            this.textBox43.Size = new System.Drawing.Size(230, 22);
            this.textBox43.TabIndex = 10;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(3, 59);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(109, 24);
            this.button2.TabIndex = 13;
            this.button2.Text = "新增";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(118, 59);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(109, 24);
            this.button1.TabIndex = 12;
            this.button1.Text = "刪除";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // listView1
            // 
            this.listView1.Location = new System.Drawing.Point(3, 89);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(334, 239);
            this.listView1.TabIndex = 14;
            this.listView1.UseCompatibleStateImageBehavior = false;
            // 
            // NetWorkDir
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(344, 380);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.menuStrip1);
            this.Name = "NetWorkDir";
            this.Text = "網路磁碟路徑設定";
            this.Load += new System.EventHandler(this.NetWorkDir_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        public NetWorkDir()
        {
            // Creates and lays out every control; the control fields stay null until this runs.
            InitializeComponent();
        }
        private void label42_Click(object sender, EventArgs e)
        {

        }

        private void label43_Click(object sender, EventArgs e)
        {

        }
        private void NetWorkDir_Load(object sender, EventArgs e)
        {
        }


    }
}
