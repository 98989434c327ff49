namespace MoreDNC.Languages.Message {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class ResourceCH {
        
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal ResourceCH() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("MoreDNC.Languages.Message.ResourceCH", typeof(ResourceCH).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static string CH警告 {
            get {
                return ResourceManager.GetString("CH警告", resourceCulture);
            }
        }

        internal static string Lan錯誤訊息 {
            get {
                return ResourceManager.GetString("Lan錯誤訊息", resourceCulture);
            }
        }

        internal static string PORT不得小於1及大於32767 {
            get {
                return ResourceManager.GetString("PORT不得小於1及大於32767", resourceCulture);
            }
        }

        internal static string 伺服器參數設定儲存失敗 {
            get {
                return ResourceManager.GetString("伺服器參數設定儲存失敗", resourceCulture);
            }
        }

        internal static string 伺服器參數設定儲存完成 {
            get {
                return ResourceManager.GetString("伺服器參數設定儲存完成", resourceCulture);
            }
        }

        internal static string 伺服器運作中如要關閉系統請先關閉伺服器 {
            get {
                return ResourceManager.GetString("伺服器運作中如要關閉系統請先關閉伺服器", resourceCulture);
            }
        }

        internal static string 傳輸模組超過授權數量請重新確認 {
            get {
                return ResourceManager.GetString("傳輸模組超過授權數量請重新確認", resourceCulture);
            }
        }

        internal static string 傳輸設定儲存完畢 {
            get {
                return ResourceManager.GetString("傳輸設定儲存完畢", resourceCulture);
            }
        }

        internal static string 傳送中 {
            get {
                return ResourceManager.GetString("傳送中", resourceCulture);
            }
        }

        internal static string 名稱 {
            get {
                return ResourceManager.GetString("名稱", resourceCulture);
            }
        }

        internal static string 名稱欄位空白請重新確認 {
            get {
                return ResourceManager.GetString("名稱欄位空白請重新確認", resourceCulture);
            }
        }

        internal static string 名稱重覆請重新確認 {
            get {
                return ResourceManager.GetString("名稱重覆請重新確認", resourceCulture);
            }
        }

        internal static string 圖形尚未做變更設定儲存完畢 {
            get {
                return ResourceManager.GetString("圖形尚未做變更設定儲存完畢", resourceCulture);
            }
        }

        internal static string 圖形設定儲存完畢 {
            get {
                return ResourceManager.GetString("圖形設定儲存完畢", resourceCulture);
            }
        }

        internal static string 尚未設定圖形請重新確認 {
            get {
                return ResourceManager.GetString("尚未設定圖形請重新確認", resourceCulture);
            }
        }

        internal static string 尚未選取DNC名稱請重新確認 {
            get {
                return ResourceManager.GetString("尚未選取DNC名稱請重新確認", resourceCulture);
            }
        }

        internal static string 尚未選取指定列數 {
            get {
                return ResourceManager.GetString("尚未選取指定列數", resourceCulture);
            }
        }

        internal static string 尚未選取檔案請重新確認 {
            get {
                return ResourceManager.GetString("尚未選取檔案請重新確認", resourceCulture);
            }
        }

        internal static string 已經開啟刪除失敗請重新確認 {
            get {
                return ResourceManager.GetString("已經開啟刪除失敗請重新確認", resourceCulture);
            }
        }

        internal static string 已經開啟請重新確認 {
            get {
                return ResourceManager.GetString("已經開啟請重新確認", resourceCulture);
            }
        }

        internal static string 已調至到最小寬度 {
            get {
                return ResourceManager.GetString("已調至到最小寬度", resourceCulture);
            }
        }

        internal static string 已超過試用時間請與永倫電腦工作室聯絡 {
            get {
                return ResourceManager.GetString("已超過試用時間請與永倫電腦工作室聯絡", resourceCulture);
            }
        }

        internal static string 座標記錄完畢 {
            get {
                return ResourceManager.GetString("座標記錄完畢", resourceCulture);
            }
        }

        internal static string 接收中 {
            get {
                return ResourceManager.GetString("接收中", resourceCulture);
            }
        }

        internal static string 接收及傳送位元訊息區 {
            get {
                return ResourceManager.GetString("接收及傳送位元訊息區", resourceCulture);
            }
        }

        internal static string 接收資料已取消 {
            get {
                return ResourceManager.GetString("接收資料已取消", resourceCulture);
            }
        }

        internal static string 是否確定 {
            get {
                return ResourceManager.GetString("是否確定", resourceCulture);
            }
        }

        internal static string 是否確定刪除檔案XXX {
            get {
                return ResourceManager.GetString("是否確定刪除檔案XXX", resourceCulture);
            }
        }

        internal static string 是否確定離開 {
            get {
                return ResourceManager.GetString("是否確定離開", resourceCulture);
            }
        }

        internal static string 是否覆蓋此檔案 {
            get {
                return ResourceManager.GetString("是否覆蓋此檔案", resourceCulture);
            }
        }

        internal static string 檔案XXX刪除完成 {
            get {
                return ResourceManager.GetString("檔案XXX刪除完成", resourceCulture);
            }
        }

        internal static string 檔案名稱 {
            get {
                return ResourceManager.GetString("檔案名稱", resourceCulture);
            }
        }

        internal static string 檔案尚未選取無法執行確定 {
            get {
                return ResourceManager.GetString("檔案尚未選取無法執行確定", resourceCulture);
            }
        }

        internal static string 檔案請重新確認 {
            get {
                return ResourceManager.GetString("檔案請重新確認", resourceCulture);
            }
        }

        internal static string 檢查並無 {
            get {
                return ResourceManager.GetString("檢查並無", resourceCulture);
            }
        }

        internal static string 無法關閉請先接下中斷服務 {
            get {
                return ResourceManager.GetString("無法關閉請先接下中斷服務", resourceCulture);
            }
        }

        internal static string 目前尚無此路徑XXX請重新確認 {
            get {
                return ResourceManager.GetString("目前尚無此路徑XXX請重新確認", resourceCulture);
            }
        }

        internal static string 目前狀態無法使用拖曵功能 {
            get {
                return ResourceManager.GetString("目前狀態無法使用拖曵功能", resourceCulture);
            }
        }

        internal static string 確定刪除 {
            get {
                return ResourceManager.GetString("確定刪除", resourceCulture);
            }
        }

        internal static string 確定是否儲存設定 {
            get {
                return ResourceManager.GetString("確定是否儲存設定", resourceCulture);
            }
        }

        internal static string 確定是否插上保護器 {
            get {
                return ResourceManager.GetString("確定是否插上保護器", resourceCulture);
            }
        }

        internal static string 確定是否要離開系統 {
            get {
                return ResourceManager.GetString("確定是否要離開系統", resourceCulture);
            }
        }

        internal static string 確定是否覆蓋目前的設定資料 {
            get {
                return ResourceManager.GetString("確定是否覆蓋目前的設定資料", resourceCulture);
            }
        }

        internal static string 確認保護器是否正常 {
            get {
                return ResourceManager.GetString("確認保護器是否正常", resourceCulture);
            }
        }

        internal static string 系統時間有誤請申購正式版 {
            get {
                return ResourceManager.GetString("系統時間有誤請申購正式版", resourceCulture);
            }
        }

        internal static string 系統訊息 {
            get {
                return ResourceManager.GetString("系統訊息", resourceCulture);
            }
        }

        internal static string 系統設定介面 {
            get {
                return ResourceManager.GetString("系統設定介面", resourceCulture);
            }
        }

        internal static string 系統設定儲存成功 {
            get {
                return ResourceManager.GetString("系統設定儲存成功", resourceCulture);
            }
        }

        internal static string 與伺服器連線失敗導致無法傳輸成功 {
            get {
                return ResourceManager.GetString("與伺服器連線失敗導致無法傳輸成功", resourceCulture);
            }
        }

        internal static string 與伺服器連線失敗導致無法成功執行 {
            get {
                return ResourceManager.GetString("與伺服器連線失敗導致無法成功執行", resourceCulture);
            }
        }

        internal static string 訊息 {
            get {
                return ResourceManager.GetString("訊息", resourceCulture);
            }
        }

        internal static string 記錄所有表單座標完畢 {
            get {
                return ResourceManager.GetString("記錄所有表單座標完畢", resourceCulture);
            }
        }

        internal static string 設定儲存失敗 {
            get {
                return ResourceManager.GetString("設定儲存失敗", resourceCulture);
            }
        }

        internal static string 設定儲存完畢 {
            get {
                return ResourceManager.GetString("設定儲存完畢", resourceCulture);
            }
        }

        internal static string 設定預設目錄路徑位置 {
            get {
                return ResourceManager.GetString("設定預設目錄路徑位置", resourceCulture);
            }
        }

        internal static string 請更新保護器 {
            get {
                return ResourceManager.GetString("請更新保護器", resourceCulture);
            }
        }

        internal static string 資料不存在請重新確認 {
            get {
                return ResourceManager.GetString("資料不存在請重新確認", resourceCulture);
            }
        }

        internal static string 資料修改後尚未儲存確定是否離開編輯 {
            get {
                return ResourceManager.GetString("資料修改後尚未儲存確定是否離開編輯", resourceCulture);
            }
        }

        internal static string 資料修改後尚未儲存確定是否離開設定 {
            get {
                return ResourceManager.GetString("資料修改後尚未儲存確定是否離開設定", resourceCulture);
            }
        }

        internal static string 資料傳送完畢 {
            get {
                return ResourceManager.GetString("資料傳送完畢", resourceCulture);
            }
        }

        internal static string 資料匯入完成 {
            get {
                return ResourceManager.GetString("資料匯入完成", resourceCulture);
            }
        }

        internal static string 資料匯出完成 {
            get {
                return ResourceManager.GetString("資料匯出完成", resourceCulture);
            }
        }

        internal static string 資料已存在請重新確認 {
            get {
                return ResourceManager.GetString("資料已存在請重新確認", resourceCulture);
            }
        }

        internal static string 資料格式不符請至參數設定重新設定資料格式 {
            get {
                return ResourceManager.GetString("資料格式不符請至參數設定重新設定資料格式", resourceCulture);
            }
        }

        internal static string 路徑設定有誤請重新確認 {
            get {
                return ResourceManager.GetString("路徑設定有誤請重新確認", resourceCulture);
            }
        }

        internal static string 連線失敗 {
            get {
                return ResourceManager.GetString("連線失敗", resourceCulture);
            }
        }

        internal static string 選取檔案為 {
            get {
                return ResourceManager.GetString("選取檔案為", resourceCulture);
            }
        }

        internal static string 選點的資料並非為資料夾 {
            get {
                return ResourceManager.GetString("選點的資料並非為資料夾", resourceCulture);
            }
        }

        internal static string 重新整理完畢 {
            get {
                return ResourceManager.GetString("重新整理完畢", resourceCulture);
            }
        }
    }
}
