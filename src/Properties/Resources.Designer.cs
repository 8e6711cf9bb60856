namespace FreeWedge.Properties {
    
    
    /// <summary>
    /// Strongly typed access to the icon and pictures in Resources.resx.
    /// </summary>
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal Resources() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("FreeWedge.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static System.Drawing.Icon Icon {
            get {
                return ((System.Drawing.Icon)(ResourceManager.GetObject("Icon")));
            }
        }
        
        internal static System.Drawing.Bitmap LID650_150 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("LID650_150")));
            }
        }
        
        internal static System.Drawing.Bitmap LID608_150 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("LID608_150")));
            }
        }
        
        internal static System.Drawing.Bitmap lid575_150 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("lid575_150")));
            }
        }
        
        internal static System.Drawing.Bitmap lid560 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("lid560")));
            }
        }
        
        internal static System.Drawing.Bitmap LID573 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("LID573")));
            }
        }
    }
}
