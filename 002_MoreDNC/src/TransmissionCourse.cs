namespace MoreDNC
{
    public class TransmissionCourse : System.Windows.Forms.Form { }
}
