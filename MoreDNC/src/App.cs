/*
 * Starts the Windows Forms application on frmMainFile and holds the state that the rest of the
 * program shares. Any exception that escapes the form's message loop is caught here and reported
 * through Msgbox. The shared state is the two arrays of connection objects sized by
 * static_LanGroup.MsNumber, the OleDbConnection that every database helper queries, and the
 * resource manager that error boxes read their prefix from. LoadDataPath expects objCon to be open
 * already, which static_LanGroup.DBConnect does. Msgbox expects Msgrm to be assigned.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Diagnostics;
using System.Text;
using System.Net.Sockets;
using System.Threading;
using System.Runtime.InteropServices;



namespace MoreDNC
{
    internal static class Program
    {
        /// <summary>
        /// Holds the four text columns of one SetForm row. LoadDataPath fills each with "" when the
        /// table has no rows.
        /// </summary>
        public struct LanDNCSysDat
        {
            public string sSetting1;
            public string sSetting2;
            public string sSetting3;
            public string sSetting4;
        }

        /// <summary>
        /// Both arrays have MsNumber (255) slots, the same length as the name arrays in
        /// static_LanGroup.
        /// </summary>
        public static MsComm[] NewMsComm = new MsComm[static_LanGroup.MsNumber];
        public static NetWoriDIR[] NewMsCommNet = new NetWoriDIR[static_LanGroup.MsNumber];

        /// <summary>
        /// Created and opened by static_LanGroup.DBConnect and closed by DBClose. Every query in
        /// these files runs on it.
        /// </summary>
        public static OleDbConnection objCon;
        /// <summary>
        /// ErrMsgBox calls GetString on this without checking for null. It must be assigned before
        /// any error box is shown, or the handler itself throws NullReferenceException.
        /// </summary>
        public static System.Resources.ResourceManager Msgrm = null;

        [DllImport("user32.dll")]
        public static extern void mouse_event(UInt32 dwFlags, UInt32 dx, UInt32 dy, UInt32 dwData, Int32 dwExtraInfo);

        /// <summary>
        /// The flags are bit values that can be combined, for example MOVE | ABSOLUTE = 0x8001, and
        /// passed as dwFlags to mouse_event.
        /// </summary>
        [Flags]
        public enum MouseEventFlags
        {
            LEFTDOWN = 0x02,
            LEFTUP = 0x04,
            MIDDLEDOWN = 0x20,
            MIDDLEUP = 0x40,
            MOVE = 0x0001,
            ABSOLUTE = 0x8000,
            RIGHTDOWN = 0x0008,
            RIGHTUP = 0x0010,
        }

        /// <summary>
        /// 應用程式的主要進入點。
        /// </summary>
        [STAThread]
        static void Main()
        {
            try
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new frmMainFile());
            }
            catch (Exception ex)
            {
                Msgbox.ErrMsgBox(ex);
            }
            finally
            {
                GC.Collect(); //記憶體空間回收
            }
        }

        /// <summary>
        /// Only blocks the calling thread for one second.
        /// </summary>
        public static void ThreadMethod()
        {
            Thread.Sleep(1000);
        }
        /// <summary>
        /// Requires objCon to be open. If the query throws before Read, the returned struct keeps
        /// its default null strings rather than "".
        /// </summary>
        public static LanDNCSysDat LoadDataPath()
        {
            //由資料庫讀取目前已經設定之連線模式、路徑及通訊埠
            LanDNCSysDat SpB = new LanDNCSysDat();
            OleDbDataReader dDR1 = null;
            try
            {
                OleDbCommand dCmd1 = new OleDbCommand("Select Top 1 Setting1,Setting2,Setting3,Setting4 From SetForm", objCon);
                dDR1 = dCmd1.ExecuteReader();
                if (dDR1.Read())
                {
                    //有資料
                    SpB.sSetting1 = dDR1["Setting1"].ToString();
                    SpB.sSetting2 = dDR1["Setting2"].ToString();
                    SpB.sSetting3 = dDR1["Setting3"].ToString();
                    SpB.sSetting4 = dDR1["Setting4"].ToString();
                }
                else
                {
                    //沒資料
                    SpB.sSetting1 = "";
                    SpB.sSetting2 = "";
                    SpB.sSetting3 = "";
                    SpB.sSetting4 = "";
                }
                dDR1.Dispose();//關閉DataReader。
                dCmd1.Dispose();//關閉Command。
                return SpB;
            }
            catch (Exception ex)//若無法與資料庫連結
            {
                // dDR1 is still null when the command or ExecuteReader threw.
                if (dDR1 != null)
                    dDR1.Dispose();
                Msgbox.ErrMsgBox(ex);
                return SpB;
            }
            finally
            {
                GC.Collect(); //記憶體空間回收
            }
        }

    }

    public static class Msgbox
    {
        public static void ErrMsgBox(Exception ex)
        {
            MessageBox.Show(Program.Msgrm.GetString("系統訊息") + ":" + ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        /// <summary>
        /// When RdMode is true, the stack trace is appended on a new line after the message.
        /// Otherwise this matches the one-argument overload.
        /// </summary>
        public static void ErrMsgBox(Exception ex, bool RdMode)
        {
            if (RdMode)
            {
                MessageBox.Show(Program.Msgrm.GetString("系統訊息") + ":" + ex.Message + "\n" + ex.StackTrace, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                MessageBox.Show(Program.Msgrm.GetString("系統訊息") + ":" + ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
