/*
 * Shows every row of the MsAlogRec table in a details list, one record per line with nine columns.
 * The Load handler reads the table on Program.objCon through a data reader. It turns each row into
 * a list item whose sub-items follow the column headers in order. Read errors are passed to
 * Msgbox.ErrMsgBox.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;

namespace MoreDNC
{
    /// <summary>
    /// 傳輸記錄：列出 MsAlogRec 的資料，一筆傳輸一列。
    /// </summary>
    public class TransmissionCourse : System.Windows.Forms.Form
    {
        #region Form - Components
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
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
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9});
            this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.Location = new System.Drawing.Point(0, 0);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(784, 361);
            this.listView1.TabIndex = 0;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "傳輸名稱";
            this.columnHeader1.Width = 100;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "網路";
            this.columnHeader2.Width = 50;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "開始時間";
            this.columnHeader3.Width = 130;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "結束時間";
            this.columnHeader4.Width = 130;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "執行時間";
            this.columnHeader5.Width = 80;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "傳輸或接收";
            this.columnHeader6.Width = 70;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "本機檔案名稱";
            this.columnHeader7.Width = 180;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "主機檔案名稱";
            this.columnHeader8.Width = 150;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "備註";
            this.columnHeader9.Width = 250;
            // 
            // TransmissionCourse
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 361);
            this.Controls.Add(this.listView1);
            this.Name = "TransmissionCourse";
            this.Text = "傳輸記錄";
            this.Load += new System.EventHandler(this.TransmissionCourse_Load);
            this.ResumeLayout(false);
        }
        #endregion

        public TransmissionCourse()
        {
            InitializeComponent();
        }

        //讀取傳輸記錄
        private void TransmissionCourse_Load(object sender, System.EventArgs e)
        {
            OleDbCommand sCmd;
            OleDbDataReader sDR;
            try
            {
                // Clearing first means a repeated call replaces the list instead of appending
                // duplicates.
                listView1.Items.Clear();
                // No ORDER BY is given, so rows appear in whatever order the provider returns
                // them.
                sCmd = new OleDbCommand("Select * From MsAlogRec", Program.objCon);
                sDR = sCmd.ExecuteReader();
                while (sDR.Read())
                {
                    // The first value becomes the item text under 傳輸名稱. Each SubItems.Add fills
                    // the next header, so these nine reads must stay in the order of columnHeader1
                    // through columnHeader9. ToString turns a DBNull field into an empty cell.
                    ListViewItem item = new ListViewItem(sDR["Name"].ToString());
                    item.SubItems.Add(sDR["NetWork"].ToString());
                    item.SubItems.Add(sDR["StartTime"].ToString());
                    item.SubItems.Add(sDR["CloseTimer"].ToString());
                    item.SubItems.Add(sDR["SendReadTimer"].ToString());
                    item.SubItems.Add(sDR["IO"].ToString());
                    item.SubItems.Add(sDR["FileName"].ToString());
                    item.SubItems.Add(sDR["ServerFileName"].ToString());
                    item.SubItems.Add(sDR["Event"].ToString());
                    listView1.Items.Add(item);
                }
                sDR.Dispose();	//關閉DataReader。
                sCmd.Dispose();	//關閉Command。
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
