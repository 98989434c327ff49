namespace MoreDNC.Languages.NetWoriDIR {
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
    internal class Resource_NetWoriDIR_TW {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resource_NetWoriDIR_TW() {
        }
        
        /// <summary>
        ///   傳回這個類別使用的快取 ResourceManager 執行個體。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("MoreDNC.Languages.NetWoriDIR.Resource_NetWoriDIR_TW", typeof(Resource_NetWoriDIR_TW).Assembly);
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
        ///   查詢類似 目錄遠端控制傳輸 的當地語系化字串。
        /// </summary>
        internal static string NetWoriDIR {
            get {
                return ResourceManager.GetString("NetWoriDIR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 新增目錄 的當地語系化字串。
        /// </summary>
        internal static string toolStripButton1 {
            get {
                return ResourceManager.GetString("toolStripButton1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 目錄上一層級 的當地語系化字串。
        /// </summary>
        internal static string toolStripButton2 {
            get {
                return ResourceManager.GetString("toolStripButton2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 開始傳輸 的當地語系化字串。
        /// </summary>
        internal static string toolStripButton3 {
            get {
                return ResourceManager.GetString("toolStripButton3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 刪除檔案 的當地語系化字串。
        /// </summary>
        internal static string toolStripButton4 {
            get {
                return ResourceManager.GetString("toolStripButton4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 開新目錄 的當地語系化字串。
        /// </summary>
        internal static string toolStripButton5 {
            get {
                return ResourceManager.GetString("toolStripButton5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 離開傳輸 的當地語系化字串。
        /// </summary>
        internal static string toolStripButton6 {
            get {
                return ResourceManager.GetString("toolStripButton6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 系統 的當地語系化字串。
        /// </summary>
        internal static string toolStripMenuItem1 {
            get {
                return ResourceManager.GetString("toolStripMenuItem1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 DNC客戶端 的當地語系化字串。
        /// </summary>
        internal static string toolStripMenuItem2 {
            get {
                return ResourceManager.GetString("toolStripMenuItem2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 安裝DNC伺服端 的當地語系化字串。
        /// </summary>
        internal static string toolStripMenuItem3 {
            get {
                return ResourceManager.GetString("toolStripMenuItem3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 狀態： 的當地語系化字串。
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
        ///   查詢類似 傳輸參數設定 的當地語系化字串。
        /// </summary>
        internal static string 傳輸參數設定ToolStripMenuItem {
            get {
                return ResourceManager.GetString("傳輸參數設定ToolStripMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 名稱 的當地語系化字串。
        /// </summary>
        internal static string 名稱 {
            get {
                return ResourceManager.GetString("名稱", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 大小 的當地語系化字串。
        /// </summary>
        internal static string 大小 {
            get {
                return ResourceManager.GetString("大小", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 時間 的當地語系化字串。
        /// </summary>
        internal static string 時間 {
            get {
                return ResourceManager.GetString("時間", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 類型 的當地語系化字串。
        /// </summary>
        internal static string 類型 {
            get {
                return ResourceManager.GetString("類型", resourceCulture);
            }
        }
    }
}
