/*
 * Seeds one MsAlogRec row, runs the history form's load handler and checks that row's cells in
 * display order.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MoreDNC.Tests
{
    public class TransmissionCourseTests
    {
        [Fact]
        public void LoadListsTheMsAlogRecRows()
        {
            Env.Start();
            Env.Sql("Insert Into MsAlogRec Values ('LogSt1','127.0.0.1','21','09:00:00','09:00:05','5',1,'傳送記錄','OUT','/nc/O1.nc','O1.nc')");
            TransmissionCourse form = new TransmissionCourse();
            Dialogs.Click(form, "TransmissionCourse_Load");
            ListViewItem item = Dialogs.Field<ListView>(form, "listView1").Items.Cast<ListViewItem>().Single(i => i.Text == "LogSt1");
            // The IP and port values are not shown, the stored 1 appears as True, and the event
            // text comes last, after the file columns.
            Assert.Equal(new[] { "LogSt1", "True", "09:00:00", "09:00:05", "5", "OUT", "/nc/O1.nc", "O1.nc", "傳送記錄" },
                item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
            form.Dispose();
        }
    }
}
