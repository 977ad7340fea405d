namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Estimation
{
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;

    /// <summary>
    /// The ViewModel of the Estimation dialog box.
    /// </summary>
    public class MMPropEsti_Cmp_ViewModel : MMTabPageViewModel
    {
        #region Declaration of public properties used in the Estimation dialog box
        /// <summary>
        /// Declaration of the var1 property.
        /// </summary>
        public static readonly CxvPropertyDeclaration var1_Property = CxvPropertyDeclaration.Register(
            "var1",
            typeof(MMPropEsti_Cmp_ViewModel),
            new CxvVariableProperty { DataPath = "@main.Compare.CC Nodes.COMP" });

        /// <summary>
        /// Declaration of the choice property.
        /// </summary>
        public static readonly CxvPropertyDeclaration choice_Property = CxvPropertyDeclaration.Register(
            "choice",
            typeof(MMPropEsti_Cmp_ViewModel),
            new CxvParameterProperty { Parameter = "choice" });

        /// <summary>
        /// Declaration of the PURETAB1 property.
        /// </summary>
        public static readonly CxvPropertyDeclaration PURETAB1_Property = CxvPropertyDeclaration.Register(
            "PURETAB1",
            typeof(MMPropEsti_Cmp_ViewModel),
            new CxvVariableProperty { DataPath = "@main.Estimate.Output.COMPID3.0" });

        /// <summary>
        /// Declaration of the TDEPTAB1 property.
        /// </summary>
        public static readonly CxvPropertyDeclaration TDEPTAB1_Property = CxvPropertyDeclaration.Register(
            "TDEPTAB1",
            typeof(MMPropEsti_Cmp_ViewModel),
            new CxvVariableProperty { DataPath = "@main.Estimate.Output.TEMP.0" });

        /// <summary>
        /// Declaration of the UNIFTAB1 property.
        /// </summary>
        public static readonly CxvPropertyDeclaration UNIFTAB1_Property = CxvPropertyDeclaration.Register(
            "UNIFTAB1",
            typeof(MMPropEsti_Cmp_ViewModel),
            new CxvVariableProperty { DataPath = "@main.Estimate.Output.PARANAME5.0" });

        /// <summary>
        /// Declaration of the entset property.
        /// </summary>
        public static readonly CxvPropertyDeclaration entset_Property = CxvPropertyDeclaration.Register(
            "entset",
            typeof(MMPropEsti_Cmp_ViewModel),
            new CxvVariableProperty { DataPath = "@main.Compare.CC Nodes.ENTSET" });

        /// <summary>
        /// Declaration of the tab0_var property.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register(
            "tab0_var",
            typeof(MMPropEsti_Cmp_ViewModel),
            new CxvTabItemProperty { CompleteDataPaths = { "@var1" }, EnteredDataPaths = { "@entset" } });
        #endregion

        #region Declaration of public methods available for the ViewModel
        /// <summary>
        /// Gets the "var1" property.
        /// </summary>
        public object var1
        {
            // The path segment "CC Nodes" contains a space and must be kept exactly as written.
            get
            {
                return this.GetValue(var1_Property);
            }
        }

        /// <summary>
        /// Gets the "choice" property.
        /// </summary>
        public object choice
        {
            // Comes from the parameter named "choice" rather than from a data path, so it holds
            // whatever value is passed in under that name.
            get
            {
                return this.GetValue(choice_Property);
            }
        }

        /// <summary>
        /// Gets the "PURETAB1" property.
        /// </summary>
        public object PURETAB1
        {
            // PURETAB1, TDEPTAB1 and UNIFTAB1 each read only element 0 of their output vectors:
            // COMPID3, TEMP and PARANAME5.
            get
            {
                return this.GetValue(PURETAB1_Property);
            }
        }

        /// <summary>
        /// Gets the "TDEPTAB1" property.
        /// </summary>
        public object TDEPTAB1
        {
            get
            {
                return this.GetValue(TDEPTAB1_Property);
            }
        }

        /// <summary>
        /// Gets the "UNIFTAB1" property.
        /// </summary>
        public object UNIFTAB1
        {
            get
            {
                return this.GetValue(UNIFTAB1_Property);
            }
        }

        /// <summary>
        /// Gets the "entset" property.
        /// </summary>
        public object entset
        {
            get
            {
                return this.GetValue(entset_Property);
            }
        }

        /// <summary>
        /// Gets the "tab0_var" property.
        /// </summary>
        public object tab0_var
        {
            // The tab item's complete state comes from "@var1" and its entered state from
            // "@entset". These names match the properties registered above, so renaming either
            // property means updating the paths here.
            get
            {
                return this.GetValue(tab0_var_Property);
            }
        }
        #endregion
    }
}
