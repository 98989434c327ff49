namespace MoreDNC.Languages.LanPaint {
    /// <summary>
    ///   用於查詢當地語系化字串等的強類型資源類別。
    /// </summary>
    // 這個類別是自動利用 StronglyTypedResourceBuilder
    // 類別透過類似 ResGen 或 Visual Studio 的工具自動產生。
    // 若要加入或移除成員，請編輯您的 .ResX 檔，然後重新執行 ResGen
    // (以 /str 選項) 或重建您的 VS 專案。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resource_LanPaint_EN {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resource_LanPaint_EN() {
        }
        
        /// <summary>
        ///   傳回這個類別使用的快取的 ResourceManager 執行個體。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("MoreDNC.Languages.LanPaint.Resource_LanPaint_EN", typeof(Resource_LanPaint_EN).Assembly);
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
        
        internal static string LanPaint {
            get {
                return ResourceManager.GetString("LanPaint", resourceCulture);
            }
        }
        
        internal static string PaneCaption1 {
            get {
                return ResourceManager.GetString("PaneCaption1", resourceCulture);
            }
        }
        
        internal static string 儲存設定ToolStripMenuItem {
            get {
                return ResourceManager.GetString("儲存設定ToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string 圖形設定ToolStripMenuItem {
            get {
                return ResourceManager.GetString("圖形設定ToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string 離開設定ToolStripMenuItem {
            get {
                return ResourceManager.GetString("離開設定ToolStripMenuItem", resourceCulture);
            }
        }
    }
}
