namespace MoreDNC.Languages.frmMainFile {
    /// <summary>
    ///   用於查詢當地語系化字串等的強類型資源類別。
    /// </summary>
    // 這個類別是自動利用 StronglyTypedResourceBuilder
    // 類別透過類似 ResGen 或 Visual Studio 的工具自動產生。
    // 若要加入或移除成員，請編輯您的 .ResX 檔，然後重新執行 ResGen
    // (以 /str 選項) 或重建您的 VS 專案。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resource_frmMainFile_EN {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resource_frmMainFile_EN() {
        }
        
        /// <summary>
        ///   傳回這個類別使用的快取的 ResourceManager 執行個體。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("MoreDNC.Languages.frmMainFile.Resource_frmMainFile_EN", typeof(Resource_frmMainFile_EN).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   使用這個強類型資源類別，為所有資源查閱
        ///   覆寫目前執行緒的 CurrentUICulture 屬性。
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
        
        internal static string blueTooth設定介面ToolStripMenuItem {
            get {
                return ResourceManager.GetString("blueTooth設定介面ToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string toolStripButton1 {
            get {
                return ResourceManager.GetString("toolStripButton1", resourceCulture);
            }
        }
        
        internal static string ToolStripButtonAdd {
            get {
                return ResourceManager.GetString("ToolStripButtonAdd", resourceCulture);
            }
        }
        
        internal static string ToolStripButtonClear {
            get {
                return ResourceManager.GetString("ToolStripButtonClear", resourceCulture);
            }
        }
        
        internal static string ToolStripButtonDel {
            get {
                return ResourceManager.GetString("ToolStripButtonDel", resourceCulture);
            }
        }
        
        internal static string ToolStripButtonFind {
            get {
                return ResourceManager.GetString("ToolStripButtonFind", resourceCulture);
            }
        }
        
        internal static string toolStripButtonLocate {
            get {
                return ResourceManager.GetString("toolStripButtonLocate", resourceCulture);
            }
        }
        
        internal static string toolStripButtonLocateALL {
            get {
                return ResourceManager.GetString("toolStripButtonLocateALL", resourceCulture);
            }
        }
        
        internal static string ToolStripButtonOpenImg {
            get {
                return ResourceManager.GetString("ToolStripButtonOpenImg", resourceCulture);
            }
        }
        
        internal static string ToolStripButtonOpenMemo {
            get {
                return ResourceManager.GetString("ToolStripButtonOpenMemo", resourceCulture);
            }
        }
        
        internal static string ToolStripButtonOpenTxt {
            get {
                return ResourceManager.GetString("ToolStripButtonOpenTxt", resourceCulture);
            }
        }
        
        internal static string ToolStripButtonPath {
            get {
                return ResourceManager.GetString("ToolStripButtonPath", resourceCulture);
            }
        }
        
        internal static string toolStripButtonRes {
            get {
                return ResourceManager.GetString("toolStripButtonRes", resourceCulture);
            }
        }
        
        internal static string toolStripLabel1 {
            get {
                return ResourceManager.GetString("toolStripLabel1", resourceCulture);
            }
        }
        
        internal static string ToolStripLabel2 {
            get {
                return ResourceManager.GetString("ToolStripLabel2", resourceCulture);
            }
        }
        
        internal static string toolStripMenuItem1 {
            get {
                return ResourceManager.GetString("toolStripMenuItem1", resourceCulture);
            }
        }
        
        internal static string toolStripMenuItem2 {
            get {
                return ResourceManager.GetString("toolStripMenuItem2", resourceCulture);
            }
        }
        
        internal static string toolStripMenuItem3 {
            get {
                return ResourceManager.GetString("toolStripMenuItem3", resourceCulture);
            }
        }
        
        internal static string toolStripMenuItem4 {
            get {
                return ResourceManager.GetString("toolStripMenuItem4", resourceCulture);
            }
        }
        
        internal static string toolStripSplitButtonCOM {
            get {
                return ResourceManager.GetString("toolStripSplitButtonCOM", resourceCulture);
            }
        }
        
        internal static string ToolStripTextFind {
            get {
                return ResourceManager.GetString("ToolStripTextFind", resourceCulture);
            }
        }
        
        internal static string 備註 {
            get {
                return ResourceManager.GetString("備註", resourceCulture);
            }
        }
        
        internal static string 傳輸系統 {
            get {
                return ResourceManager.GetString("傳輸系統", resourceCulture);
            }
        }
        
        internal static string 傳送資料ToolStripMenuItem {
            get {
                return ResourceManager.GetString("傳送資料ToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string 匯入ToolStripMenuItem {
            get {
                return ResourceManager.GetString("匯入ToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string 匯出ToolStripMenuItem {
            get {
                return ResourceManager.GetString("匯出ToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string 大小 {
            get {
                return ResourceManager.GetString("大小", resourceCulture);
            }
        }
        
        internal static string 日期 {
            get {
                return ResourceManager.GetString("日期", resourceCulture);
            }
        }
        
        internal static string 檔案名稱 {
            get {
                return ResourceManager.GetString("檔案名稱", resourceCulture);
            }
        }
        
        internal static string 檔案更名ToolStripMenuItem {
            get {
                return ResourceManager.GetString("檔案更名ToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string 產品註冊ToolStripMenuItem {
            get {
                return ResourceManager.GetString("產品註冊ToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string 設定介面ToolStripMenuItem {
            get {
                return ResourceManager.GetString("設定介面ToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string 試用版 {
            get {
                return ResourceManager.GetString("試用版", resourceCulture);
            }
        }
        
        internal static string 路徑位置 {
            get {
                return ResourceManager.GetString("路徑位置", resourceCulture);
            }
        }
        
        internal static string 關於LanDNCToolStripMenuItem {
            get {
                return ResourceManager.GetString("關於LanDNCToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string 類型 {
            get {
                return ResourceManager.GetString("類型", resourceCulture);
            }
        }
    }
}
