/*
 * Drives the station manager window and the main file window through their private fields and
 * handlers, with rows seeded straight into the database by Env.Sql. The first test checks that the
 * NetWork column decides where a station is listed: 0 goes to listView1, and 1 goes to listView2
 * and comboBox1. It then checks that delete with nothing checked only warns, and that a checked
 * row, once confirmed, leaves both the list and MsCom. The second test switches the language and
 * starts a new main window to read that choice back from xdncinfo.ini, then types paths into it
 * with xdotool. The ini text and the static language are put back in finally.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MoreDNC.Tests
{
    public class ManagerTests
    {
        /// <summary>
        /// Station names sit in the second column, SubItems[1], so this reads that column rather
        /// than the item text.
        /// </summary>
        static string[] Names(ListView list)
        {
            return list.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).ToArray();
        }

        [Fact]
        public void ListsComeFromTheDatabaseAndDeleteRemovesCheckedRows()
        {
            Env.Start();
            // The two stations differ in NetWork (0 against 1) and Path, and NetWork is what
            // decides which list each one lands in.
            Env.Sql("Insert Into MsCom (Name,SetCOM,SetBaudRate,SetParity,SetDataBits,SetStopBits,SetRts,SetXon,SetPsin,SetToO,SetDELHE,SetDEL,SetDC4,Setdelay,SetdelayTime,SetMsCode,NetWork,Path) Values ('MgrSerial','COM2',9600,'None',8,1,0,0,0,0,0,0,0,0,0,'ISO',0,'/nc')");
            Env.Sql("Insert Into MsCom (Name,SetCOM,SetBaudRate,SetParity,SetDataBits,SetStopBits,SetRts,SetXon,SetPsin,SetToO,SetDELHE,SetDEL,SetDC4,Setdelay,SetdelayTime,SetMsCode,NetWork,Path) Values ('MgrNet','COM1',9600,'None',8,1,0,0,0,0,0,0,0,0,0,'ISO',1,'')");
            // Only the network station gets a MsComNetwork row under the same name.
            Env.Sql("Insert Into MsComNetwork Values ('MgrNet','127.0.0.1',2121,'PASV','','anonymous','','MS-DOS')");
            frmMainSET manager = new frmMainSET();
            manager.Show();
            ListView serial = Dialogs.Field<ListView>(manager, "listView1");
            ListView network = Dialogs.Field<ListView>(manager, "listView2");
            Assert.Contains("MgrSerial", Names(serial));
            Assert.DoesNotContain("MgrNet", Names(serial));
            Assert.Contains("MgrNet", Names(network));
            Assert.Contains("MgrNet", Dialogs.Field<ComboBox>(manager, "comboBox1").Items.Cast<string>());

            // With no row checked, the delete handler shows one message and deletes nothing;
            // Dialogs.Answer returns the texts of the boxes raised.
            Assert.Equal(new[] { "尚未選取DNC名稱請重新確認...!" }, Dialogs.Answer(() => Dialogs.Click(manager, "toolStripButton2_Click")));

            serial.Items.Cast<ListViewItem>().First(i => i.SubItems[1].Text == "MgrSerial").Checked = true;
            // The confirmation prompt is answered Yes, so the checked station is removed.
            Dialogs.Answer(() => Dialogs.Click(manager, "toolStripButton2_Click"), "Yes");
            Assert.DoesNotContain("MgrSerial", Names(serial));
            // ReadDB gives back an object with a null DNCName for a name with no MsCom row, which
            // proves the row left the database and not only the list.
            Assert.Null(static_LanGroup.ReadDB("MgrSerial").DNCName);
            manager.Dispose();
        }

        [Fact]
        public void LanguageSwitchIsSavedAndReadAtTheNextStart()
        {
            Env.Start();
            // The ini text is kept before the switch so finally can write it back, leaving later
            // tests in the default language.
            string ini = Path.Combine(static_LanGroup.app, "xdncinfo.ini");
            string saved = File.ReadAllText(ini);
            try
            {
                frmMainFile main = new frmMainFile();
                main.Show();
                frmMainSET manager = new frmMainSET();
                manager.Show();
                Dialogs.Click(manager, "簡體中文ToolStripMenuItem1_Click");
                Assert.Equal("通訊方式", Dialogs.Field<GroupBox>(manager, "groupBox1").Text);
                main.Dispose();
                manager.Dispose();

                // Clearing the static language makes the new main window read it from the ini the
                // switch wrote, instead of keeping the value already held in memory.
                static_LanGroup.language = null;
                main = new frmMainFile { StartPosition = FormStartPosition.Manual, Location = new Point(0, 0) };
                main.Show();
                Assert.Equal("Chinese(Simplified)", static_LanGroup.language);
                Assert.Equal("系統訊息", Program.Msgrm.GetString("系統訊息"));

                // The path box takes a typed folder after the texts of the language are laid out.
                string folder = Env.NewFolder("typed");
                File.WriteAllText(Path.Combine(folder, "T1.nc"), "");
                ToolStrip bar = Dialogs.Field<ToolStrip>(main, "toolStrip1");
                Rectangle box = Dialogs.Field<ToolStripTextBox>(main, "ToolStripTextPath").Bounds;
                // A ToolStripTextBox's Bounds are relative to its ToolStrip, so the box centre is
                // mapped to the screen through the bar for xdotool's pointer.
                Point at = bar.PointToScreen(new Point(box.X + box.Width / 2, box.Y + box.Height / 2));
                // The click and pause let the box take focus, and ctrl+a selects the old path so
                // the typed folder replaces it.
                NetWoriDIRTests.Xdotool($"mousemove {at.X} {at.Y} click 1 sleep 0.3 key ctrl+a type {folder}");
                NetWoriDIRTests.Xdotool("key Return sleep 0.5");
                Assert.Equal(new[] { "T1.nc" }, Dialogs.Field<ListView>(main, "listView1").Items.Cast<ListViewItem>().Select(i => i.Text));
                Assert.Equal(new[] { "路徑設定有誤請重新確認...!" }, Dialogs.Answer(() =>
                {
                    // Appending x gives a folder that does not exist, which the window answers
                    // with a single message and no listing.
                    NetWoriDIRTests.Xdotool($"key ctrl+a type {folder}x");
                    NetWoriDIRTests.Xdotool("key Return sleep 0.5");
                }));
                main.Dispose();
            }
            finally
            {
                // Runs even when an assert fails, so the saved ini and the traditional language
                // are always restored.
                File.WriteAllText(ini, saved);
                static_LanGroup.language = "Chinese(Traditional)";
            }
        }
    }
}
