/*
 * Defines a view model for a results view with two kinds of entries. Seven variable properties
 * each read one value from a data path under "@main.Output". Five tab-item properties each list,
 * in AccessibleDataPaths, which of those variables belong to that tab: tab0_var takes she1,
 * tab1_var takes tub2, tab2_var takes tf1 and tf2, tab3_var takes baf2, and tab4_var takes noz1
 * and noz2. The tab entries refer to the variables by their registered names with an "@" prefix,
 * not by field reference. All twelve values are read-only and fetched through GetValue with their
 * static declaration.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
    /// <summary>
    /// Holds no instance state; each public property is a getter over one static
    /// CxvPropertyDeclaration field declared later in the class.
    /// </summary>
    public class MMHeatx_dresul_ViewModel : MMTabPageViewModel
    {
        #region Public Properties

        /// <summary>
        /// Get value of variable she1
        /// </summary>
        public object she1
        {
            // Property names here do not echo their data paths: she1 reads
            // "@main.Output.TUBE_NPASS" and tub2 reads "@main.Output.TOTAL_NUMBER". Check the
            // registration before relying on a name.
            get { return this.GetValue(she1_Property); }
        }

        /// <summary>
        /// Get value of variable tub2
        /// </summary>
        public object tub2
        {
            get { return this.GetValue(tub2_Property); }
        }

        /// <summary>
        /// Get value of variable tf1
        /// </summary>
        public object tf1
        {
            // tf1 and tf2 are read separately but are listed together under tab2_var, which is the
            // only tab besides tab4_var with two entries.
            get { return this.GetValue(tf1_Property); }
        }

        /// <summary>
        /// Get value of variable tf2
        /// </summary>
        public object tf2
        {
            get { return this.GetValue(tf2_Property); }
        }

        /// <summary>
        /// Get value of variable baf2
        /// </summary>
        public object baf2
        {
            get { return this.GetValue(baf2_Property); }
        }

        /// <summary>
        /// Get value of variable noz1
        /// </summary>
        public object noz1
        {
            // noz1 and noz2 differ only in DataPath, SNOZ_INDIAM versus TNOZ_INDIAM, and both are
            // listed under tab4_var.
            get { return this.GetValue(noz1_Property); }
        }

        /// <summary>
        /// Get value of variable noz2
        /// </summary>
        public object noz2
        {
            get { return this.GetValue(noz2_Property); }
        }

        /// <summary>
        /// Get value of variable tab0_var
        /// </summary>
        public object tab0_var
        {
            // Unlike the seven getters above, this returns the value of a CxvTabItemProperty. That
            // property is registered without a DataPath, only with a list of accessible variable
            // names.
            get { return this.GetValue(tab0_var_Property); }
        }

        /// <summary>
        /// Get value of variable tab1_var
        /// </summary>
        public object tab1_var
        {
            // The string "@tub2" in this entry's declaration must spell the registered name "tub2"
            // exactly. Renaming the variable without updating the string leaves the tab naming
            // something no longer registered in this class.
            get { return this.GetValue(tab1_var_Property); }
        }

        /// <summary>
        /// Get value of variable tab2_var
        /// </summary>
        public object tab2_var
        {
            // Lists two names, "@tf1" and "@tf2"; the collection initializer adds them to
            // AccessibleDataPaths in the order written.
            get { return this.GetValue(tab2_var_Property); }
        }

        /// <summary>
        /// Get value of variable tab3_var
        /// </summary>
        public object tab3_var
        {
            get { return this.GetValue(tab3_var_Property); }
        }

        /// <summary>
        /// Get value of variable tab4_var
        /// </summary>
        public object tab4_var
        {
            get { return this.GetValue(tab4_var_Property); }
        }

        #endregion

        #region she1

        /// <summary>
        /// she1 Property
        /// </summary>
        public static readonly CxvPropertyDeclaration she1_Property =
            CxvPropertyDeclaration.Register(
                "she1",
                typeof(MMHeatx_dresul_ViewModel),
                new CxvVariableProperty {DataPath = "@main.Output.TUBE_NPASS"});

        #endregion

        #region tub2

        /// <summary>
        /// tub2 Property
        /// </summary>
        public static readonly CxvPropertyDeclaration tub2_Property =
            CxvPropertyDeclaration.Register(
                "tub2",
                typeof(MMHeatx_dresul_ViewModel),
                new CxvVariableProperty {DataPath = "@main.Output.TOTAL_NUMBER"});

        #endregion

        #region tf1

        /// <summary>
        /// tf1 Property
        /// </summary>
        public static readonly CxvPropertyDeclaration tf1_Property =
            CxvPropertyDeclaration.Register(
                "tf1",
                typeof(MMHeatx_dresul_ViewModel),
                new CxvVariableProperty {DataPath = "@main.Output.FHEIGHT"});

        #endregion

        #region tf2

        /// <summary>
        /// tf2 Property
        /// </summary>
        public static readonly CxvPropertyDeclaration tf2_Property =
            CxvPropertyDeclaration.Register(
                "tf2",
                typeof(MMHeatx_dresul_ViewModel),
                new CxvVariableProperty {DataPath = "@main.Output.FTHICKNESS"});

        #endregion

        #region baf2

        /// <summary>
        /// baf2 Property
        /// </summary>
        public static readonly CxvPropertyDeclaration baf2_Property =
            CxvPropertyDeclaration.Register(
                "baf2",
                typeof(MMHeatx_dresul_ViewModel),
                new CxvVariableProperty {DataPath = "@main.Output.NSBAFFLE"});

        #endregion

        #region noz1

        /// <summary>
        /// noz1 Property
        /// </summary>
        public static readonly CxvPropertyDeclaration noz1_Property =
            CxvPropertyDeclaration.Register(
                "noz1",
                typeof(MMHeatx_dresul_ViewModel),
                new CxvVariableProperty {DataPath = "@main.Output.SNOZ_INDIAM"});

        #endregion

        #region noz2

        /// <summary>
        /// noz2 Property
        /// </summary>
        public static readonly CxvPropertyDeclaration noz2_Property =
            CxvPropertyDeclaration.Register(
                "noz2",
                typeof(MMHeatx_dresul_ViewModel),
                new CxvVariableProperty {DataPath = "@main.Output.TNOZ_INDIAM"});

        #endregion

        #region tab0_var

        /// <summary>
        /// tab0_var Property
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property =
            CxvPropertyDeclaration.Register(
                "tab0_var",
                typeof(MMHeatx_dresul_ViewModel),
                new CxvTabItemProperty { AccessibleDataPaths = { "@she1" } });

        #endregion

        #region tab1_var

        /// <summary>
        /// tab1_var Property
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property =
            CxvPropertyDeclaration.Register(
                "tab1_var",
                typeof(MMHeatx_dresul_ViewModel),
                new CxvTabItemProperty { AccessibleDataPaths = { "@tub2" } });

        #endregion

        #region tab2_var

        /// <summary>
        /// tab2_var Property
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property =
            CxvPropertyDeclaration.Register(
                "tab2_var",
                typeof(MMHeatx_dresul_ViewModel),
                new CxvTabItemProperty { AccessibleDataPaths = { "@tf1", "@tf2" } });

        #endregion

        #region tab3_var

        /// <summary>
        /// tab3_var Property
        /// </summary>
        public static readonly CxvPropertyDeclaration tab3_var_Property =
            CxvPropertyDeclaration.Register(
                "tab3_var",
                typeof(MMHeatx_dresul_ViewModel),
                new CxvTabItemProperty { AccessibleDataPaths = { "@baf2" } });

        #endregion

        #region tab4_var

        /// <summary>
        /// tab4_var Property
        /// </summary>
        public static readonly CxvPropertyDeclaration tab4_var_Property =
            CxvPropertyDeclaration.Register(
                "tab4_var",
                typeof(MMHeatx_dresul_ViewModel),
                new CxvTabItemProperty {AccessibleDataPaths = { "@noz1", "@noz2" } });

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Empty because all twelve declarations are static field initializers, which the runtime
        /// runs once for the type before the first instance is constructed.
        /// </summary>
        public MMHeatx_dresul_ViewModel()
        {
        }

        #endregion
    }
}
