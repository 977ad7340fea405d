/*
 * Declares the data bindings behind the page whose constructor sets ViewModelType to
 * MMUser2_PChar_MW_ViewModel. Each static CxvPropertyDeclaration ties a registered name to a data
 * path, parameter, condition or collection, and each read-only getter returns its value through
 * GetValue. The combo's selected item is bound to MMAdvCombo1_var2.Value, which is registered for
 * the parameter strStrm, the same name that appears as @strStrm in the input and node paths. The
 * grid's rows come from a vector property whose items are grdSG_GridData_ItemTemplate instances.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.User.User2
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Markup;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    using Microsoft.Practices.Composite.Presentation.Commands;

    public class MMUser2_PChar_MW_ViewModel : MMTabPageViewModel
    {

        /// <summary>
        /// Row type for grdSG_GridData; one instance is made per index that the grid's index basis
        /// yields.
        /// </summary>
        public class grdSG_GridData_ItemTemplate : MMViewModel
        {

            public static readonly CxvPropertyDeclaration txtSGvalue_var1_Property = CxvPropertyDeclaration.Register("txtSGvalue_var1", typeof (MMUser2_PChar_MW_ViewModel.grdSG_GridData_ItemTemplate), new CxvVariableProperty() {DataPath = "@main.Input.MW_VAL.@strStrm.@y"});

            public static readonly CxvPropertyDeclaration txtSGMidDist_var1_Property = CxvPropertyDeclaration.Register("txtSGMidDist_var1", typeof (MMUser2_PChar_MW_ViewModel.grdSG_GridData_ItemTemplate), new CxvVariableProperty() {DataPath = "@main.Input.MW_TBP.@strStrm.@y"});

            public object txtSGvalue_var1
            {
                get
                {
                    return this.GetValue(MMUser2_PChar_MW_ViewModel.grdSG_GridData_ItemTemplate.txtSGvalue_var1_Property);
                }
            }

            public object txtSGMidDist_var1
            {
                get
                {
                    return this.GetValue(MMUser2_PChar_MW_ViewModel.grdSG_GridData_ItemTemplate.txtSGMidDist_var1_Property);
                }
            }

            public grdSG_GridData_ItemTemplate()
            {
            }
        }

        public static readonly CxvPropertyDeclaration fraSpecGrav_state_Property = CxvPropertyDeclaration.Register("fraSpecGrav_state", typeof (MMUser2_PChar_MW_ViewModel), new CxvGroupBoxProperty() {IsEnabledCondition = new CxvLogicalTest() {DataPath = "@main.CC Nodes.ENOCTGM.@strStrm"}
        });

        public static readonly CxvPropertyDeclaration lbtuGSBulk_var1_Property = CxvPropertyDeclaration.Register("lbtuGSBulk_var1", typeof (MMUser2_PChar_MW_ViewModel), new CxvVariableProperty() {DataPath = "@main.Input.MW.@strStrm"});

        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof (MMUser2_PChar_MW_ViewModel), new CxvVariableProperty() {DataPath = "@main.Input.MW_TBP.@strStrm"});

        public static readonly CxvPropertyDeclaration grdSG_GridData_Property = CxvPropertyDeclaration.Register("grdSG_GridData", typeof (MMUser2_PChar_MW_ViewModel), new CxvVectorProperty() {
                    ItemType = typeof (MMUser2_PChar_MW_ViewModel.grdSG_GridData_ItemTemplate), 
                    IndexBasis = new CxvChildCountIndexBasis() 
                    { 
                        DataPath = "@main.Input.MW_VAL.@strStrm", 
                        UseChildId = true, 
                        Name = "y"
                    }
                }
        );

        /// <summary>
        /// A parameter property rather than a data path; its Value is what SelectedItemBinding on
        /// MMAdvCombo1_var1 writes to.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMAdvCombo1_var2_Property = CxvPropertyDeclaration.Register("MMAdvCombo1_var2", typeof (MMUser2_PChar_MW_ViewModel), new CxvParameterProperty() {Parameter = "strStrm"});

        /// <summary>
        /// This path and the next two are also listed in the CompletePaths and EnteredPaths of
        /// MMAdvCombo1_var1, so each has both its own variable property and a place in the
        /// collection setup.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMAdvCombo1_CPOCMWCURB_Property = CxvPropertyDeclaration.Register("MMAdvCombo1_CPOCMWCURB", typeof (MMUser2_PChar_MW_ViewModel), new CxvVariableProperty() {DataPath = "@main.CC Nodes.CPOCMWCUR"});

        public static readonly CxvPropertyDeclaration MMAdvCombo1_UNOCMWBULKB_Property = CxvPropertyDeclaration.Register("MMAdvCombo1_UNOCMWBULKB", typeof (MMUser2_PChar_MW_ViewModel), new CxvVariableProperty() {DataPath = "@main.CC Nodes.UNOCMWBULK"});

        public static readonly CxvPropertyDeclaration MMAdvCombo1_UNOCMWCURB_Property = CxvPropertyDeclaration.Register("MMAdvCombo1_UNOCMWCURB", typeof (MMUser2_PChar_MW_ViewModel), new CxvVariableProperty() {DataPath = "@main.CC Nodes.UNOCMWCUR"});

        /// <summary>
        /// The combo's items come from the children of MW_VAL. CreateNewPrompt is the literal
        /// prompt text, and CreateNewPromptResourceKey names a resource entry for it. CompletePaths
        /// holds one node and EnteredPaths holds two.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMAdvCombo1_var1_Property = CxvPropertyDeclaration.Register("MMAdvCombo1_var1", typeof (MMUser2_PChar_MW_ViewModel), new CxvAdvCollectionProperty() {
                DataPath = "@main.Input.MW_VAL", 
                SelectedItemBinding = "MMAdvCombo1_var2.Value", 
                CreateNewPrompt = "Stream:", 
                CreateNewPromptResourceKey = "MMUser2_PChar_MW_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stream_", 
                CompletePaths = 
                {
                    @"@main.CC Nodes.CPOCMWCUR"
                }, 
                EnteredPaths = 
                {
                    @"@main.CC Nodes.UNOCMWBULK", 
                    @"@main.CC Nodes.UNOCMWCUR"
                }
            }
        );

        /// <summary>
        /// Returns the group box state built from fraSpecGrav_state_Property; there is no setter,
        /// so the page cannot assign it through this property.
        /// </summary>
        public object fraSpecGrav_state
        {
            get
            {
                return this.GetValue(MMUser2_PChar_MW_ViewModel.fraSpecGrav_state_Property);
            }
        }

        public object lbtuGSBulk_var1
        {
            get
            {
                return this.GetValue(MMUser2_PChar_MW_ViewModel.lbtuGSBulk_var1_Property);
            }
        }

        public object MMLBUText2_var1
        {
            get
            {
                return this.GetValue(MMUser2_PChar_MW_ViewModel.MMLBUText2_var1_Property);
            }
        }

        /// <summary>
        /// Returns the vector value; its element type is grdSG_GridData_ItemTemplate, as given by
        /// ItemType.
        /// </summary>
        public object grdSG_GridData
        {
            get
            {
                return this.GetValue(MMUser2_PChar_MW_ViewModel.grdSG_GridData_Property);
            }
        }

        public object MMAdvCombo1_var2
        {
            get
            {
                return this.GetValue(MMUser2_PChar_MW_ViewModel.MMAdvCombo1_var2_Property);
            }
        }

        public object MMAdvCombo1_CPOCMWCURB
        {
            get
            {
                return this.GetValue(MMUser2_PChar_MW_ViewModel.MMAdvCombo1_CPOCMWCURB_Property);
            }
        }

        public object MMAdvCombo1_UNOCMWBULKB
        {
            get
            {
                return this.GetValue(MMUser2_PChar_MW_ViewModel.MMAdvCombo1_UNOCMWBULKB_Property);
            }
        }

        public object MMAdvCombo1_UNOCMWCURB
        {
            get
            {
                return this.GetValue(MMUser2_PChar_MW_ViewModel.MMAdvCombo1_UNOCMWCURB_Property);
            }
        }

        /// <summary>
        /// Returns the collection that feeds MMAdvCombo1's items.
        /// </summary>
        public object MMAdvCombo1_var1
        {
            get
            {
                return this.GetValue(MMUser2_PChar_MW_ViewModel.MMAdvCombo1_var1_Property);
            }
        }

        /// <summary>
        /// All bindings live in the static declarations, so construction needs no setup here.
        /// </summary>
        public MMUser2_PChar_MW_ViewModel()
        {
        }
    }
}
