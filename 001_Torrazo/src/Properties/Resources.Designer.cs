namespace Torrazo.Properties {
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up images shared by several screens.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal Resources() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Torrazo.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static System.Drawing.Bitmap iconRequerido1 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("iconRequerido1")));
            }
        }
        
        internal static System.Drawing.Bitmap iconRequerido2 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("iconRequerido2")));
            }
        }
        
        internal static System.Drawing.Bitmap ShortCutApp1 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("ShortCutApp1")));
            }
        }
    }
}
