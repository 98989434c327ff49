/*
 * Loads the auto-mode form for a seeded station, fills its 31 text boxes with v1 to v31 and saves,
 * then checks that readDBAuto returns each value in the field that box maps to.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MoreDNC.Tests
{
    public class SetAutoModeTests
    {
        [Fact]
        public void SavedFieldsAreWhatReadDBAutoReturns()
        {
            Env.Start();
            // Only OutFile is seeded, and the load handler shows it in textBox1.
            Env.Sql("Insert Into SetAutoGroup (name,OutFile) Values ('AutoSt1','old')");
            SetAutoMode form = new SetAutoMode();
            form.DncName = "AutoSt1";
            Dialogs.Click(form, "SetAutoMode_Load");
            Assert.Equal("old", Dialogs.Field<TextBox>(form, "textBox1").Text);
            for (int i = 1; i <= 31; i++)
                Dialogs.Field<TextBox>(form, "textBox" + i).Text = "v" + i;
            Assert.Equal(new[] { "設定儲存完畢...!" }, Dialogs.Answer(() => Dialogs.Click(form, "toolStripMenuItem1_Click")));

            setAutoMscomm a = static_LanGroup.readDBAuto("AutoSt1");
            // The fields are listed in textBox order, so textBox11 maps to Intput1 and textBox31
            // maps to SP.
            Assert.Equal(Enumerable.Range(1, 31).Select(i => "v" + i), new[] { a.Output2, a.ChangeDir2, a.ChangeSave2, a.GetDir2, a.GetFile2,
                a.SetSaveDir2, a.SetSaveFile2, a.StartSleep2, a.Condition2, a.OutDir2, a.Intput1, a.Output, a.ChangeDir, a.ChangeSave,
                a.OutCD, a.OutBOF, a.OutEOF, a.GetDir, a.GetFile, a.SetSaveDir, a.SetSaveFile, a.StartSLEEP, a.NetWork, a.Partition,
                a.Condition, a.NoSave, a.SetRem, a.Join, a.OutDir, a.Sum, a.SP });
            form.Dispose();
        }
    }
}
