/*
 * Runs the serial station window over a pair of pseudo-terminals that socat creates in a fresh
 * folder. The window opens COM3, and the test reads or writes the other end, CNC, as the machine.
 * Each test seeds a MsCom row through Open and starts a transfer from a menu handler. It then
 * polls until the send menu is enabled again, and checks the bytes that crossed, the message boxes
 * raised and the rows logged in MsAlogRec. Dispose kills socat and deletes the row named in
 * station, which holds only the last name Open was given.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Xunit;

namespace MoreDNC.Tests
{
    /// <summary>
    /// The serial station window against the stand-in: socat joins the port end "COM3" to the
    /// machine's end "CNC" (run under LD_PRELOAD=libmodemlines.so, see tests/run.sh).
    /// The windows are disposed, not closed: closing raises OverMSComms and calls frmMain.MarkList().
    /// </summary>
    public class MsCommTests : IDisposable
    {
        /// <summary>
        /// Each test instance gets its own folder, and socat runs there, so its COM3 and CNC links
        /// are relative to that folder.
        /// </summary>
        readonly string dir = Env.NewFolder("serial");
        readonly Process socat;
        string station;

        public MsCommTests()
        {
            Env.Start();
            socat = Process.Start(new ProcessStartInfo("socat", "PTY,link=COM3,raw,echo=0 PTY,link=CNC,raw,echo=0") { WorkingDirectory = dir, UseShellExecute = false });
            // Waits up to 100 × 50 ms = 5 s for both links to appear; no error is raised here if
            // they never do.
            for (int i = 0; i < 100 && !(File.Exists(Path.Combine(dir, "COM3")) && File.Exists(Path.Combine(dir, "CNC"))); i++)
                Thread.Sleep(50);
        }

        public void Dispose()
        {
            socat.Kill();
            socat.WaitForExit();
            // Parameters are positional, so station fills the single ? in the delete.
            Env.Sql("Delete From MsCom Where Name=?", station);
        }

        MsComm Open(string name, string port)
        {
            station = name;
            // Values follow MsCom's column order: 9600 baud, Even parity, 7 data bits, 2 stop
            // bits, Rts 1 and NetWork 0. The port path fills SetCOM and the test folder fills
            // Path.
            Env.Sql("Insert Into MsCom Values (?,?,9600,'Even',7,2,1,0,0,0,0,0,0,0,0,'ISO',0,?)", name, port, dir);
            MsComm form = new MsComm { DncName = name };
            form.Show();
            return form;
        }

        static void WaitIdle(MsComm form)
        {
            // The send menu item being enabled again marks the end of a transfer. The loop pumps
            // events so the form can update, and it gives up after 20 s without failing.
            DateTime end = DateTime.Now.AddSeconds(20);
            while (!Dialogs.Field<ToolStripMenuItem>(form, "傳輸模式ToolStripMenuItem").Enabled && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        static List<string> LogRows(string name)
        {
            List<string> rows = new List<string>();
            // Opens its own connection to dncDB.mdb in the app folder; each row is joined as IO,
            // FTPIP and Event separated by spaces.
            using (SqliteConnection con = new SqliteConnection("Data Source=" + Path.Combine(static_LanGroup.app, "dncDB.mdb")))
            {
                con.Open();
                SqliteCommand cmd = new SqliteCommand("Select IO, FTPIP, Event From MsAlogRec Where Name=?", con);
                cmd.Parameters.Add(new SqliteParameter { Value = name });
                using (SqliteDataReader r = cmd.ExecuteReader())
                    while (r.Read())
                        rows.Add(r[0] + " " + r[1] + " " + r[2]);
            }
            return rows;
        }

        [Fact]
        public void SentFileArrivesAtTheMachine()
        {
            MsComm form = Open("SerSend", Path.Combine(dir, "COM3"));
            // The title is built from the seeded row as name(port,baud,parity,data bits,stop
            // bits).
            Assert.Equal("SerSend(" + Path.Combine(dir, "COM3") + ",9600,Even,7,2)", form.Text);
            // The 3000 filler bytes make the program longer than one 1024-byte read, so the reader
            // thread has to loop.
            byte[] program = Encoding.ASCII.GetBytes("%\r\nO1000\r\n" + new string('X', 3000) + "\r\nM30\r\n%\r\n");
            string file = Path.Combine(Env.NewFolder("send"), "O1000.nc");
            File.WriteAllBytes(file, program);
            Dialogs.Field<TextBox>(form, "textBox1").Text = file;

            MemoryStream got = new MemoryStream();
            // The machine end is opened and read on a background thread before the send starts,
            // because the test thread is busy clicking and pumping events inside Dialogs.Answer.
            FileStream cnc = new FileStream(Path.Combine(dir, "CNC"), FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
            Thread reader = new Thread(() =>
            {
                byte[] buf = new byte[1024];
                int n;
                // The loop stops once as many bytes as the program holds have arrived, or when a
                // read returns 0.
                while (got.Length < program.Length && (n = cnc.Read(buf, 0, buf.Length)) > 0)
                    got.Write(buf, 0, n);
            });
            reader.IsBackground = true;
            reader.Start();

            List<string> texts = Dialogs.Answer(() => { Dialogs.Click(form, "傳輸模式ToolStripMenuItem_Click"); WaitIdle(form); });
            // Join waits at most 10 s, and a false result fails the test instead of letting it
            // hang.
            Assert.True(reader.Join(10000));
            cnc.Close();
            Assert.Equal(new[] { "資料傳送完畢...!" }, texts);
            Assert.Equal(program, got.ToArray());
            // There is exactly one OUT row; its FTPIP column holds the port path, and its event
            // text names file >> port.
            Assert.Equal(new[] { "OUT " + Path.Combine(dir, "COM3") + " 傳送記錄【" + file + " >> " + Path.Combine(dir, "COM3") + "】" }, LogRows("SerSend"));
            form.Dispose();
        }

        [Fact]
        public void ProgramFromTheMachineIsKeptAfterStop()
        {
            MsComm form = Open("SerRead", Path.Combine(dir, "COM3"));
            // A bare file name is given, and the expected path below shows the received file lands
            // in the station's Path, the test folder.
            Dialogs.Field<TextBox>(form, "textBox1").Text = "O2000.nc";
            string program = "%\nO2000\nG01 X10. F100\nM30\n%\n";

            List<string> texts = Dialogs.Answer(() =>
            {
                Dialogs.Click(form, "接收模式ToolStripMenuItem_Click");
                // The machine end is written only after receive mode has started listening on
                // COM3.
                using (FileStream cnc = new FileStream(Path.Combine(dir, "CNC"), FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1))
                    cnc.Write(Encoding.ASCII.GetBytes(program), 0, program.Length);
                string target = Path.Combine(dir, "O2000.nc");
                // Polls up to 500 × 10 ms = 5 s, pumping events so the form can write, until the
                // file reaches the program's length.
                for (int i = 0; i < 500 && new FileInfo(target).Length < program.Length; i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
                // Receiving is ended by the stop handler. The file must survive the stop, and no
                // message box is expected.
                Dialogs.Click(form, "中斷傳輸ToolStripMenuItem_Click");
                WaitIdle(form);
            });
            Assert.Empty(texts);
            Assert.Equal(program, File.ReadAllText(Path.Combine(dir, "O2000.nc")));
            Assert.Equal(new[] { "IN " + Path.Combine(dir, "COM3") + " 接收記錄【" + Path.Combine(dir, "O2000.nc") + " << " + Path.Combine(dir, "COM3") + "】" }, LogRows("SerRead"));
            form.Dispose();
        }

        [Fact]
        public void MissingPortLeavesTheWindowUsable()
        {
            // socat made no COM9 in the folder, so opening this port fails.
            MsComm form = Open("SerMissing", Path.Combine(dir, "COM9"));
            string file = Path.Combine(dir, "O3000.nc");
            File.WriteAllText(file, "M30\n");
            Dialogs.Field<TextBox>(form, "textBox1").Text = file;

            List<string> texts = Dialogs.Answer(() => Dialogs.Click(form, "傳輸模式ToolStripMenuItem_Click"));
            // One system message is shown and the window returns to idle: send enabled, stop
            // disabled and nothing logged.
            Assert.Single(texts);
            Assert.StartsWith("系統訊息:", texts[0]);
            Assert.True(Dialogs.Field<ToolStripMenuItem>(form, "傳輸模式ToolStripMenuItem").Enabled);
            Assert.False(Dialogs.Field<ToolStripMenuItem>(form, "中斷傳輸ToolStripMenuItem").Enabled);
            Assert.Empty(LogRows("SerMissing"));
            form.Dispose();
        }
    }
}
