/*
 * Sets up test state. Start loads the message resources into Program.Msgrm and, while
 * Program.objCon is null, deletes dncDB.mdb before calling static_LanGroup.DBConnect. Sql opens a
 * separate SQLite connection to that same file. FtpServer listens on loopback and hands each
 * accepted socket to an FTPSession on its own thread; NewFolder makes unique temporary folders.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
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
            // Reset only while no connection exists, so later calls keep the current database and
            // its rows.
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

        /// <summary>
        /// Serves a folder on loopback with the program's FTP server for the next clients.
        /// </summary>
        public static int FtpServer(string root, int clients, string dirMode = "MS-DOS")
        {
            // Port 0 lets the system pick a free port, which is returned for clients to use.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            FtpClassGroup.Module1.SystemEnd = false;
            new Thread(() =>
            {
                // Accepts exactly clients connections, then stops listening; AcceptSocket blocks
                // until each arrives, and the background flag keeps a waiting thread from holding
                // the process open.
                for (int i = 0; i < clients; i++)
                {
                    FtpClassGroup.FTPSession session = new FtpClassGroup.FTPSession(listener);
                    session.ClientSockets = listener.AcceptSocket();
                    session.HostIP = "127.0.0.1";
                    session.DirPath = root;
                    session.DIRMODE = dirMode;
                    session.PortMode20 = false;
                    new Thread(session.ProcessRequest).Start();
                }
                listener.Stop();
            }) { IsBackground = true }.Start();
            return ((IPEndPoint)listener.LocalEndpoint).Port;
        }

        public static string NewFolder(string name)
        {
            // The "N" format gives 32 hex digits without hyphens, so repeated names never share a
            // folder.
            string dir = Path.Combine(Path.GetTempPath(), "MoreDNC.Tests", name + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }
    }
}
