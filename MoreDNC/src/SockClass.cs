/*
 * Implements a small FTP client over raw sockets. Each public call (List, ReceiveData, SendData)
 * goes through connect, which opens the control connection, logs in, switches to binary type,
 * enters the configured directory and prepares a data channel before LIST, RETR or STOR is sent.
 * Commands go out through showMessage, GetMessage reads each reply whole, and checkErr turns the
 * reply into the 1/0 results the callers pass back up. The data channel is either a listener
 * announced with PORT, accepted only after the transfer command, or a socket connected during
 * connect to the address parsed from the PASV reply. File transfers run in 8192-byte blocks,
 * report progress through StartXdncBar1 and stop early when SetEnd is set.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Net;
using System.IO;
using System.Threading;

namespace MoreDNC
{
    class SockClass
    {
        /// <summary>
        /// 遠端控制傳輸過程bar事件宣告
        /// </summary>
        /// <param name="Sum">進度目前傳輸位置</param>
        /// <param name="value">進度條目前的數值</param>
        /// <param name="block">傳遞的資料區塊</param>
        /// <param name="mode">傳遞模式</param>
        public delegate void StartXdncBar(long Sum, long value,byte[] block,bool mode);

        /// <summary>
        /// bar樣式
        /// </summary>
        /// <param name="mode">0:一般樣式 1:跑馬 2:Style為Continuous</param>
        public delegate void xdncBarStyle(int mode);
        //遠端控制傳輸過程事件
        public event StartXdncBar StartXdncBar1;
        /// <summary>
        /// Raised only by retrReadData: with 2 before the download loop and with 0 after it.
        /// </summary>
        public event xdncBarStyle xdncBarStyle1;

        /// <summary>
        /// Terminator appended to every control command; ReplyEnd also uses it to split replies
        /// into lines.
        /// </summary>
        const string crlf = "\r\n";
        /// <summary>
        /// Control connection: connect reuses it only while it is still connected, and each public
        /// transfer closes it in its finally block.
        /// </summary>
        private Socket Tcpsock = null;						//FTP Server控制連線通道
		private TcpListener PortSock = null;				//等待FTP Server Data Connection之TcpListener
		private Socket PASVSock = null;						//PASV模式建立Data Connection之Socket
		private string PASV_ServerIP;						//FTP Server PASV模式使用的IP
		private int PASV_ServerPORT;						//FTP Server PASV模式使用的PORT
        /// <summary>
        /// Next local port PORT tries for its data listener. It climbs past ports that fail to bind
        /// and advances once more after each successful bind. Close resets it to 0.
        /// </summary>
        private int PortNumValue = 10000;					//使用來PORT模式VIP TCPListener的埠號
        private string client_filestr;						//client端檔案名稱(含路徑)
		private string server_filestr;						//Server端檔案名稱(含路徑)

        /// <summary>
        /// Abort flag that storSendData and retrReadData check once per block; whichever loop sees
        /// it resets it to false before stopping.
        /// </summary>
        public bool SetEnd = false;

        /// <summary>
        /// Settings read by connect and the transfer methods: UserName, UserPass, PathDir and Mode
        /// (PORT or PASV).
        /// </summary>
        private setNetWork thisNetWork;
        #region public

     
        public string clientFile
        {
            set { client_filestr = value; }
            get { return client_filestr ; }
        }

        public string serverFile
        {
            set { server_filestr = value; }
            get { return server_filestr; }
        }

        /// <summary>
        /// Passes straight through to the settings' PathDir, which connect sends as the CWD target.
        /// </summary>
        public string NetWorkDir
        {
            get
            {
                return thisNetWork.PathDir;
            }
            set
            {
                thisNetWork.PathDir = value;
            }
        }

        public SockClass(setNetWork Network)
        {
            thisNetWork = Network;
        }

        /// <summary>
        /// 傳回指定目錄下之檔案名稱
        /// </summary>
        /// <param name="serverIP">Server IP</param>
        /// <param name="serverPORT">Server Port</param>
        public string List( string serverIP, int serverPORT)
        {
            string strlist = null;
            try
            {

                // connect returns 1 after login, TYPE I, the directory change and the data-channel
                // setup; in PASV mode the data socket is already open at this point.
                if(connect(serverIP,serverPORT, clientFile) == 1)
                {
                // An error or empty reply to LIST returns null without sending QUIT; the finally
                // block still closes the control socket.
                if (checkErr(showMessage("LIST")) == 0)	//發出file list request command
                    return null;
                strlist = LISTReadData();				//傳回有關檔案文字描述
                showMessage("QUIT");					//離開
                Tcpsock.Shutdown(SocketShutdown.Both);
                Tcpsock.Close();
                return strlist;							//傳回有關檔案文字描述
            }
            return null;
            }
            catch (Exception ex)
            {
                // Only this exact refused-connection message text gets the localized notice; any
                // other exception text goes to Msgbox.ErrMsgBox.
                if (ex.Message == "無法連線，因為目標電腦拒絕連線。")
                {
                    MessageBox.Show(Program.Msgrm.GetString("連線失敗") + "...!", Program.Msgrm.GetString("訊息"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    Msgbox.ErrMsgBox(ex);
                }
                return null;
            }
            finally
            {
                // Closing again here covers early returns and exceptions. The return value has
                // already been taken, so clearing strlist does not affect the caller.
                strlist = null;
                if (Tcpsock != null)
                    Tcpsock.Close();
                GC.Collect();
            }
        }

        /// <summary>
        /// 釋放SockClass所有相關的資源
        /// </summary>
        public void Close()
        {
            try
            {
                // Stops the listener, closes both sockets and clears the transfer state; the
                // connection settings in thisNetWork are kept.
                if (PortSock != null)
                    PortSock.Stop();
                if (PASVSock != null)
                    PASVSock.Close();
                if (Tcpsock != null)
                    Tcpsock.Close();
                PortSock = null;					//等待FTP Server Data Connection之TcpListener
                PASVSock = null;					//PASV模式建立Data Connection之Socket
                // The next PORT call starts binding from this value rather than from the initial
                // 10000.
                PortNumValue = 0;					//使用來PORT模式VIP TCPListener的埠號
                PASV_ServerIP = null;				//FTP Server PASV模式使用的IP
                PASV_ServerPORT = 0;				//FTP Server PASV模式使用的PORT
                client_filestr = null;				//client端檔案名稱(含路徑)
                server_filestr = null;				//Server端檔案名稱(含路徑)
            }
            catch (Exception)
            {

            }
            finally
            {
                GC.Collect();
            }
        }

        /// <summary>
        /// 至 Server 端取檔
        /// </summary>
        public int ReceiveData(string serverIP, int serverPORT)							//server接受檔案
        {
                         
            try
            {
                if (connect(serverIP, serverPORT, clientFile) == 1)
                {
                    
                    // With no server name set, the remote name is the last path segment of
                    // clientFile, e.g. C:\nc\part1.nc sends RETR part1.nc. Either way the download
                    // is written to clientFile.
                    if (serverFile == null || serverFile == "")
                    {
                        if (checkErr(showMessage("RETR " + GetFileName())) == 0)	//發出傳檔指令
                            return 0;
                    }
                    else
                    {
                        if (checkErr(showMessage("RETR " + serverFile)) == 0)	//發出傳檔指令
                            return 0;
                    }

                    // On failure QUIT is skipped; the control socket is closed on the way out.
                    if (retrReadData() == 0)	//傳檔
						return 0;

                    // Reached only after retrReadData has read a non-error reply that follows the
                    // data transfer.
                    showMessage("QUIT");					//離開
                    
                    Tcpsock.Shutdown(SocketShutdown.Both);
                    Tcpsock.Close();
                    
                    return 1;
                }
                return 0;
            }
            catch (Exception ex)
            {
                if (ex.Message == "無法連線，因為目標電腦拒絕連線。")
                {
                    MessageBox.Show(Program.Msgrm.GetString("與伺服器連線失敗導致無法傳輸成功") + "...!", Program.Msgrm.GetString("訊息"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    Msgbox.ErrMsgBox(ex);
                }
                return 0;
            }
            finally
            {
                // Runs on every exit, so the control socket is closed even when an error reply or
                // a failed transfer returned 0 before QUIT.
                if (Tcpsock != null)
                    Tcpsock.Close();
                GC.Collect();
            }
        }

        /// <summary>
        /// Local端送檔至Server
        /// </summary>
        public int SendData(string serverIP, int serverPORT)							//傳送檔案
        {
            try
            {
                if (connect(serverIP, serverPORT, clientFile) == 1)
                {
                    // Same naming rule as ReceiveData: without serverFile, the upload is stored
                    // under the last path segment of clientFile in the directory connect entered.
                    if (serverFile == null || serverFile == "")
                    {
                        if (checkErr(showMessage("STOR " + GetFileName())) == 0)	//STOR指令
                            return 0;
                    }
                    else
                    {
                        if (checkErr(showMessage("STOR " + serverFile)) == 0)	//STOR指令
                            return 0;
                    }

                    // storSendData returns 1 only when the reply after the data channel closes is
                    // not 4xx/5xx; an abort through SetEnd returns 0 without reading that reply.
                    if (storSendData() == 0)	//傳送
						return 0;

                    showMessage("QUIT");					//離開
                   
                    Tcpsock.Shutdown(SocketShutdown.Both);
                    Tcpsock.Close();
                    return 1;
                }
                return 0;
            }
            catch (Exception ex)
            {
                if (ex.Message == "無法連線，因為目標電腦拒絕連線。")
                {
                    MessageBox.Show(Program.Msgrm.GetString("與伺服器連線失敗導致無法傳輸成功") + "...!", Program.Msgrm.GetString("訊息"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    Msgbox.ErrMsgBox(ex);
                }
                return 0;
            }
            finally
            {
                if (Tcpsock != null)
                    Tcpsock.Close();
                GC.Collect();
            }
        }

        #endregion 

        #region private

        /// <summary>
        /// 連線至Server
        /// </summary>
        private int connect(string serverIP, int serverPORT, string filepath)
        {

            int time = 0;
            string pasvReply = null;
            
            try
            {
                // A new socket is created only when none exists or the previous one is no longer
                // connected.
                if (Tcpsock == null || Tcpsock.Connected == false)
                {
                    Tcpsock = new System.Net.Sockets.Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                }
                    Tcpsock.Connect(serverIP, serverPORT);
                    // The loop continues while the socket is not connected or time is at most
                    // 1000, so even a connected socket pumps UI messages 1001 times before login
                    // starts.
                    do
                    {
                        Application.DoEvents();
                        time++;
                    } while ((Tcpsock.Connected == false) || (time <= 1000));


                    if (Tcpsock.Connected)
                    {
                        // Reads the server's greeting before the first command, so each later
                        // showMessage receives the reply to its own command.
                        GetMessage();

                        // For anonymous or guest, in any letter case, only USER is sent. Other
                        // accounts also send PASS, and a 4xx/5xx reply to either stops the login.
                        if (thisNetWork.UserName.ToLower() == "anonymous" || thisNetWork.UserName.ToLower() == "guest")	//匿名登入
                        {
                            if (checkErr(showMessage("USER " + thisNetWork.UserName)) == 0) //表示Username錯誤
                                return 0;
                        }
                        else
                        {
                            if (checkErr(showMessage("USER " + thisNetWork.UserName)) == 0)		//表示Username錯誤
                                return 0;
                            if (checkErr(showMessage("PASS " + thisNetWork.UserPass)) == 0)		//表示密碼錯誤
                                return 0;
                        }

                        // Binary type makes the server send and store file bytes unchanged.
                        if (checkErr(showMessage("TYPE I")) == 0)			//二進位型態傳輸
                            return 0;
                        // Because && short-circuits, PWD is sent only when CWD failed, and connect
                        // gives up only when both replies are errors.
                        if ((checkErr(showMessage("CWD " + thisNetWork.PathDir)) == 0) && (checkErr(showMessage("PWD")) == 0))	//進入該指定目錄
                            return 0;
                        // Mode is compared case-insensitively here. A value other than PORT or
                        // PASV sets up no data channel, and GetDataConnection later returns null.
                        if (thisNetWork.Mode.ToUpper() == "PORT")
                        {
                            // PORT() opens the local listener and builds the address argument
                            // before this command is sent.
                            if (checkErr(showMessage("PORT " + PORT())) == 0)
                                return 0;
                        }
                        else if (thisNetWork.Mode.ToUpper() == "PASV")
                        {
                            // The reply text is kept because PASV parses the server's data address
                            // out of it.
                            pasvReply = showMessage("PASV");
                            if (checkErr(pasvReply) == 0)
                                return 0;

                            if (thisNetWork.Mode.ToUpper() == "PASV")
                                PASV(pasvReply);
                        }

                    }
                    else
                    {

                        return 0;

                    }
                // Also reached when the PASV reply could not be parsed, because PASV reports that
                // error itself instead of throwing.
                return 1;
            }
            catch (Exception ex)
            {
                // Both message tests lead to the same localized notice; other exceptions go to
                // Msgbox.ErrMsgBox.
                if (ex.Message == "無法連線，因為目標電腦拒絕連線。")
                {
                    MessageBox.Show(Program.Msgrm.GetString("與伺服器連線失敗導致無法成功執行") + "...!", Program.Msgrm.GetString("訊息"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else if(ex.Message.IndexOf("連線失敗")!=-1)
                {
                    MessageBox.Show(Program.Msgrm.GetString("與伺服器連線失敗導致無法成功執行") + "...!", Program.Msgrm.GetString("訊息"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    Msgbox.ErrMsgBox(ex);
                }
                return 0;
            }
            finally
            {
                GC.Collect();
            }

        }

        /// <summary>
        /// Local端資料傳送至Server
        /// </summary>
        private int storSendData()
        {
            byte[] ReadByteBlock = null;	//Local讀出的檔案資料
            short blockCount = 0;				//bar的目前值
            BinaryReader fileReader = null;		//Local讀出的檔案資料
            Socket DataSocket = null;		//傳送資料用的Data connection
            long sum = 0;					//傳輸位置

            try
            {
                // In PORT mode this blocks in AcceptSocket until the server connects in response
                // to STOR. In PASV mode it returns the socket opened during connect.
                DataSocket = GetDataConnection();		//取得Data connection之Socket通道
                // Null when clientFile names a directory or cannot be opened; the loop is then
                // skipped and the method goes straight to reading the server's reply.
                fileReader = GetStreamR(clientFile);			//讀出Local欲傳送檔案之檔名之FileStream
                
                if ((fileReader != null) && (DataSocket != null))
                {
                    int read = 1;
                    while (read > 0)
                    {

                        if (SetEnd)
                        {
                            // 中斷: Data connection以重置結束, Server不會確認已傳送的部分
                            SetEnd = false;
                            // Closing with zero linger produces the reset. The finally block
                            // closes fileReader, and the server's reply on the control connection
                            // is not read.
                            DataSocket.LingerState = new LingerOption(true, 0);
                            DataSocket.Close();
                            return 0;
                        }
                        
                        //讀取
                        ReadByteBlock = new byte[8192];
                        // A new 8192-byte buffer is used per block, and the last block may be
                        // shorter. At end of file read is 0, so zero bytes are sent and the loop
                        // ends.
                        read = fileReader.Read(ReadByteBlock, 0, ReadByteBlock.Length);

                        //傳送
                      
                        DataSocket.Send(ReadByteBlock, read, SocketFlags.None);

                        sum += read;
                        
                        // Because blockCount is reset to 0 and then incremented, the event fires
                        // after the 4th block and then after every 3rd, at sums 32768, 57344,
                        // 81920.
                        if (blockCount > 2)
                        {
                            StartXdncBar1(sum, fileReader.BaseStream.Length, ReadByteBlock, false);
                            blockCount = 0;
                        }
                        blockCount++;

                        ReadByteBlock = null;
                      
                    }//while

                    // Final update after end of file, so the bar reaches the full length. The
                    // block argument is null here because each iteration clears the buffer.
                    StartXdncBar1(sum, fileReader.BaseStream.Length,ReadByteBlock, false);
                    
                    // Closing the data socket ends the upload on the server's side. In PORT mode
                    // the listener is stopped too, and PORT binds a new one for the next command.
                    if (thisNetWork.Mode == "PORT")
                    {
                        DataSocket.Shutdown(SocketShutdown.Both);
                        DataSocket.Close();
                        PortSock.Stop();
                    }
                    else
                    {
                        DataSocket.Shutdown(SocketShutdown.Both);
                        DataSocket.Close();
                    }
                    fileReader.Close();
                   
                }
                // A completion reply such as 226 gives 1; a 4xx/5xx or empty reply gives 0.
                return checkErr(GetMessage());	//傳送檔案完成，引發接收
            }
            catch (Exception ex)
            {
                if (DataSocket != null)
                    DataSocket.Close();
                if (fileReader != null)
                    fileReader.Close();
                fileReader = null;
                DataSocket = null;
                Msgbox.ErrMsgBox(ex);
                return 0;
            }
            finally
            {
                // Closing the reader on every exit covers the SetEnd return, which leaves the loop
                // without closing it.
                if (fileReader != null)
                    fileReader.Close();
                fileReader = null;
                DataSocket = null;
                GC.Collect();
            }
        }


        /// <summary>
        /// Server端資料傳送回Local
        /// </summary>
        private int retrReadData()
        {
            short blockCount = 0;				//bar的目前值
            byte[] RecByteBlock = null;		//Server傳送回來的檔案資料
            Thread theThread = null;		//目前的執行緒

            BinaryWriter theStream = null;	//寫入Local端檔案
            Socket DataSocket = null;		//接受資料用的Data connection
            long sum = 0;					//已讀入陣列長度
            int iStatus = 0;
            try
            {
                // Same data-channel rule as storSendData: in PORT mode the socket is accepted
                // after RETR, and in PASV mode the socket opened earlier is reused.
                DataSocket = GetDataConnection();	//取得Data connection之Socket通道
                //以下為鎖定此function或method在同一時間只會有某一執行緒存取的技術
                theThread = Thread.CurrentThread;
                lock (theThread)
                {
                    // FileMode.Create overwrites an existing clientFile, and the file exists
                    // before any data arrives.
                    theStream = GetStreamW(clientFile);	//輸出寫出方式
                    // Style 2 is set for the whole download and style 0 after it, even when no
                    // file or data socket was obtained.
                    xdncBarStyle1(2);
                    if ((theStream != null) && (DataSocket != null))
                    {
                        int read = 1;
                        while (read > 0)
                        {

                            if (SetEnd)
                            {
                                SetEnd = false;
                                break;
                            }
                            RecByteBlock = new byte[8192];
                            // Receive returns 0 once the server closes the data connection at end
                            // of file, which ends the loop; until then each call returns 1 to 8192
                            // bytes.
                            read = DataSocket.Receive(RecByteBlock);
                            sum += read;
                            theStream.Write(RecByteBlock, 0, read);	//儲存至檔案
                            // With >= 2, the first update comes after the 3rd block and then after
                            // every 2nd block; Sum and value both carry the bytes received so far.
                            if (blockCount >= 2)
                            {
                                StartXdncBar1(sum, sum, RecByteBlock, true);	//更新進度
                                blockCount = 0;
                            }
                            blockCount++;
                        } //while

                        // After a SetEnd break, the file holds only the bytes received before the
                        // abort, and the server's reply is still read below.
                        StartXdncBar1(sum, sum,RecByteBlock, true);
                        if (thisNetWork.Mode == "PORT")
                        {
                            DataSocket.Close();
                            PortSock.Stop();
                        }
                        else
                        {
                            DataSocket.Shutdown(SocketShutdown.Both);
                            DataSocket.Close();
                        }
                        theStream.Close();
                    }
                    xdncBarStyle1(0);
                    // Reads the reply that follows the transfer; its checkErr result is what the
                    // method returns.
                    iStatus = checkErr(GetMessage());
                   
                   
                }
                 return iStatus;
            }
            catch (Exception ex)
            {
                theThread = null;
                if (theStream != null)
                    theStream.Close();
                theStream = null;
                DataSocket = null;
                Msgbox.ErrMsgBox(ex);
                return 0;
            }
            finally
            {
                theThread = null;
                theStream = null;
                DataSocket = null;
                GC.Collect();
            }
        }

        /// <summary>
        /// 讀取 Server送回的檔案資訊
        /// </summary>
        private string LISTReadData()
        {
            Socket DataSocket = null;	//Data connection
            string listing = null;			//資料字串
            string blockText = null;		//暫時讀取字元
            try
            {
                	//取得Data connection之Socket通道
                DataSocket = GetDataConnection();
                if(DataSocket != null)
				{
					int read=1;
					while(read>0)
					{
						//接收
						byte [] ReadByteBlock= new byte[10000];
						// Blocks of up to 10000 bytes are received until the server closes the
						// data connection. Each block is decoded with the system default code page
						// and appended to listing, which starts as null and is treated as empty by
						// the concatenation.
						read=DataSocket.Receive(ReadByteBlock);
						
						//轉成文字字串
						blockText= System.Text.Encoding.Default.GetString(ReadByteBlock,0,read);
						listing+= blockText;
						ReadByteBlock = null;
					}//while
				}//if(DataSocket != null)

                // Here the reply is read before the data socket closes, and its result is not
                // checked, unlike the file transfers.
                GetMessage();

                if (thisNetWork.Mode == "PORT")
                {
                    DataSocket.Close();
                    PortSock.Stop();
                }
                else
                {
                    DataSocket.Shutdown(SocketShutdown.Both);
                    DataSocket.Close();
                }
                // The finally block clears listing only after this return value has been taken.
                return listing;
            }
            catch (Exception ex)
            {
                DataSocket = null;
                listing = null;
                blockText = null;
                Msgbox.ErrMsgBox(ex);
                return null;
            }
            finally
            {
                DataSocket = null;
                listing = null;
                blockText = null;
                GC.Collect();
            }
        }

        /// <summary>
        /// 對 Server 端下 Port Command
        /// </summary>
        private string PORT()
        {
            int p1, p2;						//客戶端IP地址和埠號從過程代碼到一個32位整數
            bool IsHave = false;			//紀錄程式是否已準備好

            string Port = null;				//處理過後的IP與Port
            try
            {
                // Tries ports upward from PortNumValue until a listener on all interfaces starts.
                // Each failed bind moves to the next port, and only the break leaves the loop.
                while (IsHave == false)
                {
                    try
                    {
                        PortSock = new TcpListener(IPAddress.Any, PortNumValue);
                        PortSock.Start();
                        break;
                    }
                    catch (Exception)
                    {
                        PortNumValue++;
                        IsHave = false;
                    }

                }
                // Splits the port into high and low bytes, e.g. 10000 gives p1 39 and p2 16, since
                // 39 * 256 + 16 = 10000.
                p1 = PortNumValue / 256;
                p2 = PortNumValue % 256;
                // Advanced so the next PORT call starts one above the port just bound.
                PortNumValue++;
                Port = ((IPEndPoint)Tcpsock.LocalEndPoint).Address.ToString() + "," +
                         (p1.ToString()) + "," +
                         (p2.ToString());
              
                Port = Port.Replace(".", ",");
                return Port;							//傳回PORT Command將用到的IP與Port
            }
            catch (Exception ex)
            {
                Msgbox.ErrMsgBox(ex);
                return null;
            }
            finally
            {
                Port = null;
                GC.Collect();
            }
        }

        /// <summary>
        /// 對 Server 端下 Passive Command
        /// </summary>
        /// <param name="reply">從Server傳回IP與Port的字串</param>
        private void PASV(string reply)
        {
            string matchStr;	//切割出來的PASV模式IP與Port字串
            string[] fields;		//暫存儲存PASV模式IP與Port
            try
            {
                // Takes the text between the parentheses of a reply such as 227 Entering Passive
                // Mode (10,0,0,5,195,80). A reply without parentheses throws, and the catch block
                // reports it.
                matchStr = reply.Substring(reply.IndexOf('(') + 1, reply.IndexOf(')') - reply.IndexOf('(') - 1);
                fields = matchStr.Split(',');
                PASV_ServerIP = fields[0] + "." + fields[1] + "." + fields[2] + "." + fields[3];	//將IP轉碼成192.1.11.1型態
                // The port is the high byte times 256 plus the low byte: fields 195 and 80 give
                // 195 * 256 + 80 = 50000.
                PASV_ServerPORT = int.Parse(fields[4]) * 256 + int.Parse(fields[5]);	//將Port轉碼成Dec型態

                // Opens the passive data socket now, before LIST, RETR or STOR is sent; the
                // transfer methods later get this same connected socket back.
                GetDataConnection();	//針對 PASV Mode 做 Data Connection 的 Socket 取得
            }
            catch (Exception ex)
            {
                Msgbox.ErrMsgBox(ex);
            }
            finally
            {
                matchStr = null;
                fields = null;
                GC.Collect();
            }
        }

        /// <summary>
        /// 取得Data connection之Soket通道
        /// </summary>
        private Socket GetDataConnection()
        {
            try
            {
                // Mode is compared case-insensitively; anything other than PASV or PORT yields
                // null.
                if (thisNetWork.Mode.ToUpper() == "PASV")
                {
                    // A still-connected socket is reused, which is how the socket opened from PASV
                    // reaches the transfer.
                    if (PASVSock == null || PASVSock.Connected == false)
                    {
                            PASVSock = new System.Net.Sockets.Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                    }

                    if (PASVSock.Connected == false)
                    {
                        PASVSock.Connect(PASV_ServerIP, PASV_ServerPORT);
                        // Connect is synchronous, so this loop pumps UI messages only while
                        // Connected is still false.
                        do
                        {
                            Application.DoEvents();
                        } while (PASVSock.Connected == false);
                    }
                    return PASVSock;					//傳回Data connection通道
                }
                else if (thisNetWork.Mode.ToUpper() == "PORT")
                {
                    // Blocks until the server opens its data connection after receiving the
                    // transfer command; the transfer methods stop the listener once they are done.
                    return PortSock.AcceptSocket();	//將Data connection接收
                }

                return null;
            }
            catch (Exception ex)
            {
                Msgbox.ErrMsgBox(ex);
                return null;
            }
            finally
            {
                GC.Collect();
            }
        }

        /// <summary>
        /// 顯示訊息
        /// </summary>
        /// <param name="msg">欲傳送Server端的Command的字串</param>
        private string showMessage(string msg)
        {
            Thread theThread = null;	//目前的執行緒
            byte[] theMessage = null;	//轉成Byte陣列後FTP Command

            try
            {
                //以下為鎖定此function或method在同一時間只會有某一執行緒存取的技術
                theThread = Thread.CurrentThread;
                lock (theThread)
                {
                    // Commands are encoded with the system default code page and end with CRLF.
                    theMessage = System.Text.Encoding.Default.GetBytes(msg + crlf);	//將XX command轉成Byte陣列
                    Tcpsock.Send(theMessage, 0, theMessage.Length, SocketFlags.None);	//傳送出去
                }
                Application.DoEvents();
                // Returns the reply to this command so callers can pass it straight to checkErr. A
                // send failure returns null, which checkErr counts as an error.
                return GetMessage();	//讀取Server傳回來的資訊
            }
            catch (Exception ex)
            {
                Msgbox.ErrMsgBox(ex);
                return null;
            }
            finally
            {
                theMessage = null;
                theThread = null;
                GC.Collect();
            }
        }

        /// <summary>
        /// 取得Server回傳訊息
        /// </summary>
        private string GetMessage()
        {
            Thread theThread = null;						//目前的執行緒
            string returnMsg = "";							//與控制通道相關的資訊
            int read = 1;											//讀取int緩衝器

            //檢查是否可以讀取
            int testLoop = 0;
            int testDelay = 0;

            // Starts with up to 101 one-millisecond sleeps, pumping UI messages, until any reply
            // bytes are available.
            try
            {
                // 加入100次判斷是否等待回應以避免Server端回應超過1鎖
                for (int q = 0; q <= 100; q++)
                {
                    Thread.Sleep(1);
                    Application.DoEvents();
                    if (Tcpsock.Available != 0)
                    {
                        break;
                    }
                }

                //以下為鎖定此function或method在同一時間只會有某一執行緒存取的技術
                theThread = Thread.CurrentThread;
                lock (theThread)
                {

                    //Wait
                    while (Tcpsock.Available == 0)
                    {
                        // If still nothing has arrived, polls in 10 ms steps up to 6600 times,
                        // about 66 seconds, pumping UI messages every 10 polls. After that the
                        // read loop is skipped and an empty string is returned.
                        Tcpsock.Poll(10000, SelectMode.SelectRead);	//等待回應, 每次最多10毫秒
                        testLoop++;
                        testDelay++;
                        if (testDelay >= 10)
                        {
                            testDelay = 0;
                            Application.DoEvents();
                        }

                        if (testLoop > 6600)
                            break;
                    }//while


                    // Reads one reply: on until its last line ("nnn " and CRLF) is in, so a reply
                    // split across packets or lines is read whole and the next one is left for
                    // the next call.
                    List<byte> ReplyBytes = new List<byte>();
                    // After the first byte, returnMsg is non-empty, so receiving continues,
                    // blocking if needed, until ReplyEnd sees a complete reply or the server
                    // closes the connection.
                    while (Tcpsock.Available != 0 || returnMsg != "")
                    {

                        //讀取
                        byte[] ReadByteBlock = new byte[1];
                        // Reading one byte at a time means no byte of a following reply is
                        // consumed.
                        read = Tcpsock.Receive(ReadByteBlock);
                        if (read == 0)
                            break;
                        ReplyBytes.Add(ReadByteBlock[0]);
                        // The whole buffer is decoded again after each byte, so ReplyEnd sees the
                        // full reply text so far.
                        returnMsg = System.Text.Encoding.Default.GetString(ReplyBytes.ToArray());
                        ReadByteBlock = null;
                        if (ReplyEnd(returnMsg))
                            break;
                    }//while
                }
                // A fixed 50 ms pause follows every reply.
                Thread.Sleep(50);

                // The finally block clears returnMsg only after this value has been taken.
                return returnMsg;
            }
            catch (Exception ex)
            {
                Msgbox.ErrMsgBox(ex);
                return null;
            }
            finally
            {
                returnMsg = null;
                theThread = null;
                GC.Collect();
            }
        }

        /// <summary>
        /// 回應是否已完整: 最後一行為三位數字加空白, 並以CRLF結尾
        /// </summary>
        private bool ReplyEnd(string msg)
        {
            // Splitting a CRLF-terminated reply leaves an empty last element, so the element
            // before it is the final line. For 220-Hello CRLF 220 Ready CRLF, that line is 220
            // Ready and the reply is complete; after 220-Hello CRLF alone, the fourth character is
            // a hyphen and reading continues.
            if (!msg.EndsWith(crlf))
                return false;
            string[] lines = msg.Split(new string[] { crlf }, StringSplitOptions.None);
            string last = lines[lines.Length - 2];
            return last.Length >= 4 && char.IsDigit(last[0]) && char.IsDigit(last[1]) && char.IsDigit(last[2]) && last[3] == ' ';
        }

        /// <summary>
        /// 檢查是否Server回應ERROR
        /// </summary>
        /// <param name="str">FTP Server回應的訊息</param>
        /// <returns>無Error則回傳1，有Error則回傳0</returns>
        private int checkErr(string str)
        {
            try
            {
                // Only the first character decides: 150 Opening or 226 Done give 1, while 530 or
                // 425 replies, null and empty give 0.
                if (str != null && str != "")
                {
                    if (str.Substring(0, 1) == "4" || str.Substring(0, 1) == "5")
                        return 0;
                    else
                        return 1;
                }
                else
                    return 0;
            }
            catch (Exception ex)
            {
                Msgbox.ErrMsgBox(ex);
                return 0;
            }
            finally
            {
                GC.Collect();
            }
        }

        /// <summary>
        ///讀出本機檔案系統準備進行下送動作	
        /// </summary>
        /// <param name="pathstr">專案檔名</param>
        /// <returns>指向指定檔案BinaryReader 型態</returns>
        private BinaryReader GetStreamR(string pathstr)
        {
            BinaryReader br = null;
            FileStream fs = null;

            try
            {
                // A path naming an existing directory, after any CRLF is removed, yields null.
                // Otherwise the file opens read-only, and a missing file throws into the catch
                // block, which also yields null.
                if (!System.IO.Directory.Exists(pathstr.Replace(crlf, "")))
                {
                    fs = new FileStream(pathstr, FileMode.Open, FileAccess.Read);	//指定路徑唯讀
                    // The returned reader wraps the stream, so closing it in storSendData also
                    // closes the file.
                    br = new BinaryReader(fs);

                    return br;
                }
                return null;
            }
            catch (Exception ex)
            {
                Msgbox.ErrMsgBox(ex);
                return null;
            }
            finally
            {
                GC.Collect();
            }
        }

        /// <summary>
        /// 寫至Local端檔案系統上
        /// </summary>
        /// <param name="pathstr">專案檔名</param>
        /// <returns>寄入指定檔案之BinaryWriter型態</returns>
        private BinaryWriter GetStreamW(string pathstr)
        {

            try
            {
                BinaryWriter bw = null;
                FileStream fs = null;

                // Creates or truncates the file for writing; retrReadData closes the returned
                // writer, and with it the stream.
                fs = new FileStream(pathstr, FileMode.Create, FileAccess.Write);
                bw = new BinaryWriter(fs);

                return bw;
            }
            catch (Exception ex)
            {
                Msgbox.ErrMsgBox(ex);
                return null;
            }
            finally
            {
                GC.Collect();
            }
        }

        /// <summary>
        /// 取得檔名
        /// </summary>
        private string GetFileName()
        {
            int i = 0;					//計數器
            string[] pathParts = null;	//切割路徑字串
            string fileName = null;		//暫存檔名

            try
            {

                // Returns null when no client file is set.
                if (client_filestr != null)
                {
                    // Splits on both separators and keeps the last non-empty segment, so
                    // C:\nc\part1.nc gives part1.nc and C:\nc\part1\ gives part1.
                    pathParts = clientFile.Split('\\', '/');	//用\割開路徑字串
                    i = pathParts.Length - 1;

                    for (; i >= 0; i--)
                    {
                        if (pathParts[i] != "")
                        {
                            fileName = pathParts[i];
                            break;
                        }
                    }//for
                }//if(client_filestr != null)

                return fileName;
            }
            catch (Exception ex)
            {
                pathParts = null;
                fileName = null;
                Msgbox.ErrMsgBox(ex);
                return null;
            }
            finally
            {
                pathParts = null;
                fileName = null;
                GC.Collect();
            }
        }

        #endregion
    }
}
