/*
 * Provides the view model for a subroutine setup page, plus the tab page class that uses it. A
 * scroll area has one row per child of @main.Input.USER_SUBS, and each row shows that child's
 * entry through a single text box. Separate properties bind a combo box to SUBMODEL, two labels to
 * USRREPORT and USRMODEL, and two spin boxes to NIWORK and NWORK. All values are read-only and
 * come from GetValue on static declarations.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.User.User3
{
    using System;
    using System.Runtime.InteropServices;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.MMForms;
    using BelneLia.CydaRa.CxsViewModel;

    public class MMUser3_Setup_Subrou_ViewModel : MMTabPageViewModel 
    {

        public object MMScrollArea1_GridData
        {
            get
            {
                return this.GetValue(MMScrollArea1_GridData_Property);
            }
        }

        public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property
            = CxvPropertyDeclaration.Register("MMScrollArea1_GridData", typeof(MMUser3_Setup_Subrou_ViewModel), new CxvVectorProperty
                {
                    IndexBasis = new CxvChildCountIndexBasis
                    {
                        Name = "y",
                        DataPath = "@main.Input.USER_SUBS", UseChildId = true, 
                    },
                    ItemType = typeof(MMScrollArea1_GridData_ItemTemplate),
                });


        /// <summary>
        /// Item View Model MMScrollArea1_GridData_ItemTemplate for MMGrid cells in MMScrollArea1_GridData View Model.
        /// </summary>
        public class MMScrollArea1_GridData_ItemTemplate : MMViewModel 
        {
            public object MMTextBox1_var1
            {
                get
                {
                    return this.GetValue(MMTextBox1_var1_Property);
                }
            }

            /// <summary>
            /// This cell asks for the ColumnHeader displayed case, as the USRREPORT and USRMODEL
            /// label properties below also do.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property
                = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(MMUser3_Setup_Subrou_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty
				{
					DataPath = "@main.Input.USER_SUBS.@y",
					DisplayedCase = CxsDisplayedCase.ColumnHeader,
				});

        }


        public object MMComboBox1_var1
        {
            get
            {
                return this.GetValue(MMComboBox1_var1_Property);
            }
        }

        /// <summary>
        /// SUBMODEL is exposed with the String variable type code. No other property on this page
        /// sets ExposeAs.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox1_var1_Property
            = CxvPropertyDeclaration.Register("MMComboBox1_var1", typeof(MMUser3_Setup_Subrou_ViewModel), new CxvVariableProperty
			{
				ExposeAs = CxvVariableTypeCode.String,
				DataPath = "@main.Input.SUBMODEL",
			});


        public object MMLBUText2_1_var1
        {
            get
            {
                return this.GetValue(MMLBUText2_1_var1_Property);
            }
        }

        public static readonly CxvPropertyDeclaration MMLBUText2_1_var1_Property
            = CxvPropertyDeclaration.Register("MMLBUText2_1_var1", typeof(MMUser3_Setup_Subrou_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Input.USRREPORT", 
				DisplayedCase = CxsDisplayedCase.ColumnHeader,
            });


        public object MMLBUText1_var1
        {
            get
            {
                return this.GetValue(MMLBUText1_var1_Property);
            }
        }

        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property
            = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMUser3_Setup_Subrou_ViewModel), new CxvVariableProperty
            {
				DataPath = "@main.Input.USRMODEL", 
				DisplayedCase = CxsDisplayedCase.ColumnHeader,
            });


        public object MMSpinBox1_NIWORK
        {
            get
            {
                return this.GetValue(MMSpinBox1_NIWORK_Property);
            }
        }

        /// <summary>
        /// The two spin-box properties bind NIWORK and NWORK directly and leave both ExposeAs and
        /// DisplayedCase unset.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMSpinBox1_NIWORK_Property
            = CxvPropertyDeclaration.Register("MMSpinBox1_NIWORK", typeof(MMUser3_Setup_Subrou_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.NIWORK",
			});


        public object MMSpinBox2_NWORK
        {
            get
            {
                return this.GetValue(MMSpinBox2_NWORK_Property);
            }
        }

        public static readonly CxvPropertyDeclaration MMSpinBox2_NWORK_Property
            = CxvPropertyDeclaration.Register("MMSpinBox2_NWORK", typeof(MMUser3_Setup_Subrou_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.NWORK",
			});

    }

    /// <summary>
    /// MMControls Tab Page MMUser3_Setup_Subrou manages property page Subroutine.
    /// </summary>
    [ProgId("MMUser3.MMUser3_Setup_Subrou")]
    public partial class MMUser3_Setup_Subrou : MMTabPage
    {
        ///<summary>
        /// Initializes a new instance of the MMUser3_Setup_Subrou class.
        ///</summary>
        public MMUser3_Setup_Subrou()
        {
            // ViewModelType is assigned before InitializeComponent, so the page's view model type
            // is set before its components are initialized.
            ViewModelType = typeof(MMUser3_Setup_Subrou_ViewModel);

            InitializeComponent();
        }
    }
}
