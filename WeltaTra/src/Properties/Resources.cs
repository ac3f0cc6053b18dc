/*
 * Extends the generated resource class with typed image getters: each property asks the shared,
 * lazily created ResourceManager for an object under its own name, passing the Culture override
 * held in the other part of the class, and casts the result to a Bitmap or Icon. The getters store
 * nothing themselves, so each read calls GetObject again.
 */
namespace WeltaTra.Properties {
    internal partial class Resources {
        
        
        internal static System.Drawing.Bitmap ibCancel {
            get {
                object obj = ResourceManager.GetObject("ibCancel", resourceCulture);
                // The cast passes a null lookup result through as null, while an object of another
                // type stored under this name throws InvalidCastException.
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ibExit {
            get {
                object obj = ResourceManager.GetObject("ibExit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ibFinish {
            get {
                object obj = ResourceManager.GetObject("ibFinish", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ibSetting {
            get {
                object obj = ResourceManager.GetObject("ibSetting", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Icon icWeltaTra {
            get {
                object obj = ResourceManager.GetObject("icWeltaTra", resourceCulture);
                // Unlike the bitmap getters, this entry has to hold an Icon, because the cast
                // targets Icon.
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ipWeltaTra128 {
            get {
                object obj = ResourceManager.GetObject("ipWeltaTra128", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ipCyrifen {
            get {
                object obj = ResourceManager.GetObject("ipCyrifen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ipWeibo {
            get {
                object obj = ResourceManager.GetObject("ipWeibo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
