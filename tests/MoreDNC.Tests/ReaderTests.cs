/*
 * Seeds MsCom, MsComNetwork and both auto-mode tables directly, then checks each static_LanGroup
 * reader field by field against what was inserted. It covers a serial station, a network station,
 * a name with no row, the list of station names and the FTP server settings. SetFtpServer is
 * emptied first so the single inserted row is the one read.
 */
using System.Collections.Generic;
using Xunit;

namespace MoreDNC.Tests
{
    public class ReaderTests
    {
        [Fact]
        public void ReadersParseTheRowsOfTheSchemaDatabase()
        {
            Env.Start();
            Env.Sql("Insert Into MsCom Values ('Lathe1','COM3',9600,'Even',7,2,1,0,0,0,0,0,0,1,15,'ISO',0,'/nc/lathe1')");
            Env.Sql("Insert Into MsCom (Name,SetCOM,SetBaudRate,SetParity,SetDataBits,SetStopBits,SetRts,SetXon,SetPsin,SetToO,SetDELHE,SetDEL,SetDC4,Setdelay,SetdelayTime,SetMsCode,NetWork,Path) Values ('Mill1','COM1',4800,'None',8,1,0,1,0,0,0,0,0,0,0,'EIA',1,'')");
            Env.Sql("Insert Into MsComNetwork Values ('Mill1','127.0.0.1',2121,'PASV','\\nc','anonymous','','UNIX')");
            Env.Sql("Insert Into SetAutoGroup (name,OutFile,Status) Values ('Mill1','out2.nc','on2')");
            Env.Sql("Insert Into SetAutoGroupLanguage (name,InFile,OutFile,Status,SpaceCode) Values ('Mill1','in.nc','out.nc','on',' ')");

            // The lookup uses lathe1 but gets back Lathe1 as stored, so this name lookup ignores
            // case.
            setMscomm lathe = static_LanGroup.ReadDB("lathe1");
            // Setdelay 1 and SetdelayTime 15 come back as delay true and delayTime 15, Rts 1 as
            // true and Xon 0 as false.
            Assert.Equal(new object[] { "Lathe1", "COM3", 9600, "Even", 7, 2, true, false, true, 15, "/nc/lathe1", false },
                new object[] { lathe.DNCName, lathe.PortName, lathe.BaudRate, lathe.Parity, lathe.DataBits, lathe.StopBits, lathe.Rts, lathe.Xon, lathe.delay, lathe.delayTime, lathe.Path, lathe.NetWock });
            Assert.True(static_LanGroup.ReadDB("Mill1").NetWock);
            Assert.Null(static_LanGroup.ReadDB("nobody").DNCName);

            setNetWork mill = static_LanGroup.ReadDBNetWork("Mill1");
            Assert.Equal(new object[] { "127.0.0.1", 2121, "PASV", "\\nc", "anonymous", "UNIX" },
                new object[] { mill.ServerIP, mill.ServerPort, mill.Mode, mill.PathDir, mill.UserName, mill.DirMode });

            setAutoMscomm auto = static_LanGroup.readDBAuto("Mill1");
            // Output2 and Condition2 come from SetAutoGroup, and the other four from
            // SetAutoGroupLanguage, both matched on the same name.
            Assert.Equal(new[] { "out2.nc", "on2", "in.nc", "out.nc", "on", " " },
                new[] { auto.Output2, auto.Condition2, auto.Intput1, auto.Output, auto.Condition, auto.SP });

            // Subset only requires the seeded names to be among those returned, because other
            // tests add stations to the same database.
            Assert.Subset(new HashSet<string>(static_LanGroup.GetDncName()), new HashSet<string> { "Lathe1", "Mill1" });

            Env.Sql("Delete From SetFtpServer");
            Env.Sql("Insert Into SetFtpServer (ServerIP,ServerPort,DirMode,PathDir,Setting1) Values ('127.0.0.1','2121','UNIX','/srv',1)");
            SetFtpS ftp = static_LanGroup.ReadFtpServer();
            // Port comes back as text, and Setting2, left out of the insert, reads back as the
            // long 20.
            Assert.Equal(new object[] { "127.0.0.1", "2121", "UNIX", "/srv", true, 20L },
                new object[] { ftp.IP, ftp.Port, ftp.Mode, ftp.Path, ftp.Setting1, ftp.Setting2 });
        }
    }
}
