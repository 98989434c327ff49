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
		private long PASVNumValue = 10000L;
		private string nlst_Or_list = "list";
		private TcpListener PASVListener;
		private TcpClient PORTListener;
		private Socket PORTListener2;
		public TcpListener tcpListener;
		private Socket clientSocket;
		private Socket dataSocket;
		private string DirMode2 = "MS-DOS";
		private bool MeEnd = false;
		private bool SetPORTMode = true;
		private long SetPORTNum = 20L;
		private string HostName = "";
		public struct VFSInfo
		{
			public string Mode;
		}
		private string rootPath = "C:\\";
		private string currentPath;
		private string currentPath2;
		private string currentPathStr;
		private string loginName = null;
		private string Password = null;
		private bool blnBinary;
		private bool blnLogin = false;
		private string clientIP = null;
		private int dataPort = 0;
		private const string SystemUserName = "ftpuser";
		private const string SystemUserPassword = "changeme";
		private FTPSession.VFSInfo VFS;
		private Assembly Call1 = Assembly.GetEntryAssembly();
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
			set
			{
				this.rootPath = value;
				this.currentPath2 = value;
				this.resetDefault();
			}
		}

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
				this.rootPath = null;
			}
			catch (SocketException ex)
			{
				ProjectData.SetProjectError(ex);
				SocketException ex2 = ex;
				ProjectData.ClearProjectError();
			}
			catch (Exception projectError)
			{
				ProjectData.SetProjectError(projectError);
				Exception ex3 = projectError;
				Interaction.MsgBox(ex3.StackTrace, MsgBoxStyle.Critical, "FTPSession_Close");
				ProjectData.ClearProjectError();
			}
			finally
			{
				GC.Collect();
			}
		}

		public void resetDefault()
		{
			this.currentPath = this.rootPath;
			this.currentPathStr = "/";
		}

		public void ProcessRequest()
		{
			byte[] array = new byte[129];
			string text = null;
			string text2 = null;
			string str = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString();
			string text3 = string.Concat(new string[]
            {
                "220-VINCA FTP Server (Version ",
                "1.0.0",
                ") ",
                str,
                "\r\n220 Welcome to VINCA FTP Server"
            });
			if (this.MessageStrEvent != null)
			{
				this.MessageStrEvent("伺服端\u000B" + Module1.Return_IP((IPEndPoint)this.clientSocket.RemoteEndPoint) + "\u000B連入伺服器");
			}
			this.showMessage(text3);
			Thread thread = new Thread(new ThreadStart(this.TimeClose));
			thread.Start();
			text2 = "";
			while (!text2.ToLower().StartsWith("quit"))
			{
				try
				{
					if (Module1.SystemEnd)
					{
						break;
					}
					int size = this.clientSocket.Receive(array);
					if (size == 0)
					{
						break;
					}
					if (Operators.CompareString(Module1.SystemCODE, "ANSI", false) == 0)
					{
						text2 = Encoding.Default.GetString(array, 0, size);
					}
					else if (Operators.CompareString(Module1.SystemCODE, "ASCII", false) == 0)
					{
						text2 = Encoding.ASCII.GetString(array, 0, size);
					}
					else if (Operators.CompareString(Module1.SystemCODE, "Big", false) == 0)
					{
						text2 = Encoding.BigEndianUnicode.GetString(array, 0, size);
					}
					else if (Operators.CompareString(Module1.SystemCODE, "Unicode", false) == 0)
					{
						text2 = Encoding.Unicode.GetString(array, 0, size);
					}
					else if (Operators.CompareString(Module1.SystemCODE, "UTF7", false) == 0)
					{
						text2 = Encoding.UTF7.GetString(array, 0, size);
					}
					else if (Operators.CompareString(Module1.SystemCODE, "UTF8", false) == 0)
					{
						text2 = Encoding.UTF8.GetString(array, 0, size);
					}
					else if (Operators.CompareString(Module1.SystemCODE, "UTF32", false) == 0)
					{
						text2 = Encoding.UTF32.GetString(array, 0, size);
					}
					this.ftpCommand(text2);
				}
				catch (SocketException ex)
				{
					ProjectData.SetProjectError(ex);
					SocketException ex2 = ex;
					text2 = "quit";
					ProjectData.ClearProjectError();
				}
				catch (Exception projectError)
				{
					ProjectData.SetProjectError(projectError);
					Exception ex3 = projectError;
					text2 = "quit";
					ProjectData.ClearProjectError();
				}
			}
			this.MeEnd = true;
			try
			{
				if (this.clientSocket.Connected)
				{
					this.clientSocket.Close();
				}
			}
			catch (SocketException ex4)
			{
				ProjectData.SetProjectError(ex4);
				SocketException ex5 = ex4;
				ProjectData.ClearProjectError();
			}
			catch (Exception projectError2)
			{
				ProjectData.SetProjectError(projectError2);
				Exception ex6 = projectError2;
				ProjectData.ClearProjectError();
			}
			finally
			{
				GC.Collect();
			}
		}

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
				SocketException ex2 = ex;
				ProjectData.ClearProjectError();
			}
			catch (Exception projectError)
			{
				ProjectData.SetProjectError(projectError);
				Exception ex3 = projectError;
				ProjectData.ClearProjectError();
			}
			finally
			{
				GC.Collect();
			}
		}

		private void ftpCommand(string cmd)
		{
			string s = null;
			try
			{
            	this.PrvftpCmd = this.PrvftpCmd + cmd;
				if (Strings.InStr(cmd, "\r\n", CompareMethod.Binary) == 0)
				{
					return;
				}
				cmd = this.PrvftpCmd;
				this.PrvftpCmd = null;
				if (Operators.CompareString(cmd, null, false) == 0)
				{
					cmd = "";
				}
				cmd = cmd.Replace("\r", "");
				cmd = cmd.Replace("\n", "");
				string[] array = cmd.Split(new char[]
				{
					' '
				});
				s = array[0].ToLower().Trim();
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
				if (!this.blnLogin && !(s.Equals("user") || s.Equals("pass") || s.Equals("quit")) && Operators.CompareString(cmd, "", false) != 0)
				{
					this.showMessage("530 Please login with USER and PASS.");
				}
				else if (s.Equals("user"))
				{
					this.User(array[1]);
				}
				else if (s.Equals("pass"))
				{
					this.pass(array[1]);
				}
				else if (s.Equals("quit"))
				{
					this.quit();
				}
				else if (s.Equals("port"))
				{
					this.PORT(array);
				}
				else if (s.Equals("pasv"))
				{
					this.PASV(Conversions.ToString(this.PASVNumValue));
				}
				else if (s.Equals("list"))
				{
					this.list(array);
				}
				else if (s.Equals("nlst"))
				{
					this.nlst(array);
				}
				else if (s.Equals("cdup"))
				{
					this.cdup();
				}
				else if (s.Equals("cwd"))
				{
					this.cwd(array);
				}
				else if (s.Equals("pwd"))
				{
					this.pwd();
				}
				else if (s.Equals("xmkd"))
				{
					this.xmkd(array);
				}
				else if (s.Equals("xrmd"))
				{
					this.xrmd(array);
				}
				else if (s.Equals("dele"))
				{
					this.dele(array);
				}
				else if (s.Equals("noop"))
				{
					this.noop();
				}
				else if (s.Equals("syst"))
				{
					this.syst();
				}
				else if (s.Equals("help"))
				{
					this.help();
				}
				else if (s.Equals("type"))
				{
					this.Type(array[1]);
				}
				else if (s.Equals("mode"))
				{
					this.mode(array);
				}
				else if (s.Equals("stru"))
				{
					this.stru(array);
				}
				else if (s.Equals("stor"))
				{
					this.stor(array);
				}
				else if (s.Equals("retr"))
				{
					this.retr(array);
				}
				else if (Operators.CompareString(cmd, "", false) == 0)
				{
					this.MeEnd = true;
				}
				else if (Operators.CompareString(cmd, "", false) != 0)
				{
					this.showMessage("502 " + s + " not implemented. Invalid command.");
					if (this.MessageStr2Event != null)
					{
						this.MessageStr2Event(cmd);
					}
				}
			}
			catch (SocketException ex)
			{
				ProjectData.SetProjectError(ex);
				SocketException ex2 = ex;
				ProjectData.ClearProjectError();
			}
			catch (Exception projectError)
			{
				ProjectData.SetProjectError(projectError);
				Exception ex3 = projectError;
				this.showMessage("501 " + s + " syntax.");
				ProjectData.ClearProjectError();
			}
			finally
			{
				GC.Collect();
			}
		}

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
						if (this.SetPORTMode)
						{
							IPAddress address = Dns.GetHostEntry(Dns.GetHostName()).AddressList[0];
							IPEndPoint localEP = new IPEndPoint(address, checked((int)this.SetPORTNum));
							if (this.PORTListener == null)
							{
								this.PORTListener = new TcpClient(localEP);
							}
							if (!this.PORTListener.Connected)
							{
								this.PORTListener.Close();
								this.PORTListener = null;
								this.PORTListener = new TcpClient(localEP);
								this.PORTListener.Connect(this.clientIP, this.dataPort);
								while (!this.PORTListener.Connected)
								{
									Application.DoEvents();
									Application.DoEvents();
								}
							}
							socket = this.PORTListener.Client;
						}
						else
						{
							if (this.PORTListener2 == null)
							{
								this.PORTListener2 = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
							}
							if (!this.PORTListener2.Connected)
							{
								this.PORTListener2 = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
								this.PORTListener2.Connect(this.clientIP, this.dataPort);
								while (!this.PORTListener2.Connected)
								{
									Application.DoEvents();
								}
							}
							socket = this.PORTListener2;
						}
					}
					else if (Operators.CompareString(this.VFS.Mode, "PASV", false) == 0)
					{
						socket = this.PASVListener.AcceptSocket();
					}
					result = socket;
				}
			}
			catch (Exception projectError)
			{
				ProjectData.SetProjectError(projectError);
				Exception ex = projectError;
				if (this.PORTListener != null)
				{
					this.PORTListener.Client.Shutdown(SocketShutdown.Both);
					this.PORTListener.Close();
				}
				if (this.PORTListener2 != null)
				{
					this.PORTListener2.Shutdown(SocketShutdown.Both);
					this.PORTListener2.Close();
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
				Exception ex = projectError;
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
				SocketException ex2 = ex;
				result = null;
				ProjectData.ClearProjectError();
			}
			catch (Exception projectError)
			{
				ProjectData.SetProjectError(projectError);
				Exception ex3 = projectError;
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
				if (Msg.StartsWith("550"))
				{
					if (Operators.CompareString(this.VFS.Mode, "PORT", false) == 0)
					{
						this.PORTListener.Close();
						this.PORTListener = null;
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
				Exception ex = projectError;
				ProjectData.ClearProjectError();
			}
			finally
			{
				GC.Collect();
			}
		}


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
				Exception ex = projectError;
				socket.Shutdown(SocketShutdown.Both);
				socket.Close();
				ProjectData.ClearProjectError();
			}
			finally
			{
				GC.Collect();
			}
		}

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
				Exception ex = projectError;
				socket.Shutdown(SocketShutdown.Both);
				socket.Close();
				ProjectData.ClearProjectError();
			}
			finally
			{
				GC.Collect();
			}
		}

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
				Exception ex = projectError;
				ProjectData.ClearProjectError();
			}
			finally
			{
				GC.Collect();
			}
		}

		private string GetDir(string ftpPath)
		{
			string result = null;
			string text = "";
			try
			{
				ftpPath = Strings.Replace(ftpPath, "/", "\\", 1, -1, CompareMethod.Binary);
				if (Operators.CompareString(ftpPath, ".", false) == 0)
				{
					text = this.rootPath;
				}
				else if (Operators.CompareString(ftpPath, "", false) == 0)
				{
					text = this.currentPath;
				}
				else if (ftpPath.StartsWith(".."))
				{
					if (Operators.CompareString(this.currentPath.ToUpper(), this.rootPath.ToUpper(), false) == 0 || Operators.CompareString(this.currentPath.ToUpper(), this.rootPath.ToUpper() + "\\", false) == 0)
					{
						text = this.rootPath;
					}
					else if (this.currentPath.EndsWith("\\"))
					{
						text = this.currentPath.Substring(0, checked(this.currentPath.Length - 1));
						text = text.Substring(0, checked(text.LastIndexOf("\\") + 1)).Replace("\\\\", "\\");
					}
					else
					{
						text = this.currentPath.Substring(0, checked(this.currentPath.LastIndexOf("\\") + 1)).Replace("\\\\", "\\");
					}
				}
				else if (ftpPath.StartsWith("\\"))
				{
					if (Operators.CompareString(Strings.Mid(ftpPath, 3, 1), "\\", false) == 0 && Operators.CompareString(Strings.Mid(ftpPath, 1, 1), "\\", false) == 0)
					{
						text = Strings.Mid(ftpPath.Insert(2, ":"), 2, Strings.Len(ftpPath));
					}
					else if (Operators.CompareString(Strings.Mid(ftpPath, 1, 1), "\\", false) == 0 && ftpPath.Length == 2)
					{
						text = Strings.Mid(ftpPath.Insert(2, ":"), 2, Strings.Len(ftpPath));
					}
					else if (ftpPath.Split(new char[]
					{
						'\\'
					}).Length <= 2)
					{
						text = Path.GetPathRoot(this.currentPath2).TrimEnd('\\', '/') + ftpPath;
					}
					else
					{
						text = Strings.Mid(this.currentPath2, 1, Strings.InStr(this.currentPath2, ":", CompareMethod.Binary));
						text += ("\\" + ftpPath.Substring(1, checked(ftpPath.Length - 1))).Replace("\\\\", "\\");
					}
				}
				else if (Strings.InStr(ftpPath, ":", CompareMethod.Binary) != 0)
				{
					text = ftpPath.Replace("\\\\", "\\");
				}
				else
				{
					text = (this.currentPath + "\\" + ftpPath).Replace("\\\\", "\\");
				}
				if (!text.EndsWith("\\"))
				{
					text = (text + "\\").Replace("\\\\", "\\");
				}
				result = this.InRootPath(text) ? text : null;
			}
			catch (Exception projectError)
			{
				ProjectData.SetProjectError(projectError);
				Exception ex = projectError;
				ProjectData.ClearProjectError();
			}
			finally
			{
				GC.Collect();
			}
			return result;
		}

		private string GetDirFile(string ftpPath)
		{
			string result = null;
			string text = "";
			try
			{
				ftpPath = Strings.Replace(ftpPath, "/", "\\", 1, -1, CompareMethod.Binary);
				if (Operators.CompareString(ftpPath, ".", false) == 0)
				{
					text = this.rootPath;
				}
				else if (Operators.CompareString(ftpPath, "", false) == 0)
				{
					text = this.currentPath;
				}
				else if (ftpPath.StartsWith(".."))
				{
					if (Operators.CompareString(this.currentPath.ToUpper(), this.rootPath.ToUpper(), false) == 0 || Operators.CompareString(this.currentPath.ToUpper(), this.rootPath.ToUpper() + "\\", false) == 0)
					{
						text = this.rootPath;
					}
					else if (this.currentPath.EndsWith("\\"))
					{
						text = this.currentPath.Substring(0, checked(this.currentPath.Length - 1));
						text = text.Substring(0, checked(text.LastIndexOf("\\") + 1)).Replace("\\\\", "\\");
					}
					else
					{
						text = this.currentPath.Substring(0, checked(this.currentPath.LastIndexOf("\\") + 1)).Replace("\\\\", "\\");
					}
				}
				else if (ftpPath.StartsWith("\\"))
				{
					if (Operators.CompareString(Strings.Mid(ftpPath, 3, 1), "\\", false) == 0 && Operators.CompareString(Strings.Mid(ftpPath, 1, 1), "\\", false) == 0)
					{
						text = Strings.Mid(ftpPath.Insert(2, ":"), 2, Strings.Len(ftpPath));
					}
					else if (Operators.CompareString(Strings.Mid(ftpPath, 1, 1), "\\", false) == 0 && ftpPath.Length == 2)
					{
						text = Strings.Mid(ftpPath.Insert(2, ":"), 2, Strings.Len(ftpPath));
					}
					else if (ftpPath.Split(new char[]
					{
						'\\'
					}).Length <= 2)
					{
						text = (this.currentPath + ftpPath).Replace("\\\\", "\\");
					}
					else
					{
						text = Strings.Mid(this.currentPath2, 1, Strings.InStr(this.currentPath2, ":", CompareMethod.Binary));
						text += ("\\" + ftpPath.Substring(1, checked(ftpPath.Length - 1))).Replace("\\\\", "\\");
					}
				}
				else if (Strings.InStr(ftpPath, ":", CompareMethod.Binary) != 0)
				{
					text = ftpPath.Replace("\\\\", "\\");
				}
				else
				{
					text = (this.currentPath + "\\" + ftpPath).Replace("\\\\", "\\");
				}
				if (text.EndsWith("\\"))
				{
					text = Strings.Mid(text, 1, checked(Strings.Len(text) - 1));
				}
				result = this.InRootPath(text) ? text : null;
			}
			catch (Exception projectError)
			{
				ProjectData.SetProjectError(projectError);
				Exception ex = projectError;
				ProjectData.ClearProjectError();
			}
			finally
			{
				GC.Collect();
			}
			return result;
		}

		private bool InRootPath(string path)
		{
			string root = Path.GetFullPath(this.rootPath.Replace('\\', Path.DirectorySeparatorChar)).TrimEnd(Path.DirectorySeparatorChar);
			string full = Path.GetFullPath(path.Replace('\\', Path.DirectorySeparatorChar)).TrimEnd(Path.DirectorySeparatorChar);
			return string.Compare(full, root, true) == 0 || full.StartsWith(root + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase);
		}

		private void changeDirectory(string ftpPath)
		{
			string text = "";
			try
			{
				text = this.GetDir(ftpPath);
				if (Operators.CompareString(Path.GetFileName(text), "", false) == 0 && !Directory.Exists(text))
				{
					this.showMessage("550 " + ftpPath + " is not a directory.");
				}else{
					DirectoryInfo directoryInfo = new DirectoryInfo(text);
					if (directoryInfo.Attributes == FileAttributes.ReadOnly)
					{
						this.showMessage("550 " + ftpPath + ": Access is denied.");
					}
					else if (Strings.InStr(text, ":", CompareMethod.Binary) != 0 || text.StartsWith("/") || text.StartsWith("\\"))
					{
						Directory.SetCurrentDirectory(text);
						this.currentPath = text;
						this.showMessage("250 CWD command successful. " + text);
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
				Exception ex = projectError;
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
				Exception ex = projectError;
				this.showMessage("550 " + ftpPath + ": Cannot create a file/path when that file/path already exists.");
				ProjectData.ClearProjectError();
			}
			finally
			{
				GC.Collect();
			}
		}

		private void removeDirectory(string ftpPath)
		{
			string text = "";
			try
			{
				text = this.GetDirFile(ftpPath);
				if (this.MessageStrEvent != null)
				{
					this.MessageStrEvent("伺服端\u000B" + Module1.Return_IP((IPEndPoint)this.clientSocket.RemoteEndPoint) + "\u000BDelete File: " + text);
				}
				if (Directory.Exists(text))
				{
					DirectoryInfo directoryInfo = new DirectoryInfo(text);
					if (directoryInfo.Attributes == FileAttributes.ReadOnly)
					{
						this.showMessage("550 " + ftpPath + ": Access is denied.");
					}else{
						string[] files = Directory.GetFiles(text);
						string[] directories = Directory.GetDirectories(text);
						if (files.Length == 0 & directories.Length == 0)
						{
							Directory.Delete(text);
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
				Exception ex = projectError;
				this.showMessage("500 " + ex.StackTrace.ToString());
				ProjectData.ClearProjectError();
			}
			finally
			{
				GC.Collect();
			}
		}

		private void removeFile(string ftpFile)
		{
			string text = "";
			try
			{
				if (ftpFile.StartsWith("\\"))
				{
					ftpFile = ftpFile.Substring(1);
				}
				if (this.currentPath.EndsWith("\\") == false && ftpFile.StartsWith("\\") == false)
				{
					text = this.currentPath + "\\" + ftpFile;
				}else{
					text = this.currentPath + ftpFile;
				}
				if (text.EndsWith("\\"))
				{
					text = Strings.Mid(text, 1, checked(Strings.Len(text) - 1));
				}
				if (this.MessageStrEvent != null)
				{
					this.MessageStrEvent("伺服端\u000B" + Module1.Return_IP((IPEndPoint)this.clientSocket.RemoteEndPoint) + "\u000BDelete File: " + text);
				}
				if (File.Exists(text))
				{
					FileInfo fileInfo = new FileInfo(text);
					if (fileInfo.Attributes == FileAttributes.ReadOnly || !this.InRootPath(text))
					{
						this.showMessage("550 " + ftpFile + ": Access is denied.");
					}else{
						File.Delete(text);
						this.showMessage("250 DELE command successful.");
					}
				}else{
					this.showMessage("550 " + ftpFile + ": The system cannot find the file specified.");
				}
			}
			catch (Exception projectError)
			{
				ProjectData.SetProjectError(projectError);
				Exception ex = projectError;
				this.showMessage("500 " + ex.StackTrace.ToString());
				ProjectData.ClearProjectError();
			}
			finally
			{
				GC.Collect();
			}
		}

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
					this.showMessage("550 " + strDir + " is not a valid file or directory.");
					this.showMessage("226 Transfer complete.");
				}
			}
			catch (Exception projectError)
			{
				ProjectData.SetProjectError(projectError);
				Exception ex = projectError;
				tcpClient.Client.Shutdown(SocketShutdown.Both);
				tcpClient.Close();
				ProjectData.ClearProjectError();
			}
			finally
			{
				GC.Collect();
			}
		}

		private string GetDirMS_DOS(string[] fileEntries, bool showDetail, string strPath)
		{
			string result;
			try
			{
				string text = "";
				string text2 = null;
				string[] array = fileEntries;
				for (int i = 0; i < array.Length; i = checked(i + 1))
				{
					string fileName = array[i];
					text2 = fileName;
					if (showDetail)
					{
						FileInfo fileInfo = new FileInfo(fileName);
						string text3;
						if (Operators.CompareString(Strings.Format(fileInfo.LastWriteTime, "tt"), "上午", false) == 0 | Operators.CompareString(Strings.Format(fileInfo.LastWriteTime, "tt"), "AM", false) == 0)
						{
							text3 = Strings.Format(fileInfo.LastWriteTime, "MM-dd-yy  hh:mm") + "AM";
						}
						else if (Operators.CompareString(Strings.Format(fileInfo.LastWriteTime, "tt"), "下午", false) == 0 | Operators.CompareString(Strings.Format(fileInfo.LastWriteTime, "tt"), "PM", false) == 0)
						{
							text3 = Strings.Format(fileInfo.LastWriteTime, "MM-dd-yy  hh:mm") + "PM";
						}else{
							text3 = Strings.Format(fileInfo.LastWriteTime, "MM-dd-yy  hh:mm") + "AM";
						}
						string text4 = fileInfo.Length.ToString();
						string text5 = Path.GetFileName(fileName);
						string text6 = new string(' ', checked(21 - text4.Length));
						text = text + text3 + text6 + text4 + " " + text5 + "\r\n";
					}
					else
					{
						string text5 = Path.GetFileName(fileName);
						text = text + text5 + "\r\n";
					}
				}
				string[] array2 = Directory.GetDirectories(strPath);
				string[] array3 = array2;
				for (int j = 0; j < array3.Length; j = checked(j + 1))
				{
					string path = array3[j];
					if (showDetail)
					{
						DirectoryInfo directoryInfo = new DirectoryInfo(path);
						string text3;
						if (Operators.CompareString(Strings.Format(directoryInfo.LastWriteTime, "tt"), "上午", false) == 0 | Operators.CompareString(Strings.Format(directoryInfo.LastWriteTime, "tt"), "AM", false) == 0)
						{
							text3 = Strings.Format(directoryInfo.LastWriteTime, "MM-dd-yy  hh:mm") + "AM";
						}
						else if (Operators.CompareString(Strings.Format(directoryInfo.LastWriteTime, "tt"), "下午", false) == 0 | Operators.CompareString(Strings.Format(directoryInfo.LastWriteTime, "tt"), "PM", false) == 0)
						{
							text3 = Strings.Format(directoryInfo.LastWriteTime, "MM-dd-yy  hh:mm") + "PM";
						}
						else
						{
							text3 = Strings.Format(directoryInfo.LastWriteTime, "MM-dd-yy  hh:mm") + "AM";
						}
						string text5 = Path.GetFileName(path);
						text = text + text3 + "       <DIR>          " + text5 + "\r\n";
					}
					else
					{
						string text5 = Path.GetFileName(path);
						text = text + text5 + "\r\n";
					}
				}
				result = text;
			}
			finally
			{
				GC.Collect();
			}
			return result;
		}

		private string GetDirUNIX(string[] fileEntries, string strPath)
		{
			string result;
			try
			{
				string text = "";
				string str = "";
				string[] array = fileEntries;
				for (int i = 0; i < array.Length; i = checked(i + 1))
				{
					string fileName = array[i];
					FileInfo fileInfo = new FileInfo(fileName);
					string text2 = Strings.Format(fileInfo.LastWriteTime, "MMM dd hh:mm");
					text2 = text2.Replace("十一月", "Nov");
					text2 = text2.Replace("十二月", "Dec");
					text2 = text2.Replace("一月", "Jan");
					text2 = text2.Replace("二月", "Feb");
					text2 = text2.Replace("三月", "Mar");
					text2 = text2.Replace("四月", "Apr");
					text2 = text2.Replace("五月", "May");
					text2 = text2.Replace("六月", "Jun");
					text2 = text2.Replace("七月", "Jul");
					text2 = text2.Replace("八月", "Aug");
					text2 = text2.Replace("九月", "Sep");
					text2 = text2.Replace("十月", "Oct");
					str = "-rwx------   1 user     group    ";
					string text3 = fileInfo.Length.ToString();
					string text4 = Path.GetFileName(fileName);
					String text5 = null;
					if(text3.Length  > 8)
					{
					    text5 = "";
					}else{
					    text5=new string(' ', checked(8 - text3.Length));
					}
					text = string.Concat(new string[]
					{
						text,
						str,
						text5,
						text3,
						" ",
						text2,
						" ",
						text4,
						"\r\n"
					});
				}
				string[] array2 = Directory.GetDirectories(strPath);
				string[] array3 = array2;
				for (int j = 0; j < array3.Length; j = checked(j + 1))
				{
					string path = array3[j];
					DirectoryInfo directoryInfo = new DirectoryInfo(path);
					str = "drwx------   1 user     group    ";
					string text2 = Strings.Format(directoryInfo.LastWriteTime, "MMM dd hh:mm");
					text2 = text2.Replace("十一月", "Nov");
					text2 = text2.Replace("十二月", "Dec");
					text2 = text2.Replace("一月", "Jan");
					text2 = text2.Replace("二月", "Feb");
					text2 = text2.Replace("三月", "Mar");
					text2 = text2.Replace("四月", "Apr");
					text2 = text2.Replace("五月", "May");
					text2 = text2.Replace("六月", "Jun");
					text2 = text2.Replace("七月", "Jul");
					text2 = text2.Replace("八月", "Aug");
					text2 = text2.Replace("九月", "Sep");
					text2 = text2.Replace("十月", "Oct");
					string text5 = new string(' ', 7);
					string text4 = Path.GetFileName(path);
					text = string.Concat(new string[]
					{
						text,
						str,
						text5,
						Conversions.ToString(0),
						" ",
						text2,
						" ",
						text4,
						"\r\n"
					});
				}
				result = text;
			}
			finally
			{
				GC.Collect();
			}
			return result;
		}

		private string GetPathFile(string[] ftpCmdtok)
		{
			string result;
			try
			{
				string text = null;
				int num = 1;
				int num2 = Information.UBound(ftpCmdtok, 1);
				int i = num;
				while (i <= num2)
				{
					text = text + ftpCmdtok[i] + " ";
					i = checked(i + 1);
				}
				text = Strings.Mid(text, 1, checked(text.Length - 1));
				result = text;
			}
			catch (Exception projectError)
			{
				ProjectData.SetProjectError(projectError);
				Exception ex = projectError;
				result = null;
				ProjectData.ClearProjectError();
			}
			finally
			{
				GC.Collect();
			}
			return result;
		}

		private void PASV(string PortNum)
		{
			try
			{
				if (this.PASVListener != null)
				{
					this.PASVListener.Stop();
				}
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
						Exception ex = projectError;
						this.PASVNumValue = checked(this.PASVNumValue + 1L);
						ProjectData.ClearProjectError();
					}
				}
				string text = Conversions.ToString(this.PASVNumValue / 256L);
				string text2 = Conversions.ToString(this.PASVNumValue % 256L);
				this.PASVNumValue = checked(this.PASVNumValue + 1L);
				this.clientIP = Module1.Return_IP((IPEndPoint)this.clientSocket.RemoteEndPoint);
				string text3 = this.HostIP + "," + text + "," + text2;
				text3 = Strings.Replace(text3, ".", ",", 1, -1, CompareMethod.Binary);
				this.showMessage("227 Entering Passive Mode (" + text3 + ").");
				this.VFS.Mode = "PASV";
				text = null;
				text2 = null;
				text3 = null;
			}
			catch (Exception projectError2)
			{
				ProjectData.SetProjectError(projectError2);
				Exception ex2 = projectError2;
				this.showMessage("530 PASV Error!.");
				ProjectData.ClearProjectError();
			}
			finally
			{
				GC.Collect();
			}
		}

		private void PORT(string[] ftpCmdtok)
		{
			try
			{
				string[] array = ftpCmdtok[1].Trim().Split(new char[]
				{
					','
				});
				this.clientIP = string.Concat(new string[]
				{
					array[0],
					".",
					array[1],
					".",
					array[2],
					".",
					array[3]
				});
				this.dataPort = checked(int.Parse(array[4]) * 256 + int.Parse(array[5]));
				if (Operators.CompareString(this.clientIP, Module1.Return_IP((IPEndPoint)this.clientSocket.RemoteEndPoint), false) != 0)
				{
					this.showMessage("500 Illegal PORT command.");
					return;
				}
				this.VFS.Mode = "PORT";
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
				Exception ex = projectError;
				this.showMessage("500 PORT number syntax.");
				ProjectData.ClearProjectError();
			}
			finally
			{
				GC.Collect();
			}
		}

		private void Type(string ftpCmdtok)
		{
			try
			{
				string text = ftpCmdtok.Trim();
				if (text.ToLower().IndexOf("i") != -1)
				{
					this.blnBinary = true;
					this.showMessage("200 TYPE set to I.");
				}
				else if (text.ToLower().IndexOf("a") != -1)
				{
					this.blnBinary = false;
					this.showMessage("200 TYPE set to A.");
				}
				else
				{
					this.showMessage("500 TYPE " + text + " syntax.");
				}
				text = null;
			}
			catch (Exception projectError)
			{
				ProjectData.SetProjectError(projectError);
				Exception ex = projectError;
				this.showMessage("500 TYPE syntax.");
				ProjectData.ClearProjectError();
			}
			finally
			{
				GC.Collect();
			}
		}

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
				Exception ex = projectError;
				this.showMessage("500 User syntax.");
				ProjectData.ClearProjectError();
			}
			finally
			{
				GC.Collect();
			}
		}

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
				Exception ex = projectError;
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
				string text = "221-This copy of WFTPD is STILL NOT REGISTERED \r\n221 Windows FTP Server (WFTPD, by Texas Imperial Software) says goodbye";
				this.showMessage(text);
				if (this.PORTListener != null && this.PORTListener.Connected)
				{
					this.PORTListener.Client.Shutdown(SocketShutdown.Both);
					this.PORTListener.Close();
				}
				this.clientSocket.Shutdown(SocketShutdown.Both);
				this.clientSocket.Close();
				this.resetDefault();
			}
			catch (Exception projectError)
			{
				ProjectData.SetProjectError(projectError);
				Exception ex = projectError;
				ProjectData.ClearProjectError();
			}
			finally
			{
				GC.Collect();
			}
		}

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
				Exception ex = projectError;
				ProjectData.ClearProjectError();
			}
			finally
			{
				GC.Collect();
			}
		}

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
				Exception ex = projectError;
				ProjectData.ClearProjectError();
			}
			finally
			{
				GC.Collect();
			}
		}

		private void cdup()
		{
			this.changeDirectory("..");
		}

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
				Exception ex = projectError;
				ProjectData.ClearProjectError();
			}
			finally
			{
				GC.Collect();
			}
		}

		private void pwd()
		{
			this.showMessage(string.Concat(new string[]
			{
				"257 \"",
				this.currentPath,
				"\" is current directory."
			}));
		}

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
				Exception ex = projectError;
				ProjectData.ClearProjectError();
			}
			finally
			{
				GC.Collect();
			}
		}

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
				Exception ex = projectError;
				ProjectData.ClearProjectError();
			}
			finally
			{
				GC.Collect();
			}
		}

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
				Exception ex = projectError;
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
				Exception ex = projectError;
				ProjectData.ClearProjectError();
			}
			finally
			{
				GC.Collect();
			}
		}

		private void mode(string[] ftpCmdtok)
		{
			try
			{
				string text = ftpCmdtok[1].Trim();
				if (text.ToLower().Equals("s"))
				{
					this.showMessage("200 MODE S.");
				}else{
					this.showMessage("500 MODE " + text + " syntax.");
				}
			}
			catch (Exception projectError)
			{
				ProjectData.SetProjectError(projectError);
				Exception ex = projectError;
				this.showMessage("501 MODE syntax.");
				ProjectData.ClearProjectError();
			}
			finally
			{
				GC.Collect();
			}
		}

		private void stru(string[] ftpCmdtok)
		{
			try
			{
				string text = ftpCmdtok[1].Trim();
				if (text.ToLower().Equals("f"))
				{
					this.showMessage("200 STRU F.");
				}else{
					this.showMessage("501 STRU " + text + " not found.");
				}
			}
			catch (Exception projectError)
			{
				ProjectData.SetProjectError(projectError);
				Exception ex = projectError;
				this.showMessage("501 STRU syntax.");
				ProjectData.ClearProjectError();
			}
			finally
			{
				GC.Collect();
			}
		}

		private void stor(string[] ftpCmdtok)
		{
			try
			{
				Thread currentThread = Thread.CurrentThread;
				Socket dataConnection = null;
				string text = this.GetDirFile(ftpCmdtok[1]);
				BinaryWriter streamW = this.GetStreamW(text);
				if (streamW != null)
				{
					try
					{
						lock (currentThread)
						{
							this.showMessage("150  '" + text.Replace("\\", "/").ToUpper() + "' file ready to receive in IMAGE / Binary mode");
							dataConnection = this.GetDataConnection();
							if (streamW != null && dataConnection != null)
							{
								int currRead = 1;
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
				text = null;
				streamW = null;
				dataConnection = null;
				currentThread = null;
			}
			catch (Exception projectError)
			{
				ProjectData.SetProjectError(projectError);
				Exception ex = projectError;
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
			BinaryReader binaryReader = null;
			Socket socket = null;
			try
			{
				Thread currentThread = Thread.CurrentThread;
				string text = this.GetDirFile(ftpCmdtok[1]);
				binaryReader = this.GetStreamR(text);
				if (binaryReader != null)
				{
					try
					{
						lock (currentThread)
						{
							this.showMessage("150  '" + text.Replace("\\", "/").ToUpper() + "' file ready to receive in IMAGE / Binary mode");
							socket = this.GetDataConnection();
							if (binaryReader != null && socket != null)
							{
								int num7 = 1;
								while (num7 > 0)
								{
									byte[] destinationArray = new byte[10001];
									num7 = binaryReader.Read(destinationArray, 0, destinationArray.Length);
									if (!socket.Connected)
									{
										break;
									}
									socket.Send(destinationArray, num7, SocketFlags.None);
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
				text = null;
				currentThread = null;
				socket = null;
				binaryReader = null;
			}
			catch (Exception projectError)
			{
				ProjectData.SetProjectError(projectError);
				Exception ex = projectError;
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
