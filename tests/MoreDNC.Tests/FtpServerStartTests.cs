/*
 * Drives the server manager form end to end: one saved SetFtpServer row points the server at a
 * temporary folder on port 2221, and each call of the toolbar handler toggles the server. While it
 * runs, SockClass lists, uploads to and downloads from it; then the test checks the status label
 * after each toggle and that the port refuses connections once the server is stopped or the form
 * is closed.
 */
using System.IO;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;

namespace MoreDNC.Tests
{
    public class FtpServerStartTests
    {
        [Fact]
        public void TheManagerStartsAndStopsTheServerOfTheSavedFolder()
        {
            Env.Start();
            string root = Env.NewFolder("ftproot");
            File.WriteAllText(Path.Combine(root, "O7.nc"), "O7\r\n");
            Env.Sql("Delete From SetFtpServer");
            // The served folder is bound to the ? by position; the row is the only one because the
            // table is emptied first.
            Env.Sql("Insert Into SetFtpServer Values ('127.0.0.1','2221','UNIX',?,0,20)", root);
            frmMainSET manager = new frmMainSET();
            manager.Show();
            ToolStripStatusLabel status = Dialogs.Field<ToolStripStatusLabel>(manager, "toolStripStatusLabel1");

            // With the saved row in place the first click starts the server, and the label reads
            // "啟動".
            Dialogs.Click(manager, "toolStripButton9_Click");
            Assert.Equal("啟動", status.Text);
            setNetWork station = new setNetWork { ServerIP = "127.0.0.1", ServerPort = 2221, Mode = "PASV", PathDir = "", UserName = "anonymous", UserPass = "", DirMode = "UNIX" };
            Assert.Contains("O7.nc", new SockClass(station).List("127.0.0.1", 2221));
            string local = Env.NewFolder("ftpclient");
            File.WriteAllText(Path.Combine(local, "O8.nc"), "O8\r\n");
            // No serverFile is given, yet the upload must arrive under its own name O8.nc in the
            // served folder.
            SockClass send = new SockClass(station) { clientFile = Path.Combine(local, "O8.nc") };
            send.StartXdncBar1 += (sum, max, str, mode) => { };
            Assert.Equal(1, send.SendData("127.0.0.1", 2221));
            Assert.Equal("O8\r\n", File.ReadAllText(Path.Combine(root, "O8.nc")));
            SockClass receive = new SockClass(station) { clientFile = Path.Combine(local, "O7.nc"), serverFile = "O7.nc" };
            receive.StartXdncBar1 += (sum, max, str, mode) => { };
            receive.xdncBarStyle1 += mode => { };
            Assert.Equal(1, receive.ReceiveData("127.0.0.1", 2221));
            Assert.Equal("O7\r\n", File.ReadAllText(Path.Combine(local, "O7.nc")));

            Dialogs.Click(manager, "toolStripButton9_Click");
            Assert.Equal("關閉", status.Text);
            // The TcpClient constructor connects at once, so it throws SocketException when
            // nothing listens on the port.
            Assert.Throws<SocketException>(() => new TcpClient("127.0.0.1", 2221));
            Dialogs.Click(manager, "toolStripButton9_Click");
            Assert.Equal("啟動", status.Text);
            // Closing the form while the server runs must also stop it.
            manager.Close();
            Assert.Throws<SocketException>(() => new TcpClient("127.0.0.1", 2221));
        }
    }
}
