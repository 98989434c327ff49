/*
 * Shared static state and helpers for the connection groups. MsCommOpen and MsCommNetOpen record
 * which of the 255 slots hold a named connection, and a null or "" slot counts as free. ONMsComm
 * finds a free slot, CheckMsCom rejects a duplicate name, and GetMsComm finds a name's slot index,
 * with matching Net versions. DBConnect opens Program.objCon on dncDB.mdb beside the assembly.
 * Each reader then selects one row by name and copies its columns into a struct. If there is no
 * row, the struct stays at its defaults. On an error a message box is shown and the partly filled
 * struct is returned. Language settings are read and written through the shared XML helper xmlt.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;

using System.Net;
using System.Net.Sockets;
using VB = Microsoft.VisualBasic;

using MoreDNC;
using MoreDNC.Languages;

public static class static_LanGroup
{
    #region 核心庫

    //获取一个按键的不间断的状态
    [DllImport("user32.dll")]
    public static extern Int16 GetKeyState(Int32 keyCode);//键代码

    /// <summary>
    /// Shared by LoadLanguages and writeLanguages, so both work on the same loaded XML.
    /// </summary>
    public static coredll.xmltools xmlt = new coredll.xmltools();

    #endregion


    #region 宣告
    /// <summary>
    /// Every slot scan below runs over indexes 0 to 254.
    /// </summary>
    public const int MsNumber = 255;
    public static frmMainSET Main1;
    public static MsCommInfo MsCommInfo1;

    /// <summary>
    /// Slot i holds the name of the connection placed there. Names are compared with ==, so
    /// matching is exact and case-sensitive.
    /// </summary>
    public static string[] MsCommOpen = new string[MsNumber];
    public static string[] MsCommNetOpen = new string[MsNumber];
    public static string[] AutoMsCommOpen = new string[MsNumber];

    public static string language;
    public static setMscomm[] Mscomm1;
    public static frmMainSET frmMain;
    #endregion


    #region 取得檔案路徑

    /// <summary>
    /// Returns the last non-empty piece after splitting on backslashes, so a trailing backslash is
    /// skipped: "C:\dnc\prog\" gives "prog". An empty string or one made only of backslashes gives
    /// null. A null pathstr throws inside the try, shows a box and returns null.
    /// </summary>
    public static string GetFileName(string pathstr)
    {
        //取得檔案名稱及其副檔名
        int i = 0;
        string[] parts = null;
        string filename = null;
        try
        {
            parts = pathstr.Split('\\');
            i = parts.Length - 1;

            for (; i >= 0; i--)
            {
                if (parts[i] != "")
                {
                    filename = parts[i];
                    break;
                }
            }
            return filename;

        }
        catch (Exception ex)
        {
            MessageBox.Show("ERROR:" + ex.Message + "\r\n" + ex.StackTrace, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return null;
        }
        finally
        {
            GC.Collect(); //記憶體空間回收
        }
    }

    #endregion


    #region 資料庫

    public static string app
    {

        get
        {
            // CodeBase is a URI, so it is turned into a local file path before its directory is
            // taken.
            return Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().GetName().CodeBase).LocalPath);
        }
    }

    public static void DBConnect()
    {
        // The Replace removes a "file:\" prefix if one is still left in the directory text.
        string DBPath = "Provider=Microsoft.Jet.OLEDB.4.0; " + "Data Source=" + app.Replace("file:\\", "") + "\\dncDB.mdb;" + "Jet OLEDB:Database Password=";
        // A placeholder connection is created only so that the State check below has an object to
        // read.
        if (Program.objCon == null)
        {
            Program.objCon = new OleDbConnection();
        }

        // An already open connection is reused. A closed one, including one left by DBClose, is
        // replaced by a new connection on DBPath.
        if (Program.objCon.State == System.Data.ConnectionState.Closed)
        {
            Program.objCon = new OleDbConnection(DBPath);
            Program.objCon.Open();
        }
    }
    public static void DBClose()
    {
        // After this, the next DBConnect sees the Closed state and builds a fresh connection.
        Program.objCon.Close();
        Program.objCon.Dispose();
    }

    #endregion


    #region 翻譯
    public static string LoadLanguages()
    {
        // Returns the first cell (row 0, column 0) of the "Languages" table held by xmlt.
        return static_LanGroup.xmlt.getDsText("Languages", 0, 0).ToString();
    }

    public static int GetListCol(ListView List, string str)
    {
        try
        {
            // Only this one key is swapped for the localized column header from the resource class
            // that matches language. For any other language value, or any other str, the text is
            // matched as given.
            if (str == "名稱")
            {
                if (language == "Chinese(Traditional)")
                {
                    str = MoreDNC.Languages.frmMain.Resource_frmMain_TW.Col名稱;
                }
                else if (language == "Chinese(Simplified)")
                {
                    str = MoreDNC.Languages.frmMain.Resource_frmMain_CH.Col名稱;
                }
                else if (language == "English")
                {
                    str = MoreDNC.Languages.frmMain.Resource_frmMain_EN.Col名稱;
                }
            }

            // Returns the first column whose header text equals str exactly, or -1 if none does.
            for (int i = 0; i <= List.Columns.Count - 1; i++)
            {
                if (List.Columns[i].Text == str)
                {
                    return i;
                }
            }
            return -1;
        }
        finally
        {
            GC.Collect(); //記憶體空間回收
        }
    }

    /// <summary>
    /// Same lookup as GetListCol, but with no translation of str.
    /// </summary>
    public static int GetListCol2(ListView List, string str)
    {
        try
        {
            for (int i = 0; i <= List.Columns.Count - 1; i++)
            {
                if (List.Columns[i].Text == str)
                {
                    return i;
                }
            }
            return -1;
        }
        finally
        {
            GC.Collect(); //記憶體空間回收
        }
    }
    #endregion


    #region XML檔

    public static void writeLanguages(string Languages)
    {
        // Existing language entries are cleared before the new one is written. The XML is then
        // saved.
        static_LanGroup.xmlt.ClearMsLanguages();
        static_LanGroup.xmlt.writeMsCommLanguages(Languages);
        static_LanGroup.xmlt.saveXML();
    }

    #endregion

    //取得料表中的字數長度
    public static int TLen(string str)
    {
        // A null string counts as length zero instead of throwing.
        if (str == null)
        {
            return 0;
        }
        return str.Length;
    }

    /// <summary>
    /// 產生指定數量的空白字串
    /// </summary>
    /// <param name="num"></param>
    /// <returns></returns>
    public static string space(int num)
    {
        int i = 0;
        string generator = "";
        // Appends one space num times, so space(3) gives "   ". Zero or a negative num gives "".
        for (i = 0; i <= num - 1; i++)
        {
            generator = generator + " ";
        }
        return generator;
    }

    #region 連線DNC

    /// <summary>
    /// 讀取FTP設定
    /// </summary>
    /// <returns></returns>
    public static SetFtpS ReadFtpServer()
    {
        // Runs before the Select so that the Setting2 column exists when it is read below. It sits
        // outside the try, so an exception it raises goes to the caller.
        ADDDB(Program.objCon);
        OleDbCommand sCmd;
        OleDbDataReader sDR = null;
        SetFtpS SetF = new SetFtpS();
        try
        {
            //讀取FTP Server 設定值
            sCmd = new OleDbCommand("Select * From SetFtpServer ", Program.objCon);
            sDR = sCmd.ExecuteReader();
            if (sDR.Read())
            {
                SetF.IP = sDR["ServerIP"].ToString();
                SetF.Port = sDR["ServerPort"].ToString();
                SetF.Mode = sDR["DirMode"].ToString();
                SetF.Path = sDR["PathDir"].ToString();
                // Boolean.Parse throws on anything other than true or false text. The catch then
                // returns the struct with only the earlier fields set.
                SetF.Setting1 = Boolean.Parse(sDR["Setting1"].ToString());
                //資料表沒有此欄位寫入下去的話，會導致程式無法WRITE及READ
                if (sDR["Setting2"].ToString() == "")
                {
                    // An empty cell, such as in a column that ADDDB has just added, falls back to
                    // 20.
                    SetF.Setting2 = 20;
                }
                else
                {
                    SetF.Setting2 = long.Parse(sDR["Setting2"].ToString());
                }
            }
            sDR.Dispose();
            sCmd.Dispose();
            // With no row, the returned struct keeps its defaults: null strings, false and 0.
            return SetF;
        }
        catch (Exception ex)
        {
            if (sDR != null)
                sDR.Dispose();
            MessageBox.Show("ERROR:" + ex.Message + "\r\n" + ex.StackTrace, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return SetF;
        }
        finally
        {
            GC.Collect(); //記憶體空間回收
        }
    }


    /// <summary>
    /// 讀取相關DNC的設定值
    /// </summary>
    /// <param name="dncname"></param>
    /// <returns></returns>
    public static setMscomm ReadDB(string dncname)
    {
        //由資料庫將設定值讀取出來
        OleDbCommand sCmd1;
        OleDbDataReader sDR1;
        setMscomm sg1 = new setMscomm();
        try
        {

            sCmd1 = new OleDbCommand("Select * From MsCom Where Name=?", Program.objCon);
            // OleDb binds ? parameters by position, not by name. A null name is sent as "" so that
            // the parameter always has a value.
            sCmd1.Parameters.AddWithValue("@Name", dncname ?? "");
            sDR1 = sCmd1.ExecuteReader();
            if (sDR1.Read())
            {
                sg1.DNCName = sDR1["Name"].ToString();
                sg1.PortName = sDR1["SetCOM"].ToString();
                // int.Parse throws on an empty or non-numeric cell. The catch then returns sg1
                // filled only up to that column.
                sg1.BaudRate = int.Parse(sDR1["SetBaudRate"].ToString());
                sg1.Parity = sDR1["SetParity"].ToString();
                sg1.DataBits = int.Parse(sDR1["SetDataBits"].ToString());
                sg1.StopBits = int.Parse(sDR1["SetStopBits"].ToString());
                sg1.Rts = Boolean.Parse(sDR1["SetRts"].ToString());
                sg1.Xon = Boolean.Parse(sDR1["SetXon"].ToString());
                sg1.OutPsin = Boolean.Parse(sDR1["SetPsin"].ToString());
                sg1.ToO = Boolean.Parse(sDR1["SetToO"].ToString());
                sg1.DELHE = Boolean.Parse(sDR1["SetDELHE"].ToString());
                sg1.DEL = Boolean.Parse(sDR1["SetDEL"].ToString());
                sg1.DC4 = Boolean.Parse(sDR1["SetDC4"].ToString());
                sg1.delay = Boolean.Parse(sDR1["Setdelay"].ToString());
                sg1.MsCode = sDR1["SetMsCode"].ToString();
                sg1.delayTime = int.Parse(sDR1["SetdelayTime"].ToString());
                sg1.NetWock = Boolean.Parse(sDR1["NetWork"].ToString());
                sg1.Path = sDR1["Path"].ToString();
            }
            sDR1.Dispose();	//關閉DataReader。
            sCmd1.Dispose();	//關閉Command。
            return sg1;
        }
        catch (Exception ex)
        {
            MessageBox.Show("ERROR:" + ex.Message + "\r\n" + ex.StackTrace, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return sg1;
        }
        finally
        {
            GC.Collect(); //記憶體空間回收
        }
    }

    /// <summary>
    /// Runs two queries on the same name. The SetAutoGroup row fills the fields ending in 2, and
    /// the SetAutoGroupLanguage row fills the rest. When either table has no row for the name, its
    /// fields stay null. Argument is never set here.
    /// </summary>
    public static setAutoMscomm readDBAuto(string dncname)
    {
        //由資料庫將設定值讀取出來
        OleDbCommand sCmd1;
        OleDbDataReader sDR1;
        setAutoMscomm NewAutoMs = new setAutoMscomm();
        try
        {

            //使用英文
            sCmd1 = new OleDbCommand("Select * From SetAutoGroup Where name=?", Program.objCon);
            sCmd1.Parameters.AddWithValue("@name", dncname ?? "");
            sDR1 = sCmd1.ExecuteReader();
            if (sDR1.Read())
            {
                NewAutoMs.Output2 = sDR1["OutFile"].ToString();
                NewAutoMs.ChangeDir2 = sDR1["SetGetDir"].ToString();
                NewAutoMs.ChangeSave2 = sDR1["SetSaveDir"].ToString();
                NewAutoMs.GetDir2 = sDR1["GetDir"].ToString();
                NewAutoMs.GetFile2 = sDR1["GetFileName"].ToString();
                NewAutoMs.SetSaveDir2 = sDR1["SaveDir"].ToString();
                NewAutoMs.SetSaveFile2 = sDR1["SaveFileName"].ToString();
                NewAutoMs.StartSleep2 = sDR1["StartSleep"].ToString();
                NewAutoMs.Condition2 = sDR1["Status"].ToString();
                NewAutoMs.OutDir2 = sDR1["FileDir"].ToString();
            }
            // The first reader is closed and disposed before the second command runs on the same
            // connection.
            sDR1.Close();
            sDR1.Dispose();	//關閉DataReader。
            sCmd1.Dispose();	//關閉Command。


            //再審語言
            sCmd1 = new OleDbCommand("Select * From SetAutoGroupLanguage Where name=?", Program.objCon);
            sCmd1.Parameters.AddWithValue("@name", dncname ?? "");
            sDR1 = sCmd1.ExecuteReader();
            if (sDR1.Read())
            {
                NewAutoMs.Intput1 = sDR1["InFile"].ToString();
                NewAutoMs.Output = sDR1["OutFile"].ToString();
                NewAutoMs.ChangeDir = sDR1["SetGetDir"].ToString();
                NewAutoMs.ChangeSave = sDR1["SetSaveDir"].ToString();
                NewAutoMs.OutCD = sDR1["OutfileCode1"].ToString();
                NewAutoMs.OutBOF = sDR1["OutFileCode2"].ToString();
                NewAutoMs.OutEOF = sDR1["OutfileCode3"].ToString();
                NewAutoMs.GetDir = sDR1["GetDir"].ToString();
                NewAutoMs.GetFile = sDR1["GetFileName"].ToString();
                NewAutoMs.SetSaveDir = sDR1["SaveDir"].ToString();
                NewAutoMs.SetSaveFile = sDR1["SaveFileName"].ToString();
                NewAutoMs.StartSLEEP = sDR1["StartSleep"].ToString();
                NewAutoMs.NetWork = sDR1["NetWork"].ToString();
                NewAutoMs.Partition = sDR1["Code1"].ToString();
                NewAutoMs.Condition = sDR1["Status"].ToString();
                NewAutoMs.NoSave = sDR1["NoSaveCode"].ToString();
                NewAutoMs.SetRem = sDR1["MarkCode"].ToString();
                NewAutoMs.Join = sDR1["Code2"].ToString();
                NewAutoMs.OutDir = sDR1["FileDir"].ToString();
                NewAutoMs.Sum = sDR1["OutNumberCode"].ToString();
                NewAutoMs.SP = sDR1["SpaceCode"].ToString();
            }
            sDR1.Dispose();	//關閉DataReader。
            sCmd1.Dispose();	//關閉Command。
            return NewAutoMs;
        }
        catch (Exception ex)
        {
            MessageBox.Show("ERROR:" + ex.Message + "\r\n" + ex.StackTrace, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return NewAutoMs;
        }
        finally
        {
            GC.Collect(); //記憶體空間回收
        }
    }

    /// <summary>
    /// Reads one MsComNetwork row by name. ServerPORT must parse as an int, or the catch returns
    /// the fields set so far.
    /// </summary>
    public static setNetWork ReadDBNetWork(string dncname)
    {
        //由資料庫將設定值讀取出來
        OleDbCommand sCmd1;
        OleDbDataReader sDR1;
        setNetWork setfnet = new setNetWork();
        try
        {

            sCmd1 = new OleDbCommand("Select * From MsComNetwork Where Name=?", Program.objCon);
            sCmd1.Parameters.AddWithValue("@Name", dncname ?? "");
            sDR1 = sCmd1.ExecuteReader();
            if (sDR1.Read())
            {
                setfnet.Name = sDR1["Name"].ToString();
                setfnet.ServerIP = sDR1["ServerIP"].ToString();
                setfnet.ServerPort = int.Parse(sDR1["ServerPORT"].ToString());
                setfnet.Mode = sDR1["Mode"].ToString();
                setfnet.PathDir = sDR1["PathDir"].ToString();
                setfnet.UserName = sDR1["UserName"].ToString();
                setfnet.UserPass = sDR1["UserPass"].ToString();
                setfnet.DirMode = sDR1["DirMode"].ToString();
            }

            sDR1.Dispose();	//關閉DataReader。
            sCmd1.Dispose();	//關閉Command。
            return setfnet;
        }
        catch (Exception ex)
        {
            MessageBox.Show("ERROR:" + ex.Message + "\r\n" + ex.StackTrace, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return setfnet;
        }
        finally
        {
            GC.Collect(); //記憶體空間回收
        }
    }


    /// <summary>
    /// 檢查在陣列中是否有其他相同名稱的MsComm
    /// </summary>
    /// <param name="name">MsComm的名稱</param>
    /// <returns>true 沒有相同名稱, false 有相同名稱,將取消執行</returns>
    public static bool CheckMsCom(string name)
    {
        int i = 0;
        try
        {
            for (i = 0; i <= MsNumber - 1; i++)
            {
                if (MsCommOpen[i] == name)
                {
                    return false;
                }
            }
            return true;
        }
        catch (Exception ex)
        {
            MessageBox.Show("ERROR:" + ex.Message + "\r\n" + ex.StackTrace, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }
        finally
        {
            GC.Collect(); //記憶體空間回收
        }
    }

    /// <summary>
    /// 檢查在陣列中是否有其他相同名稱的MsCommNet
    /// </summary>
    /// <param name="name">MsCommNet的名稱</param>
    /// <returns>true 沒有相同名稱, false 有相同名稱,將取消執行</returns>
    public static bool CheckMsComNet(string name)
    {
        int i = 0;
        try
        {
            for (i = 0; i <= MsNumber - 1; i++)
            {
                if (MsCommNetOpen[i] == name)
                {
                    return false;
                }
            }
            return true;
        }
        catch (Exception ex)
        {
            MessageBox.Show("ERROR:" + ex.Message + "\r\n" + ex.StackTrace, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }
        finally
        {
            GC.Collect(); //記憶體空間回收
        }
    }

    /// <summary>
    /// Probes for the Setting2 column by selecting it. Any exception from the probe is taken as a
    /// missing column and answered with ALTER TABLE adding it as Long. An exception from the ALTER
    /// itself is not caught here.
    /// </summary>
    public static void ADDDB(OleDbConnection connection)
    {
        //檢查SetFtpServer資料表結構
        OleDbCommand dCmd1;
        string Sql2;
        Sql2 = "SELECT Setting2 From SetFtpServer";
        dCmd1 = new OleDbCommand(Sql2, connection);
        try
        {
            // The probe reader only exists to trigger the exception, and is closed at once.
            dCmd1.ExecuteReader().Close();
            dCmd1.Dispose();
        }
        catch (Exception)
        {
            Sql2 = "Alter Table SetFtpServer Add Setting2 Long";
            dCmd1 = new OleDbCommand(Sql2, connection);
            dCmd1.ExecuteReader().Close();
            dCmd1.Dispose();
        }
        finally
        {
            GC.Collect(); //記憶體空間回收
        }
    }

    /// <summary>
    /// 使用MsComm的名稱來取得陣列的索引，以便取用相關的物件
    /// </summary>
    /// <param name="name">MsComm名稱</param>
    /// <returns>陣列索引值</returns>
    public static int GetMsComm(string name)
    {
        int i = 0;
        try
        {
            for (i = 0; i <= MsNumber - 1; i++)
            {
                if (MsCommOpen[i] == name)
                {
                    return i;
                }
            }
            return -1;
        }
        catch (Exception ex)
        {
            MessageBox.Show("ERROR:" + ex.Message + "\r\n" + ex.StackTrace, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return -1;
        }
        finally
        {
            GC.Collect(); //記憶體空間回收
        }
    }

    /// <summary>
    /// 使用MsCommNet的名稱來取得陣列的索引，以便取用相關的物件
    /// </summary>
    /// <param name="name">MsCommNet名稱</param>
    /// <returns>陣列索引值</returns>
    public static int GetMsCommNet(string name)
    {
        int i = 0;
        try
        {
            for (i = 0; i <= MsNumber - 1; i++)
            {
                if (MsCommNetOpen[i] == name)
                {
                    return i;
                }
            }
            return -1;
        }
        catch (Exception ex)
        {
            MessageBox.Show("ERROR:" + ex.Message + "\r\n" + ex.StackTrace, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return -1;
        }
        finally
        {
            GC.Collect(); //記憶體空間回收
        }
    }

    /// <summary>
    /// 取得可以放入執行MsComm的陣列索引，以便資料存放活化物件
    /// </summary>
    /// <returns>陣列索引</returns>
    public static int ONMsComm()
    {
        int i = 0;
        try
        {
            for (i = 0; i <= MsNumber - 1; i++)
            {
                if (MsCommOpen[i] == "" || MsCommOpen[i] == null)
                {
                    return i;
                }
            }
            return -1;
        }
        catch (Exception ex)
        {
            MessageBox.Show("ERROR:" + ex.Message + "\r\n" + ex.StackTrace, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return -1;
        }
        finally
        {
            GC.Collect(); //記憶體空間回收
        }
    }

    /// <summary>
    /// 取得可以放入執行MsCommNet的陣列索引，以便資料存放活化物件
    /// </summary>
    /// <returns>陣列索引</returns>
    public static int ONMsCommNet()
    {
        int i = 0;
        try
        {
            for (i = 0; i <= MsNumber - 1; i++)
            {
                if (MsCommNetOpen[i] == "" || MsCommNetOpen[i] == null)
                {
                    return i;
                }
            }
            return -1;
        }
        catch (Exception ex)
        {
            MessageBox.Show("ERROR:" + ex.Message + "\r\n" + ex.StackTrace, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return -1;
        }
        finally
        {
            GC.Collect(); //記憶體空間回收
        }
    }

    public static string[] GetDncName()
    {
        string names = null;
        string[] Dncs = null;
        OleDbCommand sCmd;
        OleDbDataReader sDr;
        try
        {
            sCmd = new OleDbCommand("Select Name From MsCom", Program.objCon);
            sDr = sCmd.ExecuteReader();
            while (sDr.Read())
            {
                names += sDr["Name"] + "\u0011";
            }
            sDr.Dispose();
            sCmd.Dispose();
            if (names != "" && names != null)
            {
                names = names.Substring(0, names.Length - 1);
                Dncs = names.Split('\u0011');
            }

            return Dncs;
        }
        finally
        {
            GC.Collect(); //記憶體空間回收
        }
    }

    #endregion

    #region 轉換 IP:Port 與 IP

    /// <summary>
    /// 單純取得IP
    /// </summary>
    /// <param name="endPoint"></param>
    /// <returns></returns>
    public static string Return_IP(IPEndPoint endPoint)
    {
        // Only the address is returned. The port of the endpoint is dropped.
        return endPoint.Address.ToString();
    }

    #endregion

}

#region 自定義Err錯誤
/// <summary>
/// 自訂錯誤訊息
/// </summary>
public class Err : Exception
{
    public string MainValue;
    public string MainMessage;

    /// <summary>
    /// Value and Message are kept in fields and not passed to the base Exception. The overridden
    /// Message builds its text from these fields, so ErrMsgBox shows both the code and the text on
    /// two lines.
    /// </summary>
    public Err(string Value, string Message)
    {
        MainValue = Value;
        MainMessage = Message;
    }
    public override string Message
    {
        get
        {
            string strBase = "錯誤代號:" + MainValue + "\n" +
            "錯誤訊息:" + MainMessage;
            return strBase;
        }
    }
}
#endregion


#region 資料庫結構變數
	/// <summary>
	/// Filled by ReadFtpServer. Port is kept as text, and Setting2 is 20 when its cell is empty.
	/// </summary>
	public struct SetFtpS
	{
		public string IP;
		public string Port;
		public string Mode;
		public string Path;
		public bool Setting1;
		public long Setting2;
	}
	
	/// <summary>
	/// The fields ending in 2 come from SetAutoGroup and the rest from SetAutoGroupLanguage, both
	/// read by readDBAuto.
	/// </summary>
	public struct setAutoMscomm
	{
		public string Output2;
		public string ChangeDir2;
		public string ChangeSave2;
		public string GetDir2;
		public string GetFile2;
		public string SetSaveDir2;
		public string SetSaveFile2;
		public string StartSleep2;
		public string Condition2;
		public string OutDir2;
		public string Intput1;
		public string Output;
		public string ChangeDir;
		public string ChangeSave;
		public string OutCD;
		public string OutBOF;
		public string OutEOF;
		public string OutDir;
		public string GetDir;
		public string GetFile;
		public string SetSaveDir;
		public string SetSaveFile;
		public string StartSLEEP;
		public string Argument;
		public string Condition;
		public string SetRem;
		public string Partition;
		public string Join;
		public string NoSave;
		public string Sum;
		public string SP;
		public string NetWork;
	}
	
	
	/// <summary>
	/// Filled by ReadDB from MsCom. Some names differ from their columns: PortName comes from
	/// SetCOM and NetWock from NetWork.
	/// </summary>
	public struct setMscomm
	{
		//DNC檔案存放路徑
		public string Path;
		
		public bool NetWock;
		public string MsCode;
		

		public string DNCName;
		public string PortName;
		public int BaudRate;
		public string Parity;
		public int DataBits;
		public int StopBits;
		public bool Rts;
		public bool Xon;
		public bool OutPsin;
		public bool ToO;
		public bool DELHE;
		public bool DEL;
		
		public bool delay;
		public int delayTime;
		public bool DC4;
    }
	
	
	/// <summary>
	/// Filled by ReadDBNetWork from one MsComNetwork row. ServerPort is parsed from ServerPORT.
	/// </summary>
	public struct setNetWork
	{
		public string Name;
		public string ServerIP;
		public int ServerPort;
		public string Mode;
		public string PathDir;
		public string UserName;
		public string UserPass;
		public string DirMode;
	}
			
			
		
#endregion
