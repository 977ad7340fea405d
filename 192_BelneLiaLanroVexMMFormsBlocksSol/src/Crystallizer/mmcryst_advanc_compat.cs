/*
 * Defines a component attribute page and its view model, in which a substream, then a component
 * within it, then an attribute of that component are picked, and a grid shows the values stored
 * under that choice. The three choices are chained: each selection list reads its items from a
 * data path built from the earlier choices, and its selected item is bound to a parameter
 * property. The grid rows are counted from the children of the chosen attribute, and each row
 * reads a label and a value under matching paths. All declarations are assigned in the static
 * constructor rather than at their fields.
 */
using System;

using System.ComponentModel;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Effects;
using System.Windows.Markup;
using System.Windows.Media.Animation;

using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;
using BelneLia.CydaRa.CxsViewModel;


#pragma warning disable 1591
#pragma warning disable 1570

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Crystallizer {
    /// <summary>
    /// MMCryst_Advanc_CompAt_ViewModel
    /// </summary>
    public class MMCryst_Advanc_CompAt_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel {
        
        #region Properties

        /// <summary>
        /// These static readonly fields have no initializers; the static constructor below assigns
        /// each one, which C# allows only there, so a new field must be added both here and in that
        /// constructor.
        /// </summary>
        public static readonly CxvPropertyDeclaration mbtsubstream_var2_Property;
        public static readonly CxvPropertyDeclaration mbtsubstream_var1_Property;
        public static readonly CxvPropertyDeclaration fraCompAttr_state_Property;
        public static readonly CxvPropertyDeclaration mbtattrib_var2_Property;
        public static readonly CxvPropertyDeclaration mbtattrib_var1_Property;
        public static readonly CxvPropertyDeclaration mbtcomp_var2_Property;
        public static readonly CxvPropertyDeclaration mbtcomp_var1_Property;
        public static readonly CxvPropertyDeclaration grdCompAttr_GridData_Property;

        /// <summary>
        /// Get the mbtsubstream_var2 property value.
        /// </summary>
        public object mbtsubstream_var2 {
            // Each getter reads its declaration through GetValue; type initialization runs the
            // static constructor before any instance getter can be called.
            get {
                return ((object)(this.GetValue(mbtsubstream_var2_Property)));
            }
        }

        /// <summary>
        /// Get the mbtsubstream_var1 property value.
        /// </summary>
        public object mbtsubstream_var1 {
            get {
                return ((object)(this.GetValue(mbtsubstream_var1_Property)));
            }
        }

        /// <summary>
        /// Get the fraCompAttr_state property value.
        /// </summary>
        public object fraCompAttr_state {
            get {
                return ((object)(this.GetValue(fraCompAttr_state_Property)));
            }
        }

        /// <summary>
        /// Get the mbtattrib_var2 property value.
        /// </summary>
        public object mbtattrib_var2 {
            get {
                return ((object)(this.GetValue(mbtattrib_var2_Property)));
            }
        }

        /// <summary>
        /// Get the mbtattrib_var1 property value.
        /// </summary>
        public object mbtattrib_var1 {
            get {
                return ((object)(this.GetValue(mbtattrib_var1_Property)));
            }
        }

        /// <summary>
        /// Get the mbtcomp_var2 property value.
        /// </summary>
        public object mbtcomp_var2 {
            get {
                return ((object)(this.GetValue(mbtcomp_var2_Property)));
            }
        }

        /// <summary>
        /// Get the mbtcomp_var1 property value.
        /// </summary>
        public object mbtcomp_var1 {
            get {
                return ((object)(this.GetValue(mbtcomp_var1_Property)));
            }
        }

        /// <summary>
        /// Get the grdCompAttr_GridData property value.
        /// </summary>
        public object grdCompAttr_GridData {
            get {
                return ((object)(this.GetValue(grdCompAttr_GridData_Property)));
            }
        }
        #endregion
        
        #region Constructors

        /// <summary>
        /// Registration order pairs each parameter property with the collection that binds to it:
        /// mbtsubstream_var2 is registered before mbtsubstream_var1, whose SelectedItemBinding
        /// names "mbtsubstream_var2.Value", and the attrib and comp pairs follow the same order.
        /// </summary>
        static MMCryst_Advanc_CompAt_ViewModel() {
            mbtsubstream_var2_Property = CxvPropertyDeclaration.Register("mbtsubstream_var2", typeof(MMCryst_Advanc_CompAt_ViewModel), ((CxvPropertyBase)(new CxvParameterProperty() {
                            Parameter = "substream"})));
            // The substream list reads its items from ELEM directly, and its CreateNewPrompt text
            // is paired with a resource key for the create-new prompt.
            mbtsubstream_var1_Property = CxvPropertyDeclaration.Register("mbtsubstream_var1", typeof(MMCryst_Advanc_CompAt_ViewModel), ((CxvPropertyBase)(new CxvAdvCollectionProperty() {
                            DataPath = "@main.Input.ELEM", SelectedItemBinding = "mbtsubstream_var2.Value", CreateNewPrompt = "Substream ID:", CreateNewPromptResourceKey = "MMCryst_Advanc_CompAt_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Substream_ID_"})));
            // The group box is enabled according to a logical test on the substream parameter,
            // with the operator given as a numeric cast.
            fraCompAttr_state_Property = CxvPropertyDeclaration.Register("fraCompAttr_state", typeof(MMCryst_Advanc_CompAt_ViewModel), ((CxvPropertyBase)(new CxvGroupBoxProperty() {
                            IsEnabledCondition = new CxvLogicalTest() {
                                Parameter = "substream", Operator = (CxvLogicalOperator)11}})));
            mbtattrib_var2_Property = CxvPropertyDeclaration.Register("mbtattrib_var2", typeof(MMCryst_Advanc_CompAt_ViewModel), ((CxvPropertyBase)(new CxvParameterProperty() {
                            Parameter = "attrib"})));
            // The attribute list path, ELEM.@substream.@comp, embeds both earlier choices; for
            // substream S and component C it reads the children of ELEM.S.C.
            mbtattrib_var1_Property = CxvPropertyDeclaration.Register("mbtattrib_var1", typeof(MMCryst_Advanc_CompAt_ViewModel), ((CxvPropertyBase)(new CxvAdvCollectionProperty() {
                            DataPath = "@main.Input.ELEM.@substream.@comp", SelectedItemBinding = "mbtattrib_var2.Value", CreateNewPrompt = "Attribute ID:", CreateNewPromptResourceKey = "MMCryst_Advanc_CompAt_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Attribute_ID_"})));
            mbtcomp_var2_Property = CxvPropertyDeclaration.Register("mbtcomp_var2", typeof(MMCryst_Advanc_CompAt_ViewModel), ((CxvPropertyBase)(new CxvParameterProperty() {
                            Parameter = "comp"})));
            // The component list sits one level below the substream list, at ELEM.@substream.
            mbtcomp_var1_Property = CxvPropertyDeclaration.Register("mbtcomp_var1", typeof(MMCryst_Advanc_CompAt_ViewModel), ((CxvPropertyBase)(new CxvAdvCollectionProperty() {
                            DataPath = "@main.Input.ELEM.@substream", SelectedItemBinding = "mbtcomp_var2.Value", CreateNewPrompt = "Component ID:", CreateNewPromptResourceKey = "MMCryst_Advanc_CompAt_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Component_ID_"})));
            // The grid has one row per child of ELEM.@substream.@comp.@attrib, and UseChildId with
            // Name "x" makes each child's ID the @x used by the row template; with ProxyRow off no
            // extra row is requested. For substream S, component C and attribute A with children 1
            // and 2, two rows are built and row 1 reads ELEM.S.C.A.1.
            grdCompAttr_GridData_Property = CxvPropertyDeclaration.Register("grdCompAttr_GridData", typeof(MMCryst_Advanc_CompAt_ViewModel), ((CxvPropertyBase)(new CxvVectorProperty() {
                            ItemType = typeof(grdCompAttr_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis() {
                                    DataPath = "@main.Input.ELEM.@substream.@comp.@attrib", UseChildId = true, Name = "x", ProxyRow = false}})));
        }
        #endregion

        #region ChildViewModels
        
        /// <summary>
        /// Child view model for a vector GUI node.
        /// </summary>
        public class grdCompAttr_GridData_ItemTemplate : BelneLia.LanroVex.MMControls.MMViewModel {
            
            #region Properties
            
            /// <summary>
            /// Reads the row label from LAB with the same substream, component, attribute and row
            /// id segments that the value uses under ELEM, so label and value line up row by row.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register(
                "MMTextBox1_var1", typeof(MMCryst_Advanc_CompAt_ViewModel.grdCompAttr_GridData_ItemTemplate), 
                new CxvVariableProperty() {
                    DataPath = "@main.Input.LAB.@substream.@comp.@attrib.@x"}
            );

            
            /// <summary>
            /// Get the MMTextBox1_var1 property value.
            /// </summary>
            public object MMTextBox1_var1 {
                get {
                    return ((object)(this.GetValue(MMTextBox1_var1_Property)));
                }
            }
            
            public static readonly CxvPropertyDeclaration txtValue_var1_Property = CxvPropertyDeclaration.Register(
                "txtValue_var1", typeof(MMCryst_Advanc_CompAt_ViewModel.grdCompAttr_GridData_ItemTemplate), 
                new CxvVariableProperty() {
                    DataPath = "@main.Input.ELEM.@substream.@comp.@attrib.@x"}
            );

            
            /// <summary>
            /// Get the txtValue_var1 property value.
            /// </summary>
            public object txtValue_var1 {
                get {
                    return ((object)(this.GetValue(txtValue_var1_Property)));
                }
            }
            #endregion
        }
        #endregion
    }
    
    /// <summary>
    /// Interaction logic for MMCryst_Advanc_CompAt.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgIdAttribute("MMCryst.MMCryst_Advanc_CompAt")]
    public partial class MMCryst_Advanc_CompAt : BelneLia.LanroVex.MMControls.MMTabPage, System.Windows.Markup.IComponentConnector {
        
        /// <summary>
        /// The page derives from MMTabPage and names this view model type before
        /// InitializeComponent, in the same way as the MMCryst_Advanc template page.
        /// </summary>
        public MMCryst_Advanc_CompAt() {
            this.ViewModelType = typeof(MMCryst_Advanc_CompAt_ViewModel);
            this.InitializeComponent();
        }
    }
}

#pragma warning restore 1591
#pragma warning restore 1570
