namespace ixviTia.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("ixviTia.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static System.Drawing.Bitmap D2 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("D2", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap EFG {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("EFG", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap F_G {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("F_G", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap Hilfe_default {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Hilfe_default", resourceCulture)));
            }
        }
    }
}
