namespace MoreDNC.Languages.Message {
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
    internal class ResourceTW {
        
        /// <summary>
        /// Holds the one ResourceManager for this class. It starts null and is built on first read
        /// of ResourceManager, so no resource lookup happens until a string is first asked for.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Left null unless Culture is set. A null culture makes every GetString below use the
        /// calling thread's CurrentUICulture, so each thread can see its own language.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        /// <summary>
        /// The constructor is never needed, because every member is static. The attribute only
        /// keeps code analysis from flagging it as uncalled.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ResourceTW() {
        }
        
        /// <summary>
        ///   傳回這個類別使用的快取 ResourceManager 執行個體。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            // Builds the manager lazily. If two threads reach the null check at once, each may
            // create its own instance and the last assignment wins. Both read the same embedded
            // resources, so either one returns the same strings.
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The base name must match the manifest name of the embedded .resources file:
                    // root namespace, folder path, then file name. If the .resx is moved, renamed
                    // or put in another namespace without updating this string, the first lookup
                    // throws MissingManifestResourceException instead of returning null.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("MoreDNC.Languages.Message.ResourceTW", typeof(ResourceTW).Assembly);
                    resourceMan = temp;
                }
                // After the first call this always returns the same cached instance, so later
                // lookups skip the manifest search.
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   覆寫目前執行緒的 CurrentUICulture 屬性，對象
        ///   使用此強型別的資源類別的資源查閱。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            // Returns only the explicit override. Null means "follow the thread's UI culture", not
            // "invariant".
            get {
                return resourceCulture;
            }
            // Setting this changes the language for every property in this class and for all
            // threads at once, because the field is static. Setting it back to null restores the
            // per-thread CurrentUICulture behaviour.
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   查詢類似 警示訊息 的當地語系化字串。
        /// </summary>
        internal static string CH警告 {
            get {
                // Every string property below follows the same rule. The text passed to GetString
                // is the key in the .resx, and the property name is only a C# identifier. Renaming
                // one without the other makes the lookup return null, not throw, and a message box
                // would then show an empty caption.
                return ResourceManager.GetString("CH警告", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 連線失敗 的當地語系化字串。
        /// </summary>
        internal static string Lan錯誤訊息 {
            get {
                // The key here is a separate entry from 連線失敗 further down, even though both
                // summaries show the same text. Editing one resource value does not change the
                // other.
                return ResourceManager.GetString("Lan錯誤訊息", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 PORT不得小於1及大於32767 的當地語系化字串。
        /// </summary>
        internal static string PORT不得小於1及大於32767 {
            get {
                // The key contains the numeric range as literal text. Changing the range in the
                // .resx value alone leaves this key and property name as they are, and the two can
                // then disagree.
                return ResourceManager.GetString("PORT不得小於1及大於32767", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 伺服器參數設定儲存失敗 的當地語系化字串。
        /// </summary>
        internal static string 伺服器參數設定儲存失敗 {
            get {
                return ResourceManager.GetString("伺服器參數設定儲存失敗", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 伺服器參數設定儲存完成 的當地語系化字串。
        /// </summary>
        internal static string 伺服器參數設定儲存完成 {
            get {
                return ResourceManager.GetString("伺服器參數設定儲存完成", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 無法關閉系統 的當地語系化字串。
        /// </summary>
        internal static string 伺服器運作中如要關閉系統請先關閉伺服器 {
            get {
                // The property name and the key are the same long phrase, but the summary shows a
                // shorter value. The displayed text comes from the resource value, not from the
                // identifier.
                return ResourceManager.GetString("伺服器運作中如要關閉系統請先關閉伺服器", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 傳輸模組超過授權數量請重新確認 的當地語系化字串。
        /// </summary>
        internal static string 傳輸模組超過授權數量請重新確認 {
            get {
                return ResourceManager.GetString("傳輸模組超過授權數量請重新確認", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 傳輸設定儲存完畢 的當地語系化字串。
        /// </summary>
        internal static string 傳輸設定儲存完畢 {
            get {
                return ResourceManager.GetString("傳輸設定儲存完畢", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 傳送中 的當地語系化字串。
        /// </summary>
        internal static string 傳送中 {
            get {
                return ResourceManager.GetString("傳送中", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 名稱 的當地語系化字串。
        /// </summary>
        internal static string 名稱 {
            get {
                return ResourceManager.GetString("名稱", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 名稱欄位空白請重新確認 的當地語系化字串。
        /// </summary>
        internal static string 名稱欄位空白請重新確認 {
            get {
                return ResourceManager.GetString("名稱欄位空白請重新確認", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 名稱重覆請重新確認 的當地語系化字串。
        /// </summary>
        internal static string 名稱重覆請重新確認 {
            get {
                return ResourceManager.GetString("名稱重覆請重新確認", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 尚未做任何變更不用儲存 的當地語系化字串。
        /// </summary>
        internal static string 圖形尚未做變更設定儲存完畢 {
            get {
                // The summary text differs from the identifier. Callers get the resource value
                // shown in the summary, whatever the property name suggests.
                return ResourceManager.GetString("圖形尚未做變更設定儲存完畢", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 圖形設定儲存完畢 的當地語系化字串。
        /// </summary>
        internal static string 圖形設定儲存完畢 {
            get {
                return ResourceManager.GetString("圖形設定儲存完畢", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 尚未設定圖形請重新確認 的當地語系化字串。
        /// </summary>
        internal static string 尚未設定圖形請重新確認 {
            get {
                return ResourceManager.GetString("尚未設定圖形請重新確認", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 尚未選取DNC名稱請重新確認 的當地語系化字串。
        /// </summary>
        internal static string 尚未選取DNC名稱請重新確認 {
            get {
                return ResourceManager.GetString("尚未選取DNC名稱請重新確認", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 尚未選取指定列數 的當地語系化字串。
        /// </summary>
        internal static string 尚未選取指定列數 {
            get {
                return ResourceManager.GetString("尚未選取指定列數", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 尚未選取檔案請重新確認 的當地語系化字串。
        /// </summary>
        internal static string 尚未選取檔案請重新確認 {
            get {
                return ResourceManager.GetString("尚未選取檔案請重新確認", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 已經開啟刪除失敗請重新確認 的當地語系化字串。
        /// </summary>
        internal static string 已經開啟刪除失敗請重新確認 {
            get {
                return ResourceManager.GetString("已經開啟刪除失敗請重新確認", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 已經開啟請重新確認 的當地語系化字串。
        /// </summary>
        internal static string 已經開啟請重新確認 {
            get {
                return ResourceManager.GetString("已經開啟請重新確認", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 已調至到最小寬度 的當地語系化字串。
        /// </summary>
        internal static string 已調至到最小寬度 {
            get {
                return ResourceManager.GetString("已調至到最小寬度", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 已超過試用時間請與永倫電腦工作室聯絡 的當地語系化字串。
        /// </summary>
        internal static string 已超過試用時間請與永倫電腦工作室聯絡 {
            get {
                // Returns only the resource value. The identifier has no effect on what is
                // displayed, so changing the wording needs only a .resx edit. Renaming the
                // property or key breaks every caller.
                return ResourceManager.GetString("已超過試用時間請與永倫電腦工作室聯絡", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 座標記錄完畢 的當地語系化字串。
        /// </summary>
        internal static string 座標記錄完畢 {
            get {
                return ResourceManager.GetString("座標記錄完畢", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 接收中 的當地語系化字串。
        /// </summary>
        internal static string 接收中 {
            get {
                return ResourceManager.GetString("接收中", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 接收及傳送位元訊息區 的當地語系化字串。
        /// </summary>
        internal static string 接收及傳送位元訊息區 {
            get {
                return ResourceManager.GetString("接收及傳送位元訊息區", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 接收資料已取消 的當地語系化字串。
        /// </summary>
        internal static string 接收資料已取消 {
            get {
                return ResourceManager.GetString("接收資料已取消", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 是否確定 的當地語系化字串。
        /// </summary>
        internal static string 是否確定 {
            get {
                return ResourceManager.GetString("是否確定", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 是否確定刪除檔案{0} 的當地語系化字串。
        /// </summary>
        internal static string 是否確定刪除檔案XXX {
            get {
                // This value contains a {0} placeholder, so callers must pass it through
                // string.Format with one argument. Showing it raw leaves the literal braces in the
                // text. A value with unbalanced braces makes string.Format throw FormatException.
                // The "XXX" in the key and property name is only part of the identifier and is
                // never replaced.
                return ResourceManager.GetString("是否確定刪除檔案XXX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 是否確定離開 的當地語系化字串。
        /// </summary>
        internal static string 是否確定離開 {
            get {
                return ResourceManager.GetString("是否確定離開", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 是否覆蓋此檔案 的當地語系化字串。
        /// </summary>
        internal static string 是否覆蓋此檔案 {
            get {
                return ResourceManager.GetString("是否覆蓋此檔案", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 檔案{0}刪除完成 的當地語系化字串。
        /// </summary>
        internal static string 檔案XXX刪除完成 {
            get {
                // This value holds a {0} placeholder for the file name. It needs string.Format
                // with exactly one argument. Extra arguments are ignored, and a missing one throws
                // FormatException.
                return ResourceManager.GetString("檔案XXX刪除完成", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 檔案名稱 的當地語系化字串。
        /// </summary>
        internal static string 檔案名稱 {
            get {
                return ResourceManager.GetString("檔案名稱", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 檔案尚未選取無法執行確定 的當地語系化字串。
        /// </summary>
        internal static string 檔案尚未選取無法執行確定 {
            get {
                return ResourceManager.GetString("檔案尚未選取無法執行確定", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 檔案請重新確認 的當地語系化字串。
        /// </summary>
        internal static string 檔案請重新確認 {
            get {
                return ResourceManager.GetString("檔案請重新確認", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 檢查並無 的當地語系化字串。
        /// </summary>
        internal static string 檢查並無 {
            get {
                return ResourceManager.GetString("檢查並無", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 無法關閉請先接下中斷服務 的當地語系化字串。
        /// </summary>
        internal static string 無法關閉請先接下中斷服務 {
            get {
                return ResourceManager.GetString("無法關閉請先接下中斷服務", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 目前尚無此路徑{0}請重新確認 的當地語系化字串。
        /// </summary>
        internal static string 目前尚無此路徑XXX請重新確認 {
            get {
                // Format string with one {0} placeholder for the path. The same string.Format
                // rules apply as for the other "XXX" entries.
                return ResourceManager.GetString("目前尚無此路徑XXX請重新確認", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 目前狀態無法使用拖曵功能 的當地語系化字串。
        /// </summary>
        internal static string 目前狀態無法使用拖曵功能 {
            get {
                return ResourceManager.GetString("目前狀態無法使用拖曵功能", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 確定刪除 的當地語系化字串。
        /// </summary>
        internal static string 確定刪除 {
            get {
                return ResourceManager.GetString("確定刪除", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 確定是否儲存設定 的當地語系化字串。
        /// </summary>
        internal static string 確定是否儲存設定 {
            get {
                return ResourceManager.GetString("確定是否儲存設定", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 確定是否插上保護器 的當地語系化字串。
        /// </summary>
        internal static string 確定是否插上保護器 {
            get {
                return ResourceManager.GetString("確定是否插上保護器", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 確定是否要離開系統 的當地語系化字串。
        /// </summary>
        internal static string 確定是否要離開系統 {
            get {
                return ResourceManager.GetString("確定是否要離開系統", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 確定是否覆蓋目前的設定資料 的當地語系化字串。
        /// </summary>
        internal static string 確定是否覆蓋目前的設定資料 {
            get {
                return ResourceManager.GetString("確定是否覆蓋目前的設定資料", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 確認保護器是否正常 的當地語系化字串。
        /// </summary>
        internal static string 確認保護器是否正常 {
            get {
                return ResourceManager.GetString("確認保護器是否正常", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 系統時間有誤請申購正式版 的當地語系化字串。
        /// </summary>
        internal static string 系統時間有誤請申購正式版 {
            get {
                return ResourceManager.GetString("系統時間有誤請申購正式版", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 系統訊息 的當地語系化字串。
        /// </summary>
        internal static string 系統訊息 {
            get {
                return ResourceManager.GetString("系統訊息", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 系統設定介面 的當地語系化字串。
        /// </summary>
        internal static string 系統設定介面 {
            get {
                return ResourceManager.GetString("系統設定介面", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 系統設定儲存成功 的當地語系化字串。
        /// </summary>
        internal static string 系統設定儲存成功 {
            get {
                return ResourceManager.GetString("系統設定儲存成功", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 與伺服器連線失敗導致無法傳輸成功 的當地語系化字串。
        /// </summary>
        internal static string 與伺服器連線失敗導致無法傳輸成功 {
            get {
                return ResourceManager.GetString("與伺服器連線失敗導致無法傳輸成功", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 與伺服器連線失敗導致無法成功執行 的當地語系化字串。
        /// </summary>
        internal static string 與伺服器連線失敗導致無法成功執行 {
            get {
                return ResourceManager.GetString("與伺服器連線失敗導致無法成功執行", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 訊息 的當地語系化字串。
        /// </summary>
        internal static string 訊息 {
            get {
                return ResourceManager.GetString("訊息", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 記錄完畢所有表單座標資料 的當地語系化字串。
        /// </summary>
        internal static string 記錄所有表單座標完畢 {
            get {
                // The identifier word order differs from the summary text. The key string, not the
                // summary, must match the .resx entry name.
                return ResourceManager.GetString("記錄所有表單座標完畢", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 設定儲存失敗 的當地語系化字串。
        /// </summary>
        internal static string 設定儲存失敗 {
            get {
                return ResourceManager.GetString("設定儲存失敗", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 設定儲存完畢 的當地語系化字串。
        /// </summary>
        internal static string 設定儲存完畢 {
            get {
                return ResourceManager.GetString("設定儲存完畢", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 設定預設目錄路徑位置 的當地語系化字串。
        /// </summary>
        internal static string 設定預設目錄路徑位置 {
            get {
                return ResourceManager.GetString("設定預設目錄路徑位置", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 請更新保護器 的當地語系化字串。
        /// </summary>
        internal static string 請更新保護器 {
            get {
                return ResourceManager.GetString("請更新保護器", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 資料不存在請重新確認 的當地語系化字串。
        /// </summary>
        internal static string 資料不存在請重新確認 {
            get {
                return ResourceManager.GetString("資料不存在請重新確認", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 資料修改後尚未儲存確定是否離開編輯 的當地語系化字串。
        /// </summary>
        internal static string 資料修改後尚未儲存確定是否離開編輯 {
            get {
                return ResourceManager.GetString("資料修改後尚未儲存確定是否離開編輯", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 資料修改後尚未儲存確定是否離開設定 的當地語系化字串。
        /// </summary>
        internal static string 資料修改後尚未儲存確定是否離開設定 {
            get {
                return ResourceManager.GetString("資料修改後尚未儲存確定是否離開設定", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 資料傳送完畢 的當地語系化字串。
        /// </summary>
        internal static string 資料傳送完畢 {
            get {
                return ResourceManager.GetString("資料傳送完畢", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 資料匯入完成 的當地語系化字串。
        /// </summary>
        internal static string 資料匯入完成 {
            get {
                return ResourceManager.GetString("資料匯入完成", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 資料匯出完成 的當地語系化字串。
        /// </summary>
        internal static string 資料匯出完成 {
            get {
                return ResourceManager.GetString("資料匯出完成", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 資料已存在請重新確認 的當地語系化字串。
        /// </summary>
        internal static string 資料已存在請重新確認 {
            get {
                return ResourceManager.GetString("資料已存在請重新確認", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 資料格式不符請至參數設定重新設定資料格式 的當地語系化字串。
        /// </summary>
        internal static string 資料格式不符請至參數設定重新設定資料格式 {
            get {
                return ResourceManager.GetString("資料格式不符請至參數設定重新設定資料格式", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 路徑設定有誤請重新確認 的當地語系化字串。
        /// </summary>
        internal static string 路徑設定有誤請重新確認 {
            get {
                return ResourceManager.GetString("路徑設定有誤請重新確認", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 連線失敗 的當地語系化字串。
        /// </summary>
        internal static string 連線失敗 {
            get {
                // A distinct key from Lan錯誤訊息, even though both summaries show the same text. Each
                // can be translated or changed on its own.
                return ResourceManager.GetString("連線失敗", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 選取檔案為 的當地語系化字串。
        /// </summary>
        internal static string 選取檔案為 {
            get {
                return ResourceManager.GetString("選取檔案為", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 選點的資料並非為資料夾 的當地語系化字串。
        /// </summary>
        internal static string 選點的資料並非為資料夾 {
            get {
                return ResourceManager.GetString("選點的資料並非為資料夾", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 重新整理完畢 的當地語系化字串。
        /// </summary>
        internal static string 重新整理完畢 {
            get {
                return ResourceManager.GetString("重新整理完畢", resourceCulture);
            }
        }
    }
}
