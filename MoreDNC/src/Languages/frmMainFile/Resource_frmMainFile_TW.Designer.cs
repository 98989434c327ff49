namespace MoreDNC.Languages.frmMainFile {
    /// <summary>
    ///   一個強型別的資源類別，用以尋找當地語系的字串等等。
    /// </summary>
    // 這個類別是藉由 StronglyTypedResourceBuilder
    // 類別透過 ResGen 或 Visual Studio 這類工具自動產生。
    // 若要加入或移除成員，請編輯您的 .ResX 檔，然後重新執行 ResGen
    // (利用 /str 選項)，或重建您的 VS 專案。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resource_frmMainFile_TW {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resource_frmMainFile_TW() {
        }
        
        /// <summary>
        ///   傳回這個類別所使用的快取的 ResourceManager 執行個體。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("MoreDNC.Languages.frmMainFile.Resource_frmMainFile_TW", typeof(Resource_frmMainFile_TW).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   覆寫目前執行緒的 CurrentUICulture 屬性，對
        ///   所有使用這個強型別資源類別的資源查閱執行
        ///   的 CurrentUICulture 屬性。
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
        ///   查詢類似 藍牙設定介面 的在地化字串。
        /// </summary>
        internal static string blueTooth設定介面ToolStripMenuItem {
            get {
                return ResourceManager.GetString("blueTooth設定介面ToolStripMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 MainMenu 的在地化字串。
        /// </summary>
        internal static string toolStripButton1 {
            get {
                return ResourceManager.GetString("toolStripButton1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 新增 的在地化字串。
        /// </summary>
        internal static string ToolStripButtonAdd {
            get {
                return ResourceManager.GetString("ToolStripButtonAdd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 清除 的在地化字串。
        /// </summary>
        internal static string ToolStripButtonClear {
            get {
                return ResourceManager.GetString("ToolStripButtonClear", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 刪除 的在地化字串。
        /// </summary>
        internal static string ToolStripButtonDel {
            get {
                return ResourceManager.GetString("ToolStripButtonDel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 尋找 的在地化字串。
        /// </summary>
        internal static string ToolStripButtonFind {
            get {
                return ResourceManager.GetString("ToolStripButtonFind", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 定位 的在地化字串。
        /// </summary>
        internal static string toolStripButtonLocate {
            get {
                return ResourceManager.GetString("toolStripButtonLocate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 記錄全部 的在地化字串。
        /// </summary>
        internal static string toolStripButtonLocateALL {
            get {
                return ResourceManager.GetString("toolStripButtonLocateALL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 預覽及編輯圖像 的在地化字串。
        /// </summary>
        internal static string ToolStripButtonOpenImg {
            get {
                return ResourceManager.GetString("ToolStripButtonOpenImg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 編輯備註檔 的在地化字串。
        /// </summary>
        internal static string ToolStripButtonOpenMemo {
            get {
                return ResourceManager.GetString("ToolStripButtonOpenMemo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 編輯檔案 的在地化字串。
        /// </summary>
        internal static string ToolStripButtonOpenTxt {
            get {
                return ResourceManager.GetString("ToolStripButtonOpenTxt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 路徑 的在地化字串。
        /// </summary>
        internal static string ToolStripButtonPath {
            get {
                return ResourceManager.GetString("ToolStripButtonPath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 RES 的在地化字串。
        /// </summary>
        internal static string toolStripButtonRes {
            get {
                return ResourceManager.GetString("toolStripButtonRes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 檔名 的在地化字串。
        /// </summary>
        internal static string toolStripLabel1 {
            get {
                return ResourceManager.GetString("toolStripLabel1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 尋找內容： 的在地化字串。
        /// </summary>
        internal static string ToolStripLabel2 {
            get {
                return ResourceManager.GetString("ToolStripLabel2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 傳送資料 的在地化字串。
        /// </summary>
        internal static string toolStripMenuItem1 {
            get {
                return ResourceManager.GetString("toolStripMenuItem1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 接收資料 的在地化字串。
        /// </summary>
        internal static string toolStripMenuItem2 {
            get {
                return ResourceManager.GetString("toolStripMenuItem2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 從USB 的在地化字串。
        /// </summary>
        internal static string toolStripMenuItem3 {
            get {
                return ResourceManager.GetString("toolStripMenuItem3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 從USB 的在地化字串。
        /// </summary>
        internal static string toolStripMenuItem4 {
            get {
                return ResourceManager.GetString("toolStripMenuItem4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 裝置 的在地化字串。
        /// </summary>
        internal static string toolStripSplitButtonCOM {
            get {
                return ResourceManager.GetString("toolStripSplitButtonCOM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 尋找 的在地化字串。
        /// </summary>
        internal static string ToolStripTextFind {
            get {
                return ResourceManager.GetString("ToolStripTextFind", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 備註 的在地化字串。
        /// </summary>
        internal static string 備註 {
            get {
                return ResourceManager.GetString("備註", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 傳輸系統 的在地化字串。
        /// </summary>
        internal static string 傳輸系統 {
            get {
                return ResourceManager.GetString("傳輸系統", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 傳送資料 的在地化字串。
        /// </summary>
        internal static string 傳送資料ToolStripMenuItem {
            get {
                return ResourceManager.GetString("傳送資料ToolStripMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 匯入 的在地化字串。
        /// </summary>
        internal static string 匯入ToolStripMenuItem {
            get {
                return ResourceManager.GetString("匯入ToolStripMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 匯出 的在地化字串。
        /// </summary>
        internal static string 匯出ToolStripMenuItem {
            get {
                return ResourceManager.GetString("匯出ToolStripMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 大小 的在地化字串。
        /// </summary>
        internal static string 大小 {
            get {
                return ResourceManager.GetString("大小", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 日期 的在地化字串。
        /// </summary>
        internal static string 日期 {
            get {
                return ResourceManager.GetString("日期", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 檔案名稱 的在地化字串。
        /// </summary>
        internal static string 檔案名稱 {
            get {
                return ResourceManager.GetString("檔案名稱", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 另存新檔 的在地化字串。
        /// </summary>
        internal static string 檔案更名ToolStripMenuItem {
            get {
                return ResourceManager.GetString("檔案更名ToolStripMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 產品註冊 的在地化字串。
        /// </summary>
        internal static string 產品註冊ToolStripMenuItem {
            get {
                return ResourceManager.GetString("產品註冊ToolStripMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 設定介面 的在地化字串。
        /// </summary>
        internal static string 設定介面ToolStripMenuItem {
            get {
                return ResourceManager.GetString("設定介面ToolStripMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 試用版 在地化的字串。
        /// </summary>
        internal static string 試用版 {
            get {
                return ResourceManager.GetString("試用版", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 路徑位置 的在地化字串。
        /// </summary>
        internal static string 路徑位置 {
            get {
                return ResourceManager.GetString("路徑位置", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 關於LANDNC 的在地化字串。
        /// </summary>
        internal static string 關於LanDNCToolStripMenuItem {
            get {
                return ResourceManager.GetString("關於LanDNCToolStripMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 類型 的在地化字串。
        /// </summary>
        internal static string 類型 {
            get {
                return ResourceManager.GetString("類型", resourceCulture);
            }
        }
    }
}
