namespace BelneLia.LanroVex.ExcelVarDefWizard.Properties
{
    /// <summary>
    /// A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources()
        {
        }

        /// <summary>
        /// Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("BelneLia.LanroVex.ExcelVarDefWizard.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// Overrides the current thread's CurrentUICulture property for all
        /// resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture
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

        public static string VariableDefinitionWindow_CategoryGroupHeader
        {
            get
            {
                return ResourceManager.GetString("VariableDefinitionWindow_CategoryGroupHeader", resourceCulture);
            }
        }

        public static string VariableDefinitionWindow_CategoryOption1
        {
            get
            {
                return ResourceManager.GetString("VariableDefinitionWindow_CategoryOption1", resourceCulture);
            }
        }

        public static string VariableDefinitionWindow_CategoryOption2
        {
            get
            {
                return ResourceManager.GetString("VariableDefinitionWindow_CategoryOption2", resourceCulture);
            }
        }

        public static string VariableDefinitionWindow_CategoryOption3
        {
            get
            {
                return ResourceManager.GetString("VariableDefinitionWindow_CategoryOption3", resourceCulture);
            }
        }

        public static string VariableDefinitionWindow_CategoryOption4
        {
            get
            {
                return ResourceManager.GetString("VariableDefinitionWindow_CategoryOption4", resourceCulture);
            }
        }

        public static string VariableDefinitionWindow_CategoryOption5
        {
            get
            {
                return ResourceManager.GetString("VariableDefinitionWindow_CategoryOption5", resourceCulture);
            }
        }

        public static string VariableDefinitionWindow_CategoryOption6
        {
            get
            {
                return ResourceManager.GetString("VariableDefinitionWindow_CategoryOption6", resourceCulture);
            }
        }

        public static string VariableDefinitionWindow_CellNameLabel
        {
            get
            {
                return ResourceManager.GetString("VariableDefinitionWindow_CellNameLabel", resourceCulture);
            }
        }

        public static string VariableDefinitionWindow_InformationFlowOption1
        {
            get
            {
                return ResourceManager.GetString("VariableDefinitionWindow_InformationFlowOption1", resourceCulture);
            }
        }

        public static string VariableDefinitionWindow_InformationFlowOption2
        {
            get
            {
                return ResourceManager.GetString("VariableDefinitionWindow_InformationFlowOption2", resourceCulture);
            }
        }

        public static string VariableDefinitionWindow_InformationFlowOption3
        {
            get
            {
                return ResourceManager.GetString("VariableDefinitionWindow_InformationFlowOption3", resourceCulture);
            }
        }

        public static string VariableDefinitionWindow_InformationGroupHeader
        {
            get
            {
                return ResourceManager.GetString("VariableDefinitionWindow_InformationGroupHeader", resourceCulture);
            }
        }

        public static string VariableDefinitionWindow_OutmostGroupHeader
        {
            get
            {
                return ResourceManager.GetString("VariableDefinitionWindow_OutmostGroupHeader", resourceCulture);
            }
        }

        public static string VariableDefinitionWindow_ReferenceGroupHeader
        {
            get
            {
                return ResourceManager.GetString("VariableDefinitionWindow_ReferenceGroupHeader", resourceCulture);
            }
        }

        public static string VariableDefinitionWindow_Title
        {
            get
            {
                return ResourceManager.GetString("VariableDefinitionWindow_Title", resourceCulture);
            }
        }

        public static string VariableDefinitionWindow_VariableTypeLabel
        {
            get
            {
                return ResourceManager.GetString("VariableDefinitionWindow_VariableTypeLabel", resourceCulture);
            }
        }
    }
}
