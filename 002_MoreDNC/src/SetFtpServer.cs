namespace MoreDNC
{
    public class SetFtpServer : System.Windows.Forms.Form { }
}
