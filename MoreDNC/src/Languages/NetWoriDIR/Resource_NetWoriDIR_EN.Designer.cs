namespace MoreDNC.Languages.NetWoriDIR {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resource_NetWoriDIR_EN {
        
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resource_NetWoriDIR_EN() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("MoreDNC.Languages.NetWoriDIR.Resource_NetWoriDIR_EN", typeof(Resource_NetWoriDIR_EN).Assembly);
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

        internal static string Label {
            get {
                return ResourceManager.GetString("Label", resourceCulture);
            }
        }

        internal static string Label_READ {
            get {
                return ResourceManager.GetString("Label_READ", resourceCulture);
            }
        }
        internal static string Label_SEND {
            get {
                return ResourceManager.GetString("Label_SEND", resourceCulture);
            }
        }

        internal static string NetWoriDIR {
            get {
                return ResourceManager.GetString("NetWoriDIR", resourceCulture);
            }
        }

        internal static string toolStripButton1 {
            get {
                return ResourceManager.GetString("toolStripButton1", resourceCulture);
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

        internal static string toolStripButton5 {
            get {
                return ResourceManager.GetString("toolStripButton5", resourceCulture);
            }
        }

        internal static string toolStripButton6 {
            get {
                return ResourceManager.GetString("toolStripButton6", resourceCulture);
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

        internal static string toolStripStatusLabel1 {
            get {
                return ResourceManager.GetString("toolStripStatusLabel1", resourceCulture);
            }
        }

        internal static string toolStripStatusLabel2 {
            get {
                return ResourceManager.GetString("toolStripStatusLabel2", resourceCulture);
            }
        }

        internal static string toolStripStatusLabel2_READ {
            get {
                return ResourceManager.GetString("toolStripStatusLabel2_READ", resourceCulture);
            }
        }

        internal static string toolStripStatusLabel2_SEND {
            get {
                return ResourceManager.GetString("toolStripStatusLabel2_SEND", resourceCulture);
            }
        }

        internal static string 傳輸參數設定ToolStripMenuItem {
            get {
                return ResourceManager.GetString("傳輸參數設定ToolStripMenuItem", resourceCulture);
            }
        }

        internal static string 名稱 {
            get {
                return ResourceManager.GetString("名稱", resourceCulture);
            }
        }

        internal static string 大小 {
            get {
                return ResourceManager.GetString("大小", resourceCulture);
            }
        }

        internal static string 時間 {
            get {
                return ResourceManager.GetString("時間", resourceCulture);
            }
        }

        internal static string 類型 {
            get {
                return ResourceManager.GetString("類型", resourceCulture);
            }
        }
    }
}
