namespace MoreDNC.Languages.frmMain {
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
    internal class Resource_frmMain_TW {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resource_frmMain_TW() {
        }
        
        /// <summary>
        ///   傳回這個類別使用的快取 ResourceManager 執行個體。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("MoreDNC.Languages.frmMain.Resource_frmMain_TW", typeof(Resource_frmMain_TW).Assembly);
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
        ///   查詢類似 傳送 的當地語系化字串。
        /// </summary>
        internal static string button1 {
            get {
                return ResourceManager.GetString("button1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 瀏覽 的當地語系化字串。
        /// </summary>
        internal static string button3 {
            get {
                return ResourceManager.GetString("button3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 取消 的當地語系化字串。
        /// </summary>
        internal static string button4 {
            get {
                return ResourceManager.GetString("button4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 客戶H1 伺服IP 的當地語系化字串。
        /// </summary>
        internal static string Col伺服IP {
            get {
                return ResourceManager.GetString("Col伺服IP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 客戶H1 伺服IP PORT 的當地語系化字串。
        /// </summary>
        internal static string Col伺服PORT {
            get {
                return ResourceManager.GetString("Col伺服PORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 停止 的當地語系化字串。
        /// </summary>
        internal static string Col停止 {
            get {
                return ResourceManager.GetString("Col停止", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 停止位元 的當地語系化字串。
        /// </summary>
        internal static string Col停止位元 {
            get {
                return ResourceManager.GetString("Col停止位元", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 傳輸 的當地語系化字串。
        /// </summary>
        internal static string Col傳輸 {
            get {
                return ResourceManager.GetString("Col傳輸", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 同位位元 的當地語系化字串。
        /// </summary>
        internal static string Col同位位元 {
            get {
                return ResourceManager.GetString("Col同位位元", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 名稱 的當地語系化字串。
        /// </summary>
        internal static string Col名稱 {
            get {
                return ResourceManager.GetString("Col名稱", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 模式 的當地語系化字串。
        /// </summary>
        internal static string Col模式 {
            get {
                return ResourceManager.GetString("Col模式", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 儲存路徑 的當地語系化字串。
        /// </summary>
        internal static string Col目錄路徑 {
            get {
                return ResourceManager.GetString("Col目錄路徑", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 速度 的當地語系化字串。
        /// </summary>
        internal static string Col速度 {
            get {
                return ResourceManager.GetString("Col速度", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 English 的當地語系化字串。
        /// </summary>
        internal static string englishToolStripMenuItem {
            get {
                return ResourceManager.GetString("englishToolStripMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 模式設定 的當地語系化字串。
        /// </summary>
        internal static string frmMainSet {
            get {
                return ResourceManager.GetString("frmMainSet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 檔案傳送 的當地語系化字串。
        /// </summary>
        internal static string groupBox1 {
            get {
                return ResourceManager.GetString("groupBox1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 日誌 的當地語系化字串。
        /// </summary>
        internal static string groupBox2 {
            get {
                return ResourceManager.GetString("groupBox2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 列表 的當地語系化字串。
        /// </summary>
        internal static string groupBox3 {
            get {
                return ResourceManager.GetString("groupBox3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 客戶H1 的當地語系化字串。
        /// </summary>
        internal static string label1 {
            get {
                return ResourceManager.GetString("label1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 客戶H2 的當地語系化字串。
        /// </summary>
        internal static string label2 {
            get {
                return ResourceManager.GetString("label2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 編號 的當地語系化字串。
        /// </summary>
        internal static string listView1_Table0 {
            get {
                return ResourceManager.GetString("listView1_Table0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 名稱 的當地語系化字串。
        /// </summary>
        internal static string listView1_Table2 {
            get {
                return ResourceManager.GetString("listView1_Table2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 連接狀態 的當地語系化字串。
        /// </summary>
        internal static string listView1_Table3 {
            get {
                return ResourceManager.GetString("listView1_Table3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 本地機IP 的當地語系化字串。
        /// </summary>
        internal static string listView1_Table4 {
            get {
                return ResourceManager.GetString("listView1_Table4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 連接目的IP 的當地語系化字串。
        /// </summary>
        internal static string listView1_Table5 {
            get {
                return ResourceManager.GetString("listView1_Table5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 檔案 的當地語系化字串。
        /// </summary>
        internal static string MenuItem1 {
            get {
                return ResourceManager.GetString("MenuItem1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 設定 的當地語系化字串。
        /// </summary>
        internal static string MenuItem2 {
            get {
                return ResourceManager.GetString("MenuItem2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 常用連結 的當地語系化字串。
        /// </summary>
        internal static string MenuItem3 {
            get {
                return ResourceManager.GetString("MenuItem3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 說明 的當地語系化字串。
        /// </summary>
        internal static string MenuItem4 {
            get {
                return ResourceManager.GetString("MenuItem4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 開啟檔案 的當地語系化字串。
        /// </summary>
        internal static string MenuItem6 {
            get {
                return ResourceManager.GetString("MenuItem6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 模式設定 的當地語系化字串。
        /// </summary>
        internal static string Setting1 {
            get {
                return ResourceManager.GetString("Setting1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 使用者介面 的當地語系化字串。
        /// </summary>
        internal static string Setting2 {
            get {
                return ResourceManager.GetString("Setting2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 停止程式 的當地語系化字串。
        /// </summary>
        internal static string toolStripButton1 {
            get {
                return ResourceManager.GetString("toolStripButton1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 新設定檔 的當地語系化字串。
        /// </summary>
        internal static string toolStripButton2 {
            get {
                return ResourceManager.GetString("toolStripButton2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 設定檔目錄 的當地語系化字串。
        /// </summary>
        internal static string toolStripButton3 {
            get {
                return ResourceManager.GetString("toolStripButton3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 開啟操作目錄 的當地語系化字串。
        /// </summary>
        internal static string toolStripButton4 {
            get {
                return ResourceManager.GetString("toolStripButton4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 終端機設定 的當地語系化字串。
        /// </summary>
        internal static string toolStripButton5 {
            get {
                return ResourceManager.GetString("toolStripButton5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 儲存 的當地語系化字串。
        /// </summary>
        internal static string toolStripButton6 {
            get {
                return ResourceManager.GetString("toolStripButton6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 重設 的當地語系化字串。
        /// </summary>
        internal static string toolStripButton7 {
            get {
                return ResourceManager.GetString("toolStripButton7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 目錄診斷 的當地語系化字串。
        /// </summary>
        internal static string toolStripButton8 {
            get {
                return ResourceManager.GetString("toolStripButton8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 關閉連線 的當地語系化字串。
        /// </summary>
        internal static string toolStripButton9Close {
            get {
                return ResourceManager.GetString("toolStripButton9Close", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 開啟連線 的當地語系化字串。
        /// </summary>
        internal static string toolStripButton9Open {
            get {
                return ResourceManager.GetString("toolStripButton9Open", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 {0}(&amp;X) 的當地語系化字串。
        /// </summary>
        internal static string toolStripSplitButton1 {
            get {
                return ResourceManager.GetString("toolStripSplitButton1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 關閉 的當地語系化字串。
        /// </summary>
        internal static string toolStripStatusLabel1Close {
            get {
                return ResourceManager.GetString("toolStripStatusLabel1Close", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 啟動 的當地語系化字串。
        /// </summary>
        internal static string toolStripStatusLabel1Open {
            get {
                return ResourceManager.GetString("toolStripStatusLabel1Open", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 傳輸設定介面 的當地語系化字串。
        /// </summary>
        internal static string 傳輸設定介面 {
            get {
                return ResourceManager.GetString("傳輸設定介面", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 全部取消勾選 的當地語系化字串。
        /// </summary>
        internal static string 全部取消ToolStripMenuItem {
            get {
                return ResourceManager.GetString("全部取消ToolStripMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 全部取消勾選 的當地語系化字串。
        /// </summary>
        internal static string 全部選取ToolStripMenuItem {
            get {
                return ResourceManager.GetString("全部選取ToolStripMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 多埠同時傳輸 的當地語系化字串。
        /// </summary>
        internal static string 多埠傳輸 {
            get {
                return ResourceManager.GetString("多埠傳輸", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 服務專線: 的當地語系化字串。
        /// </summary>
        internal static string 服務電話 {
            get {
                return ResourceManager.GetString("服務電話", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 語系設定 的當地語系化字串。
        /// </summary>
        internal static string 語系設定ToolStripMenuItem {
            get {
                return ResourceManager.GetString("語系設定ToolStripMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 語系設定 的當地語系化字串。
        /// </summary>
        internal static string 語系設定ToolStripMenuItem1 {
            get {
                return ResourceManager.GetString("語系設定ToolStripMenuItem1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 離開系統 的當地語系化字串。
        /// </summary>
        internal static string 離開系統ToolStripMenuItem {
            get {
                return ResourceManager.GetString("離開系統ToolStripMenuItem", resourceCulture);
            }
        }
    }
}
