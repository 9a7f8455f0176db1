/*
 * Exposes bitmap images stored as named entries in the assembly's embedded
 * "ObraTo.BtnImagesManager" resources as typed static properties. Each image property asks the
 * shared, lazily built ResourceManager for its entry under the Culture override and casts the
 * result to Bitmap. Setting Culture before reading an image changes which localized entry the
 * lookups resolve; leaving it null lets ResourceManager fall back to the current UI culture.
 */
namespace ObraTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class BtnImagesManager
    {
        /// <summary>
        /// Cached lookup object built on the first ResourceManager read and reused by every image
        /// property afterwards.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        /// <summary>
        /// Culture passed to every GetObject call; stays null until Culture is assigned.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        /// <summary>
        /// The constructor does nothing, and every member is static, so an instance adds no state.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal BtnImagesManager()
        {
        }
        /// <summary>
        /// Builds the manager only when the cache is still null, so later reads return the same
        /// instance without reopening the resource data.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    // The base name must match the embedded resource name in this type's assembly
                    // exactly; otherwise no lookup by any image property will find its entry.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ObraTo.BtnImagesManager", typeof(BtnImagesManager).Assembly);
                    // The manager is fully constructed in a local and only then stored in the
                    // shared field.
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        /// <summary>
        /// Whatever is assigned here applies to all later image reads, because every property
        /// passes this same field to GetObject.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }
        /// <summary>
        /// Every image property below repeats this pattern, differing only in the entry name it
        /// looks up.
        /// </summary>
        internal static System.Drawing.Bitmap BtnAntiTax_1
        {
            get
            {
                // The key must match the entry name in the resource data exactly; if no entry is
                // found, GetObject returns null.
                object obj = ResourceManager.GetObject("BtnAntiTax_1", resourceCulture);
                // A null result casts to a null Bitmap, while an entry stored as some other type
                // makes this cast throw InvalidCastException.
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap BtnAntiTax_2
        {
            get
            {
                object obj = ResourceManager.GetObject("BtnAntiTax_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap BtnAntiTax_3
        {
            get
            {
                object obj = ResourceManager.GetObject("BtnAntiTax_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        /// <summary>
        /// Looks up the entry named BtnClose_1 and returns it as a Bitmap, or null if it is
        /// missing.
        /// </summary>
        internal static System.Drawing.Bitmap BtnClose_1
        {
            get
            {
                object obj = ResourceManager.GetObject("BtnClose_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap BtnClose_2
        {
            get
            {
                object obj = ResourceManager.GetObject("BtnClose_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        /// <summary>
        /// Entries BtnCommon_1 to BtnCommon_3 share a prefix but are separate keys, each fetched on
        /// its own.
        /// </summary>
        internal static System.Drawing.Bitmap BtnCommon_1
        {
            get
            {
                object obj = ResourceManager.GetObject("BtnCommon_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap BtnCommon_2
        {
            get
            {
                object obj = ResourceManager.GetObject("BtnCommon_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap BtnCommon_3
        {
            get
            {
                object obj = ResourceManager.GetObject("BtnCommon_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        /// <summary>
        /// Looks up BtnIncomeAT_1 under the current Culture setting.
        /// </summary>
        internal static System.Drawing.Bitmap BtnIncomeAT_1
        {
            get
            {
                object obj = ResourceManager.GetObject("BtnIncomeAT_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap BtnIncomeAT_2
        {
            get
            {
                object obj = ResourceManager.GetObject("BtnIncomeAT_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap BtnIncomeAT_3
        {
            get
            {
                object obj = ResourceManager.GetObject("BtnIncomeAT_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        /// <summary>
        /// Only BtnMenu_1 and BtnMenu_2 are exposed for this prefix, so no third menu image exists
        /// here.
        /// </summary>
        internal static System.Drawing.Bitmap BtnMenu_1
        {
            get
            {
                object obj = ResourceManager.GetObject("BtnMenu_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap BtnMenu_2
        {
            get
            {
                object obj = ResourceManager.GetObject("BtnMenu_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        /// <summary>
        /// Only BtnMin_1 and BtnMin_2 are exposed for this prefix.
        /// </summary>
        internal static System.Drawing.Bitmap BtnMin_1
        {
            get
            {
                object obj = ResourceManager.GetObject("BtnMin_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap BtnMin_2
        {
            get
            {
                object obj = ResourceManager.GetObject("BtnMin_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        /// <summary>
        /// Looks up BtnReset_1 under the current Culture setting.
        /// </summary>
        internal static System.Drawing.Bitmap BtnReset_1
        {
            get
            {
                object obj = ResourceManager.GetObject("BtnReset_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap BtnReset_2
        {
            get
            {
                object obj = ResourceManager.GetObject("BtnReset_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        /// <summary>
        /// The last entry, BtnReset_3, is read the same way, so the Culture assigned at the time of
        /// reading decides which localized entry is returned.
        /// </summary>
        internal static System.Drawing.Bitmap BtnReset_3
        {
            get
            {
                object obj = ResourceManager.GetObject("BtnReset_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
