namespace MoreDNC.Languages.frmMain {
    /// <summary>
    ///   用於查詢當地語系化字串等的強類型資源類別。
    /// </summary>
    // 此類別是由 StronglyTypedResourceBuilder
    // 類別透過像是 ResGen 或 Visual Studio 的工具自動產生。
    // 若要新增或移除成員，請編輯您的 .ResX 檔案，然後
    // 重新執行 ResGen (並搭配 /str 選項)或重建 Visual Studio 或
    // .NET 專案。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resource_frmMain_EN {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resource_frmMain_EN() {
        }
        
        /// <summary>
        ///   傳回這個類別使用的快取 ResourceManager 執行個體。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("MoreDNC.Languages.frmMain.Resource_frmMain_EN", typeof(Resource_frmMain_EN).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   覆寫目前執行緒的 CurrentUICulture 屬性，對
        ///   所有資源查詢執行所要用的、強型別資源類別。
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
        ///   查詢類似 刪除 的當地語系化字串。
        /// </summary>
        internal static string button1 {
            get {
                return ResourceManager.GetString("button1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 下傳 的當地語系化字串。
        /// </summary>
        internal static string button3 {
            get {
                return ResourceManager.GetString("button3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 編輯 的當地語系化字串。
        /// </summary>
        internal static string button4 {
            get {
                return ResourceManager.GetString("button4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 伺服IP 的當地語系化字串。
        /// </summary>
        internal static string Col伺服IP {
            get {
                return ResourceManager.GetString("Col伺服IP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 伺服PORT 的當地語系化字串。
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
        ///   查詢類似 目錄路徑 的當地語系化字串。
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
        ///   查詢類似 系統設定 的當地語系化字串。
        /// </summary>
        internal static string frmMainSet {
            get {
                return ResourceManager.GetString("frmMainSet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 序列埠傳輸 的當地語系化字串。
        /// </summary>
        internal static string groupBox1 {
            get {
                return ResourceManager.GetString("groupBox1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 網路傳輸 的當地語系化字串。
        /// </summary>
        internal static string groupBox2 {
            get {
                return ResourceManager.GetString("groupBox2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 參數設定 的當地語系化字串。
        /// </summary>
        internal static string groupBox3 {
            get {
                return ResourceManager.GetString("groupBox3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢 label1 的當地語系化字串。
        /// </summary>
        internal static string label1 {
            get {
                return ResourceManager.GetString("label1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 label2 的當地語系化字串。
        /// </summary>
        internal static string label2 {
            get {
                return ResourceManager.GetString("label2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 名稱 的當地語系化字串。
        /// </summary>
        internal static string listView1_Table0 {
            get {
                return ResourceManager.GetString("listView1_Table0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 傳輸 的當地語系化字串。
        /// </summary>
        internal static string listView1_Table2 {
            get {
                return ResourceManager.GetString("listView1_Table2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 目錄路徑 的當地語系化字串。
        /// </summary>
        internal static string listView1_Table3 {
            get {
                return ResourceManager.GetString("listView1_Table3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 模式 的當地語系化字串。
        /// </summary>
        internal static string listView1_Table4 {
            get {
                return ResourceManager.GetString("listView1_Table4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 速度 的當地語系化字串。
        /// </summary>
        internal static string listView1_Table5 {
            get {
                return ResourceManager.GetString("listView1_Table5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 全部選取 的當地語系化字串。
        /// </summary>
        internal static string MenuItem1 {
            get {
                return ResourceManager.GetString("MenuItem1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 全部取消 的當地語系化字串。
        /// </summary>
        internal static string MenuItem2 {
            get {
                return ResourceManager.GetString("MenuItem2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 搜尋 的當地語系化字串。
        /// </summary>
        internal static string MenuItem3 {
            get {
                return ResourceManager.GetString("MenuItem3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 本機IP 的當地語系化字串。
        /// </summary>
        internal static string MenuItem4 {
            get {
                return ResourceManager.GetString("MenuItem4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 圖像化下傳設定 的當地語系化字串。
        /// </summary>
        internal static string MenuItem6 {
            get {
                return ResourceManager.GetString("MenuItem6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 IP定位模式 的當地語系化字串。
        /// </summary>
        internal static string Setting1 {
            get {
                return ResourceManager.GetString("Setting1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 掃描IP模式 的當地語系化字串。
        /// </summary>
        internal static string Setting2 {
            get {
                return ResourceManager.GetString("Setting2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 新增程式 的當地語系化字串。
        /// </summary>
        internal static string toolStripButton1 {
            get {
                return ResourceManager.GetString("toolStripButton1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 NC 傳輸 的當地語系化字串。
        /// </summary>
        internal static string toolStripButton2 {
            get {
                return ResourceManager.GetString("toolStripButton2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 密碼設定 的當地語系化字串。
        /// </summary>
        internal static string toolStripButton3 {
            get {
                return ResourceManager.GetString("toolStripButton3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 取消設定 的當地語系化字串。
        /// </summary>
        internal static string toolStripButton4 {
            get {
                return ResourceManager.GetString("toolStripButton4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 重啟系統 的當地語系化字串。
        /// </summary>
        internal static string toolStripButton5 {
            get {
                return ResourceManager.GetString("toolStripButton5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 圖檔上傳 的當地語系化字串。
        /// </summary>
        internal static string toolStripButton6 {
            get {
                return ResourceManager.GetString("toolStripButton6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 圖檔下傳 的當地語系化字串。
        /// </summary>
        internal static string toolStripButton7 {
            get {
                return ResourceManager.GetString("toolStripButton7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 網路磁碟下傳設定 的當地語系化字串。
        /// </summary>
        internal static string toolStripButton8 {
            get {
                return ResourceManager.GetString("toolStripButton8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 自動模式(關) 的當地語系化字串。
        /// </summary>
        internal static string toolStripButton9Close {
            get {
                return ResourceManager.GetString("toolStripButton9Close", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 自動模式(開) 的當地語系化字串。
        /// </summary>
        internal static string toolStripButton9Open {
            get {
                return ResourceManager.GetString("toolStripButton9Open", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 檔案下傳 的當地語系化字串。
        /// </summary>
        internal static string toolStripSplitButton1 {
            get {
                return ResourceManager.GetString("toolStripSplitButton1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 自動模式(關) 的當地語系化字串。
        /// </summary>
        internal static string toolStripStatusLabel1Close {
            get {
                return ResourceManager.GetString("toolStripStatusLabel1Close", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 自動模式(開) 的當地語系化字串。
        /// </summary>
        internal static string toolStripStatusLabel1Open {
            get {
                return ResourceManager.GetString("toolStripStatusLabel1Open", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 檔案下傳設定 的當地語系化字串。
        /// </summary>
        internal static string Transmit {
            get {
                return ResourceManager.GetString("Transmit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 全部取消 的當地語系化字串。
        /// </summary>
        internal static string 全部取消ToolStripMenuItem {
            get {
                return ResourceManager.GetString("全部取消ToolStripMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 全部選取 的當地語系化字串。
        /// </summary>
        internal static string 全部選取ToolStripMenuItem {
            get {
                return ResourceManager.GetString("全部選取ToolStripMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 多埠傳輸 的當地語系化字串。
        /// </summary>
        internal static string 多埠傳輸 {
            get {
                return ResourceManager.GetString("多埠傳輸", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢 服務電話 的當地語系化字串。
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
        ///   查詢類似 離開 的當地語系化字串。
        /// </summary>
        internal static string 離開系統ToolStripMenuItem {
            get {
                return ResourceManager.GetString("離開系統ToolStripMenuItem", resourceCulture);
            }
        }
    }
}
