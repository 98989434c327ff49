namespace MoreDNC
{
    public class SetAutoMode : System.Windows.Forms.Form { public string DncName; }
}
