/*
 * Loads FrmMain's menu bitmaps from this assembly's embedded resources through one lazily created
 * ResourceManager. Each static property asks that manager for a fixed resource name and casts the
 * result to Bitmap. A name missing from the resources yields null, and a resource of another type
 * throws InvalidCastException. Image pairs exist only for GongZi, YearAward, Both and Labour; the
 * other MenuType values have none here.
 */
namespace ObraTo
{
    /// <summary>
    /// FrmMain's menu icons, in BtnImagesManager's form: "&lt;MenuType&gt;_1" idle, "_2" hover or current.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class MenuImagesManager
    {
        /// <summary>
        /// Created on the first read of ResourceManager and reused by every later property read.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        /// <summary>
        /// While this is null, GetObject looks resources up with the thread's current UI culture.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        /// <summary>
        /// All members are static, so an instance holds no state.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal MenuImagesManager()
        {
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    // The base name must match the name of the embedded resources in this
                    // assembly. If it does not, the constructor still succeeds, and the first
                    // GetObject call throws MissingManifestResourceException.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ObraTo.MenuImagesManager", typeof(MenuImagesManager).Assembly);
                    resourceMan = temp;
                }
                // Every image property below reads through this getter rather than the field, so
                // the manager is built before the first lookup.
                return resourceMan;
            }
        }
        internal static System.Drawing.Bitmap GongZi_1
        {
            get
            {
                // A null result casts to a null Bitmap here; any object that is not a Bitmap
                // throws on the cast.
                object obj = ResourceManager.GetObject("GongZi_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap GongZi_2
        {
            get
            {
                object obj = ResourceManager.GetObject("GongZi_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap YearAward_1
        {
            get
            {
                object obj = ResourceManager.GetObject("YearAward_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap YearAward_2
        {
            get
            {
                object obj = ResourceManager.GetObject("YearAward_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Both_1
        {
            get
            {
                object obj = ResourceManager.GetObject("Both_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Both_2
        {
            get
            {
                object obj = ResourceManager.GetObject("Both_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Labour_1
        {
            get
            {
                object obj = ResourceManager.GetObject("Labour_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Labour_2
        {
            get
            {
                object obj = ResourceManager.GetObject("Labour_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
