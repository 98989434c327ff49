/*
 * Drives the network station window against a local FTP server from Env.FtpServer, once for each
 * listing style, MS-DOS and UNIX. The test lists the root folder and enters and leaves a
 * subfolder. It uploads by invoking the private drop handler with a file list, and downloads by
 * dragging an item with the real X pointer onto the main window's list. Finally it checks that a
 * drag dropped on empty screen leaves the next pointer click working, and that the history window
 * logged both transfers. Every wait pumps Windows Forms events, because the forms must keep
 * handling messages while the transfer thread or the xdotool process runs.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace MoreDNC.Tests
{
    public class NetWoriDIRTests
    {
        /// <summary>
        /// In this window the file name is the item's own text, not a subitem.
        /// </summary>
        static string[] Names(ListView list)
        {
            return list.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
        }

        static void Focus(ListView list, string name)
        {
            // The focused item is the one the next enter-folder click opens.
            list.Items.Cast<ListViewItem>().First(i => i.Text == name).Focused = true;
        }

        internal static void WaitFor(Func<bool> done)
        {
            // Waits up to 200 × 50 ms = 10 s and then just returns, leaving the asserts that
            // follow to report a timeout.
            for (int i = 0; i < 200 && !done(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
        }

        /// <summary>
        /// Runs a transfer and waits until it has ended and the window has listed the folder again
        /// (it lists from the transfer's thread, so the next click waits for the new items).
        /// </summary>
        static void Transfer(NetWoriDIR window, ListView list, int count, Action action)
        {
            // Keeping the first item lets the wait tell a relisted folder from the old one even
            // when the count is unchanged. It also waits until toolStripButton5 is disabled.
            ListViewItem first = list.Items[0];
            action();
            WaitFor(() => list.Items.Count == count && list.Items[0] != first && !Dialogs.Field<ToolStripButton>(window, "toolStripButton5").Enabled);
        }

        /// <summary>
        /// Drags a list item with the X server's pointer to a point of the screen, as a user does.
        /// </summary>
        static void Drag(ListView list, string name, Point b)
        {
            Rectangle item = list.Items.Cast<ListViewItem>().First(i => i.Text == name).Bounds;
            Point a = list.PointToScreen(new Point(item.X + 10, item.Y + item.Height / 2));
            // The pointer moves in small steps of 10, 20 and 40 pixels past the drag threshold,
            // then to the midpoint and the target. A final 5-pixel nudge and pauses let the target
            // see the drag over it before the button is released.
            Xdotool($"mousemove {a.X} {a.Y} sleep 0.3 mousedown 1 sleep 0.3 mousemove {a.X + 10} {a.Y + 5} sleep 0.3 mousemove {a.X + 20} {a.Y + 5} sleep 0.3 mousemove {a.X + 40} {a.Y + 5} sleep 0.3 " +
                $"mousemove {(a.X + b.X) / 2} {(a.Y + b.Y) / 2} sleep 0.3 mousemove {b.X} {b.Y} sleep 0.3 mousemove {b.X + 5} {b.Y} sleep 0.5 mouseup 1 sleep 0.5");
        }

        /// <summary>
        /// Runs xdotool while this thread handles the windows' events.
        /// </summary>
        internal static void Xdotool(string commands)
        {
            Process x = Process.Start(new ProcessStartInfo("xdotool", commands) { UseShellExecute = false });
            // Waiting through WaitFor rather than WaitForExit keeps this thread pumping events, so
            // the forms react to the pointer while xdotool runs. The wait stops after 10 s.
            WaitFor(() => x.HasExited);
        }

        [Theory]
        [InlineData("MS-DOS")]
        [InlineData("UNIX")]
        public void ListsEntersLeavesUploadsAndDownloads(string dirMode)
        {
            Env.Start();
            // Turned off so controls updated from the window's transfer thread don't raise
            // cross-thread exceptions.
            Control.CheckForIllegalCrossThreadCalls = false;
            string root = Env.NewFolder("machine");
            Directory.CreateDirectory(Path.Combine(root, "sub"));
            File.WriteAllText(Path.Combine(root, "O1.nc"), "O1\r\n");
            File.WriteAllText(Path.Combine(root, "sub", "O2.nc"), "O2\r\n");
            int port = Env.FtpServer(root, 20, dirMode);
            string name = "Net" + dirMode;
            Env.Sql("Insert Into MsComNetwork Values (?,'127.0.0.1',?,'PASV',?,'anonymous','',?)", name, port, root, dirMode);

            NetWoriDIR window = new NetWoriDIR(static_LanGroup.ReadDBNetWork(name)) { DncName = name, StartPosition = FormStartPosition.Manual, Location = new Point(0, 0) };
            window.Show();
            ListView list = Dialogs.Field<ListView>(window, "listView1");
            // The listing is sorted before comparing, because the server's order is not assumed.
            Assert.Equal(new[] { "O1.nc", "sub" }, Names(list).OrderBy(n => n));

            Focus(list, "sub");
            Dialogs.Click(window, "toolStripButton1_Click");
            Assert.Equal(new[] { "O2.nc" }, Names(list));
            Dialogs.Click(window, "toolStripButton2_Click");
            Assert.Equal(new[] { "O1.nc", "sub" }, Names(list).OrderBy(n => n));

            string local = Env.NewFolder("pc");
            File.WriteAllText(Path.Combine(local, "O3.nc"), "O3\r\n");
            DataObject drop = new DataObject(DataFormats.FileDrop, new[] { Path.Combine(local, "O3.nc") });
            // The drop handler is private, so reflection calls it with a DragEventArgs carrying a
            // FileDrop of O3.nc. The remote list then grows from 2 to 3 items.
            Transfer(window, list, 3, () => window.GetType().GetMethod("NetWoriDIR_DragDrop", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(window, new object[] { list, new DragEventArgs(drop, 0, 0, 0, DragDropEffects.All, DragDropEffects.Copy) }));
            Assert.Equal("O3\r\n", File.ReadAllText(Path.Combine(root, "O3.nc")));

            frmMainFile main = new frmMainFile { StartPosition = FormStartPosition.Manual, Location = new Point(window.Right + 20, 0) };
            main.Show();
            // Setting the text and invoking the private Enter handler points the main window's
            // list at the local folder that receives the download.
            Dialogs.Field<ToolStripTextBox>(main, "ToolStripTextPath").Text = local;
            main.GetType().GetMethod("ToolStripTextPath_KeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(main, new object[] { main, new KeyEventArgs(Keys.Enter) });
            // A download leaves the remote list at 3 items, but Transfer still waits for the
            // relist and the button state.
            Transfer(window, list, 3, () => Drag(list, "O1.nc", Dialogs.Field<ListView>(main, "listView1").PointToScreen(new Point(100, 100))));
            Assert.Equal("O1\r\n", File.ReadAllText(Path.Combine(local, "O1.nc")));

            // Dropped where no window is, nothing moves, and the next click is a click.
            Drag(list, "sub", new Point(main.Left, main.Bottom + 100));
            ToolStrip bar = Dialogs.Field<ToolStrip>(window, "toolStrip1");
            Rectangle refresh = Dialogs.Field<ToolStripButton>(window, "toolStripButton6").Bounds;
            Point at = bar.PointToScreen(new Point(refresh.X + refresh.Width / 2, refresh.Y + refresh.Height / 2));
            // The refresh is clicked with the pointer rather than a handler call, so it passes
            // through whatever mouse state the dropped drag left.
            Assert.Equal(new[] { "重新整理完畢...!" }, Dialogs.Answer(() => Xdotool($"mousemove {at.X} {at.Y} sleep 0.3 click 1 sleep 1")));
            main.Dispose();

            TransmissionCourse history = new TransmissionCourse();
            history.Show();
            ListView rows = Dialogs.Field<ListView>(history, "listView1");
            // Column 5 holds the direction; the station should log the upload first and the
            // download after it.
            Assert.Equal(new[] { "OUT", "IN" }, rows.Items.Cast<ListViewItem>().Where(i => i.Text == name).Select(i => i.SubItems[5].Text));
            history.Dispose();
            window.Dispose();
        }
    }
}
