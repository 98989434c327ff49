namespace MoreDNC {
public class MsComm : System.Windows.Forms.Form { public int indexs; public string DncName; public delegate void OverMSComm(int index, object sender, System.EventArgs e); public event OverMSComm OverMSComms; public bool MSCommClose(){return true;} }
public class MsCommInfo : System.Windows.Forms.Form { public string Edit_Or_ADD; public string DncName; public bool EditName; }
public class SetAutoMode : System.Windows.Forms.Form { public string DncName; }
public class SetFtpServer : System.Windows.Forms.Form { }
public class TransmissionCourse : System.Windows.Forms.Form { }
public class frmMainFile : System.Windows.Forms.Form { }
}
