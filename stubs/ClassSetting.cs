// Stand-in for VincaDLLSetting.VBTools.ClassSetting, an outside library that keeps the program's
// settings; it stores them as Interaction.GetSetting/SaveSetting do.
using Microsoft.VisualBasic;

namespace VincaDLLSetting.VBTools
{
    public class ClassSetting
    {
        public string GetSetting1(string AppName, string Section, string Key, string Default)
        {
            return Interaction.GetSetting(AppName, Section, Key, Default);
        }

        public void SaveSetting1(string AppName, string Section, string Key, string Setting)
        {
            Interaction.SaveSetting(AppName, Section, Key, Setting);
        }
    }
}
