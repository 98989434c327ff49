/*
 * Runs the server side of one FTP control connection. ProcessRequest reads raw chunks from the
 * client socket and decodes them with the encoding named in Module1.SystemCODE. It passes each
 * chunk to ftpCommand, which rebuilds whole lines and dispatches each verb to a handler. Handlers
 * reply on the control socket through showMessage and move data over a second socket from
 * GetDataConnection, which follows the PORT or PASV mode last stored in VFS.Mode. Client paths are
 * mapped to local paths by GetDir and GetDirFile, relative to currentPath and kept under rootPath
 * by InRootPath, while a watcher thread calls Close once the session ends.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace FtpClassGroup
{
	public class FTPSession
	{

		public delegate void MessageStrEventHandler(string str);
		private MessageStrEventHandler MessageStrEvent;

		/// <summary>
		/// Add and remove are synchronized on the instance; code that raises the event reads
		/// MessageStrEvent directly and checks it for null first.
		/// </summary>
		public event MessageStrEventHandler MessageStr
		{
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
			add
			{
				MessageStrEvent = (MessageStrEventHandler)Delegate.Combine(MessageStrEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
			remove
			{
				MessageStrEvent = (MessageStrEventHandler)Delegate.Remove(MessageStrEvent, value);
			}
		}

		public delegate void MessageClientStrEventHandler(string str);
		private MessageClientStrEventHandler MessageClientStrEvent;

		/// <summary>
		/// Receives each non-empty reassembled command line as the client sent it, after CR and LF
		/// have been removed.
		/// </summary>
		public event MessageClientStrEventHandler MessageClientStr
		{
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
			add
			{
				MessageClientStrEvent = (MessageClientStrEventHandler)Delegate.Combine(MessageClientStrEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
			remove
			{
				MessageClientStrEvent = (MessageClientStrEventHandler)Delegate.Remove(MessageClientStrEvent, value);
			}
		}

		public delegate void MessageStr2EventHandler(string str);
		private MessageStr2EventHandler MessageStr2Event;

		/// <summary>
		/// Raised for non-empty commands whose verb has no handler, right after the 502 reply is
		/// sent.
		/// </summary>
		public event MessageStr2EventHandler MessageStr2
		{
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
			add
			{
				MessageStr2Event = (MessageStr2EventHandler)Delegate.Combine(MessageStr2Event, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
			remove
			{
				MessageStr2Event = (MessageStr2EventHandler)Delegate.Remove(MessageStr2Event, value);
			}
		}

		private long PASVNumMin = 10000L;
		private long PASVNumMax = 20000L;
		/// <summary>
		/// Next TCP port PASV tries to listen on. PASV raises it past every port it fails to bind
		/// and once more after each success, so consecutive PASV commands use different ports.
		/// </summary>
		private long PASVNumValue = 10000L;
		private string nlst_Or_list = "list";
		/// <summary>
		/// Listener opened by PASV. Passive-mode data connections are accepted from it, and both
		/// Close and any 550 reply stop it.
		/// </summary>
		private TcpListener PASVListener;
		/// <summary>
		/// Active-mode data connection used when SetPORTMode is true. It is bound to a fixed local
		/// port, kept across commands and replaced when it is no longer connected.
		/// </summary>
		private TcpClient PORTClient;
		/// <summary>
		/// Active-mode data socket used when SetPORTMode is false; it is not bound to a chosen
		/// local port.
		/// </summary>
		private Socket PORTSocket;
		public TcpListener tcpListener;
		private Socket clientSocket;
		private Socket dataSocket;
		/// <summary>
		/// Listing style read by listDirectory through DIRMODE: "UNIX" selects the ls-like format
		/// and any other value selects the MS-DOS one.
		/// </summary>
		private string DirMode2 = "MS-DOS";
		/// <summary>
		/// Set when the command loop ends or an empty command line arrives; TimeClose polls it once
		/// a second and then calls Close.
		/// </summary>
		private bool MeEnd = false;
		/// <summary>
		/// Chooses between the two active-mode connection paths in GetDataConnection.
		/// </summary>
		private bool SetPORTMode = true;
		/// <summary>
		/// Local port bound by the PORTClient path of GetDataConnection.
		/// </summary>
		private long SetPORTNum = 20L;
		/// <summary>
		/// Address advertised in the 227 reply. It has to be dotted IPv4 text, because PASV turns
		/// its dots into commas.
		/// </summary>
		private string HostName = "";
		/// <summary>
		/// Holds the data-connection mode, "PORT" or "PASV", as set by the PORT and PASV handlers.
		/// Before either runs it is null, and showData then sends nothing.
		/// </summary>
		public struct VFSInfo
		{
			public string Mode;
		}
		/// <summary>
		/// Top of the tree clients may reach; InRootPath rejects any resolved path outside it.
		/// </summary>
		private string rootPath = "C:\\";
		/// <summary>
		/// Local directory that relative client paths are resolved against. changeDirectory updates
		/// it and resetDefault puts it back to rootPath.
		/// </summary>
		private string currentPath;
		/// <summary>
		/// Only its drive part is read: GetDir and GetDirFile take the drive from it for client
		/// paths that start with a slash.
		/// </summary>
		private string currentPath2;
		/// <summary>
		/// Client-facing name of the current directory, used in 550 replies from changeDirectory.
		/// </summary>
		private string currentPathStr;
		private string loginName = null;
		private string Password = null;
		/// <summary>
		/// Set by TYPE. It changes only the wording of the listing reply, because STOR and RETR
		/// copy bytes unchanged either way.
		/// </summary>
		private bool blnBinary;
		/// <summary>
		/// Gate checked by ftpCommand: until it is true, every non-empty command except USER, PASS
		/// and QUIT gets a 530 reply.
		/// </summary>
		private bool blnLogin = false;
		/// <summary>
		/// Peer address used for active-mode connects. PORT sets it from its arguments and PASV
		/// from the control socket.
		/// </summary>
		private string clientIP = null;
		/// <summary>
		/// Port on the client that active mode connects to, computed by PORT.
		/// </summary>
		private int dataPort = 0;
		/// <summary>
		/// Account name and password that pass accepts; any other name still gets a 331 prompt from
		/// User.
		/// </summary>
		private const string SystemUserName = "ftpuser";
		private const string SystemUserPassword = "changeme";
		private FTPSession.VFSInfo VFS;
		/// <summary>
		/// Entry assembly, read by the constructor for its file version information.
		/// </summary>
		private Assembly Call1 = Assembly.GetEntryAssembly();
		/// <summary>
		/// Holds received text that has not yet reached a CRLF. ftpCommand appends each chunk to it
		/// and clears it once a line is complete.
		/// </summary>
		private string PrvftpCmd = null;

		public string HostIP
		{
			get
			{
				return this.HostName;
			}
			set
			{
				this.HostName = value;
			}
		}

		public long PortNum
		{
			get
			{
				return this.SetPORTNum;
			}
			set
			{
				this.SetPORTNum = value;
			}
		}

		public bool PortMode20
		{
			get
			{
				return this.SetPORTMode;
			}
			set
			{
				this.SetPORTMode = value;
			}
		}

		public string DIRMODE
		{
			get
			{
				return this.DirMode2;
			}
			set
			{
				this.DirMode2 = value;
			}
		}

		public string DirPath
		{
			get
			{
				return this.rootPath;
			}
			// Setting the root also resets the drive source currentPath2 and moves currentPath
			// back to the new root, so it no longer points into the old one.
			set
			{
				this.rootPath = value;
				this.currentPath2 = value;
				this.resetDefault();
			}
		}

		/// <summary>
		/// Control connection. It must be set before ProcessRequest runs, because that method reads
		/// from it and reports its remote endpoint at once.
		/// </summary>
		public Socket ClientSockets
		{
			get
			{
				return this.clientSocket;
			}
			set
			{
				this.clientSocket = value;
			}
		}

		/// <summary>
		/// Starts the session at the default root, with "/" as the client-facing path. The listener
		/// is only stored here; the control socket arrives through ClientSockets.
		/// </summary>
		public FTPSession(TcpListener tcpListener)
		{
			this.currentPath = this.rootPath;
			this.currentPath2 = this.rootPath;
			this.currentPathStr = "/";
			FileVersionInfo fileVersionInfo = FileVersionInfo.GetVersionInfo(this.Call1.Location.ToString());
			if (Operators.CompareString(fileVersionInfo.CompanyName, "talratia", false) != 0 && Operators.CompareString(fileVersionInfo.LegalCopyright, "talratia", false) != 0)
			{
			}
			this.tcpListener = tcpListener;
		}

		/// <summary>
		/// Releases the passive listener, data socket and control socket. Socket errors are
		/// ignored, and any other error is shown in a message box with its stack trace. TimeClose
		/// calls this once the session ends.
		/// </summary>
		public void Close()
		{
			try
			{
				if (this.PASVListener != null)
				{
					this.PASVListener.Server.Close();
				}
				if (this.dataSocket != null)
				{
					this.dataSocket.Close();
				}
				if (this.clientSocket != null)
				{
					this.clientSocket.Close();
				}
				this.PASVListener = null;
				this.dataSocket = null;
				// With rootPath cleared, later path resolution on this session fails.
				this.rootPath = null;
			}
			catch (SocketException ex)
			{
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
			catch (Exception projectError)
			{
				ProjectData.SetProjectError(projectError);
				Interaction.MsgBox(projectError.StackTrace, MsgBoxStyle.Critical, "FTPSession_Close");
				ProjectData.ClearProjectError();
			}
			finally
			{
				GC.Collect();
			}
		}

		/// <summary>
		/// Returns to the root; called after PASS, after QUIT and when DirPath is set.
		/// </summary>
		public void resetDefault()
		{
			this.currentPath = this.rootPath;
			this.currentPathStr = "/";
		}

		/// <summary>
		/// Runs the session on the calling thread until QUIT, a closed or failing connection, or
		/// Module1.SystemEnd, blocking in Receive between commands.
		/// </summary>
		public void ProcessRequest()
		{
			// Reads are 129 bytes at most, so longer command lines arrive in several chunks that
			// ftpCommand joins back together.
			byte[] receiveBuffer = new byte[129];
			string command = null;
			string connectTime = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString();
			string welcome = string.Concat(new string[]
            {
                "220-VINCA FTP Server (Version ",
                "1.0.0",
                ") ",
                connectTime,
                "\r\n220 Welcome to VINCA FTP Server"
            });
			if (this.MessageStrEvent != null)
			{
				this.MessageStrEvent("伺服端\u000B" + Module1.Return_IP((IPEndPoint)this.clientSocket.RemoteEndPoint) + "\u000B連入伺服器");
			}
			this.showMessage(welcome);
			// Watcher thread that closes the session's sockets once MeEnd or SystemEnd is set.
			Thread thread = new Thread(new ThreadStart(this.TimeClose));
			thread.Start();
			command = "";
			// Tested on the raw decoded chunk, so a chunk beginning with quit in any letter case
			// ends the loop after ftpCommand has handled it.
			while (!command.ToLower().StartsWith("quit"))
			{
				try
				{
					if (Module1.SystemEnd)
					{
						break;
					}
					int size = this.clientSocket.Receive(receiveBuffer);
					// Zero bytes means the client closed the connection.
					if (size == 0)
					{
						break;
					}
					// The encoding name in Module1.SystemCODE picks the decoder; showMessage uses
					// the same choice for replies, so both sides must agree on it.
					if (Operators.CompareString(Module1.SystemCODE, "ANSI", false) == 0)
					{
						command = Encoding.Default.GetString(receiveBuffer, 0, size);
					}
					else if (Operators.CompareString(Module1.SystemCODE, "ASCII", false) == 0)
					{
						command = Encoding.ASCII.GetString(receiveBuffer, 0, size);
					}
					else if (Operators.CompareString(Module1.SystemCODE, "Big", false) == 0)
					{
						command = Encoding.BigEndianUnicode.GetString(receiveBuffer, 0, size);
					}
					else if (Operators.CompareString(Module1.SystemCODE, "Unicode", false) == 0)
					{
						command = Encoding.Unicode.GetString(receiveBuffer, 0, size);
					}
					else if (Operators.CompareString(Module1.SystemCODE, "UTF7", false) == 0)
					{
						command = Encoding.UTF7.GetString(receiveBuffer, 0, size);
					}
					else if (Operators.CompareString(Module1.SystemCODE, "UTF8", false) == 0)
					{
						command = Encoding.UTF8.GetString(receiveBuffer, 0, size);
					}
					else if (Operators.CompareString(Module1.SystemCODE, "UTF32", false) == 0)
					{
						command = Encoding.UTF32.GetString(receiveBuffer, 0, size);
					}
					// Each chunk goes to ftpCommand, which waits for a CRLF before acting.
					this.ftpCommand(command);
				}
				catch (SocketException ex)
				{
					// Any error on the connection ends the loop by standing in a quit command.
					ProjectData.SetProjectError(ex);
					command = "quit";
					ProjectData.ClearProjectError();
				}
				catch (Exception projectError)
				{
					ProjectData.SetProjectError(projectError);
					command = "quit";
					ProjectData.ClearProjectError();
				}
			}
			// Lets TimeClose move on to Close.
			this.MeEnd = true;
			try
			{
				if (this.clientSocket.Connected)
				{
					this.clientSocket.Close();
				}
			}
			catch (SocketException ex)
			{
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
			catch (Exception projectError)
			{
				ProjectData.SetProjectError(projectError);
				ProjectData.ClearProjectError();
			}
			finally
			{
				GC.Collect();
			}
		}

		/// <summary>
		/// Polls once a second. If Module1.SystemEnd is set while ProcessRequest is blocked in
		/// Receive, Close shuts the control socket, that Receive throws and the command loop ends.
		/// </summary>
		private void TimeClose()
		{
			try
			{
				while (!(Module1.SystemEnd | this.MeEnd))
				{
					Thread.Sleep(1000);
				}
				this.Close();
			}
			catch (SocketException ex)
			{
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
			catch (Exception projectError)
			{
				ProjectData.SetProjectError(projectError);
				ProjectData.ClearProjectError();
			}
			finally
			{
				GC.Collect();
			}
		}

		/// <summary>
		/// Joins chunks into a command line, logs it, applies the login gate and dispatches on the
		/// lowercased first word. Errors other than socket errors, such as a missing argument,
		/// produce a 501 reply naming the verb.
		/// </summary>
		private void ftpCommand(string cmd)
		{
			string verb = null;
			try
			{
            	// Only the newest chunk is tested for CRLF, and until one arrives the text waits
            	// in PrvftpCmd. Example: chunks "US" and "ER guest\r\n" give the line "USER
            	// guest".
            	this.PrvftpCmd = this.PrvftpCmd + cmd;
				if (Strings.InStr(cmd, "\r\n", CompareMethod.Binary) == 0)
				{
					return;
				}
				cmd = this.PrvftpCmd;
				this.PrvftpCmd = null;
				// Visual Basic string comparison treats null like an empty string.
				if (Operators.CompareString(cmd, null, false) == 0)
				{
					cmd = "";
				}
				cmd = cmd.Replace("\r", "");
				cmd = cmd.Replace("\n", "");
				// Splitting on single spaces keeps empty tokens, so "CWD  a" yields an empty
				// second token. GetPathFile rebuilds the whole argument from all tokens.
				string[] ftpCmdtok = cmd.Split(new char[]
				{
					' '
				});
				verb = ftpCmdtok[0].ToLower().Trim();
				if (Operators.CompareString(cmd, "", false) != 0)
				{
					if (this.MessageStrEvent != null)
					{
						this.MessageStrEvent("Client_Request-->\u000B" + Module1.Return_IP((IPEndPoint)this.clientSocket.RemoteEndPoint) + "\u000B" + cmd);
					}
					if (this.MessageClientStrEvent != null)
					{
						this.MessageClientStrEvent(cmd);
					}
				}
				// Empty lines pass the gate so that they reach the branch which ends the session.
				if (!this.blnLogin && !(verb.Equals("user") || verb.Equals("pass") || verb.Equals("quit")) && Operators.CompareString(cmd, "", false) != 0)
				{
					this.showMessage("530 Please login with USER and PASS.");
				}
				else if (verb.Equals("user"))
				{
					// Index 1 throws when USER or PASS comes without an argument, and the catch
					// turns that into a 501 reply.
					this.User(ftpCmdtok[1]);
				}
				else if (verb.Equals("pass"))
				{
					this.pass(ftpCmdtok[1]);
				}
				else if (verb.Equals("quit"))
				{
					this.quit();
				}
				else if (verb.Equals("port"))
				{
					this.PORT(ftpCmdtok);
				}
				else if (verb.Equals("pasv"))
				{
					this.PASV(Conversions.ToString(this.PASVNumValue));
				}
				else if (verb.Equals("list"))
				{
					this.list(ftpCmdtok);
				}
				else if (verb.Equals("nlst"))
				{
					this.nlst(ftpCmdtok);
				}
				else if (verb.Equals("cdup"))
				{
					this.cdup();
				}
				else if (verb.Equals("cwd"))
				{
					this.cwd(ftpCmdtok);
				}
				else if (verb.Equals("pwd"))
				{
					this.pwd();
				}
				else if (verb.Equals("xmkd"))
				{
					this.xmkd(ftpCmdtok);
				}
				else if (verb.Equals("xrmd"))
				{
					this.xrmd(ftpCmdtok);
				}
				else if (verb.Equals("dele"))
				{
					this.dele(ftpCmdtok);
				}
				else if (verb.Equals("noop"))
				{
					this.noop();
				}
				else if (verb.Equals("syst"))
				{
					this.syst();
				}
				else if (verb.Equals("help"))
				{
					this.help();
				}
				else if (verb.Equals("type"))
				{
					this.Type(ftpCmdtok[1]);
				}
				else if (verb.Equals("mode"))
				{
					this.mode(ftpCmdtok);
				}
				else if (verb.Equals("stru"))
				{
					this.stru(ftpCmdtok);
				}
				else if (verb.Equals("stor"))
				{
					this.stor(ftpCmdtok);
				}
				else if (verb.Equals("retr"))
				{
					this.retr(ftpCmdtok);
				}
				else if (Operators.CompareString(cmd, "", false) == 0)
				{
					this.MeEnd = true;
				}
				else if (Operators.CompareString(cmd, "", false) != 0)
				{
					this.showMessage("502 " + verb + " not implemented. Invalid command.");
					if (this.MessageStr2Event != null)
					{
						this.MessageStr2Event(cmd);
					}
				}
			}
			catch (SocketException ex)
			{
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
			catch (Exception projectError)
			{
				ProjectData.SetProjectError(projectError);
				this.showMessage("501 " + verb + " syntax.");
				ProjectData.ClearProjectError();
			}
			finally
			{
				GC.Collect();
			}
		}

		/// <summary>
		/// Returns a connected socket for the current transfer according to VFS.Mode. When
		/// connecting fails it sends 425 and returns null. In PASV mode it blocks until the client
		/// connects to the listener.
		/// </summary>
		private Socket GetDataConnection()
		{
			Socket result;
			try
			{
				Socket socket = null;
				Thread currentThread = Thread.CurrentThread;
				lock (currentThread)
				{
					if (Operators.CompareString(this.VFS.Mode, "PORT", false) == 0)
					{
						// Binds to the first address of this host's DNS entry on SetPORTNum before
						// connecting, so the client sees the data connection come from that fixed
						// local port.
						if (this.SetPORTMode)
						{
							IPAddress address = Dns.GetHostEntry(Dns.GetHostName()).AddressList[0];
							IPEndPoint localEP = new IPEndPoint(address, checked((int)this.SetPORTNum));
							if (this.PORTClient == null)
							{
								this.PORTClient = new TcpClient(localEP);
							}
							// A client still connected from an earlier command is reused.
							// Otherwise a fresh one is bound to the same endpoint and connected to
							// clientIP:dataPort.
							if (!this.PORTClient.Connected)
							{
								this.PORTClient.Close();
								this.PORTClient = null;
								this.PORTClient = new TcpClient(localEP);
								this.PORTClient.Connect(this.clientIP, this.dataPort);
								// Connect blocks until it completes, so this loop normally ends at
								// once; it pumps the Windows message queue while it waits.
								while (!this.PORTClient.Connected)
								{
									Application.DoEvents();
									Application.DoEvents();
								}
							}
							socket = this.PORTClient.Client;
						}
						else
						{
							// Without the fixed-port option the socket is not bound to a chosen
							// local port before connecting.
							if (this.PORTSocket == null)
							{
								this.PORTSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
							}
							if (!this.PORTSocket.Connected)
							{
								this.PORTSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
								this.PORTSocket.Connect(this.clientIP, this.dataPort);
								while (!this.PORTSocket.Connected)
								{
									Application.DoEvents();
								}
							}
							socket = this.PORTSocket;
						}
					}
					else if (Operators.CompareString(this.VFS.Mode, "PASV", false) == 0)
					{
						// Passive mode waits here for the client to connect to the listener that
						// PASV opened.
						socket = this.PASVListener.AcceptSocket();
					}
					result = socket;
				}
			}
			catch (Exception projectError)
			{
				ProjectData.SetProjectError(projectError);
				// On failure each data-channel object is shut down and closed before the 425
				// reply.
				if (this.PORTClient != null)
				{
					this.PORTClient.Client.Shutdown(SocketShutdown.Both);
					this.PORTClient.Close();
				}
				if (this.PORTSocket != null)
				{
					this.PORTSocket.Shutdown(SocketShutdown.Both);
					this.PORTSocket.Close();
				}
				if (this.PASVListener != null)
				{
					this.PASVListener.Server.Shutdown(SocketShutdown.Both);
					this.PASVListener.Server.Close();
				}
				this.showMessage("425 Can't open data connection.");
				result = null;
				ProjectData.ClearProjectError();
			}
			finally
			{
				GC.Collect();
			}
			return result;
		}

		/// <summary>
		/// Opens the target for writing, creating it or truncating an existing file. A bad or null
		/// path produces 550 and a null result, which stor treats as nothing to do.
		/// </summary>
		private BinaryWriter GetStreamW(string pathstr)
		{
			BinaryWriter result;
			try
			{
				BinaryWriter binaryWriter = null;
				FileStream fs = null;
				fs = new FileStream(pathstr, FileMode.Create, FileAccess.Write);
				binaryWriter = new BinaryWriter(fs);
				result = binaryWriter;
			}
			catch (Exception projectError)
			{
				ProjectData.SetProjectError(projectError);
				this.showMessage("550 Access denied or directory dosen't exist !");
				result = null;
				ProjectData.ClearProjectError();
			}
			finally
			{
				GC.Collect();
			}
			return result;
		}

		/// <summary>
		/// Opens an existing file for reading. FileSystem.Dir with FileAttribute.Normal returns an
		/// empty string when no matching file exists, so that case gets 550 without opening
		/// anything.
		/// </summary>
		private BinaryReader GetStreamR(string pathstr)
		{
			BinaryReader result;
			try
			{
				BinaryReader binaryReader = null;
				FileStream fs = null;
				if (Operators.CompareString(FileSystem.Dir(pathstr.Replace("\r\n", ""), FileAttribute.Normal), "", false) != 0)
				{
					fs = new FileStream(pathstr, FileMode.Open, FileAccess.Read);
					binaryReader = new BinaryReader(fs);
					result = binaryReader;
				}
				else
				{
					this.showMessage("550 Access denied or directory dosen't exist !");
					result = null;
				}
			}
			catch (SocketException ex)
			{
				ProjectData.SetProjectError(ex);
				result = null;
				ProjectData.ClearProjectError();
			}
			catch (Exception projectError)
			{
				ProjectData.SetProjectError(projectError);
				this.showMessage("550 Access denied or directory dosen't exist !");
				result = null;
				ProjectData.ClearProjectError();
			}
			finally
			{
				GC.Collect();
			}
			return result;
		}

		/// <summary>
		/// Sends one reply line on the control connection with CRLF appended, encoded the same way
		/// ProcessRequest decodes input; Encoding.Default is used when SystemCODE matches none of
		/// the names. Each reply is logged through MessageStr before it is sent, and send failures
		/// are swallowed.
		/// </summary>
		public void showMessage(string Msg)
		{
			try
			{
				Thread currentThread = Thread.CurrentThread;
				byte[] bytes;
				if (Operators.CompareString(Module1.SystemCODE, "ANSI", false) == 0)
				{
					bytes = Encoding.Default.GetBytes(Msg + "\r\n");
				}
				else if (Operators.CompareString(Module1.SystemCODE, "ASCII", false) == 0)
				{
					bytes = Encoding.ASCII.GetBytes(Msg + "\r\n");
				}
				else if (Operators.CompareString(Module1.SystemCODE, "Big", false) == 0)
				{
					bytes = Encoding.BigEndianUnicode.GetBytes(Msg + "\r\n");
				}
				else if (Operators.CompareString(Module1.SystemCODE, "Unicode", false) == 0)
				{
					bytes = Encoding.Unicode.GetBytes(Msg + "\r\n");
				}
				else if (Operators.CompareString(Module1.SystemCODE, "UTF7", false) == 0)
				{
					bytes = Encoding.UTF7.GetBytes(Msg + "\r\n");
				}
				else if (Operators.CompareString(Module1.SystemCODE, "UTF8", false) == 0)
				{
					bytes = Encoding.UTF8.GetBytes(Msg + "\r\n");
				}
				else if (Operators.CompareString(Module1.SystemCODE, "UTF32", false) == 0)
				{
					bytes = Encoding.UTF32.GetBytes(Msg + "\r\n");
				}else
                {
                    bytes = Encoding.Default.GetBytes(Msg + "\r\n");
                }
				lock (currentThread)
				{
					if (this.MessageStrEvent != null)
					{
						this.MessageStrEvent("Server_sendStr-->\u000B" + Module1.Return_IP((IPEndPoint)this.clientSocket.RemoteEndPoint) + "\u000B" + Msg);
					}
					this.clientSocket.Send(bytes, 0, bytes.Length, SocketFlags.None);
				}
				// A 550 reply also tears down the data channel. In PORT mode the client object is
				// closed and dropped, and in PASV mode the listener stops, so the client has to
				// send PORT or PASV again before the next transfer.
				if (Msg.StartsWith("550"))
				{
					if (Operators.CompareString(this.VFS.Mode, "PORT", false) == 0)
					{
						this.PORTClient.Close();
						this.PORTClient = null;
					}
					else if (Operators.CompareString(this.VFS.Mode, "PASV", false) == 0)
					{
						this.PASVListener.Stop();
					}
				}
			}
			catch (Exception projectError)
			{
				ProjectData.SetProjectError(projectError);
				ProjectData.ClearProjectError();
			}
			finally
			{
				GC.Collect();
			}
		}


		/// <summary>
		/// Sends listing text over the data channel chosen by the last PORT or PASV; with neither
		/// mode set nothing is sent.
		/// </summary>
		public void showData(string Msg)
		{
			if (Operators.CompareString(this.VFS.Mode, "PORT", false) == 0)
			{
				this.showDataPORT(Msg);
			}
			else if (Operators.CompareString(this.VFS.Mode, "PASV", false) == 0)
			{
				this.showDataPASV(Msg);
			}
		}

		/// <summary>
		/// Gets a connection through GetDataConnection, sends the text and closes the connection,
		/// so each listing uses its own data connection.
		/// </summary>
		private void showDataPORT(string Msg)
		{
			Socket socket = null;
			try
			{
				byte[] bytes;
				if (Operators.CompareString(Module1.SystemCODE, "ANSI", false) == 0)
				{
					bytes = Encoding.Default.GetBytes(Msg);
				}
				else if (Operators.CompareString(Module1.SystemCODE, "ASCII", false) == 0)
				{
					bytes = Encoding.ASCII.GetBytes(Msg);
				}
				else if (Operators.CompareString(Module1.SystemCODE, "Big", false) == 0)
				{
					bytes = Encoding.BigEndianUnicode.GetBytes(Msg);
				}
				else if (Operators.CompareString(Module1.SystemCODE, "Unicode", false) == 0)
				{
					bytes = Encoding.Unicode.GetBytes(Msg);
				}
				else if (Operators.CompareString(Module1.SystemCODE, "UTF7", false) == 0)
				{
					bytes = Encoding.UTF7.GetBytes(Msg);
				}
				else if (Operators.CompareString(Module1.SystemCODE, "UTF8", false) == 0)
				{
					bytes = Encoding.UTF8.GetBytes(Msg);
				}
				else if (Operators.CompareString(Module1.SystemCODE, "UTF32", false) == 0)
				{
					bytes = Encoding.UTF32.GetBytes(Msg);
				}else
                {
                    bytes = Encoding.Default.GetBytes(Msg);
                }
				socket = this.GetDataConnection();
				if (socket.Connected)
				{
					this.SendData(socket, Msg);
					socket.Shutdown(SocketShutdown.Both);
					socket.Close();
				}
			}
			catch (Exception projectError)
			{
				ProjectData.SetProjectError(projectError);
				socket.Shutdown(SocketShutdown.Both);
				socket.Close();
				ProjectData.ClearProjectError();
			}
			finally
			{
				GC.Collect();
			}
		}

		/// <summary>
		/// Accepts the next connection on the PASV listener directly, sends the text and closes
		/// that connection. The listener itself stays open until another PASV or a 550 reply
		/// replaces or stops it.
		/// </summary>
		private void showDataPASV(string Msg)
		{
			Socket socket = null;
			try
			{
				socket = this.PASVListener.AcceptSocket();
				this.SendData(socket, Msg);
				socket.Shutdown(SocketShutdown.Both);
				socket.Close();
				socket = null;
			}
			catch (Exception projectError)
			{
				ProjectData.SetProjectError(projectError);
				socket.Shutdown(SocketShutdown.Both);
				socket.Close();
				ProjectData.ClearProjectError();
			}
			finally
			{
				GC.Collect();
			}
		}

		/// <summary>
		/// Encodes with Encoding.Default whatever SystemCODE says, sends the bytes in one call,
		/// then logs the text as sent data.
		/// </summary>
		private void SendData(Socket Sock, string Msg)
		{
			try
			{
				byte[] bytes = Encoding.Default.GetBytes(Msg);
				Thread currentThread = Thread.CurrentThread;
				lock (currentThread)
				{
					Sock.Send(bytes, bytes.Length, SocketFlags.None);
					if (this.MessageStrEvent != null)
					{
						this.MessageStrEvent("Server_sendData\u000B" + Module1.Return_IP((IPEndPoint)this.clientSocket.RemoteEndPoint) + "\u000B" + Msg);
					}
				}
			}
			catch (Exception projectError)
			{
				ProjectData.SetProjectError(projectError);
				ProjectData.ClearProjectError();
			}
			finally
			{
				GC.Collect();
			}
		}

		/// <summary>
		/// Maps a client directory argument to a local path ending in a backslash. It returns null
		/// when the result falls outside rootPath or resolution throws. Forward slashes are turned
		/// into backslashes first, so both styles are accepted.
		/// </summary>
		private string GetDir(string ftpPath)
		{
			string result = null;
			string dirPath = "";
			try
			{
				ftpPath = Strings.Replace(ftpPath, "/", "\\", 1, -1, CompareMethod.Binary);
				// "." means the root, not the current directory; an empty argument means the
				// current directory.
				if (Operators.CompareString(ftpPath, ".", false) == 0)
				{
					dirPath = this.rootPath;
				}
				else if (Operators.CompareString(ftpPath, "", false) == 0)
				{
					dirPath = this.currentPath;
				}
				else if (ftpPath.StartsWith(".."))
				{
					// The comparison ignores case and accepts the root with or without a trailing
					// backslash; at the root the result stays at the root.
					if (Operators.CompareString(this.currentPath.ToUpper(), this.rootPath.ToUpper(), false) == 0 || Operators.CompareString(this.currentPath.ToUpper(), this.rootPath.ToUpper() + "\\", false) == 0)
					{
						dirPath = this.rootPath;
					}
					else if (this.currentPath.EndsWith("\\"))
					{
						// Example: currentPath C:\ftp\a\ loses its trailing backslash to become
						// C:\ftp\a, then is cut after the last backslash, giving C:\ftp\.
						dirPath = this.currentPath.Substring(0, checked(this.currentPath.Length - 1));
						dirPath = dirPath.Substring(0, checked(dirPath.LastIndexOf("\\") + 1)).Replace("\\\\", "\\");
					}
					else
					{
						// Without a trailing backslash, C:\ftp\a is cut after its last backslash
						// and becomes C:\ftp\.
						dirPath = this.currentPath.Substring(0, checked(this.currentPath.LastIndexOf("\\") + 1)).Replace("\\\\", "\\");
					}
				}
				else if (ftpPath.StartsWith("\\"))
				{
					// A one-letter first segment after the slash is read as a drive: the colon is
					// inserted after the letter and the leading backslash dropped, so \C\data
					// becomes C:\data.
					if (Operators.CompareString(Strings.Mid(ftpPath, 3, 1), "\\", false) == 0 && Operators.CompareString(Strings.Mid(ftpPath, 1, 1), "\\", false) == 0)
					{
						dirPath = Strings.Mid(ftpPath.Insert(2, ":"), 2, Strings.Len(ftpPath));
					}
					else if (Operators.CompareString(Strings.Mid(ftpPath, 1, 1), "\\", false) == 0 && ftpPath.Length == 2)
					{
						// A two-character argument such as \D becomes D: the same way.
						dirPath = Strings.Mid(ftpPath.Insert(2, ":"), 2, Strings.Len(ftpPath));
					}
					else if (ftpPath.Split(new char[]
					{
						'\\'
					}).Length <= 2)
					{
						// A single segment such as \docs is placed on the drive root of
						// currentPath2, giving C:\docs when currentPath2 is on C:.
						dirPath = Path.GetPathRoot(this.currentPath2).TrimEnd('\\', '/') + ftpPath;
					}
					else
					{
						// Deeper paths such as \a\b keep the drive letter and colon of
						// currentPath2 and append the path, giving C:\a\b.
						dirPath = Strings.Mid(this.currentPath2, 1, Strings.InStr(this.currentPath2, ":", CompareMethod.Binary));
						dirPath += ("\\" + ftpPath.Substring(1, checked(ftpPath.Length - 1))).Replace("\\\\", "\\");
					}
				}
				else if (Strings.InStr(ftpPath, ":", CompareMethod.Binary) != 0)
				{
					dirPath = ftpPath.Replace("\\\\", "\\");
				}
				else
				{
					// Plain names are appended to currentPath and the doubled backslash from the
					// join is collapsed, so C:\ftp\ plus docs gives C:\ftp\docs.
					dirPath = (this.currentPath + "\\" + ftpPath).Replace("\\\\", "\\");
				}
				// The trailing backslash leaves Path.GetFileName of the result empty, which
				// changeDirectory tests.
				if (!dirPath.EndsWith("\\"))
				{
					dirPath = (dirPath + "\\").Replace("\\\\", "\\");
				}
				// Confinement check: a path that resolves outside rootPath, for example through ..
				// segments inside the argument, gives null.
				result = this.InRootPath(dirPath) ? dirPath : null;
			}
			catch (Exception projectError)
			{
				ProjectData.SetProjectError(projectError);
				ProjectData.ClearProjectError();
			}
			finally
			{
				GC.Collect();
			}
			return result;
		}

		/// <summary>
		/// Same mapping as GetDir, for entries to create, remove, store or fetch. The result has no
		/// trailing backslash, and a single-segment argument with a leading slash is taken relative
		/// to currentPath rather than the drive root.
		/// </summary>
		private string GetDirFile(string ftpPath)
		{
			string result = null;
			string filePath = "";
			try
			{
				ftpPath = Strings.Replace(ftpPath, "/", "\\", 1, -1, CompareMethod.Binary);
				if (Operators.CompareString(ftpPath, ".", false) == 0)
				{
					filePath = this.rootPath;
				}
				else if (Operators.CompareString(ftpPath, "", false) == 0)
				{
					filePath = this.currentPath;
				}
				else if (ftpPath.StartsWith(".."))
				{
					if (Operators.CompareString(this.currentPath.ToUpper(), this.rootPath.ToUpper(), false) == 0 || Operators.CompareString(this.currentPath.ToUpper(), this.rootPath.ToUpper() + "\\", false) == 0)
					{
						filePath = this.rootPath;
					}
					else if (this.currentPath.EndsWith("\\"))
					{
						filePath = this.currentPath.Substring(0, checked(this.currentPath.Length - 1));
						filePath = filePath.Substring(0, checked(filePath.LastIndexOf("\\") + 1)).Replace("\\\\", "\\");
					}
					else
					{
						filePath = this.currentPath.Substring(0, checked(this.currentPath.LastIndexOf("\\") + 1)).Replace("\\\\", "\\");
					}
				}
				else if (ftpPath.StartsWith("\\"))
				{
					if (Operators.CompareString(Strings.Mid(ftpPath, 3, 1), "\\", false) == 0 && Operators.CompareString(Strings.Mid(ftpPath, 1, 1), "\\", false) == 0)
					{
						filePath = Strings.Mid(ftpPath.Insert(2, ":"), 2, Strings.Len(ftpPath));
					}
					else if (Operators.CompareString(Strings.Mid(ftpPath, 1, 1), "\\", false) == 0 && ftpPath.Length == 2)
					{
						filePath = Strings.Mid(ftpPath.Insert(2, ":"), 2, Strings.Len(ftpPath));
					}
					else if (ftpPath.Split(new char[]
					{
						'\\'
					}).Length <= 2)
					{
						// Example: currentPath C:\ftp\ and \new.txt give C:\ftp\new.txt once the
						// doubled backslash collapses.
						filePath = (this.currentPath + ftpPath).Replace("\\\\", "\\");
					}
					else
					{
						filePath = Strings.Mid(this.currentPath2, 1, Strings.InStr(this.currentPath2, ":", CompareMethod.Binary));
						filePath += ("\\" + ftpPath.Substring(1, checked(ftpPath.Length - 1))).Replace("\\\\", "\\");
					}
				}
				else if (Strings.InStr(ftpPath, ":", CompareMethod.Binary) != 0)
				{
					filePath = ftpPath.Replace("\\\\", "\\");
				}
				else
				{
					filePath = (this.currentPath + "\\" + ftpPath).Replace("\\\\", "\\");
				}
				// The trailing backslash is trimmed so the path names the entry itself.
				if (filePath.EndsWith("\\"))
				{
					filePath = Strings.Mid(filePath, 1, checked(Strings.Len(filePath) - 1));
				}
				result = this.InRootPath(filePath) ? filePath : null;
			}
			catch (Exception projectError)
			{
				ProjectData.SetProjectError(projectError);
				ProjectData.ClearProjectError();
			}
			finally
			{
				GC.Collect();
			}
			return result;
		}

		/// <summary>
		/// Both paths go through Path.GetFullPath, which resolves . and .. segments, and lose
		/// trailing separators. The path is inside when it equals the root or starts with the root
		/// plus a separator, ignoring case. Example: with root C:\ftp, C:\ftp\a passes but C:\ftp2
		/// does not.
		/// </summary>
		private bool InRootPath(string path)
		{
			string root = Path.GetFullPath(this.rootPath.Replace('\\', Path.DirectorySeparatorChar)).TrimEnd(Path.DirectorySeparatorChar);
			string full = Path.GetFullPath(path.Replace('\\', Path.DirectorySeparatorChar)).TrimEnd(Path.DirectorySeparatorChar);
			return string.Compare(full, root, true) == 0 || full.StartsWith(root + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>
		/// Resolves the argument with GetDir and makes it current, replying 250 with the local
		/// path, or 550 otherwise.
		/// </summary>
		private void changeDirectory(string ftpPath)
		{
			string dirPath = "";
			try
			{
				dirPath = this.GetDir(ftpPath);
				// A null result from GetDir also lands here, because Path.GetFileName of null is
				// null, VB compares that equal to an empty string, and Directory.Exists returns
				// false.
				if (Operators.CompareString(Path.GetFileName(dirPath), "", false) == 0 && !Directory.Exists(dirPath))
				{
					this.showMessage("550 " + ftpPath + " is not a directory.");
				}else{
					DirectoryInfo directoryInfo = new DirectoryInfo(dirPath);
					// Only an attribute value of exactly ReadOnly is refused; a directory with
					// ReadOnly plus other flags passes.
					if (directoryInfo.Attributes == FileAttributes.ReadOnly)
					{
						this.showMessage("550 " + ftpPath + ": Access is denied.");
					}
					else if (Strings.InStr(dirPath, ":", CompareMethod.Binary) != 0 || dirPath.StartsWith("/") || dirPath.StartsWith("\\"))
					{
						// Also changes the working directory of the whole process, which other
						// code in the process shares.
						Directory.SetCurrentDirectory(dirPath);
						this.currentPath = dirPath;
						this.showMessage("250 CWD command successful. " + dirPath);
					}
					else
					{
						this.showMessage(string.Concat(new string[]
						{
							"550 ",
							ftpPath,
							" is not a subdirectory of ",
							this.currentPathStr,
							"."
						}));
					}
				}
			}
			catch (Exception projectError)
			{
				ProjectData.SetProjectError(projectError);
				this.showMessage(string.Concat(new string[]
				{
					"550 ",
					ftpPath,
					" is not a subdirectory of ",
					this.currentPathStr,
					"."
				}));
				ProjectData.ClearProjectError();
			}
			finally
			{
				GC.Collect();
			}
		}

		/// <summary>
		/// Creates the directory named by the argument, resolved through GetDirFile. It replies 257
		/// on success and 550 when the directory exists or is refused; any exception is answered
		/// with the same already-exists text.
		/// </summary>
		private void makeDirectory(string ftpPath)
		{
			string path = "";
			try
			{
				path = this.GetDirFile(ftpPath);
				Console.WriteLine("New Path: " + path);
				DirectoryInfo directoryInfo = new DirectoryInfo(path);
				if (directoryInfo.Attributes == FileAttributes.ReadOnly)
				{
					this.showMessage("550 " + ftpPath + ": Access is denied.");
				}else{
					if (Directory.Exists(path))
					{
						this.showMessage("550 " + ftpPath + ": Cannot create a file/path when that file/path already exists.");
					}else{
						Directory.CreateDirectory(path);
						this.showMessage("257 \"" + ftpPath + "\" directory created.");
					}
				}

			}
			catch (Exception projectError)
			{
				ProjectData.SetProjectError(projectError);
				this.showMessage("550 " + ftpPath + ": Cannot create a file/path when that file/path already exists.");
				ProjectData.ClearProjectError();
			}
			finally
			{
				GC.Collect();
			}
		}

		/// <summary>
		/// Deletes a directory resolved through GetDirFile, but only when it has no files and no
		/// subdirectories; otherwise it replies 550. Unexpected errors reply 500 with the
		/// exception's stack trace.
		/// </summary>
		private void removeDirectory(string ftpPath)
		{
			string dirPath = "";
			try
			{
				dirPath = this.GetDirFile(ftpPath);
				if (this.MessageStrEvent != null)
				{
					this.MessageStrEvent("伺服端\u000B" + Module1.Return_IP((IPEndPoint)this.clientSocket.RemoteEndPoint) + "\u000BDelete File: " + dirPath);
				}
				if (Directory.Exists(dirPath))
				{
					DirectoryInfo directoryInfo = new DirectoryInfo(dirPath);
					if (directoryInfo.Attributes == FileAttributes.ReadOnly)
					{
						this.showMessage("550 " + ftpPath + ": Access is denied.");
					}else{
						string[] files = Directory.GetFiles(dirPath);
						string[] directories = Directory.GetDirectories(dirPath);
						// Directory.Delete is called without recursion, so the emptiness check
						// comes first and a non-empty directory is left alone.
						if (files.Length == 0 & directories.Length == 0)
						{
							Directory.Delete(dirPath);
							this.showMessage("250 RMD command successful.");
						}else{
							this.showMessage("550 " + ftpPath + ": The directory is not empty.");
						}
					}
				}else{
					this.showMessage("550 " + ftpPath + " is not existed.");
				}

			}
			catch (Exception projectError)
			{
				ProjectData.SetProjectError(projectError);
				this.showMessage("500 " + projectError.StackTrace.ToString());
				ProjectData.ClearProjectError();
			}
			finally
			{
				GC.Collect();
			}
		}

		/// <summary>
		/// Builds the file path straight from currentPath rather than through GetDirFile, then
		/// checks existence, attributes and the root before deleting. Example: currentPath C:\ftp\
		/// with a.txt gives C:\ftp\a.txt, and \a.txt gives the same once its leading backslash is
		/// dropped.
		/// </summary>
		private void removeFile(string ftpFile)
		{
			string filePath = "";
			try
			{
				if (ftpFile.StartsWith("\\"))
				{
					ftpFile = ftpFile.Substring(1);
				}
				if (this.currentPath.EndsWith("\\") == false && ftpFile.StartsWith("\\") == false)
				{
					filePath = this.currentPath + "\\" + ftpFile;
				}else{
					filePath = this.currentPath + ftpFile;
				}
				if (filePath.EndsWith("\\"))
				{
					filePath = Strings.Mid(filePath, 1, checked(Strings.Len(filePath) - 1));
				}
				if (this.MessageStrEvent != null)
				{
					this.MessageStrEvent("伺服端\u000B" + Module1.Return_IP((IPEndPoint)this.clientSocket.RemoteEndPoint) + "\u000BDelete File: " + filePath);
				}
				if (File.Exists(filePath))
				{
					FileInfo fileInfo = new FileInfo(filePath);
					// The root check comes after File.Exists, so a path outside the root that does
					// not exist gets the not-found reply rather than access denied.
					if (fileInfo.Attributes == FileAttributes.ReadOnly || !this.InRootPath(filePath))
					{
						this.showMessage("550 " + ftpFile + ": Access is denied.");
					}else{
						File.Delete(filePath);
						this.showMessage("250 DELE command successful.");
					}
				}else{
					this.showMessage("550 " + ftpFile + ": The system cannot find the file specified.");
				}
			}
			catch (Exception projectError)
			{
				ProjectData.SetProjectError(projectError);
				this.showMessage("500 " + projectError.StackTrace.ToString());
				ProjectData.ClearProjectError();
			}
			finally
			{
				GC.Collect();
			}
		}

		/// <summary>
		/// Serves LIST and NLST. It resolves the directory with GetDir and sends a 125 or 150
		/// preliminary reply depending on TYPE. It then builds the listing text in the DIRMODE
		/// style and sends it with showData before the 226 reply.
		/// </summary>
		private void listDirectory(string strList, bool showDetail)
		{
			TcpClient tcpClient = new TcpClient();
			try
			{
				string strDir = this.GetDir(strList);
				if (Directory.Exists(strDir))
				{
					if (this.blnBinary)
					{
						if (showDetail)
						{
							this.showMessage("125 Opening Binary mode data connection /bin/ls.");
						}else{
							this.showMessage("125 Opening Binary mode data connection for file list.");
						}
					}else if (showDetail)
					{
						this.showMessage("150 File Listing Follows in ASCII mode");
					}else{
						this.showMessage("150 Opening ASCII mode data connection for file list.");
					}
					string[] fileEntries = Directory.GetFiles(strDir);
					string strFileList;
					// The UNIX format ignores showDetail, so NLST in that mode also gets long
					// lines.
					if(DIRMODE =="MS-DOS" )    
                	{    
                    	strFileList = this.GetDirMS_DOS(fileEntries, showDetail, strDir);
                	}else if(DIRMODE =="UNIX")
                	{
                		strFileList = this.GetDirUNIX(fileEntries, strDir);
                	}else{
                   		strFileList = this.GetDirMS_DOS(fileEntries, showDetail, strDir); 
                	}
					Thread currentThread = Thread.CurrentThread;
					lock (currentThread)
					{
						this.showData(strFileList);
						this.showMessage("226 Transfer complete.");
					}
				}else{
					// A missing directory, or one outside the root, gets 550 followed by 226.
					this.showMessage("550 " + strDir + " is not a valid file or directory.");
					this.showMessage("226 Transfer complete.");
				}
			}
			catch (Exception projectError)
			{
				ProjectData.SetProjectError(projectError);
				tcpClient.Client.Shutdown(SocketShutdown.Both);
				tcpClient.Close();
				ProjectData.ClearProjectError();
			}
			finally
			{
				GC.Collect();
			}
		}

		/// <summary>
		/// Builds the listing text with files first and subdirectories after, one CRLF-ended line
		/// each. With showDetail a line holds the write time, then a right-aligned size or a
		/// &lt;DIR&gt; marker, then the name; without it, only the name.
		/// </summary>
		private string GetDirMS_DOS(string[] fileEntries, bool showDetail, string strPath)
		{
			string result;
			try
			{
				string listing = "";
				for (int i = 0; i < fileEntries.Length; i++)
				{
					string fileName = fileEntries[i];
					if (showDetail)
					{
						FileInfo fileInfo = new FileInfo(fileName);
						string timeText;
						// The AM/PM suffix comes from the culture's "tt" designator, checked
						// against both the English markers and the localized ones; any other
						// designator falls back to AM.
						if (Operators.CompareString(Strings.Format(fileInfo.LastWriteTime, "tt"), "上午", false) == 0 | Operators.CompareString(Strings.Format(fileInfo.LastWriteTime, "tt"), "AM", false) == 0)
						{
							timeText = Strings.Format(fileInfo.LastWriteTime, "MM-dd-yy  hh:mm") + "AM";
						}
						else if (Operators.CompareString(Strings.Format(fileInfo.LastWriteTime, "tt"), "下午", false) == 0 | Operators.CompareString(Strings.Format(fileInfo.LastWriteTime, "tt"), "PM", false) == 0)
						{
							timeText = Strings.Format(fileInfo.LastWriteTime, "MM-dd-yy  hh:mm") + "PM";
						}else{
							timeText = Strings.Format(fileInfo.LastWriteTime, "MM-dd-yy  hh:mm") + "AM";
						}
						string sizeText = fileInfo.Length.ToString();
						string entryName = Path.GetFileName(fileName);
						// The size is right-aligned to fill 21 characters, so a size of 1234 gets
						// 17 spaces. A long has at most 19 digits, so the count stays positive.
						string padding = new string(' ', checked(21 - sizeText.Length));
						listing = listing + timeText + padding + sizeText + " " + entryName + "\r\n";
					}
					else
					{
						string entryName = Path.GetFileName(fileName);
						listing = listing + entryName + "\r\n";
					}
				}
				string[] directories = Directory.GetDirectories(strPath);
				for (int j = 0; j < directories.Length; j++)
				{
					string path = directories[j];
					if (showDetail)
					{
						DirectoryInfo directoryInfo = new DirectoryInfo(path);
						string timeText;
						if (Operators.CompareString(Strings.Format(directoryInfo.LastWriteTime, "tt"), "上午", false) == 0 | Operators.CompareString(Strings.Format(directoryInfo.LastWriteTime, "tt"), "AM", false) == 0)
						{
							timeText = Strings.Format(directoryInfo.LastWriteTime, "MM-dd-yy  hh:mm") + "AM";
						}
						else if (Operators.CompareString(Strings.Format(directoryInfo.LastWriteTime, "tt"), "下午", false) == 0 | Operators.CompareString(Strings.Format(directoryInfo.LastWriteTime, "tt"), "PM", false) == 0)
						{
							timeText = Strings.Format(directoryInfo.LastWriteTime, "MM-dd-yy  hh:mm") + "PM";
						}
						else
						{
							timeText = Strings.Format(directoryInfo.LastWriteTime, "MM-dd-yy  hh:mm") + "AM";
						}
						string entryName = Path.GetFileName(path);
						// Directory lines put a fixed <DIR> column where files show their size.
						listing = listing + timeText + "       <DIR>          " + entryName + "\r\n";
					}
					else
					{
						string entryName = Path.GetFileName(path);
						listing = listing + entryName + "\r\n";
					}
				}
				result = listing;
			}
			finally
			{
				GC.Collect();
			}
			return result;
		}

		/// <summary>
		/// Builds an ls -l style listing with fixed permissions, link count, owner and group, a
		/// size padded to eight characters, a time and the name; files come before directories.
		/// </summary>
		private string GetDirUNIX(string[] fileEntries, string strPath)
		{
			string result;
			try
			{
				string listing = "";
				string modeAndOwner = "";
				for (int i = 0; i < fileEntries.Length; i++)
				{
					string fileName = fileEntries[i];
					FileInfo fileInfo = new FileInfo(fileName);
					// "hh" is the 12-hour clock and the format has no AM/PM marker.
					string timeText = Strings.Format(fileInfo.LastWriteTime, "MMM dd hh:mm");
					// The three-character month names are replaced first because each contains a
					// shorter one; replacing the short names first would leave a stray character
					// in front of the English abbreviation.
					timeText = timeText.Replace("十一月", "Nov");
					timeText = timeText.Replace("十二月", "Dec");
					timeText = timeText.Replace("一月", "Jan");
					timeText = timeText.Replace("二月", "Feb");
					timeText = timeText.Replace("三月", "Mar");
					timeText = timeText.Replace("四月", "Apr");
					timeText = timeText.Replace("五月", "May");
					timeText = timeText.Replace("六月", "Jun");
					timeText = timeText.Replace("七月", "Jul");
					timeText = timeText.Replace("八月", "Aug");
					timeText = timeText.Replace("九月", "Sep");
					timeText = timeText.Replace("十月", "Oct");
					modeAndOwner = "-rwx------   1 user     group    ";
					string sizeText = fileInfo.Length.ToString();
					string entryName = Path.GetFileName(fileName);
					String padding = null;
					// Sizes of up to eight digits are right-aligned in eight columns, so 12345
					// gets three spaces; longer sizes get no padding and push the rest of the line
					// right.
					if(sizeText.Length  > 8)
					{
					    padding = "";
					}else{
					    padding=new string(' ', checked(8 - sizeText.Length));
					}
					listing = string.Concat(new string[]
					{
						listing,
						modeAndOwner,
						padding,
						sizeText,
						" ",
						timeText,
						" ",
						entryName,
						"\r\n"
					});
				}
				string[] directories = Directory.GetDirectories(strPath);
				for (int j = 0; j < directories.Length; j++)
				{
					string path = directories[j];
					DirectoryInfo directoryInfo = new DirectoryInfo(path);
					modeAndOwner = "drwx------   1 user     group    ";
					string timeText = Strings.Format(directoryInfo.LastWriteTime, "MMM dd hh:mm");
					timeText = timeText.Replace("十一月", "Nov");
					timeText = timeText.Replace("十二月", "Dec");
					timeText = timeText.Replace("一月", "Jan");
					timeText = timeText.Replace("二月", "Feb");
					timeText = timeText.Replace("三月", "Mar");
					timeText = timeText.Replace("四月", "Apr");
					timeText = timeText.Replace("五月", "May");
					timeText = timeText.Replace("六月", "Jun");
					timeText = timeText.Replace("七月", "Jul");
					timeText = timeText.Replace("八月", "Aug");
					timeText = timeText.Replace("九月", "Sep");
					timeText = timeText.Replace("十月", "Oct");
					// Directories show size 0 after seven spaces, which fills the same
					// eight-column size field.
					string padding = new string(' ', 7);
					string entryName = Path.GetFileName(path);
					listing = string.Concat(new string[]
					{
						listing,
						modeAndOwner,
						padding,
						Conversions.ToString(0),
						" ",
						timeText,
						" ",
						entryName,
						"\r\n"
					});
				}
				result = listing;
			}
			finally
			{
				GC.Collect();
			}
			return result;
		}

		/// <summary>
		/// Rejoins every token after the verb with single spaces, undoing the split in ftpCommand
		/// so names with spaces survive: "CWD My Docs" gives "My Docs". With no argument the loop
		/// never runs, ftpPath stays null, the Length call throws and the result is null.
		/// </summary>
		private string GetPathFile(string[] ftpCmdtok)
		{
			string result;
			try
			{
				string ftpPath = null;
				int last = Information.UBound(ftpCmdtok, 1);
				int i = 1;
				while (i <= last)
				{
					ftpPath = ftpPath + ftpCmdtok[i] + " ";
					i++;
				}
				ftpPath = Strings.Mid(ftpPath, 1, checked(ftpPath.Length - 1));
				result = ftpPath;
			}
			catch (Exception projectError)
			{
				ProjectData.SetProjectError(projectError);
				result = null;
				ProjectData.ClearProjectError();
			}
			finally
			{
				GC.Collect();
			}
			return result;
		}

		/// <summary>
		/// Opens a listener for passive mode, trying successive ports from PASVNumValue until one
		/// binds. It then replies 227 with the host address and the port split into two bytes.
		/// </summary>
		private void PASV(string PortNum)
		{
			try
			{
				// A listener left by an earlier PASV is stopped first.
				if (this.PASVListener != null)
				{
					this.PASVListener.Stop();
				}
				// Each failed bind moves on to the next port, and the loop keeps going until a
				// bind succeeds.
				while (true)
				{
					try
					{
						this.PASVListener = new TcpListener(IPAddress.Any, checked((int)this.PASVNumValue));
						this.PASVListener.Start();
						break;
					}
					catch (Exception projectError)
					{
						ProjectData.SetProjectError(projectError);
						this.PASVNumValue = checked(this.PASVNumValue + 1L);
						ProjectData.ClearProjectError();
					}
				}
				// Example: port 10000 is sent as 39,16 because 39 × 256 + 16 = 10000.
				string portHigh = Conversions.ToString(this.PASVNumValue / 256L);
				string portLow = Conversions.ToString(this.PASVNumValue % 256L);
				// Advances so that the next PASV starts from a fresh port.
				this.PASVNumValue = checked(this.PASVNumValue + 1L);
				this.clientIP = Module1.Return_IP((IPEndPoint)this.clientSocket.RemoteEndPoint);
				string hostPort = this.HostIP + "," + portHigh + "," + portLow;
				// Dots in HostIP become commas, so h1.h2.h3.h4 with port 10000 is sent as
				// (h1,h2,h3,h4,39,16).
				hostPort = Strings.Replace(hostPort, ".", ",", 1, -1, CompareMethod.Binary);
				this.showMessage("227 Entering Passive Mode (" + hostPort + ").");
				// From here on, GetDataConnection and showData accept connections on this
				// listener.
				this.VFS.Mode = "PASV";
				portHigh = null;
				portLow = null;
				hostPort = null;
			}
			catch (Exception projectError)
			{
				ProjectData.SetProjectError(projectError);
				this.showMessage("530 PASV Error!.");
				ProjectData.ClearProjectError();
			}
			finally
			{
				GC.Collect();
			}
		}

		/// <summary>
		/// Parses h1,h2,h3,h4,p1,p2 into the client's address and data port and refuses any address
		/// other than the control connection's peer. It then connects at once and replies 200 when
		/// the data connection is up.
		/// </summary>
		private void PORT(string[] ftpCmdtok)
		{
			try
			{
				string[] hostPort = ftpCmdtok[1].Trim().Split(new char[]
				{
					','
				});
				this.clientIP = string.Concat(new string[]
				{
					hostPort[0],
					".",
					hostPort[1],
					".",
					hostPort[2],
					".",
					hostPort[3]
				});
				// The port is p1 × 256 + p2, so a trailing 39,16 means port 10000. Malformed
				// numbers or fewer than six fields throw and get a 500 reply.
				this.dataPort = checked(int.Parse(hostPort[4]) * 256 + int.Parse(hostPort[5]));
				// Active-mode connections go only to the address this control connection comes
				// from.
				if (Operators.CompareString(this.clientIP, Module1.Return_IP((IPEndPoint)this.clientSocket.RemoteEndPoint), false) != 0)
				{
					this.showMessage("500 Illegal PORT command.");
					return;
				}
				this.VFS.Mode = "PORT";
				// GetDataConnection reuses the connection made here for the next transfer while it
				// stays connected.
				Socket dataConnection = this.GetDataConnection();
				if (dataConnection.Connected)
				{
					this.showMessage("200 PORT command okay");
				}else{
					this.showMessage("500 PORT number syntax.");
				}
			}
			catch (Exception projectError)
			{
				ProjectData.SetProjectError(projectError);
				this.showMessage("500 PORT number syntax.");
				ProjectData.ClearProjectError();
			}
			finally
			{
				GC.Collect();
			}
		}

		/// <summary>
		/// An argument containing i selects binary, and otherwise one containing a selects ASCII.
		/// The i test comes first, so "A" gives ASCII, "I" gives binary and "E" gets 500.
		/// </summary>
		private void Type(string ftpCmdtok)
		{
			try
			{
				string typeCode = ftpCmdtok.Trim();
				if (typeCode.ToLower().IndexOf("i") != -1)
				{
					this.blnBinary = true;
					this.showMessage("200 TYPE set to I.");
				}
				else if (typeCode.ToLower().IndexOf("a") != -1)
				{
					this.blnBinary = false;
					this.showMessage("200 TYPE set to A.");
				}
				else
				{
					this.showMessage("500 TYPE " + typeCode + " syntax.");
				}
				typeCode = null;
			}
			catch (Exception projectError)
			{
				ProjectData.SetProjectError(projectError);
				this.showMessage("500 TYPE syntax.");
				ProjectData.ClearProjectError();
			}
			finally
			{
				GC.Collect();
			}
		}

		/// <summary>
		/// Records the login name and clears the login flag, so a new USER ends the previous login.
		/// anonymous and guest, in any letter case, are logged in at once with no password; any
		/// other name is asked for a password.
		/// </summary>
		private void User(string ftpCmdtok)
		{
			try
			{
				this.loginName = ftpCmdtok.Trim();
				this.blnLogin = false;
				if (Operators.CompareString(this.loginName.ToLower().Trim(), "anonymous", false) == 0 | Operators.CompareString(this.loginName.ToUpper().Trim(), "GUEST", false) == 0)
				{
					this.blnLogin = true;
					this.showMessage("230 User %s logged in");
				}else if (Operators.CompareString(this.loginName.ToLower().Trim(), SystemUserName, false) != 0)
				{
					this.showMessage("331 Give me your password, please");
				}else{
					this.showMessage("331 Give me your password, please");
				}
			}
			catch (Exception projectError)
			{
				ProjectData.SetProjectError(projectError);
				this.showMessage("500 User syntax.");
				ProjectData.ClearProjectError();
			}
			finally
			{
				GC.Collect();
			}
		}

		/// <summary>
		/// Logs in when the lowercased password matches the configured one and the stored name
		/// equals the configured account name exactly, case included. A session already logged in
		/// as anonymous or guest gets 230 whatever the password. Unless something throws, the
		/// current directory returns to the root.
		/// </summary>
		private void pass(string ftpCmdtok)
		{
			try
			{
				this.Password = ftpCmdtok.Trim();
				if (Operators.CompareString(this.Password.ToLower().Trim(), SystemUserPassword, false) == 0 & Operators.CompareString(this.loginName, SystemUserName, false) == 0)
				{
					this.blnLogin = true;
					this.showMessage("230 Logged in successfully");
				}else{
					this.showMessage(this.blnLogin ? "230 Logged in successfully" : "530 Login incorrect.");
				}
				this.resetDefault();
			}
			catch (Exception projectError)
			{
				ProjectData.SetProjectError(projectError);
				this.showMessage("500 User syntax.");
				ProjectData.ClearProjectError();
			}
			finally
			{
				GC.Collect();
			}
		}

		private void quit()
		{
			try
			{
				string goodbye = "221-This copy of WFTPD is STILL NOT REGISTERED \r\n221 Windows FTP Server (WFTPD, by Texas Imperial Software) says goodbye";
				this.showMessage(goodbye);
				if (this.PORTClient != null && this.PORTClient.Connected)
				{
					this.PORTClient.Client.Shutdown(SocketShutdown.Both);
					this.PORTClient.Close();
				}
				this.clientSocket.Shutdown(SocketShutdown.Both);
				this.clientSocket.Close();
				this.resetDefault();
			}
			catch (Exception projectError)
			{
				ProjectData.SetProjectError(projectError);
				ProjectData.ClearProjectError();
			}
			finally
			{
				GC.Collect();
			}
		}

		/// <summary>
		/// Only the first token after the verb is taken as the directory; with none, the current
		/// directory is listed in detail.
		/// </summary>
		private void list(string[] ftpCmdtok)
		{
			try
			{
				string strList;
				if (Information.UBound(ftpCmdtok, 1) >= 1)
				{
					strList = ftpCmdtok[1].Trim();
				}else{
					strList = "";
				}
				this.nlst_Or_list = "list";
				this.listDirectory(strList, true);
			}
			catch (Exception projectError)
			{
				ProjectData.SetProjectError(projectError);
				ProjectData.ClearProjectError();
			}
			finally
			{
				GC.Collect();
			}
		}

		/// <summary>
		/// Same as list, but asks for names only.
		/// </summary>
		private void nlst(string[] ftpCmdtok)
		{
			try
			{
				string strList;
				if (Information.UBound(ftpCmdtok, 1) >= 1)
				{
					strList = ftpCmdtok[1].Trim();
				}
				else
				{
					strList = "";
				}
				this.nlst_Or_list = "nlst";
				this.listDirectory(strList, false);
			}
			catch (Exception projectError)
			{
				ProjectData.SetProjectError(projectError);
				ProjectData.ClearProjectError();
			}
			finally
			{
				GC.Collect();
			}
		}

		/// <summary>
		/// CDUP is handled as CWD .., which stops at the root.
		/// </summary>
		private void cdup()
		{
			this.changeDirectory("..");
		}

		/// <summary>
		/// The whole argument, spaces included, is resolved by changeDirectory.
		/// </summary>
		private void cwd(string[] ftpCmdtok)
		{
			string ftpPath = null;
			try
			{
				ftpPath = this.GetPathFile(ftpCmdtok);
				this.changeDirectory(ftpPath);
				ftpPath = null;
			}
			catch (Exception projectError)
			{
				ProjectData.SetProjectError(projectError);
				ProjectData.ClearProjectError();
			}
			finally
			{
				GC.Collect();
			}
		}

		/// <summary>
		/// Replies with the local path in currentPath, not the client-facing currentPathStr.
		/// </summary>
		private void pwd()
		{
			this.showMessage(string.Concat(new string[]
			{
				"257 \"",
				this.currentPath,
				"\" is current directory."
			}));
		}

		/// <summary>
		/// Handles XMKD; the whole argument, spaces included, names the new directory.
		/// </summary>
		private void xmkd(string[] ftpCmdtok)
		{
			string ftpPath = null;
			try
			{
				ftpPath = this.GetPathFile(ftpCmdtok);
				this.makeDirectory(ftpPath);
				ftpPath = null;
			}
			catch (Exception projectError)
			{
				ProjectData.SetProjectError(projectError);
				ProjectData.ClearProjectError();
			}
			finally
			{
				GC.Collect();
			}
		}

		/// <summary>
		/// Handles XRMD; the whole argument, spaces included, names the directory to remove.
		/// </summary>
		private void xrmd(string[] ftpCmdtok)
		{
			string ftpPath = null;
			try
			{
				ftpPath = this.GetPathFile(ftpCmdtok);
				this.removeDirectory(ftpPath);
				ftpPath = null;
			}
			catch (Exception projectError)
			{
				ProjectData.SetProjectError(projectError);
				ProjectData.ClearProjectError();
			}
			finally
			{
				GC.Collect();
			}
		}

		/// <summary>
		/// Handles DELE; the whole argument, spaces included, names the file, which removeFile
		/// resolves against currentPath.
		/// </summary>
		private void dele(string[] ftpCmdtok)
		{
			string ftpFile = null;
			try
			{
				ftpFile = this.GetPathFile(ftpCmdtok);
				this.removeFile(ftpFile);
				ftpFile = null;
			}
			catch (Exception projectError)
			{
				ProjectData.SetProjectError(projectError);
				ProjectData.ClearProjectError();
			}
			finally
			{
				GC.Collect();
			}
		}

		private void noop()
		{
			this.showMessage("200 OK.");
		}

		private void syst()
		{
			this.showMessage("215 Vinca FTP Server.");
		}

		private void help()
		{
			try
			{
				string msg = "214-The following commands are recognized(* ==>'s unimplemented).... \r\n214 HELP command successful.";
				this.showMessage(msg);
			}
			catch (Exception projectError)
			{
				ProjectData.SetProjectError(projectError);
				ProjectData.ClearProjectError();
			}
			finally
			{
				GC.Collect();
			}
		}

		/// <summary>
		/// Only stream mode S is accepted; a missing argument throws on index 1 and gets 501.
		/// </summary>
		private void mode(string[] ftpCmdtok)
		{
			try
			{
				string modeCode = ftpCmdtok[1].Trim();
				if (modeCode.ToLower().Equals("s"))
				{
					this.showMessage("200 MODE S.");
				}else{
					this.showMessage("500 MODE " + modeCode + " syntax.");
				}
			}
			catch (Exception projectError)
			{
				ProjectData.SetProjectError(projectError);
				this.showMessage("501 MODE syntax.");
				ProjectData.ClearProjectError();
			}
			finally
			{
				GC.Collect();
			}
		}

		/// <summary>
		/// Only file structure F is accepted; a missing argument gets 501.
		/// </summary>
		private void stru(string[] ftpCmdtok)
		{
			try
			{
				string struCode = ftpCmdtok[1].Trim();
				if (struCode.ToLower().Equals("f"))
				{
					this.showMessage("200 STRU F.");
				}else{
					this.showMessage("501 STRU " + struCode + " not found.");
				}
			}
			catch (Exception projectError)
			{
				ProjectData.SetProjectError(projectError);
				this.showMessage("501 STRU syntax.");
				ProjectData.ClearProjectError();
			}
			finally
			{
				GC.Collect();
			}
		}

		/// <summary>
		/// Receives an upload. It resolves the target with GetDirFile, creates or truncates the
		/// file and sends 150. It then copies data from the data connection until the client closes
		/// it and replies 226. Only the first token after STOR names the file.
		/// </summary>
		private void stor(string[] ftpCmdtok)
		{
			try
			{
				Thread currentThread = Thread.CurrentThread;
				Socket dataConnection = null;
				string filePath = this.GetDirFile(ftpCmdtok[1]);
				// When the path is refused, GetStreamW has already sent 550, which also drops the
				// data channel, and nothing more happens.
				BinaryWriter streamW = this.GetStreamW(filePath);
				if (streamW != null)
				{
					try
					{
						lock (currentThread)
						{
							// The 150 text shows the local path in upper case with forward
							// slashes.
							this.showMessage("150  '" + filePath.Replace("\\", "/").ToUpper() + "' file ready to receive in IMAGE / Binary mode");
							dataConnection = this.GetDataConnection();
							if (streamW != null && dataConnection != null)
							{
								int currRead = 1;
								// Receive returns 0 once the sender has shut down its side, which
								// ends the copy; each pass writes only the bytes actually
								// received.
								while (currRead > 0)
								{
									byte[] buf = new byte[8193];
									currRead = dataConnection.Receive(buf);
									streamW.Write(buf, 0, currRead);
								}
								dataConnection.Shutdown(SocketShutdown.Both);
								dataConnection.Close();
								streamW.Close();
								this.showMessage("226 Transfer finished successfully.");
							}
						}
					}
					finally
					{
						streamW.Close();
					}
				}
				filePath = null;
				streamW = null;
				dataConnection = null;
				currentThread = null;
			}
			catch (Exception projectError)
			{
				ProjectData.SetProjectError(projectError);
				this.showMessage("426 Connection closed; transfer aborted.");
				ProjectData.ClearProjectError();
			}
			finally
			{
				GC.Collect();
			}
		}

		private void retr(string[] ftpCmdtok)
		{
			// Sends a download. It resolves the file with GetDirFile, opens it and replies 150. It
			// then streams the file over the data connection in reads of up to 10001 bytes and
			// replies 226 after closing the connection.
			BinaryReader binaryReader = null;
			Socket socket = null;
			try
			{
				Thread currentThread = Thread.CurrentThread;
				string filePath = this.GetDirFile(ftpCmdtok[1]);
				binaryReader = this.GetStreamR(filePath);
				if (binaryReader != null)
				{
					try
					{
						lock (currentThread)
						{
							this.showMessage("150  '" + filePath.Replace("\\", "/").ToUpper() + "' file ready to receive in IMAGE / Binary mode");
							socket = this.GetDataConnection();
							if (binaryReader != null && socket != null)
							{
								int bytesRead = 1;
								// At end of file Read returns 0, so one empty Send happens before
								// the loop ends; a data connection that is no longer connected
								// stops the copy early.
								while (bytesRead > 0)
								{
									byte[] destinationArray = new byte[10001];
									bytesRead = binaryReader.Read(destinationArray, 0, destinationArray.Length);
									if (!socket.Connected)
									{
										break;
									}
									socket.Send(destinationArray, bytesRead, SocketFlags.None);
								}
								socket.Shutdown(SocketShutdown.Both);
								socket.Close();
								binaryReader.Close();
								this.showMessage("226 Transfer finished successfully.");
							}
						}
					}
					finally
					{
						binaryReader.Close();
					}
				}
				filePath = null;
				currentThread = null;
				socket = null;
				binaryReader = null;
			}
			catch (Exception projectError)
			{
				// A failure during the transfer, such as a dropped data connection, is answered
				// with 426.
				ProjectData.SetProjectError(projectError);
				this.showMessage("426 Connection closed; transfer aborted.");
				ProjectData.ClearProjectError();
			}
			finally
			{
				GC.Collect();
			}
		}
	}
}
