namespace MoreDNC.Languages.MsCommInfo {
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
    internal class Resource_MsCommInfo_CH {
        
        /// <summary>
        /// Holds the cached ResourceManager for the settings-window strings. It is separate from
        /// the one in the message class, so each class loads only its own resource file.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Null until Culture is assigned. While null, lookups follow the current thread's
        /// CurrentUICulture.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        /// <summary>
        /// All members are static, so the constructor exists only for the generator. The attribute
        /// silences the uncalled-code analysis warning.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resource_MsCommInfo_CH() {
        }
        
        /// <summary>
        ///   傳回這個類別使用的快取 ResourceManager 執行個體。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            // Creates the manager on first use. A concurrent first call may build two instances,
            // and the last one assigned is kept. Both resolve the same embedded file.
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    // Must equal the manifest name of the embedded resource for this class's
                    // .resx. A mismatch throws MissingManifestResourceException on the first
                    // string read.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("MoreDNC.Languages.MsCommInfo.Resource_MsCommInfo_CH", typeof(Resource_MsCommInfo_CH).Assembly);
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
            // Null here means "use the thread's UI culture". It does not mean the invariant
            // culture.
            get {
                return resourceCulture;
            }
            // A static setting, so it switches the language of every property in this class for
            // all threads at once.
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   查詢類似 連線 的當地語系化字串。
        /// </summary>
        internal static string button1 {
            get {
                // Keys in this class are the designer control names, such as button1 and label1.
                // Renaming a control on the form does not rename the key, so both must change
                // together or the lookup returns null.
                return ResourceManager.GetString("button1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 自動檢查接收機連線狀態 的當地語系化字串。
        /// </summary>
        internal static string checkBox3 {
            get {
                return ResourceManager.GetString("checkBox3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 尚未成功執行無法按確定 的當地語系化字串。
        /// </summary>
        internal static string checkBox5 {
            get {
                // This key follows the checkbox naming, but its value is a message sentence.
                // Callers get whatever text is stored under this key, whatever the control type
                // suggests.
                return ResourceManager.GetString("checkBox5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 自動檢查傳送機連線狀態 的當地語系化字串。
        /// </summary>
        internal static string checkBox6 {
            get {
                return ResourceManager.GetString("checkBox6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 依照傳送完成位元接收檔案 的當地語系化字串。
        /// </summary>
        internal static string checkBox7 {
            get {
                return ResourceManager.GetString("checkBox7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 依照傳送完成位元傳送檔案 的當地語系化字串。
        /// </summary>
        internal static string checkBox8 {
            get {
                return ResourceManager.GetString("checkBox8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 MsComm 的當地語系化字串。
        /// </summary>
        internal static string groupBox1 {
            get {
                return ResourceManager.GetString("groupBox1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 RTS/CTS流程控制 的當地語系化字串。
        /// </summary>
        internal static string groupBox3 {
            get {
                return ResourceManager.GetString("groupBox3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 存檔路徑 的當地語系化字串。
        /// </summary>
        internal static string groupBox4 {
            get {
                return ResourceManager.GetString("groupBox4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Baud(速度)： 的當地語系化字串。
        /// </summary>
        internal static string label1 {
            get {
                return ResourceManager.GetString("label1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 000.000.000.000 的當地語系化字串。
        /// </summary>
        internal static string label10 {
            get {
                // The value is an address mask used as text. It is returned as a plain string and
                // is not parsed or checked here.
                return ResourceManager.GetString("label10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Data Bits(資料位元)： 的當地語系化字串。
        /// </summary>
        internal static string label2 {
            get {
                return ResourceManager.GetString("label2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Parity(同位檢查)： 的當地語系化字串。
        /// </summary>
        internal static string label3 {
            get {
                return ResourceManager.GetString("label3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Stop Bits(停止位元)： 的當地語系化字串。
        /// </summary>
        internal static string label4 {
            get {
                return ResourceManager.GetString("label4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 IP： 的當地語系化字串。
        /// </summary>
        internal static string label5 {
            get {
                return ResourceManager.GetString("label5", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Port： 
        /// </summary>
        internal static string label6 {
            // Its summary has no lookup sentence, unlike its neighbours. The getter still reads
            // the "label6" key like every other property.
            get {
                return ResourceManager.GetString("label6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 位置： 的當地語系化字串。
        /// </summary>
        internal static string label7 {
            get {
                return ResourceManager.GetString("label7", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Baud： 
        /// </summary>
        internal static string label8 {
            get {
                return ResourceManager.GetString("label8", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Data Bits： 
        /// </summary>
        internal static string label9 {
            get {
                return ResourceManager.GetString("label9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 IP： 的當地語系化字串。
        /// </summary>
        internal static string labelIP {
            get {
                return ResourceManager.GetString("labelIP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Model： 的當地語系化字串。
        /// </summary>
        internal static string labelMode {
            get {
                return ResourceManager.GetString("labelMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 位置： 的當地語系化字串。
        /// </summary>
        internal static string labelPath {
            get {
                return ResourceManager.GetString("labelPath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Port： 的當地語系化字串。
        /// </summary>
        internal static string labelPort {
            get {
                return ResourceManager.GetString("labelPort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 系統設定 的當地語系化字串。
        /// </summary>
        internal static string MsCommInfo {
            get {
                return ResourceManager.GetString("MsCommInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 接收 的當地語系化字串。
        /// </summary>
        internal static string radioButton1 {
            get {
                return ResourceManager.GetString("radioButton1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 傳送 的當地語系化字串。
        /// </summary>
        internal static string radioButton2 {
            get {
                return ResourceManager.GetString("radioButton2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 tabControl1 的當地語系化字串。
        /// </summary>
        internal static string tabControl1 {
            get {
                // The value equals the key text, so a caption read here shows the control name
                // itself.
                return ResourceManager.GetString("tabControl1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Serial(RS-232) 的當地語系化字串。
        /// </summary>
        internal static string tabPage1 {
            get {
                return ResourceManager.GetString("tabPage1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Lan 的當地語系化字串。
        /// </summary>
        internal static string tabPage2 {
            get {
                return ResourceManager.GetString("tabPage2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Try(FTP) 的當地語系化字串。
        /// </summary>
        internal static string tabPage3 {
            get {
                return ResourceManager.GetString("tabPage3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 儲存(&amp;S) 的當地語系化字串。
        /// </summary>
        internal static string 儲存設定ToolStripMenuItem {
            get {
                // The "&" before a letter marks the menu access key in Windows Forms, so the value
                // must keep exactly one "&" for the shortcut to work. Writing "&&" shows a literal
                // ampersand instead.
                return ResourceManager.GetString("儲存設定ToolStripMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 離開(&amp;x) 的當地語系化字串。
        /// </summary>
        internal static string 離開設定ToolStripMenuItem {
            get {
                // The ampersand sets the access key. Changing the letter after it changes the
                // keyboard shortcut, not just the caption.
                return ResourceManager.GetString("離開設定ToolStripMenuItem", resourceCulture);
            }
        }
    }
}
