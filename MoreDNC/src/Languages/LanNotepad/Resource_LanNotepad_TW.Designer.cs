namespace MoreDNC.Languages.LanNotepad {
    /// <summary>
    ///   一個強型別的資源類別，用以查詢當地語系的字串等等。
    /// </summary>
    // 這個類別是自動利用 StronglyTypedResourceBuilder
    // 類別透過類似 ResGen 或 Visual Studio 的工具來產生。
    // 若要加入或移除成員，請編輯您的 .ResX 檔，然後重新執行 ResGen
    // (利用 /str 選項) 或重建 VS 專案。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resource_LanNotepad_TW {
        
        /// <summary>
        /// Cached manager for the notes-editor strings. It is independent of the other two classes,
        /// each with its own lazy instance and culture override.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// While null, lookups use the calling thread's CurrentUICulture.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resource_LanNotepad_TW() {
        }
        
        /// <summary>
        ///   傳回這個類別使用的快取 ResourceManager 執行個體。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                // Lazy creation on first use. Racing first calls may each construct a manager, and
                // the last assignment stays. Both read the same embedded resources.
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The base name must match this class's embedded .resources manifest name, or
                    // the first lookup throws MissingManifestResourceException.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("MoreDNC.Languages.LanNotepad.Resource_LanNotepad_TW", typeof(Resource_LanNotepad_TW).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   覆寫目前執行緒的 CurrentUICulture 屬性，對象
        ///   使用此強型別的資源類別的資源查閱。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            // A static override that affects every thread's lookups in this class at once.
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   查詢類似 備註檔 的當地語系化字串。
        /// </summary>
        internal static string LanNotepad {
            get {
                // Shares its text with paneCaption2 but is a separate key. Editing one value
                // leaves the other unchanged.
                return ResourceManager.GetString("LanNotepad", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 備註檔 的當地語系化字串。
        /// </summary>
        internal static string paneCaption2 {
            get {
                return ResourceManager.GetString("paneCaption2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 備註編輯 的當地語系化字串。
        /// </summary>
        internal static string 備註編輯 {
            get {
                return ResourceManager.GetString("備註編輯", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 儲存檔案(&amp;S) 的當地語系化字串。
        /// </summary>
        internal static string 儲存檔案ToolStripMenuItem {
            get {
                // The ampersand defines the menu access key. Keep a single "&" in the value for
                // the shortcut to remain.
                return ResourceManager.GetString("儲存檔案ToolStripMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 另存新檔 的當地語系化字串。
        /// </summary>
        internal static string 另存新檔ToolStripMenuItem {
            get {
                return ResourceManager.GetString("另存新檔ToolStripMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 檔案 的當地語系化字串。
        /// </summary>
        internal static string 檔案ToolStripMenuItem {
            get {
                return ResourceManager.GetString("檔案ToolStripMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 資料載入 的當地語系化字串。
        /// </summary>
        internal static string 資料載入 {
            get {
                return ResourceManager.GetString("資料載入", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 離開編輯(&amp;X) 的當地語系化字串。
        /// </summary>
        internal static string 離開編輯ToolStripMenuItem {
            get {
                // The ampersand before X makes it the menu access key. Translations must keep one
                // "&" or the shortcut is lost.
                return ResourceManager.GetString("離開編輯ToolStripMenuItem", resourceCulture);
            }
        }
    }
}
