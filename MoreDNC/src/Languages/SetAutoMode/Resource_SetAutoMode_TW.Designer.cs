namespace MoreDNC.Languages.SetAutoMode {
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
    internal class Resource_SetAutoMode_TW {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resource_SetAutoMode_TW() {
        }
        
        /// <summary>
        ///   傳回這個類別使用的快取 ResourceManager 執行個體。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("MoreDNC.Languages.SetAutoMode.Resource_SetAutoMode_TW", typeof(Resource_SetAutoMode_TW).Assembly);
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
        ///   查詢類似 語音模式 的當地語系化字串。
        /// </summary>
        internal static string label1 {
            get {
                return ResourceManager.GetString("label1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 學習模式 的當地語系化字串。
        /// </summary>
        internal static string label10 {
            get {
                return ResourceManager.GetString("label10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 數值模式 的當地語系化字串。
        /// </summary>
        internal static string label2 {
            get {
                return ResourceManager.GetString("label2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 客戶代號 的當地語系化字串。
        /// </summary>
        internal static string label21 {
            get {
                return ResourceManager.GetString("label21", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 客戶公司名稱 的當地語系化字串。
        /// </summary>
        internal static string label22 {
            get {
                return ResourceManager.GetString("label22", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 客戶H1 的當地語系化字串。
        /// </summary>
        internal static string label23 {
            get {
                return ResourceManager.GetString("label23", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 客戶H1 IP 的當地語系化字串。
        /// </summary>
        internal static string label24 {
            get {
                return ResourceManager.GetString("label24", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 客戶H1 NAME1 的當地語系化字串。
        /// </summary>
        internal static string label25 {
            get {
                return ResourceManager.GetString("label25", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 客戶H1 NAME2 的當地語系化字串。
        /// </summary>
        internal static string label26 {
            get {
                return ResourceManager.GetString("label26", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 客戶H1 NAME3 的當地語系化字串。
        /// </summary>
        internal static string label27 {
            get {
                return ResourceManager.GetString("label27", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 客戶H2 的當地語系化字串。
        /// </summary>
        internal static string label28 {
            get {
                return ResourceManager.GetString("label28", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 客戶H2 IP 的當地語系化字串。
        /// </summary>
        internal static string label29 {
            get {
                return ResourceManager.GetString("label29", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 自動取得模式 的當地語系化字串。
        /// </summary>
        internal static string label3 {
            get {
                return ResourceManager.GetString("label3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 客戶H2 NAME1 的當地語系化字串。
        /// </summary>
        internal static string label30 {
            get {
                return ResourceManager.GetString("label30", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 客戶H2 NAME2 的當地語系化字串。
        /// </summary>
        internal static string label31 {
            get {
                return ResourceManager.GetString("label31", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 客戶H2 NAME3 的當地語系化字串。
        /// </summary>
        internal static string label32 {
            get {
                return ResourceManager.GetString("label32", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 使用人工報工 的當地語系化字串。
        /// </summary>
        internal static string label33 {
            get {
                return ResourceManager.GetString("label33", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似  刀庫狀態 的當地語系化字串。
        /// </summary>
        internal static string label34 {
            get {
                return ResourceManager.GetString("label34", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 客戶資料出廠預設 的當地語系化字串。
        /// </summary>
        internal static string label35 {
            get {
                return ResourceManager.GetString("label35", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似  使用客戶自訂資料檔案 的當地語系化字串。
        /// </summary>
        internal static string label36 {
            get {
                return ResourceManager.GetString("label36", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似  刀庫數 的當地語系化字串。
        /// </summary>
        internal static string label37 {
            get {
                return ResourceManager.GetString("label37", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似  建立刀庫狀態檔完成 的當地語系化字串。
        /// </summary>
        internal static string label38 {
            get {
                return ResourceManager.GetString("label38", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似  磨刀中 的當地語系化字串。
        /// </summary>
        internal static string label39 {
            get {
                return ResourceManager.GetString("label39", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 自動模式 的當地語系化字串。
        /// </summary>
        internal static string label4 {
            get {
                return ResourceManager.GetString("label4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似  熱機中 的當地語系化字串。
        /// </summary>
        internal static string label40 {
            get {
                return ResourceManager.GetString("label40", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似  人工 的當地語系化字串。
        /// </summary>
        internal static string label41 {
            get {
                return ResourceManager.GetString("label41", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 更改模式 的當地語系化字串。
        /// </summary>
        internal static string label5 {
            get {
                return ResourceManager.GetString("label5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 客戶刀庫 的當地語系化字串。
        /// </summary>
        internal static string label6 {
            get {
                return ResourceManager.GetString("label6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 客戶刀庫位 的當地語系化字串。
        /// </summary>
        internal static string label7 {
            get {
                return ResourceManager.GetString("label7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 出廠刀庫位 的當地語系化字串。
        /// </summary>
        internal static string label8 {
            get {
                return ResourceManager.GetString("label8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 異常模式 的當地語系化字串。
        /// </summary>
        internal static string label9 {
            get {
                return ResourceManager.GetString("label9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 特殊報工設定 的當地語系化字串。
        /// </summary>
        internal static string SetAutoMode {
            get {
                return ResourceManager.GetString("SetAutoMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 一般設定 的當地語系化字串。
        /// </summary>
        internal static string tabPage1 {
            get {
                return ResourceManager.GetString("tabPage1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 自訂設定 的當地語系化字串。
        /// </summary>
        internal static string tabPage2 {
            get {
                return ResourceManager.GetString("tabPage2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 出廠設定 的當地語系化字串。
        /// </summary>
        internal static string tabPage3 {
            get {
                return ResourceManager.GetString("tabPage3", resourceCulture);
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
