namespace m19 {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resource1 {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resource1() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("m19.Resource1", typeof(Resource1).Assembly);
                    resourceMan = temp;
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
        
        internal static System.Drawing.Bitmap help {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("help", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap confirm_24 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("confirm_24", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap global1 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("global1", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap edit1 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("edit1", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap del2 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("del2", resourceCulture)));
            }
        }
    }
}
