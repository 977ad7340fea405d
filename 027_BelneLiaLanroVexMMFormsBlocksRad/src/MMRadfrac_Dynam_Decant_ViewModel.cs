/*
 * Builds the view model for a tab page with two scalar inputs and a grid whose rows each carry
 * their own set of inputs, all bound by data path into the "@main.Input" tree. Static constructors
 * register each property once per type through CxvPropertyDeclaration.Register, pairing a name
 * with a binding descriptor, and the instance getters only pass the stored declaration to
 * GetValue. Grid rows are instances of the nested item template. The row count follows the
 * children of DEC_VSTYPE, and each row path ends in "@dec_stage", the name given to that index
 * basis.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    public class MMRadfrac_Dynam_Decant_ViewModel : MMTabPageViewModel
    {
        
        /// <summary>
        /// These declarations are assigned only in the static constructor, which the runtime runs
        /// before any getter can read them.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property;
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property;
        public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property;
        /// <summary>
        /// Read-only and typed as object, so callers must cast to whatever the bound property kind
        /// yields; no setter exists on any property here.
        /// </summary>
        public object MMLBUText3_var1 
        { 
            get 
            { 
                return GetValue(MMLBUText3_var1_Property); 
            } 
        }
        public object MMLBUText1_var1 
        { 
            get 
            { 
                return GetValue(MMLBUText1_var1_Property); 
            } 
        }
        public object MMScrollArea1_GridData 
        { 
            get 
            { 
                return GetValue(MMScrollArea1_GridData_Property); 
            } 
        }
        
        /// <summary>
        /// Empty because all binding setup is per type, in the static constructor below.
        /// </summary>
        public MMRadfrac_Dynam_Decant_ViewModel()
        {
        }
        
        static MMRadfrac_Dynam_Decant_ViewModel()
        {
            // DEC_LENGTH and DEC_DIAM are bound here as whole nodes with no index suffix, while
            // the row template binds the same names with ".@dec_stage" appended.
            MMLBUText3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof(MMRadfrac_Dynam_Decant_ViewModel), new CxvVariableProperty() {DataPath="@main.Input.DEC_LENGTH"});
            MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMRadfrac_Dynam_Decant_ViewModel), new CxvVariableProperty() {DataPath="@main.Input.DEC_DIAM"});
            // Rows follow the children of DEC_VSTYPE, with UseChildId set to true. The Name
            // "dec_stage" assigned next is the name the row paths refer to as "@dec_stage", so
            // renaming it without editing those paths leaves them pointing at an index basis that
            // is not declared here.
            CxvChildCountIndexBasis gridIndexBasis = new CxvChildCountIndexBasis() {DataPath="@main.Input.DEC_VSTYPE", UseChildId=true};
            ((CxvIndexBasisBase)gridIndexBasis).Name = "dec_stage";
            // The vector property creates one ItemTemplate view model per row of the index basis
            // above.
            MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea1_GridData", typeof(MMRadfrac_Dynam_Decant_ViewModel), new CxvVectorProperty() {ItemType=typeof(MMRadfrac_Dynam_Decant_ViewModel.MMScrollArea1_GridData_ItemTemplate), IndexBasis=gridIndexBasis});
        }
        
        /// <summary>
        /// Row view model; it derives from MMViewModel rather than the tab-page base, and each of
        /// its paths is resolved at the row's own dec_stage index.
        /// </summary>
        public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
        {
            
            public static readonly CxvPropertyDeclaration MMTextBox5_var1_Property;
            public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property;
            public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property;
            /// <summary>
            /// The two MultiMap declarations back combo boxes, while the var1 declarations bind one
            /// variable each.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMComboBox2_MultiMap_Property;
            public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property;
            public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property;
            public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property;
            public object MMTextBox5_var1 
            { 
                get 
                { 
                    return GetValue(MMTextBox5_var1_Property); 
                } 
            }
            public object MMTextBox3_var1 
            { 
                get 
                { 
                    return GetValue(MMTextBox3_var1_Property); 
                } 
            }
            public object MMTextBox1_var1 
            { 
                get 
                { 
                    return GetValue(MMTextBox1_var1_Property); 
                } 
            }
            public object MMComboBox2_MultiMap 
            { 
                get 
                { 
                    return GetValue(MMComboBox2_MultiMap_Property); 
                } 
            }
            public object MMComboBox1_MultiMap 
            { 
                get 
                { 
                    return GetValue(MMComboBox1_MultiMap_Property); 
                } 
            }
            public object MMTextBox4_var1 
            { 
                get 
                { 
                    return GetValue(MMTextBox4_var1_Property); 
                } 
            }
            public object MMTextBox2_var1 
            { 
                get 
                { 
                    return GetValue(MMTextBox2_var1_Property); 
                } 
            }
            
            public MMScrollArea1_GridData_ItemTemplate()
            {
            }
            
            static MMScrollArea1_GridData_ItemTemplate()
            {
                // DEC_L1VFRAC here and DEC_VFRAC in MMTextBox4 are separate variables, not two
                // views of one value.
                MMTextBox5_var1_Property = CxvPropertyDeclaration.Register("MMTextBox5_var1", typeof(MMRadfrac_Dynam_Decant_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty() {DataPath="@main.Input.DEC_L1VFRAC.@dec_stage"});
                MMTextBox3_var1_Property = CxvPropertyDeclaration.Register("MMTextBox3_var1", typeof(MMRadfrac_Dynam_Decant_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty() {DataPath="@main.Input.DEC_LENGTH.@dec_stage"});
                MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(MMRadfrac_Dynam_Decant_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty() {DataPath="@main.Input.DEC_DIAM.@dec_stage"});
                // Each option pairs a display text and its resource key with an option id, and
                // lists the variable values that option stands for. For example, option
                // "MMComboBox2_MultiMapOption_2" shows "Hemispherical" and maps MMComboBox2_var1,
                // which is DEC_HTYPE at this row, to "HEMISPHERICAL". Three head shapes are
                // offered.
                MMComboBox2_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox2_MultiMap", typeof(MMRadfrac_Dynam_Decant_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvMultiMapProperty() { Variables=
                {
                    new CxvMultiMapVariable() { Name="MMComboBox2_var1", DataPath="@main.Input.DEC_HTYPE.@dec_stage"}
                }, Options=
                {
                    new CxvMultiMapOption() { Display="Elliptical", DisplayResourceKey="MMRadfrac_Dynam_Decant_ViewModel__CxvMultiMapOption_Display_Elliptical", Value="MMComboBox2_MultiMapOption_1", Values=
                    {
                        new CxvMultiMapValue() { Variable="MMComboBox2_var1", Value="ELLIPTICAL"}
                    }}, new CxvMultiMapOption() { Display="Hemispherical", DisplayResourceKey="MMRadfrac_Dynam_Decant_ViewModel__CxvMultiMapOption_Display_Hemispherical", Value="MMComboBox2_MultiMapOption_2", Values=
                    {
                        new CxvMultiMapValue() { Variable="MMComboBox2_var1", Value="HEMISPHERICAL"}
                    }}, new CxvMultiMapOption() { Display="Flat", DisplayResourceKey="MMRadfrac_Dynam_Decant_ViewModel__CxvMultiMapOption_Display_Flat", Value="MMComboBox2_MultiMapOption_3", Values=
                    {
                        new CxvMultiMapValue() { Variable="MMComboBox2_var1", Value="FLAT"}
                    }}
                }});
                // This combo edits DEC_VSTYPE at the row index, the same node whose children set
                // the grid's row count. It offers two orientations, VERTICAL and HORIZONTAL.
                MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox1_MultiMap", typeof(MMRadfrac_Dynam_Decant_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvMultiMapProperty() { Variables=
                {
                    new CxvMultiMapVariable() { Name="MMComboBox1_var1", DataPath="@main.Input.DEC_VSTYPE.@dec_stage"}
                }, Options=
                {
                    new CxvMultiMapOption() { Display="Vertical", DisplayResourceKey="MMRadfrac_Dynam_Decant_ViewModel__CxvMultiMapOption_Display_Vertical", Value="MMComboBox1_MultiMapOption_1", Values=
                    {
                        new CxvMultiMapValue() { Variable="MMComboBox1_var1", Value="VERTICAL"}
                    }}, new CxvMultiMapOption() { Display="Horizontal", DisplayResourceKey="MMRadfrac_Dynam_Decant_ViewModel__CxvMultiMapOption_Display_Horizontal", Value="MMComboBox1_MultiMapOption_2", Values=
                    {
                        new CxvMultiMapValue() { Variable="MMComboBox1_var1", Value="HORIZONTAL"}
                    }}
                }});
                MMTextBox4_var1_Property = CxvPropertyDeclaration.Register("MMTextBox4_var1", typeof(MMRadfrac_Dynam_Decant_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty() {DataPath="@main.Input.DEC_VFRAC.@dec_stage"});
                // Binds the same row variable as MMComboBox1 but exposes it as an Enumeration with
                // mixed displayed case, so two controls on one row show the same DEC_VSTYPE value.
                MMTextBox2_var1_Property = CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(MMRadfrac_Dynam_Decant_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty() {ExposeAs=CxvVariableTypeCode.Enumeration, DataPath="@main.Input.DEC_VSTYPE.@dec_stage", DisplayedCase=CxsDisplayedCase.Mixed});
            }
        }
    }
}
