namespace MoreDNC.Languages.TransmissionCourse {
    /// <summary>
    ///   用於查詢當地語系化字串等的強類型資源類別。
    /// </summary>
    // 這個類別是自動利用 StronglyTypedResourceBuilder
    // 類別透過類似 ResGen 或 Visual Studio 的工具自動產生。
    // 若要加入或移除成員，請編輯您的 .ResX 檔，然後重新執行 ResGen
    // (以 /str 選項) 或重建您的 VS 專案。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resource_TransmissionCourse_CH {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resource_TransmissionCourse_CH() {
        }
        
        /// <summary>
        ///   傳回這個類別使用的快取的 ResourceManager 執行個體。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("MoreDNC.Languages.TransmissionCourse.Resource_TransmissionCourse_CH", typeof(Resource_TransmissionCourse_CH).Assembly);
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
        
        internal static string checkBox2 {
            get {
                return ResourceManager.GetString("checkBox2", resourceCulture);
            }
        }
        
        internal static string toolStripButton2 {
            get {
                return ResourceManager.GetString("toolStripButton2", resourceCulture);
            }
        }
        
        internal static string toolStripButton3 {
            get {
                return ResourceManager.GetString("toolStripButton3", resourceCulture);
            }
        }
        
        internal static string toolStripButton4 {
            get {
                return ResourceManager.GetString("toolStripButton4", resourceCulture);
            }
        }
        
        internal static string toolStripLabel1 {
            get {
                return ResourceManager.GetString("toolStripLabel1", resourceCulture);
            }
        }
        
        internal static string toolStripLabel2 {
            get {
                return ResourceManager.GetString("toolStripLabel2", resourceCulture);
            }
        }
        
        internal static string TransmissionCourse {
            get {
                return ResourceManager.GetString("TransmissionCourse", resourceCulture);
            }
        }
        
        internal static string 主機檔案名稱 {
            get {
                return ResourceManager.GetString("主機檔案名稱", resourceCulture);
            }
        }
        
        internal static string 備註 {
            get {
                return ResourceManager.GetString("備註", resourceCulture);
            }
        }
        
        internal static string 傳輸名稱 {
            get {
                return ResourceManager.GetString("傳輸名稱", resourceCulture);
            }
        }
        
        internal static string 傳輸或接收 {
            get {
                return ResourceManager.GetString("傳輸或接收", resourceCulture);
            }
        }
        
        internal static string 執行時間 {
            get {
                return ResourceManager.GetString("執行時間", resourceCulture);
            }
        }
        
        internal static string 本機檔案名稱 {
            get {
                return ResourceManager.GetString("本機檔案名稱", resourceCulture);
            }
        }
        
        internal static string 結束時間 {
            get {
                return ResourceManager.GetString("結束時間", resourceCulture);
            }
        }
        
        internal static string 網路 {
            get {
                return ResourceManager.GetString("網路", resourceCulture);
            }
        }
        
        internal static string 開始時間 {
            get {
                return ResourceManager.GetString("開始時間", resourceCulture);
            }
        }
    }
}
