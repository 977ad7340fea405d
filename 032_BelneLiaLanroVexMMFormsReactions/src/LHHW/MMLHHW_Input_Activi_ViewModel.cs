/*
 * Declares the view model behind the LHHW activity input tab. It has two grid-style vector
 * properties, each bound by data path to a node under @main.Input, and the nested item template
 * classes type their rows. The static constructor registers the two top-level declarations once
 * for the type, while each template registers its own cell properties through static field
 * initializers. The reaction grid nests a second vector in each row, so the paths build on one
 * another: the outer index RxnNo is reused inside ACTIVITY, and ActNo is added for the inner rows.
 * Every property here is a getter only, forwarding to GetValue with its declaration.
 */
#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.LHHW
{
    using System;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.CydaRa.CxsViewModel;
    
    
    /// <summary>
    /// MMLHHW_Input_Activi_ViewModel
    /// </summary>
    public class MMLHHW_Input_Activi_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration MMScrollArea2_GridData_Property;
        
        public static readonly CxvPropertyDeclaration grdAct_GridData_Property;

        #region Constructors
        
        #region Public Constructors
        
        /// <summary>
        /// Initializes a new instance of the <see cref="MMLHHW_Input_Activi_ViewModel" /> class.
        /// </summary>
        public MMLHHW_Input_Activi_ViewModel()
        {
        }
        #endregion
        #endregion

        #region Properties
        
        #region Public Properties
        
        /// <summary>
        /// Gets the MMScrollArea2_GridData property.
        /// </summary>
        public object MMScrollArea2_GridData
        {
            get
            {
                // Reads whatever is stored under the registered declaration; with no setter, the
                // collection cannot be replaced through this property.
                return this.GetValue(MMScrollArea2_GridData_Property);
            }
        }
        
        /// <summary>
        /// Gets the grdAct_GridData property.
        /// </summary>
        public object grdAct_GridData
        {
            get
            {
                return this.GetValue(grdAct_GridData_Property);
            }
        }
        #endregion
        #endregion

        #region Static Initialization
        
        #region Static Constructors
        
        /// <summary>
        /// Initializes the static members of the <see cref="MMLHHW_Input_Activi_ViewModel" /> class.
        /// </summary>
        static MMLHHW_Input_Activi_ViewModel()
        {
            // The index basis counts the children of @main.Input.VALUE, and each row is an
            // MMScrollArea2_GridData_ItemTemplate. The index is named x, which is the name the
            // template's @x path segment refers to, so the two must be renamed together.
            MMScrollArea2_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea2_GridData", typeof(MMLHHW_Input_Activi_ViewModel), new CxvVectorProperty {
                        ItemType = typeof(MMLHHW_Input_Activi_ViewModel.MMScrollArea2_GridData_ItemTemplate), 
                        IndexBasis = new CxvChildCountIndexBasis {
                                Name = "x", 
                                DataPath = "@main.Input.VALUE", 
                                UseChildId = true}});
            // Same pattern for reactions: index RxnNo over the children of @main.Input.REACTYPE,
            // with rows typed as grdAct_GridData_ItemTemplate. Unlike the VALUE grid, it also sets
            // ProxyRow and AllowCollectionChange to false. Every @RxnNo segment in the templates
            // below depends on this name.
            grdAct_GridData_Property = CxvPropertyDeclaration.Register("grdAct_GridData", typeof(MMLHHW_Input_Activi_ViewModel), new CxvVectorProperty {
                        ItemType = typeof(MMLHHW_Input_Activi_ViewModel.grdAct_GridData_ItemTemplate), 
                        IndexBasis = new CxvChildCountIndexBasis {
                                Name = "RxnNo", 
                                DataPath = "@main.Input.REACTYPE", 
                                UseChildId = true, 
                                ProxyRow = false}, 
                        AllowCollectionChange = false});
        }
        #endregion
        #endregion

        #region Types
        
        #region ItemTemplate Classes
        
        /// <summary>
        /// One reaction row: a read-only text cell, a reaction-type combo box and a nested list of
        /// activities. Each of their paths is keyed by the row's RxnNo.
        /// </summary>
        public class grdAct_GridData_ItemTemplate : MMViewModel
        {
            
            /// <summary>
            /// Shows the reaction's REACTYPE entry as a string, declared read-only and calculated.
            /// Its IsReadOnly flag is also what the combo box below follows.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property = CxvPropertyDeclaration.Register("MMTextBox4_var1", typeof(grdAct_GridData_ItemTemplate), new CxvVariableProperty {
                        ExposeAs = CxvVariableTypeCode.String, 
                        DataPath = "@main.Input.REACTYPE.@RxnNo", 
                        DisplayedCase = CxsDisplayedCase.Mixed, 
                        IsReadOnly = true, 
                        IsCalculated = true});
            
            /// <summary>
            /// Maps two display options onto one variable at the same REACTYPE path that the text
            /// cell shows: Kinetic corresponds to KINETIC and Equilibrium to EQUIL. Editability is
            /// not set here but taken from MMTextBox4_var1.IsReadOnly.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboReactype_MultiMap_Property = CxvPropertyDeclaration.Register("cboReactype_MultiMap", typeof(grdAct_GridData_ItemTemplate), new CxvMultiMapProperty {
                        IsReadOnlyPropertyPath = "MMTextBox4_var1.IsReadOnly", 
                        Variables = {
                                new CxvMultiMapVariable {
                                        // Variable name that each option's Values entries
                                        // reference, so the strings must match exactly.
                                        Name = "cboReactype_var1", 
                                        DataPath = "@main.Input.REACTYPE.@RxnNo"}}, 
                        Options = {
                                new CxvMultiMapOption {
                                        // Display and DisplayResourceKey give the label as plain
                                        // text and as a localization key. The option's own Value
                                        // identifier below is separate from the data value KINETIC
                                        // it maps to.
                                        Display = "Kinetic", 
                                        DisplayResourceKey = "MMLHHW_Input_Activi_ViewModel__CxvMultiMapOption_Display_Kinetic", 
                                        Values = {
                                                new CxvMultiMapValue {
                                                        Variable = "cboReactype_var1", 
                                                        Value = "KINETIC"}}, 
                                        Value = "cboReactype_MultiMapOption_1"}, 
                                new CxvMultiMapOption {
                                        Display = "Equilibrium", 
                                        DisplayResourceKey = "MMLHHW_Input_Activi_ViewModel__CxvMultiMapOption_Display_Equilibrium", 
                                        Values = {
                                                new CxvMultiMapValue {
                                                        Variable = "cboReactype_var1", 
                                                        Value = "EQUIL"}}, 
                                        Value = "cboReactype_MultiMapOption_2"}}});
            
            public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof(grdAct_GridData_ItemTemplate), new CxvVectorProperty {
                        ItemType = typeof(MMLHHW_Input_Activi_ViewModel.grdAct_GridData_ItemTemplate_inner_ItemTemplate), 
                        IndexBasis = new CxvChildCountIndexBasis {
                                Name = "ActNo", 
                                DataPath = "@main.Input.ACTIVITY.@RxnNo", 
                                UseChildId = true}});

            #region Properties
            
            #region Public Properties
            
            public object MMTextBox4_var1
            {
                get
                {
                    return this.GetValue(MMTextBox4_var1_Property);
                }
            }
            
            public object cboReactype_MultiMap
            {
                get
                {
                    return this.GetValue(cboReactype_MultiMap_Property);
                }
            }
            
            public object inner
            {
                get
                {
                    return this.GetValue(inner_Property);
                }
            }
            #endregion
            #endregion
            
            #region Constructors
            
            #region Public Constructors
            
            /// <summary>
            /// Initializes a new instance of the <see cref="grdAct_GridData_ItemTemplate" /> class.
            /// </summary>
            public grdAct_GridData_ItemTemplate()
            {
            }
            #endregion
            #endregion
        }
        
        public class MMScrollArea2_GridData_ItemTemplate : MMViewModel
        {
            
            /// <summary>
            /// String view of the child, with mixed displayed case.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property = CxvPropertyDeclaration.Register("MMTextBox3_var1", typeof(MMScrollArea2_GridData_ItemTemplate), new CxvVariableProperty {
                        ExposeAs = CxvVariableTypeCode.String, 
                        DataPath = "@main.Input.VALUE.@x", 
                        DisplayedCase = CxsDisplayedCase.Mixed});
            
            /// <summary>
            /// Same path with no ExposeAs or case setting, so both text boxes show the same stored
            /// value in two ways.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(MMScrollArea2_GridData_ItemTemplate), new CxvVariableProperty {
                        DataPath = "@main.Input.VALUE.@x"});

            #region Properties
            
            #region Public Properties
            
            public object MMTextBox3_var1
            {
                get
                {
                    return this.GetValue(MMTextBox3_var1_Property);
                }
            }
            
            public object MMTextBox2_var1
            {
                get
                {
                    return this.GetValue(MMTextBox2_var1_Property);
                }
            }
            #endregion
            #endregion
            
            #region Constructors
            
            #region Public Constructors
            
            /// <summary>
            /// Initializes a new instance of the <see cref="MMScrollArea2_GridData_ItemTemplate" /> class.
            /// </summary>
            public MMScrollArea2_GridData_ItemTemplate()
            {
            }
            #endregion
            #endregion
        }
        
        /// <summary>
        /// One activity row inside a reaction row. Its paths use RxnNo from the enclosing reaction
        /// row together with its own ActNo.
        /// </summary>
        public class grdAct_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
        {
            
            /// <summary>
            /// The label comes from the row's ActNo index parameter itself, not from a data path.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox1_ActLab_Property = CxvPropertyDeclaration.Register("MMTextBox1_ActLab", typeof(grdAct_GridData_ItemTemplate_inner_ItemTemplate), new CxvParameterProperty {
                        Parameter = "ActNo"});
            
            /// <summary>
            /// Choice-typed value at ACTIVITY.@RxnNo.@ActNo, the entry for this activity within the
            /// current reaction.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMComboBox1_var1_Property = CxvPropertyDeclaration.Register("MMComboBox1_var1", typeof(grdAct_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty {
                        ExposeAs = CxvVariableTypeCode.Choice, 
                        DataPath = "@main.Input.ACTIVITY.@RxnNo.@ActNo"});

            #region Properties
            
            #region Public Properties
            
            public object MMTextBox1_ActLab
            {
                get
                {
                    return this.GetValue(MMTextBox1_ActLab_Property);
                }
            }
            
            public object MMComboBox1_var1
            {
                get
                {
                    return this.GetValue(MMComboBox1_var1_Property);
                }
            }
            #endregion
            #endregion
            
            #region Constructors
            
            #region Public Constructors
            
            /// <summary>
            /// Initializes a new instance of the <see cref="grdAct_GridData_ItemTemplate_inner_ItemTemplate" /> class.
            /// </summary>
            public grdAct_GridData_ItemTemplate_inner_ItemTemplate()
            {
            }
            #endregion
            #endregion
        }
        #endregion
        #endregion
    }
}
#pragma warning restore 1591
