using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace MoreDNC.Tests
{
    public class NetWoriDIRTests
    {
        static string[] Names(ListView list)
        {
            return list.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
        }

        static void Focus(ListView list, string name)
        {
            list.Items.Cast<ListViewItem>().First(i => i.Text == name).Focused = true;
        }

        static void WaitFor(Func<bool> done)
        {
            for (int i = 0; i < 200 && !done(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
        }

        [Theory]
        [InlineData("MS-DOS")]
        [InlineData("UNIX")]
        public void ListsEntersLeavesUploadsAndDownloads(string dirMode)
        {
            Env.Start();
            Control.CheckForIllegalCrossThreadCalls = false;
            string root = Env.NewFolder("machine");
            Directory.CreateDirectory(Path.Combine(root, "sub"));
            File.WriteAllText(Path.Combine(root, "O1.nc"), "O1\r\n");
            File.WriteAllText(Path.Combine(root, "sub", "O2.nc"), "O2\r\n");
            int port = Env.FtpServer(root, 7, dirMode);
            string name = "Net" + dirMode;
            Env.Sql("Insert Into MsComNetwork Values (?,'127.0.0.1',?,'PASV',?,'anonymous','',?)", name, port, root, dirMode);

            NetWoriDIR window = new NetWoriDIR(static_LanGroup.ReadDBNetWork(name)) { DncName = name };
            window.Show();
            ListView list = Dialogs.Field<ListView>(window, "listView1");
            Assert.Equal(new[] { "O1.nc", "sub" }, Names(list).OrderBy(n => n));

            Focus(list, "sub");
            Dialogs.Click(window, "toolStripButton1_Click");
            Assert.Equal(new[] { "O2.nc" }, Names(list));
            Dialogs.Click(window, "toolStripButton2_Click");
            Assert.Equal(new[] { "O1.nc", "sub" }, Names(list).OrderBy(n => n));

            string local = Env.NewFolder("pc");
            File.WriteAllText(Path.Combine(local, "O3.nc"), "O3\r\n");
            DataObject drop = new DataObject(DataFormats.FileDrop, new[] { Path.Combine(local, "O3.nc") });
            window.GetType().GetMethod("NetWoriDIR_DragDrop", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(window, new object[] { list, new DragEventArgs(drop, 0, 0, 0, DragDropEffects.All, DragDropEffects.Copy) });
            WaitFor(() => Names(list).Contains("O3.nc"));
            Assert.Equal("O3\r\n", File.ReadAllText(Path.Combine(root, "O3.nc")));

            frmMainFile main = new frmMainFile();
            main.Show();
            Dialogs.Field<ToolStripTextBox>(main, "ToolStripTextPath").Text = local;
            main.GetType().GetMethod("listView1_DragDrop", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(main, new object[] { main, new DragEventArgs(new DataObject(DataFormats.Text, "\x11" + "GetPath"), 0, 0, 0, DragDropEffects.All, DragDropEffects.Copy) });
            Focus(list, "O1.nc");
            window.GetType().GetField("Mode", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(window, "RETR");
            window.GetType().GetField("RETRBool", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(window, true);
            window.GetType().GetMethod("CheckMouseLeft", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(window, null);
            WaitFor(() => File.Exists(Path.Combine(local, "O1.nc")) && !Dialogs.Field<ToolStripButton>(window, "toolStripButton5").Enabled);
            Assert.Equal("O1\r\n", File.ReadAllText(Path.Combine(local, "O1.nc")));
            main.Dispose();

            TransmissionCourse history = new TransmissionCourse();
            history.Show();
            ListView rows = Dialogs.Field<ListView>(history, "listView1");
            Assert.Equal(new[] { "OUT", "IN" }, rows.Items.Cast<ListViewItem>().Where(i => i.Text == name).Select(i => i.SubItems[5].Text));
            history.Dispose();
            window.Dispose();
        }
    }
}
