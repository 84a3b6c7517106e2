/*
 * Exposes the assembly's embedded resources as typed static properties: each property asks one
 * shared ResourceManager for a named object or string, passing the Culture override, and casts
 * images to Bitmap. The manager is built on first use and then cached in resourceMan. While
 * Culture is left null, lookups use the current thread's CurrentUICulture.
 */
namespace QuickMove.Common.Properties
{
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    ///   Reads QuickMove.Common.Properties.Resources.resources, compiled from Resources.resx beside
    ///   this file (see the resgen target in QuickMoveManager.csproj).
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources
    {

        /// <summary>
        /// Null until the ResourceManager getter first runs, then reused by every later lookup.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;

        /// <summary>
        /// Null by default, and a null culture makes each lookup fall back to the thread's
        /// CurrentUICulture.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;

        /// <summary>
        /// No instance is ever needed, because every member is static.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources()
        {
        }

        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // There is no lock here, so two threads racing on first use may each build a
                // manager. Both read the same base name from the same assembly, and the last
                // assignment stays.
                if ((resourceMan == null))
                {
                    // The base name must match the embedded resource name exactly, namespace
                    // included. With a mismatch the manager still builds, but each lookup then
                    // throws MissingManifestResourceException.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("QuickMove.Common.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            // Applies to every later property read. Setting it back to null returns lookups to the
            // thread's UI culture.
            set
            {
                resourceCulture = value;
            }
        }

        /// <summary>
        /// GetObject gives null for a name it lacks, so this yields a null Bitmap. An object of
        /// another type throws InvalidCastException.
        /// </summary>
        internal static System.Drawing.Bitmap leftmessagepanelgray => ((System.Drawing.Bitmap)(ResourceManager.GetObject("leftmessagepanelgray", resourceCulture)));

        internal static System.Drawing.Bitmap _1_Warning => ((System.Drawing.Bitmap)(ResourceManager.GetObject("_1_Warning", resourceCulture)));

        /// <summary>
        /// GetString returns null for an unknown name and throws InvalidOperationException when the
        /// named resource is not a string.
        /// </summary>
        internal static string FormRule_AdvancedTargetFolderRules_RegEx_text_InclGroup => ResourceManager.GetString("FormRule_AdvancedTargetFolderRules_RegEx_text_InclGroup", resourceCulture);

        internal static string FormRule_AdvancedTargetFolderRules_RegEx_text => ResourceManager.GetString("FormRule_AdvancedTargetFolderRules_RegEx_text", resourceCulture);

        internal static string FormRule_AdvancedRules_RegEx_ErrorRegExIcon => ResourceManager.GetString("FormRule_AdvancedRules_RegEx_ErrorRegExIcon", resourceCulture);

        internal static string FormRule_AdvancedTargetFolderRules_RegEx_NoText => ResourceManager.GetString("FormRule_AdvancedTargetFolderRules_RegEx_NoText", resourceCulture);

        internal static string FormRule_AdvancedTargetFolderRules_NewPath => ResourceManager.GetString("FormRule_AdvancedTargetFolderRules_NewPath", resourceCulture);

        internal static string FormRule_AdvancedTargetFolderRules_RegEx_InclGroup0_SelectedText => ResourceManager.GetString("FormRule_AdvancedTargetFolderRules_RegEx_InclGroup0_SelectedText", resourceCulture);

        internal static string FormRule_AdvancedTargetFolderRules_RegEx_InclGroup_1_Text => ResourceManager.GetString("FormRule_AdvancedTargetFolderRules_RegEx_InclGroup_1_Text", resourceCulture);

        internal static string FormRule_AdvancedTargetFolderRules_Help => ResourceManager.GetString("FormRule_AdvancedTargetFolderRules_Help", resourceCulture);

        internal static string FormRule_AdvancedTargetFolderRules_RegEx_InclGroup_1_PathToBuild => ResourceManager.GetString("FormRule_AdvancedTargetFolderRules_RegEx_InclGroup_1_PathToBuild", resourceCulture);
    }
}
