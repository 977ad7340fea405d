/*
 * Backs a tab page whose grid shows a two-level table read from @main.Input.Y_EST.@id, plus a
 * command that opens MMMultifrac_Estima_Genera. Two vector properties are declared: the grid data,
 * with one row item per child of that node, and a header, with one item per child of its first
 * row. Each row item nests a further vector of cells over the same column count. Executing the
 * command first resets the grid's layout on the attached view, then raises a display request
 * carrying fixed string parameters.
 */
using System;
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using System.Windows.Input;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.LanroVex.Localization.Properties;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    #region View Model
    public class MMMultifrac_Estima_VapCom_ViewModel : MMTabPageViewModel
    {
        #region CommandProperty (cmdGenerate_Command)
        private ICommand _cmdGenerate_Command;
        public ICommand cmdGenerate_Command
        {
            get
            {
                // Created on first access and then cached, so every read of cmdGenerate_Command
                // returns the same instance bound to cmdGenerate_CommandExecute.
                if (this._cmdGenerate_Command == null)
                {
                    this._cmdGenerate_Command = new CxvDelegateCommand<Object>(cmdGenerate_CommandExecute);
                }
                return this._cmdGenerate_Command;
            }
        }

        /// <summary>
        /// The parameter is never read. The grid reset runs before the display request is built, so
        /// it has already happened even if showing the form fails.
        /// </summary>
        private void cmdGenerate_CommandExecute(Object parameter)
        {
            //Refresh the grid
            MMMultifrac_Estima_VapCom v = View as MMMultifrac_Estima_VapCom;
            // View is null, or of another type, when no MMMultifrac_Estima_VapCom is attached; the
            // as-cast with its null check skips the reset then but still displays the form.
            if (v != null) v.grdVapor_Comp.ResetLayout();

            //Display the built in form:
            DisplayFormEventArgs displayForm = new DisplayFormEventArgs();
            // The form is named by type. HelpId and HelpFile are passed through as given, prompts
            // are off, and the title comes from a localized resource string.
            displayForm.FormType = typeof(MMMultifrac_Estima_Genera);
            displayForm.LegacyFlags = 0;
            displayForm.HelpId = 592;
            displayForm.HelpFile = "multifrac.hlp";
            displayForm.ShowPrompts = false;
            displayForm.ShortName = Resources.MMMultifrac_Estima_Flows_ViewModel_Generate_estimates_from_available_results;
            // Five fixed string key/value pairs go into Parameters before DisplayForm is called,
            // so every execution sends the same set with the request.
            displayForm.Parameters.Add("TEMP", "NO");
            displayForm.Parameters.Add("FRAC", "YES");
            displayForm.Parameters.Add("FLOW", "NO");
            displayForm.Parameters.Add("DIGITS", "NO");
            displayForm.Parameters.Add("UPDATE", "CUSTOM");
            DisplayForm(displayForm);
        }
        #endregion

        #region PropertyDeclarations
        public static readonly CxvPropertyDeclaration grdVapor_Comp_GridData_Property = CxvPropertyDeclaration.Register(nameof (grdVapor_Comp_GridData),
                                    typeof (MMMultifrac_Estima_VapCom_ViewModel),
                                    new CxvVectorProperty
                                    {
                                        ItemType = typeof (grdVapor_Comp_GridData_ItemTemplate),
                                        IndexBasis = new CxvChildCountIndexBasis
                                             {
                                                 Name = "y",
                                                 DataPath = "@main.Input.Y_EST.@id",
                                                 UseChildId = false
                                             }
                                    });

        public object grdVapor_Comp_GridData
        {
            get { return GetValue(grdVapor_Comp_GridData_Property); }
        }

        /// <summary>
        /// Columns are counted from the children of the first row (#0) only, with index x. If that
        /// row has four children, the header and every row's inner vector hold four items each,
        /// even for a row with a different child count.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdVaporc_comp_GridHeader_Property = CxvPropertyDeclaration.Register(nameof (grdVaporc_comp_GridHeader),
                                    typeof (MMMultifrac_Estima_VapCom_ViewModel),
                                    new CxvVectorProperty
                                    {
                                        ItemType = typeof (grdVaporc_comp_HeaderTemplate),
                                        IndexBasis = new CxvChildCountIndexBasis
                                             {
                                                 Name = "x",
                                                 DataPath = "@main.Input.Y_EST.@id.#0",
                                                 UseChildId = false
                                             }
                                    });

        public object grdVaporc_comp_GridHeader
        {
            get { return GetValue(grdVaporc_comp_GridHeader_Property); }
        }
        #endregion

        #region Item and Template classes
        public class grdVapor_Comp_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration spnY_EST_var1_Property = CxvPropertyDeclaration.Register(nameof (spnY_EST_var1),
                                        typeof (grdVapor_Comp_GridData_ItemTemplate),
                                        new CxvVariableProperty
                                        {
                                            ExposeAs = CxvVariableTypeCode.Real,
                                            DataPath = "@main.Input.Y_EST.@id.@y"
                                        });

            public object spnY_EST_var1
            {
                get { return GetValue(spnY_EST_var1_Property); }
            }

            /// <summary>
            /// Sized from the first row's child count, the same basis the header uses, so cells and
            /// header items line up under one x index.
            /// </summary>
            public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register(nameof (inner),
                                        typeof (grdVapor_Comp_GridData_ItemTemplate),
                                        new CxvVectorProperty
                                        {
                                            ItemType = typeof (grdVapor_Comp_GridData_ItemTemplate_inner_ItemTemplate),
                                            IndexBasis = new CxvChildCountIndexBasis
                                                 {
                                                     Name = "x",
                                                     DataPath = "@main.Input.Y_EST.@id.#0",
                                                     UseChildId = false
                                                 }
                                        });

            public object inner
            {
                get { return GetValue(inner_Property); }
            }
        }

        public class grdVapor_Comp_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration cboY_EST_var1_Property = CxvPropertyDeclaration.Register(nameof (cboY_EST_var1),
                                        typeof (grdVapor_Comp_GridData_ItemTemplate_inner_ItemTemplate),
                                        new CxvParameterProperty
                                        {
                                            Parameter = "x"
                                        });

            /// <summary>
            /// No ExposeAs is set here, unlike spnY_EST_var1 and the header's var1, which both
            /// request Real.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtY_EST_var1_Property = CxvPropertyDeclaration.Register(nameof (txtY_EST_var1),
                                        typeof (grdVapor_Comp_GridData_ItemTemplate_inner_ItemTemplate),
                                        new CxvVariableProperty
                                        {
                                            DataPath = "@main.Input.Y_EST.@id.@y.@x"
                                        });

            public object cboY_EST_var1
            {
                get { return GetValue(cboY_EST_var1_Property); }
            }

            public object txtY_EST_var1
            {
                get { return GetValue(txtY_EST_var1_Property); }
            }
        }

        public class grdVaporc_comp_HeaderTemplate : MMViewModel
        {
            /// <summary>
            /// Registered with nameof(var1), as the other declarations are.
            /// </summary>
            public static readonly CxvPropertyDeclaration var1_Property = CxvPropertyDeclaration.Register(nameof (var1),
                                        typeof (grdVaporc_comp_HeaderTemplate),
                                        new CxvVariableProperty
                                        {
                                            ExposeAs = CxvVariableTypeCode.Real,
                                            DataPath = "@main.Input.Y_EST.@id.#0.@x"
                                        });

            public object var1
            {
                get { return GetValue(var1_Property); }
            }

        }
        #endregion
    }
    #endregion

    #region View
    [ProgId("MMMultifrac.MMMultifrac_Estima_VapCom")]
    public partial class MMMultifrac_Estima_VapCom : MMTabPage
    {
        /// <summary>
        /// Supplies the view model type before InitializeComponent runs; grdVapor_Comp, which
        /// cmdGenerate_CommandExecute resets, belongs to this view.
        /// </summary>
        public MMMultifrac_Estima_VapCom()
        {
            ViewModelType = typeof(MMMultifrac_Estima_VapCom_ViewModel);
            InitializeComponent();
        }
    }
    #endregion
}
