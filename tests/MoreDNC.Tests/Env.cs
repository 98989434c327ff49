using System;
using System.IO;
using System.Reflection;
using System.Resources;
using Mono.Data.Sqlite;

namespace MoreDNC.Tests
{
    /// <summary>
    /// Puts the program's folder in the state a start leaves it: messages loaded, a fresh database.
    /// </summary>
    static class Env
    {
        public static void Start()
        {
            Program.Msgrm = new ResourceManager("MoreDNC.Languages.Message.ResourceTW", typeof(Program).Assembly);
            if (Program.objCon == null)
            {
                File.Delete(Path.Combine(static_LanGroup.app, "dncDB.mdb"));
                static_LanGroup.DBConnect();
            }
        }

        /// <summary>
        /// Runs SQL on the program's database file beside the stand-in's own connection.
        /// </summary>
        public static void Sql(string sql, params object[] values)
        {
            using (SqliteConnection con = new SqliteConnection("Data Source=" + Path.Combine(static_LanGroup.app, "dncDB.mdb")))
            {
                con.Open();
                SqliteCommand cmd = new SqliteCommand(sql, con);
                foreach (object v in values)
                    cmd.Parameters.Add(new SqliteParameter { Value = v });
                cmd.ExecuteNonQuery();
            }
        }

        public static string NewFolder(string name)
        {
            string dir = Path.Combine(Path.GetTempPath(), "MoreDNC.Tests", name + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }
    }
}
