using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MoreDNC.Tests
{
    public class ManagerTests
    {
        static string[] Names(ListView list)
        {
            return list.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).ToArray();
        }

        [Fact]
        public void ListsComeFromTheDatabaseAndDeleteRemovesCheckedRows()
        {
            Env.Start();
            Env.Sql("Insert Into MsCom (Name,SetCOM,SetBaudRate,SetParity,SetDataBits,SetStopBits,SetRts,SetXon,SetPsin,SetToO,SetDELHE,SetDEL,SetDC4,Setdelay,SetdelayTime,SetMsCode,NetWork,Path) Values ('MgrSerial','COM2',9600,'None',8,1,0,0,0,0,0,0,0,0,0,'ISO',0,'/nc')");
            Env.Sql("Insert Into MsCom (Name,SetCOM,SetBaudRate,SetParity,SetDataBits,SetStopBits,SetRts,SetXon,SetPsin,SetToO,SetDELHE,SetDEL,SetDC4,Setdelay,SetdelayTime,SetMsCode,NetWork,Path) Values ('MgrNet','COM1',9600,'None',8,1,0,0,0,0,0,0,0,0,0,'ISO',1,'')");
            Env.Sql("Insert Into MsComNetwork Values ('MgrNet','127.0.0.1',2121,'PASV','','anonymous','','MS-DOS')");
            frmMainSET manager = new frmMainSET();
            manager.Show();
            ListView serial = Dialogs.Field<ListView>(manager, "listView1");
            ListView network = Dialogs.Field<ListView>(manager, "listView2");
            Assert.Contains("MgrSerial", Names(serial));
            Assert.DoesNotContain("MgrNet", Names(serial));
            Assert.Contains("MgrNet", Names(network));
            Assert.Contains("MgrNet", Dialogs.Field<ComboBox>(manager, "comboBox1").Items.Cast<string>());

            Assert.Equal(new[] { "尚未選取DNC名稱請重新確認...!" }, Dialogs.Answer(() => Dialogs.Click(manager, "toolStripButton2_Click")));

            serial.Items.Cast<ListViewItem>().First(i => i.SubItems[1].Text == "MgrSerial").Checked = true;
            Dialogs.Answer(() => Dialogs.Click(manager, "toolStripButton2_Click"), "Yes");
            Assert.DoesNotContain("MgrSerial", Names(serial));
            Assert.Null(static_LanGroup.ReadDB("MgrSerial").DNCName);
            manager.Dispose();
        }

        [Fact]
        public void LanguageSwitchIsSavedAndReadAtTheNextStart()
        {
            Env.Start();
            string ini = Path.Combine(static_LanGroup.app, "xdncinfo.ini");
            string saved = File.ReadAllText(ini);
            try
            {
                frmMainFile main = new frmMainFile();
                main.Show();
                frmMainSET manager = new frmMainSET();
                manager.Show();
                Dialogs.Click(manager, "englishToolStripMenuItem_Click");
                Assert.Equal("系統設定", manager.Text);
                main.Dispose();
                manager.Dispose();

                static_LanGroup.language = null;
                main = new frmMainFile();
                main.Show();
                Assert.Equal("English", static_LanGroup.language);
                Assert.Equal("系統訊息", Program.Msgrm.GetString("系統訊息"));
                main.Dispose();
            }
            finally
            {
                File.WriteAllText(ini, saved);
                static_LanGroup.language = "Chinese(Traditional)";
            }
        }
    }
}
