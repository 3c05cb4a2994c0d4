namespace Der_Große_Preis.Properties {
    using System;

    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Der_Große_Preis.Properties.Resources", typeof(Resources).Assembly);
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

        internal static System.IO.UnmanagedMemoryStream JokerJingle {
            get {
                return ResourceManager.GetStream("JokerJingle", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap Joker_farbig_100 {
            get {
                object obj = ResourceManager.GetObject("Joker_farbig_100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.IO.UnmanagedMemoryStream RisikoJingle {
            get {
                return ResourceManager.GetStream("RisikoJingle", resourceCulture);
            }
        }
    }
}
