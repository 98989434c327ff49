namespace MoreDNC
{
    public class frmMainFile : System.Windows.Forms.Form { }
}
