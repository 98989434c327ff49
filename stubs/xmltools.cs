// Stand-in for coredll.xmltools, an outside library the program uses for its XML settings file
// (xdncinfo.ini, a DataSet whose table "Languages" holds the chosen language). Only the members
// static_LanGroup calls.
using System.Data;
using System.IO;

namespace coredll
{
    public class xmltools
    {
        private DataSet ds = new DataSet();
        private string iniPath;

        /// <summary>
        /// Opens the settings file; later calls read and change it in memory until saveXML.
        /// </summary>
        public void readini(string path)
        {
            iniPath = path;
            ds = new DataSet();
            if (File.Exists(path))
                ds.ReadXml(path);
        }

        public object getDsText(string table, int row, int col)
        {
            return ds.Tables[table].Rows[row][col];
        }

        public void ClearMsLanguages()
        {
            if (ds.Tables.Contains("Languages"))
                ds.Tables["Languages"].Rows.Clear();
        }

        public void writeMsCommLanguages(string language)
        {
            if (!ds.Tables.Contains("Languages"))
                ds.Tables.Add("Languages").Columns.Add("Language");
            ds.Tables["Languages"].Rows.Add(language);
        }

        public void saveXML()
        {
            ds.WriteXml(iniPath);
        }
    }
}
