using System.Net;

namespace FtpClassGroup
{
	/// <summary>
	/// FTPSession 與主程式共用的伺服器狀態
	/// </summary>
	public static class Module1
	{
		/// <summary>
		/// true 時所有連線結束(frmMainSET 關閉伺服器時設定)
		/// </summary>
		public static bool SystemEnd = false;

		/// <summary>
		/// 命令與回應的編碼: ANSI, ASCII, Big, Unicode, UTF7, UTF8 或 UTF32
		/// </summary>
		public static string SystemCODE = "ANSI";

		/// <summary>
		/// 單純取得IP
		/// </summary>
		public static string Return_IP(IPEndPoint endPoint)
		{
			return endPoint.Address.ToString();
		}
	}
}
