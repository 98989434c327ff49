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
            int port = Env.FtpServer(root, 3);
            setNetWork station = new setNetWork { ServerIP = "127.0.0.1", ServerPort = port, Mode = "PASV", PathDir = "", UserName = "anonymous", UserPass = "", DirMode = "MS-DOS" };

            string list = new SockClass(station).List(station.ServerIP, station.ServerPort);
            Assert.Contains("O1000.nc", list);

            string local = Env.NewFolder("local");
            File.WriteAllText(Path.Combine(local, "O2000.nc"), "G01 X10\r\n");
            SockClass send = new SockClass(station) { clientFile = Path.Combine(local, "O2000.nc"), servertFile = "O2000.nc" };
            send.StartXdncBar1 += (sum, max, str, mode) => { };
            Assert.Equal(1, send.SendData(station.ServerIP, station.ServerPort));
            Assert.Equal("G01 X10\r\n", File.ReadAllText(Path.Combine(root, "O2000.nc")));

            SockClass receive = new SockClass(station) { clientFile = Path.Combine(local, "back.nc"), servertFile = "O1000.nc" };
            receive.StartXdncBar1 += (sum, max, str, mode) => { };
            receive.xdncBarStyle1 += mode => { };
            Assert.Equal(1, receive.ReceiveData(station.ServerIP, station.ServerPort));
            Assert.Equal("G00 X0\r\nM30\r\n", File.ReadAllText(Path.Combine(local, "back.nc")));
        }
    }
}
