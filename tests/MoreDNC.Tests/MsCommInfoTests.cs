/*
 * Fills the station dialog's fields and calls its save handler, then reads the stored rows back
 * through static_LanGroup. Dialog opens the form in add or edit mode for a name, and Save returns
 * the texts of the message boxes that saving raised. One test adds a serial and a network station,
 * finds the network one in the manager's second list, and renames it in edit mode, checking that
 * both its MsCom and MsComNetwork rows move to the new name. The other test checks that an empty
 * name, a duplicate name and port 40000 are each refused with one message.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MoreDNC.Tests
{
    public class MsCommInfoTests
    {
        static MsCommInfo Dialog(string mode, string name)
        {
            MsCommInfo info = new MsCommInfo { Edit_Or_ADD = mode, DncName = name, EditName = true };
            info.Show();
            return info;
        }

        static System.Collections.Generic.List<string> Save(MsCommInfo info)
        {
            return Dialogs.Answer(() => Dialogs.Click(info, "儲存設定ToolStripMenuItem_Click"));
        }

        [Fact]
        public void AddsSerialAndNetworkStationsAndRenamesBothRows()
        {
            Env.Start();
            MsCommInfo info = Dialog("add", "");
            Dialogs.Field<TextBox>(info, "textBoxName").Text = "InfoLathe";
            Dialogs.Field<ComboBox>(info, "comboBoxCOM").Text = "COM4";
            Dialogs.Field<ComboBox>(info, "comboBoxParity").Text = "Even";
            Dialogs.Field<CheckBox>(info, "checkBoxRts").Checked = true;
            Assert.Equal(new[] { "傳輸設定儲存完畢...!" }, Save(info));
            setMscomm lathe = static_LanGroup.ReadDB("InfoLathe");
            // Fields left untouched keep the dialog's defaults, shown here as 9600, 8 and 1; Rts
            // is true from the checkbox and NetWock is false because the network box stayed clear.
            Assert.Equal(new object[] { "COM4", 9600, "Even", 8, 1, true, false }, new object[] { lathe.PortName, lathe.BaudRate, lathe.Parity, lathe.DataBits, lathe.StopBits, lathe.Rts, lathe.NetWock });

            info = Dialog("add", "");
            Dialogs.Field<TextBox>(info, "textBoxName").Text = "InfoMill";
            Dialogs.Field<CheckBox>(info, "checkBoxNetWork").Checked = true;
            Dialogs.Field<TextBox>(info, "textBoxIP").Text = "127.0.0.1";
            Dialogs.Field<TextBox>(info, "textBoxPort").Text = "2121";
            Dialogs.Field<TextBox>(info, "textBoxPathDir").Text = "/nc";
            Dialogs.Field<ComboBox>(info, "comboBoxDirMode").Text = "UNIX";
            // The network station's IP, port, folder and listing style go to MsComNetwork, and it
            // should then show in the manager's second list.
            Save(info);
            frmMainSET manager = new frmMainSET();
            manager.Show();
            Assert.Contains(Dialogs.Field<ListView>(manager, "listView2").Items.Cast<ListViewItem>(), i => i.SubItems[1].Text == "InfoMill");
            manager.Dispose();

            // Edit mode loads the stored row into the fields, so the port reads back as the text
            // 2121.
            info = Dialog("edit", "InfoMill");
            Assert.Equal("2121", Dialogs.Field<TextBox>(info, "textBoxPort").Text);
            Dialogs.Field<TextBox>(info, "textBoxName").Text = "InfoMill2";
            Save(info);
            // After a rename the dialog's DncName follows the new name.
            Assert.Equal("InfoMill2", info.DncName);
            Assert.Null(static_LanGroup.ReadDB("InfoMill").DNCName);
            Assert.True(static_LanGroup.ReadDB("InfoMill2").NetWock);
            setNetWork mill = static_LanGroup.ReadDBNetWork("InfoMill2");
            Assert.Equal(new object[] { "127.0.0.1", 2121, "/nc", "UNIX" }, new object[] { mill.ServerIP, mill.ServerPort, mill.PathDir, mill.DirMode });
            // ReadDBNetWork, like ReadDB, returns an object with a null Name when no row matches,
            // so the old network row is gone too.
            Assert.Null(static_LanGroup.ReadDBNetWork("InfoMill").Name);
        }

        [Fact]
        public void EmptyDuplicateNamesAndBadPortsAreRefused()
        {
            Env.Start();
            MsCommInfo info = Dialog("add", "");
            Dialogs.Field<TextBox>(info, "textBoxName").Text = "InfoDup";
            // The first save stores InfoDup, so the second dialog meets a name that already
            // exists.
            Save(info);

            info = Dialog("add", "");
            Assert.Equal(new[] { "名稱欄位空白請重新確認...!" }, Save(info));
            Dialogs.Field<TextBox>(info, "textBoxName").Text = "InfoDup";
            Assert.Equal(new[] { "名稱重覆請重新確認...!" }, Save(info));
            Dialogs.Field<TextBox>(info, "textBoxName").Text = "InfoPort";
            Dialogs.Field<CheckBox>(info, "checkBoxNetWork").Checked = true;
            Dialogs.Field<TextBox>(info, "textBoxPort").Text = "40000";
            // 40000 is above the 32767 limit the message names, and the last assert shows nothing
            // was stored for InfoPort.
            Assert.Equal(new[] { "PORT不得小於1及大於32767...!" }, Save(info));
            Assert.Null(static_LanGroup.ReadDB("InfoPort").DNCName);
        }
    }
}
