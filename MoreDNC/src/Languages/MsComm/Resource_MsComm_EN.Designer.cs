namespace MoreDNC.Languages.MsComm {
    /// <summary>
    ///   一個強類型的資源類別，用於查詢當地語系化的字串等等。
    /// </summary>
    // 這個類別是自動利用 StronglyTypedResourceBuilder
    // 類別透過像是 ResGen 或 Visual Studio 的工具自動產生。
    // 若要加入或移除成員，請編輯您的 .ResX 檔，然後重新執行 ResGen
    // (利用 /str 選項)，或重建您的 VS 專案。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resource_MsComm_EN {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resource_MsComm_EN() {
        }
        
        /// <summary>
        ///   傳回這個類別使用的快取 ResourceManager 執行個體。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("MoreDNC.Languages.MsComm.Resource_MsComm_EN", typeof(Resource_MsComm_EN).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   對於所有使用這個強類型資源類別的資源查閱，以目前執行緒的 CurrentUICulture
        ///   屬性，覆寫目前執行緒的 CurrentUICulture 屬性。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   查詢類似 開啟 的當地語系化字串。
        /// </summary>
        internal static string button1 {
            get {
                return ResourceManager.GetString("button1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 關閉 的當地語系化字串。
        /// </summary>
        internal static string button2 {
            get {
                return ResourceManager.GetString("button2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 瀏覽 的當地語系化字串。
        /// </summary>
        internal static string buttonDir {
            get {
                return ResourceManager.GetString("buttonDir", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 磁碟機訊號燈狀態顯示： 的當地語系化字串。
        /// </summary>
        internal static string groupBox2 {
            get {
                return ResourceManager.GetString("groupBox2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 傳輸 的當地語系化字串。
        /// </summary>
        internal static string Label {
            get {
                return ResourceManager.GetString("Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 接收 的當地語系化字串。
        /// </summary>
        internal static string Label_READ {
            get {
                return ResourceManager.GetString("Label_READ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 傳送 的當地語系化字串。
        /// </summary>
        internal static string Label_SEND {
            get {
                return ResourceManager.GetString("Label_SEND", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 傳輸設定檔 的當地語系化字串。
        /// </summary>
        internal static string label1 {
            get {
                return ResourceManager.GetString("label1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 接收檔名 的當地語系化字串。
        /// </summary>
        internal static string label11_READ {
            get {
                return ResourceManager.GetString("label11_READ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 傳送檔名 的當地語系化字串。
        /// </summary>
        internal static string label11_SEND {
            get {
                return ResourceManager.GetString("label11_SEND", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 檔案： 的當地語系化字串。
        /// </summary>
        internal static string labelFilePath {
            get {
                return ResourceManager.GetString("labelFilePath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 RS232 / COM 參數傳輸設定 的當地語系化字串。
        /// </summary>
        internal static string MsComm {
            get {
                return ResourceManager.GetString("MsComm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 儲存設定 的當地語系化字串。
        /// </summary>
        internal static string toolStripMenuItem1 {
            get {
                return ResourceManager.GetString("toolStripMenuItem1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 取得系統訊息 的當地語系化字串。
        /// </summary>
        internal static string toolStripMenuItem2 {
            get {
                return ResourceManager.GetString("toolStripMenuItem2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 設定模式 的當地語系化字串。
        /// </summary>
        internal static string toolStripMenuItem3 {
            get {
                return ResourceManager.GetString("toolStripMenuItem3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 離開傳輸 的當地語系化字串。
        /// </summary>
        internal static string toolStripMenuItem4 {
            get {
                return ResourceManager.GetString("toolStripMenuItem4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 傳送狀態： 的當地語系化字串。
        /// </summary>
        internal static string toolStripStatusLabel1 {
            get {
                return ResourceManager.GetString("toolStripStatusLabel1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 尚未傳送 的當地語系化字串。
        /// </summary>
        internal static string toolStripStatusLabel2 {
            get {
                return ResourceManager.GetString("toolStripStatusLabel2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 尚未接收 的當地語系化字串。
        /// </summary>
        internal static string toolStripStatusLabel2_READ {
            get {
                return ResourceManager.GetString("toolStripStatusLabel2_READ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 尚未傳送 的當地語系化字串。
        /// </summary>
        internal static string toolStripStatusLabel2_SEND {
            get {
                return ResourceManager.GetString("toolStripStatusLabel2_SEND", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 中斷傳輸 的當地語系化字串。
        /// </summary>
        internal static string 中斷傳輸ToolStripMenuItem {
            get {
                return ResourceManager.GetString("中斷傳輸ToolStripMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 傳輸參數設定 的當地語系化字串。
        /// </summary>
        internal static string 傳輸參數設定ToolStripMenuItem {
            get {
                return ResourceManager.GetString("傳輸參數設定ToolStripMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 傳輸模式 的當地語系化字串。
        /// </summary>
        internal static string 傳輸模式ToolStripMenuItem {
            get {
                return ResourceManager.GetString("傳輸模式ToolStripMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 指定列數資料輸出 的當地語系化字串。
        /// </summary>
        internal static string 指定列數資料輸出ToolStripMenuItem {
            get {
                return ResourceManager.GetString("指定列數資料輸出ToolStripMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 接收模式 的當地語系化字串。
        /// </summary>
        internal static string 接收模式ToolStripMenuItem {
            get {
                return ResourceManager.GetString("接收模式ToolStripMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 缺少檔名或沒有盡頭 的當地語系化字串。
        /// </summary>
        internal static string 檔案請重新確認 {
            get {
                return ResourceManager.GetString("檔案請重新確認", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 清除名稱 的當地語系化字串。
        /// </summary>
        internal static string 清除名稱欄位toolStripMenuItem1 {
            get {
                return ResourceManager.GetString("清除名稱欄位toolStripMenuItem1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 瀏覽目錄 的當地語系化字串。
        /// </summary>
        internal static string 瀏覽目錄ToolStripMenuItem {
            get {
                return ResourceManager.GetString("瀏覽目錄ToolStripMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 設定座標 的當地語系化字串。
        /// </summary>
        internal static string 設定座標ToolStripMenuItem {
            get {
                return ResourceManager.GetString("設定座標ToolStripMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 離開傳輸 的當地語系化字串。
        /// </summary>
        internal static string 離開傳輸ToolStripMenuItem {
            get {
                return ResourceManager.GetString("離開傳輸ToolStripMenuItem", resourceCulture);
            }
        }
    }
}
