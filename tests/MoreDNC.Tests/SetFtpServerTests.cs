/*
 * Saves FTP server settings from the form and reads them back with ReadFtpServer. It then tries
 * port 32768 and checks that the save is refused with one message and the stored port stays 2100.
 */
using System.Windows.Forms;
using Xunit;

namespace MoreDNC.Tests
{
    public class SetFtpServerTests
    {
        [Fact]
        public void SaveWritesTheRowAndRefusesAPortOutOfRange()
        {
            Env.Start();
            SetFtpServer form = new SetFtpServer();
            Dialogs.Click(form, "SetFtpServer_Load");
            Dialogs.Field<TextBox>(form, "textBox1").Text = "10.0.0.7";
            Dialogs.Field<TextBox>(form, "textBox2").Text = "2100";
            Dialogs.Field<ComboBox>(form, "comboBox1").SelectedItem = "MS-DOS";
            Dialogs.Field<TextBox>(form, "textBox3").Text = "/srv/dnc";
            Dialogs.Field<CheckBox>(form, "checkBox1").Checked = true;
            Dialogs.Field<TextBox>(form, "textBox4").Text = "2020";
            Assert.Equal(new[] { "伺服器參數設定儲存完成...!" }, Dialogs.Answer(() => Dialogs.Click(form, "toolStripMenuItem1_Click")));

            SetFtpS ftp = static_LanGroup.ReadFtpServer();
            Assert.Equal(new object[] { "10.0.0.7", "2100", "MS-DOS", "/srv/dnc", true, 2020L },
                new object[] { ftp.IP, ftp.Port, ftp.Mode, ftp.Path, ftp.Setting1, ftp.Setting2 });

            // 32768 is one above the 32767 limit the message names.
            Dialogs.Field<TextBox>(form, "textBox2").Text = "32768";
            Assert.Equal(new[] { "PORT不得小於1及大於32767...!" }, Dialogs.Answer(() => Dialogs.Click(form, "toolStripMenuItem1_Click")));
            // The refused save leaves the row written by the first save unchanged.
            Assert.Equal("2100", static_LanGroup.ReadFtpServer().Port);
            form.Dispose();
        }
    }
}
