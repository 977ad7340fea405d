/*
 * Declares the view model for a parameter tab page. Each static declaration registers one property
 * with its binding rules, and each instance property reads that value back through GetValue. Most
 * bindings point into the @main.Input tree and carry the @choice token, the same name as the
 * choice parameter declared here and in MMNCParam_Input_ViewModel. The grid is built from nested
 * vectors: an outer vector of rows indexed by y, and inside each row a vector of cells indexed by
 * uid, each cell binding one text box to VAL.@choice.@uid.@y. A separate vector indexed by z
 * yields one column view model per child of VAL.@choice.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using System;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Parameters.Pure_Components.NC_Params
{
    public class MMNCParam_Input_Param_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// The group box's enabled state comes from a NotEquals test on the parameter named choice;
        /// no comparison value is set in this declaration.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraNonconventionalParameters_state_Property = CxvPropertyDeclaration.Register(nameof(fraNonconventionalParameters_state), typeof(MMNCParam_Input_Param_ViewModel), new CxvGroupBoxProperty() { IsEnabledCondition = new CxvLogicalTest() { Parameter = "choice", Operator = CxvLogicalOperator.NotEquals } });
        /// <summary>
        /// NumRow is only declared with a data path; nothing in this class uses it to size the
        /// grid, whose rows come from a child count instead.
        /// </summary>
        public static readonly CxvPropertyDeclaration NumRow_Property = CxvPropertyDeclaration.Register(nameof(NumRow), typeof(MMNCParam_Input_Param_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.NEL.@choice" });
        public static readonly CxvPropertyDeclaration cboPropertyUnits_var1_Property = CxvPropertyDeclaration.Register(nameof(cboPropertyUnits_var1), typeof(MMNCParam_Input_Param_ViewModel), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.String, DataPath = "@main.Input.UNITLABEL.@choice" });
        public static readonly CxvPropertyDeclaration cboTempUnits_var1_Property = CxvPropertyDeclaration.Register(nameof(cboTempUnits_var1), typeof(MMNCParam_Input_Param_ViewModel), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.String, DataPath = "@main.Input.TUNITLABEL.@choice" });
        /// <summary>
        /// This property holds the choice parameter itself. The collection below names its Value as
        /// SelectedItemBinding, which links the picked collection entry to choice.
        /// </summary>
        public static readonly CxvPropertyDeclaration mnuNCParameter_var2_Property = CxvPropertyDeclaration.Register(nameof(mnuNCParameter_var2), typeof(MMNCParam_Input_Param_ViewModel), new CxvParameterProperty() { Parameter = "choice" });
        /// <summary>
        /// Collection over the children of VAL. New entries are created through a text-box prompt
        /// captioned "Parameter:", and the same prompt also has a resource key. MAIN1 and MAIN2 are
        /// listed as complete paths and ENTVAL as an entered path.
        /// </summary>
        public static readonly CxvPropertyDeclaration mnuNCParameter_var1_Property = CxvPropertyDeclaration.Register(nameof(mnuNCParameter_var1), typeof(MMNCParam_Input_Param_ViewModel), new CxvAdvCollectionProperty() { SelectedItemBinding = "mnuNCParameter_var2.Value", DataPath = "@main.Input.VAL", CreateNewPromptResourceKey = "MMNCParam_Input_Param_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Parameter_", CompletePaths = { "MAIN1", "MAIN2" }, EnteredPaths = { "ENTVAL" }, CreateNewPrompt = "Parameter:", CreateNewInputMask = CxvCreateNewInputMask.TextBox });
        /// <summary>
        /// Rows: one item per child of the first child (#0) of the selected VAL entry, with
        /// UseChildId set so y is taken from the child id. For example, if that node has three
        /// children, the grid gets three row items.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdNonConventionalParameters_GridData_Property = CxvPropertyDeclaration.Register(nameof(grdNonConventionalParameters_GridData), typeof(MMNCParam_Input_Param_ViewModel), new CxvVectorProperty() { IndexBasis = new CxvChildCountIndexBasis() { Name = "y", DataPath = "@main.Input.VAL.@choice.#0", UseChildId = true }, ItemType = typeof(grdNonConventionalParameters_GridData_ItemTemplate) });
        public object fraNonconventionalParameters_state
        {
            get { return this.GetValue(fraNonconventionalParameters_state_Property); }
        }

        public object NumRow
        {
            get { return this.GetValue(NumRow_Property); }
        }

        public object cboPropertyUnits_var1
        {
            get { return this.GetValue(cboPropertyUnits_var1_Property); }
        }

        public object cboTempUnits_var1
        {
            get { return this.GetValue(cboTempUnits_var1_Property); }
        }

        public object mnuNCParameter_var2
        {
            get { return this.GetValue(mnuNCParameter_var2_Property); }
        }

        public object mnuNCParameter_var1
        {
            get { return this.GetValue(mnuNCParameter_var1_Property); }
        }

        public object grdNonConventionalParameters_GridData
        {
            get { return this.GetValue(grdNonConventionalParameters_GridData_Property); }
        }

        /// <summary>
        /// Row view model; its only content is the vector of cells for that row.
        /// </summary>
        public class grdNonConventionalParameters_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// One cell per child of VAL.@choice, indexed by uid, so every row has as many cells as
            /// that node has children.
            /// </summary>
            public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register(nameof(inner), typeof(grdNonConventionalParameters_GridData_ItemTemplate), new CxvVectorProperty() { IndexBasis = new CxvChildCountIndexBasis() { Name = "uid", DataPath = "@main.Input.VAL.@choice", UseChildId = true }, ItemType = typeof(grdNonConventionalParameters_GridData_ItemTemplate_inner_ItemTemplate) });
            public object inner
            {
                get { return this.GetValue(inner_Property); }
            }
        }
        public class grdNonConventionalParameters_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// The cell path combines the cell's uid with the y of its enclosing row. For example,
            /// with choice P, uid MAIN1 and y 2, it resolves under VAL.P.MAIN1.2. The cell is
            /// read-only when the value is a proxy.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register(nameof(MMTextBox2_var1), typeof(grdNonConventionalParameters_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.VAL.@choice.@uid.@y", ReadOnlyIfProxy = true });
            public object MMTextBox2_var1
            {
                get { return this.GetValue(MMTextBox2_var1_Property); }
            }
        }

        /// <summary>
        /// Walks the same children of VAL.@choice as the cell vector, but under the name z, and
        /// yields one column view model per child.
        /// </summary>
        public static CxvPropertyDeclaration GridData_Column_Property = CxvPropertyDeclaration.Register(nameof(GridData_Column), typeof(MMNCParam_Input_Param_ViewModel), new CxvVectorProperty() { IndexBasis = new CxvChildCountIndexBasis() { Name = "z", DataPath = "@main.Input.VAL.@choice", UseChildId = true }, ItemType = typeof(GridData_Column_VM) });
        public object GridData_Column
        {
            get { return this.GetValue(GridData_Column_Property); }
        }

        public class GridData_Column_VM : MMViewModel
        {
            /// <summary>
            /// Uom is exposed as a Variable rather than as a string and is bound to the column's
            /// own node, VAL.@choice.@z.
            /// </summary>
            public static CxvPropertyDeclaration Uom_Property = CxvPropertyDeclaration.Register(nameof(Uom), typeof(GridData_Column_VM), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.Variable, DataPath = "@main.Input.VAL.@choice.@z" });
            public object Uom
            {
                get { return this.GetValue(Uom_Property); }
            }
        }
    }
}
