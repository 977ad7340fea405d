/*
 * Provides the view model for a setup tab strip, plus the strip class that uses it. Six variable
 * properties bind to nodes under @main.CC Nodes, and one binds to @main.Input.User Table. Two
 * parameter properties, var1 and choice, take their values from named parameters instead of data
 * paths. Five tab item properties, tab0_var to tab4_var, refer back to those variable properties
 * by their registered names with an "@" prefix. They sort these names into complete, entered and
 * accessible groups, so the registered names and the tab references must stay in step.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.User.User3
{
    using System.Runtime.InteropServices;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.MMForms;
    using BelneLia.CydaRa.CxsViewModel;

    public class MMUser3_Setup_ViewModel : MMTabPageViewModel 
    {

        public object sub
        {
            get
            {
                return this.GetValue(sub_Property);
            }
        }

        public static readonly CxvPropertyDeclaration sub_Property
            = CxvPropertyDeclaration.Register("sub", typeof(MMUser3_Setup_ViewModel), new CxvVariableProperty
			{
				DataPath = @"@main.CC Nodes.SUB",
			});


		public object var1
		{
			get
			{
				return this.GetValue(var1_Property);
			}
		}

		/// <summary>
		/// var1 is a CxvParameterProperty that reads the parameter named "var1" rather than a data
		/// path. choice, further down, is declared the same way.
		/// </summary>
		public static readonly CxvPropertyDeclaration var1_Property
			= CxvPropertyDeclaration.Register("var1", typeof(MMUser3_Setup_ViewModel), new CxvParameterProperty
			{
				Parameter = "var1",
			});

        public object entarr
        {
            get
            {
                return this.GetValue(entarr_Property);
            }
        }

        public static readonly CxvPropertyDeclaration entarr_Property
            = CxvPropertyDeclaration.Register("entarr", typeof(MMUser3_Setup_ViewModel), new CxvVariableProperty
			{
				DataPath = @"@main.CC Nodes.ENTARR",
			});


        public object entcon
        {
            get
            {
                return this.GetValue(entcon_Property);
            }
        }

        public static readonly CxvPropertyDeclaration entcon_Property
            = CxvPropertyDeclaration.Register("entcon", typeof(MMUser3_Setup_ViewModel), new CxvVariableProperty
			{
				DataPath = @"@main.Input.User Table",
			});


        public object flsp
        {
            get
            {
                return this.GetValue(flsp_Property);
            }
        }

        public static readonly CxvPropertyDeclaration flsp_Property
            = CxvPropertyDeclaration.Register("flsp", typeof(MMUser3_Setup_ViewModel), new CxvVariableProperty
			{
				DataPath = @"@main.CC Nodes.FLSP",
			});


        public object stre
        {
            get
            {
                return this.GetValue(stre_Property);
            }
        }

        public static readonly CxvPropertyDeclaration stre_Property
            = CxvPropertyDeclaration.Register("stre", typeof(MMUser3_Setup_ViewModel), new CxvVariableProperty
			{
				DataPath = @"@main.CC Nodes.STRE",
			});


        public object calop
        {
            get
            {
                return this.GetValue(calop_Property);
            }
        }

        public static readonly CxvPropertyDeclaration calop_Property
            = CxvPropertyDeclaration.Register("calop", typeof(MMUser3_Setup_ViewModel), new CxvVariableProperty
			{
				DataPath = @"@main.CC Nodes.CALOP",
			});


		public object choice
		{
			get
			{
				return this.GetValue(choice_Property);
			}
		}

		public static readonly CxvPropertyDeclaration choice_Property
			= CxvPropertyDeclaration.Register("choice", typeof(MMUser3_Setup_ViewModel), new CxvParameterProperty
			{
				Parameter = "choice",
			});

        public object tab0_var
        {
            get
            {
                return this.GetValue(tab0_var_Property);
            }
        }

        public static readonly CxvPropertyDeclaration tab0_var_Property
            = CxvPropertyDeclaration.Register("tab0_var", typeof(MMUser3_Setup_ViewModel), new CxvTabItemProperty
            {
                CompleteDataPaths = { @"@sub", },
            });


		public object tab1_var
		{
			get
			{
				return this.GetValue(tab1_var_Property);
			}
		}

		public static readonly CxvPropertyDeclaration tab1_var_Property
			= CxvPropertyDeclaration.Register("tab1_var", typeof(MMUser3_Setup_ViewModel), new CxvTabItemProperty
			{
				EnteredDataPaths = { @"@entarr", },
			});

        public object tab2_var
        {
            get
            {
                return this.GetValue(tab2_var_Property);
            }
        }

        public static readonly CxvPropertyDeclaration tab2_var_Property
            = CxvPropertyDeclaration.Register("tab2_var", typeof(MMUser3_Setup_ViewModel), new CxvTabItemProperty
			{
				AccessibleDataPaths = { @"@entcon", },
			});

        public object tab3_var
        {
            get
            {
                return this.GetValue(tab3_var_Property);
            }
        }

        public static readonly CxvPropertyDeclaration tab3_var_Property
            = CxvPropertyDeclaration.Register("tab3_var", typeof(MMUser3_Setup_ViewModel), new CxvTabItemProperty
			{
				EnteredDataPaths = { @"@calop", },
			});


        public object tab4_var
        {
            get
            {
                return this.GetValue(tab4_var_Property);
            }
        }

        public static readonly CxvPropertyDeclaration tab4_var_Property
            = CxvPropertyDeclaration.Register("tab4_var", typeof(MMUser3_Setup_ViewModel), new CxvTabItemProperty
			{
				CompleteDataPaths = { @"@flsp", },
				EnteredDataPaths = { @"@stre", },
			});

    }

    /// <summary>
    /// MMControls Tab Strip MMUser3_Setup manages the property pages of the setup form.
    /// </summary>
    [ProgId("MMUser3.MMUser3_Setup")]
    public partial class MMUser3_Setup : MMTabTemplate
    {
        ///<summary>
        /// Initializes a new instance of the MMUser3_Setup class.
        ///</summary>
        public MMUser3_Setup()
        {
            // The view model type is set before InitializeComponent, in the same order as the tab
            // pages use.
            ViewModelType = typeof(MMUser3_Setup_ViewModel);

            InitializeComponent();
        }
    }
}
