namespace branero.BioDefEd.Properties {
    using System;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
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
                    resourceMan = new global::System.Resources.ResourceManager("branero.BioDefEd.Properties.Resources", typeof(Resources).Assembly);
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
        
        internal static global::System.Drawing.Bitmap Flag_down {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Flag_down", resourceCulture)));
            }
        }
        
        internal static global::System.Drawing.Bitmap Flag_left {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Flag_left", resourceCulture)));
            }
        }
        
        internal static global::System.Drawing.Bitmap Flag_right {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Flag_right", resourceCulture)));
            }
        }
        
        internal static global::System.Drawing.Bitmap Flag_Up {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Flag_Up", resourceCulture)));
            }
        }
    }
}
