namespace MoreDNC.Languages.SetFtpServer {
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
    internal class Resource_SetFtpServer_EN {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resource_SetFtpServer_EN() {
        }
        
        /// <summary>
        ///   傳回這個類別使用的快取 ResourceManager 執行個體。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("MoreDNC.Languages.SetFtpServer.Resource_SetFtpServer_EN", typeof(Resource_SetFtpServer_EN).Assembly);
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
        ///   查詢類似 儲存設定 的當地語系化字串。
        /// </summary>
        internal static string button1 {
            get {
                return ResourceManager.GetString("button1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 FTP連線參數 的當地語系化字串。
        /// </summary>
        internal static string groupBox1 {
            get {
                return ResourceManager.GetString("groupBox1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 伺服器位址 IP 的當地語系化字串。
        /// </summary>
        internal static string label1 {
            get {
                return ResourceManager.GetString("label1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 注意！系統預設帳號為
        ///
        ///anonymous
        ///
        ///(」無」字為空白)，連線將不需要密碼。 的當地語系化字串。
        /// </summary>
        internal static string label10 {
            get {
                return ResourceManager.GetString("label10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 連接埠號碼 PORT 的當地語系化字串。
        /// </summary>
        internal static string label2 {
            get {
                return ResourceManager.GetString("label2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 伺服器IP 的當地語系化字串。
        /// </summary>
        internal static string labelIP {
            get {
                return ResourceManager.GetString("labelIP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 連接路徑 的當地語系化字串。
        /// </summary>
        internal static string labelPath {
            get {
                return ResourceManager.GetString("labelPath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 PortNumber 的當地語系化字串。
        /// </summary>
        internal static string labelPort {
            get {
                return ResourceManager.GetString("labelPort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 FTP 伺服器設定 的當地語系化字串。
        /// </summary>
        internal static string SetFtpServer {
            get {
                return ResourceManager.GetString("SetFtpServer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 儲存 的當地語系化字串。
        /// </summary>
        internal static string toolStripMenuItem1 {
            get {
                return ResourceManager.GetString("toolStripMenuItem1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 重設 的當地語系化字串。
        /// </summary>
        internal static string toolStripMenuItem2 {
            get {
                return ResourceManager.GetString("toolStripMenuItem2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 離開設定 的當地語系化字串。
        /// </summary>
        internal static string 離開設定ToolStripMenuItem {
            get {
                return ResourceManager.GetString("離開設定ToolStripMenuItem", resourceCulture);
            }
        }
    }
}
