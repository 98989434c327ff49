/*
 * Tests the FTP client SockClass and the FTPSession server against each other and against a
 * scripted server. The first test lists, uploads, cancels an upload and downloads through a server
 * from Env.FtpServer. The second plays a slow server by hand to check that the client waits for
 * late replies and reads a multi-line greeting. The third talks raw FTP through the Control helper
 * to check login rules, confinement to the served folder and that a session ends when its client
 * disconnects.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using FtpClassGroup;
using MoreDNC;
using Xunit;

namespace MoreDNC.Tests
{
    public class FtpTests
    {
        [Fact]
        public void SockClassListsSendsAndReceivesThroughFtpSession()
        {
            Env.Start();
            string root = Env.NewFolder("served");
            File.WriteAllText(Path.Combine(root, "O1000.nc"), "G00 X0\r\nM30\r\n");
            int port = Env.FtpServer(root, 5);
            setNetWork station = new setNetWork { ServerIP = "127.0.0.1", ServerPort = port, Mode = "PASV", PathDir = "", UserName = "anonymous", UserPass = "", DirMode = "MS-DOS" };

            SockClass lister = new SockClass(station);
            Assert.Contains("O1000.nc", lister.List(station.ServerIP, station.ServerPort));
            string list = null;
            // Dialogs.Answer returns the text of every message box shown during the call, so an
            // empty result means the listing raised none.
            Assert.Empty(Dialogs.Answer(() => list = lister.List(station.ServerIP, station.ServerPort)));
            Assert.Contains("O1000.nc", list);

            string local = Env.NewFolder("local");
            File.WriteAllText(Path.Combine(local, "O2000.nc"), "G01 X10\r\n");
            SockClass send = new SockClass(station) { clientFile = Path.Combine(local, "O2000.nc"), serverFile = "O2000.nc" };
            send.StartXdncBar1 += (sum, max, str, mode) => { };
            Assert.Equal(1, send.SendData(station.ServerIP, station.ServerPort));
            Assert.Equal("G01 X10\r\n", File.ReadAllText(Path.Combine(root, "O2000.nc")));
            // SetEnd is set before sending, so SendData must give up and return 0 instead of 1.
            SockClass canceled = new SockClass(station) { clientFile = Path.Combine(local, "O2000.nc"), serverFile = "O3000.nc", SetEnd = true };
            canceled.StartXdncBar1 += (sum, max, str, mode) => { };
            Assert.Equal(0, canceled.SendData(station.ServerIP, station.ServerPort));

            SockClass receive = new SockClass(station) { clientFile = Path.Combine(local, "back.nc"), serverFile = "O1000.nc" };
            receive.StartXdncBar1 += (sum, max, str, mode) => { };
            receive.xdncBarStyle1 += mode => { };
            Assert.Equal(1, receive.ReceiveData(station.ServerIP, station.ServerPort));
            Assert.Equal("G00 X0\r\nM30\r\n", File.ReadAllText(Path.Combine(local, "back.nc")));
        }

        [Fact]
        public void SockClassWaitsForASlowReplyAndReadsOneInParts()
        {
            Env.Start();
            TcpListener server = new TcpListener(IPAddress.Loopback, 0);
            server.Start();
            new Thread(() =>
            {
                using (Socket control = server.AcceptSocket())
                {
                    StreamReader commands = new StreamReader(new NetworkStream(control));
                    Action<string> reply = text => control.Send(System.Text.Encoding.ASCII.GetBytes(text + "\r\n"));
                    // A "220-" line is a continuation; the client must keep reading until the "220
                    // " line that arrives 300 ms later.
                    reply("220-Station FTP");
                    Thread.Sleep(300);
                    reply("220 Ready");
                    // The script ignores what each command says and answers by order, so the
                    // client must send exactly this many commands; the 1500 ms pause tests waiting
                    // for a slow reply.
                    commands.ReadLine();
                    Thread.Sleep(1500);
                    reply("230 Logged in");
                    commands.ReadLine();
                    reply("200 Type set to I");
                    commands.ReadLine();
                    reply("250 CWD command successful");
                    commands.ReadLine();
                    TcpListener data = new TcpListener(IPAddress.Loopback, 0);
                    data.Start();
                    int p = ((IPEndPoint)data.LocalEndpoint).Port;
                    // The data port is split into two bytes: port 50000 gives 195,80, since
                    // 195*256+80 = 50000.
                    reply("227 Entering Passive Mode (127,0,0,1," + p / 256 + "," + p % 256 + ")");
                    commands.ReadLine();
                    reply("150 Listing");
                    // Closing the data socket after the listing ends the client's read; 226
                    // follows only afterwards.
                    using (Socket link = data.AcceptSocket())
                        link.Send(System.Text.Encoding.ASCII.GetBytes("O5.nc\r\n"));
                    data.Stop();
                    reply("226 Transfer complete");
                    commands.ReadLine();
                    reply("221 Goodbye");
                }
                server.Stop();
            }) { IsBackground = true }.Start();
            setNetWork station = new setNetWork { ServerIP = "127.0.0.1", ServerPort = ((IPEndPoint)server.LocalEndpoint).Port, Mode = "PASV", PathDir = "", UserName = "anonymous", UserPass = "", DirMode = "MS-DOS" };

            string list = null;
            Assert.Empty(Dialogs.Answer(() => list = new SockClass(station).List(station.ServerIP, station.ServerPort)));
            Assert.Equal("O5.nc\r\n", list);
        }

        [Fact]
        public void FtpSessionKeepsEachClientToItsLoginAndFolder()
        {
            Env.Start();
            string root = Env.NewFolder("kept");
            Directory.CreateDirectory(Path.Combine(root, "sub", "deeper"));
            string outside = Env.NewFolder("outside");
            File.WriteAllText(Path.Combine(outside, "secret.nc"), "O9\r\n");
            int port = Env.FtpServer(root, 3);

            using (Control ftp = new Control(port))
            {
                // bob gets 331 and then 530 for a wrong password, and commands stay refused until
                // a login succeeds; anonymous then logs in at once with 230.
                Assert.StartsWith("331", ftp.Cmd("USER bob"));
                Assert.StartsWith("530", ftp.Cmd("PASS guess"));
                Assert.StartsWith("530", ftp.Cmd("CWD sub"));
                Assert.StartsWith("230", ftp.Cmd("USER anonymous"));
                Assert.StartsWith("550", ftp.Cmd("CWD missing"));
                // Backslash separators are accepted, and XMKD creates its folder under the current
                // one.
                Assert.StartsWith("250", ftp.Cmd("CWD sub\\deeper"));
                Assert.StartsWith("257", ftp.Cmd("XMKD deep"));
                Assert.True(Directory.Exists(Path.Combine(root, "sub", "deeper", "deep")));
                Assert.StartsWith("250", ftp.Cmd("CDUP"));
                Assert.Contains("sub", ftp.Cmd("PWD"));
                Assert.DoesNotContain("deeper", ftp.Cmd("PWD"));
                // An absolute path is allowed when it is the served root; LIST with an argument
                // lists sub without changing the current folder.
                Assert.StartsWith("250", ftp.Cmd("CWD " + root));
                Assert.Contains("deeper", ftp.List("LIST sub"));
                Assert.DoesNotContain("sub", ftp.Cmd("PWD"));
                // Leaving the root is refused whether by absolute path, by ..\\ from inside, or by
                // RETR of an outside file, and the outside file survives.
                Assert.StartsWith("550", ftp.Cmd("CWD " + outside));
                Assert.StartsWith("550", ftp.Cmd("DELE ..\\" + Path.GetFileName(outside) + "\\secret.nc"));
                Assert.True(File.Exists(Path.Combine(outside, "secret.nc")));
                ftp.Cmd("PASV");
                Assert.StartsWith("550", ftp.Cmd("RETR " + Path.Combine(outside, "secret.nc")));
                TcpListener elsewhere = new TcpListener(IPAddress.Any, 0);
                elsewhere.Start();
                int p = ((IPEndPoint)elsewhere.LocalEndpoint).Port;
                Assert.StartsWith("500", ftp.Cmd("PORT 127,0,0,2," + p / 256 + "," + p % 256));
                elsewhere.Stop();
            }

            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Thread session = new Thread(() =>
            {
                // The session runs directly on an accepted socket so the test can join its thread.
                FTPSession s = new FTPSession(listener) { ClientSockets = listener.AcceptSocket(), HostIP = "127.0.0.1", DirPath = root };
                s.ProcessRequest();
            }) { IsBackground = true };
            session.Start();
            // The helper reads the greeting and disconnects without QUIT; Join then gives
            // ProcessRequest 5000 ms to return.
            new Control(((IPEndPoint)listener.LocalEndpoint).Port).Dispose();
            Assert.True(session.Join(5000), "the session ends when its client goes without QUIT");
            listener.Stop();
        }

        /// <summary>
        /// A bare FTP control connection: each command's reply up to its last line.
        /// </summary>
        class Control : IDisposable
        {
            readonly TcpClient client;
            readonly StreamReader reader;

            public Control(int port)
            {
                client = new TcpClient("127.0.0.1", port);
                reader = new StreamReader(client.GetStream());
                // Consuming the greeting here lets the first Cmd read its own reply.
                Reply();
            }

            public string Cmd(string line)
            {
                byte[] bytes = System.Text.Encoding.Default.GetBytes(line + "\r\n");
                client.GetStream().Write(bytes, 0, bytes.Length);
                return Reply();
            }

            /// <summary>
            /// Enters passive mode, runs a listing command and gives the data it sent.
            /// </summary>
            public string List(string command)
            {
                // The text between the parentheses of the 227 reply is split into six numbers; the
                // host numbers are ignored and the last two give the port, so 195,80 gives 50000.
                string[] h = Cmd("PASV").Split('(', ')')[1].Split(',');
                using (TcpClient data = new TcpClient("127.0.0.1", int.Parse(h[4]) * 256 + int.Parse(h[5])))
                {
                    // The data connection is opened before the command, which must answer with a
                    // 1xx preliminary reply; ReadToEnd lasts until the server closes the data
                    // link, then 226 is expected.
                    Assert.StartsWith("1", Cmd(command));
                    string list = new StreamReader(data.GetStream()).ReadToEnd();
                    Assert.StartsWith("226", Reply());
                    return list;
                }
            }

            string Reply()
            {
                string line = reader.ReadLine();
                // Only the last line of a reply has a space after its three-digit code, so
                // "220-Station FTP" is skipped and "220 Ready" is returned.
                while (line.Length < 4 || line[3] != ' ')
                    line = reader.ReadLine();
                return line;
            }

            public void Dispose()
            {
                client.Close();
            }
        }
    }
}
