namespace MoreDNC.Properties {
    /// <summary>
    ///   用於查詢當地語系化字串、參考等等的強類型資源類別。
    /// </summary>
    // 這個類別是自動利用 StronglyTypedResourceBuilder
    // 類別透過 ResGen 或 Visual Studio 這類工具產生。
    // 若要加入或移除成員，請編輯您的 .ResX 檔，然後重新執行 ResGen
    // (利用 /str 選項)，或重建 VS 專案。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   傳回這個類別所使用的快取的 ResourceManager 執行個體。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("MoreDNC.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   覆寫目前執行緒的 CurrentUICulture 屬性，對
        ///   所有使用這個強類型資源類別的資源查閱執行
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
        ///   查詢類似 (System.Drawing.Bitmap) 的資源。
        /// </summary>
        internal static System.Drawing.Bitmap 上一頁 {
            get {
                object obj = ResourceManager.GetObject("上一頁", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (System.Drawing.Bitmap) 的資源。
        /// </summary>
        internal static System.Drawing.Bitmap 下一頁 {
            get {
                object obj = ResourceManager.GetObject("下一頁", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (System.Drawing.Bitmap) 的資源。
        /// </summary>
        internal static System.Drawing.Bitmap 中斷 {
            get {
                object obj = ResourceManager.GetObject("中斷", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (System.Drawing.Bitmap) 的資源。
        /// </summary>
        internal static System.Drawing.Bitmap 傳送資料 {
            get {
                object obj = ResourceManager.GetObject("傳送資料", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (System.Drawing.Bitmap) 的資源。
        /// </summary>
        internal static System.Drawing.Bitmap 儲存檔案 {
            get {
                object obj = ResourceManager.GetObject("儲存檔案", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (System.Drawing.Bitmap) 的資源。
        /// </summary>
        internal static System.Drawing.Bitmap 刪除名稱 {
            get {
                object obj = ResourceManager.GetObject("刪除名稱", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (System.Drawing.Bitmap) 的資源。
        /// </summary>
        internal static System.Drawing.Bitmap 另存新檔 {
            get {
                object obj = ResourceManager.GetObject("另存新檔", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (System.Drawing.Bitmap) 的資源。
        /// </summary>
        internal static System.Drawing.Bitmap 圖片設定 {
            get {
                object obj = ResourceManager.GetObject("圖片設定", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (System.Drawing.Bitmap) 的資源。
        /// </summary>
        internal static System.Drawing.Bitmap 接收資料 {
            get {
                object obj = ResourceManager.GetObject("接收資料", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (System.Drawing.Bitmap) 的資源。
        /// </summary>
        internal static System.Drawing.Bitmap 新增名稱 {
            get {
                object obj = ResourceManager.GetObject("新增名稱", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (System.Drawing.Bitmap) 的資源。
        /// </summary>
        internal static System.Drawing.Bitmap 新建檔案 {
            get {
                object obj = ResourceManager.GetObject("新建檔案", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (System.Drawing.Bitmap) 的資源。
        /// </summary>
        internal static System.Drawing.Bitmap 清除 {
            get {
                object obj = ResourceManager.GetObject("清除", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (System.Drawing.Bitmap) 的資源。
        /// </summary>
        internal static System.Drawing.Bitmap 確定 {
            get {
                object obj = ResourceManager.GetObject("確定", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (System.Drawing.Bitmap) 的資源。
        /// </summary>
        internal static System.Drawing.Bitmap 編輯備註 {
            get {
                object obj = ResourceManager.GetObject("編輯備註", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (System.Drawing.Bitmap) 的資源。
        /// </summary>
        internal static System.Drawing.Bitmap 編輯檔案 {
            get {
                object obj = ResourceManager.GetObject("編輯檔案", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (System.Drawing.Bitmap) 的資源。
        /// </summary>
        internal static System.Drawing.Bitmap 裝置 {
            get {
                object obj = ResourceManager.GetObject("裝置", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (System.Drawing.Bitmap) 的資源。
        /// </summary>
        internal static System.Drawing.Bitmap 記錄全部座標 {
            get {
                object obj = ResourceManager.GetObject("記錄全部座標", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (System.Drawing.Bitmap) 的資源。
        /// </summary>
        internal static System.Drawing.Bitmap 記錄座標 {
            get {
                object obj = ResourceManager.GetObject("記錄座標", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (System.Drawing.Bitmap) 的資源。
        /// </summary>
        internal static System.Drawing.Bitmap 設定 {
            get {
                object obj = ResourceManager.GetObject("設定", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (System.Drawing.Bitmap) 的資源。
        /// </summary>
        internal static System.Drawing.Bitmap 資料 {
            get {
                object obj = ResourceManager.GetObject("資料", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (System.Drawing.Bitmap) 的資源。
        /// </summary>
        internal static System.Drawing.Bitmap 資料夾 {
            get {
                object obj = ResourceManager.GetObject("資料夾", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (System.Drawing.Bitmap) 的資源。
        /// </summary>
        internal static System.Drawing.Bitmap 資料查詢 {
            get {
                object obj = ResourceManager.GetObject("資料查詢", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (System.Drawing.Bitmap) 的資源。
        /// </summary>
        internal static System.Drawing.Bitmap 重新整理 {
            get {
                object obj = ResourceManager.GetObject("重新整理", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (System.Drawing.Bitmap) 的資源。
        /// </summary>
        internal static System.Drawing.Bitmap 離開 {
            get {
                object obj = ResourceManager.GetObject("離開", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (System.Drawing.Bitmap) 的資源。
        /// </summary>
        internal static System.Drawing.Bitmap 預覽及編輯圖形 {
            get {
                object obj = ResourceManager.GetObject("預覽及編輯圖形", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
