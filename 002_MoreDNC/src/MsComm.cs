namespace MoreDNC
{
    public class MsComm : System.Windows.Forms.Form { public int indexs; public string DncName; public delegate void OverMSComm(int index, object sender, System.EventArgs e); public event OverMSComm OverMSComms; public bool MSCommClose(){return true;} }
}
