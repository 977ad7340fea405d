/*
 * Declares the view model and control for a tab page that edits the parameter collection under
 * @main.Estimate.Input.METHODG. The "choice" parameter picks the current item in that collection,
 * and the grid reads the children of that item. The grid has one outer row, and that row holds a
 * vector with one entry for each child. Each entry exposes one child's value as a string. The
 * control only names its view model type and loads its markup.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Estimation
{
    /// <summary>
    /// View Model for the 'MMPropEsti_Inp_Unif' user control.
    /// </summary>
    public class MMPropEsti_Inp_Unif_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration menParameter_var1_Property = CxvPropertyDeclaration.Register("menParameter_var1", typeof(MMPropEsti_Inp_Unif_ViewModel), new CxvParameterProperty()
        {
            Parameter = "choice",

        });

        public object menParameter_var1
        {
            get { return GetValue(menParameter_var1_Property); }
        }

        /// <summary>
        /// The selected item is read and written through menParameter_var1.Value. New items are
        /// named through an alphanumeric-only prompt, and ValidateIds is set on their ids.
        /// </summary>
        public static readonly CxvPropertyDeclaration menParameter_var2_Property = CxvPropertyDeclaration.Register("menParameter_var2", typeof(MMPropEsti_Inp_Unif_ViewModel), new CxvAdvCollectionProperty()
        {
            DataPath = "@main.Estimate.Input.METHODG",
            SelectedItemBinding = "menParameter_var1.Value",
            CreateNewPrompt = "Parameter:",
			CreateNewPromptResourceKey = "MMPropEsti_Inp_Unif_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Parameter_",
            CreateNewInputMask = CxvNewCollectionItemCode.Alphanumeric,
            ValidateIds = true

        });

        public object menParameter_var2
        {
            get { return GetValue(menParameter_var2_Property); }
        }

        /// <summary>
        /// This exposes the "GID" parameter. Nothing else in this view model reads it.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraParams_GID_Property = CxvPropertyDeclaration.Register("fraParams_GID", typeof(MMPropEsti_Inp_Unif_ViewModel), new CxvParameterProperty()
        {
            Parameter = "GID",

        });

        public object fraParams_GID
        {
            get { return GetValue(fraParams_GID_Property); }
        }

        /// <summary>
        /// FixedCount = 1 gives the grid exactly one outer row. The variable number of cells comes
        /// from the inner vector of that row.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdData_GridData_Property = CxvPropertyDeclaration.Register("grdData_GridData", typeof(MMPropEsti_Inp_Unif_ViewModel), new CxvVectorProperty()
        {
            ItemType = typeof(grdData_GridData_ItemTemplate),
            IndexBasis = new CxvFixedCountIndexBasis()
            {
        		FixedCount = 1,
        	},
        });

        public object grdData_GridData
        {
            get { return GetValue(grdData_GridData_Property); }
        }

        public class grdData_GridData_ItemTemplate : MMViewModel
        {
            //
            //
            //      This is the tricky one.  This column changes whenever
            //      the user changes the whole problem type.  This means this
            //      control does not know how many columns it is going to see,
            //      what kind of columns they are going to be, or how much to
            //      contribute to the overall table size.
            //
            public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof(grdData_GridData_ItemTemplate), new CxvVectorProperty()
            {
                ItemType = typeof(grdData_GridData_ItemTemplate_inner_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis()
                {
					DataPath = "@main.Estimate.Input.METHODG.@choice",
					UseChildId = true,
					Name = "z",
					MinimumRows = 1,
                },
            });

            /// <summary>
            /// This holds one entry for each child of the chosen METHODG item. It keeps at least
            /// one entry even when that item has no children.
            /// </summary>
            public object inner
            {
                get { return GetValue(inner_Property); }
            }
        }

        /// <summary>
        /// This is one entry of the inner vector. It is bound to a single child of the chosen item.
        /// </summary>
        public class grdData_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
        {
            public static CxvPropertyDeclaration cboGroupID_var1_Property = CxvPropertyDeclaration.Register("cboGroupID_var1", typeof(grdData_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty()
            {
				DataPath = "@main.Estimate.Input.METHODG.@choice.@z",
				ExposeAs = CxvVariableTypeCode.String,
            });

            public object cboGroupID_var1
            {
                get { return GetValue(cboGroupID_var1_Property); }
            }
        }


    }



    /// <summary>
    /// A user control connected by the scripting environment.
    /// 
    /// This control is backed by a user control view model named MMPropEsti_Inp_Unif_ViewModel.
    /// </summary>
    [ProgIdAttribute("MMPropEsti.MMPropEsti_Inp_Unif")]
    public partial class MMPropEsti_Inp_Unif : MMTabPage
    {
        public MMPropEsti_Inp_Unif()
        {
            // The view model type is assigned before InitializeComponent, so it is already in
            // place when the markup is loaded.
            this.ViewModelType = typeof(MMPropEsti_Inp_Unif_ViewModel);
            InitializeComponent();
        }
    }
}
