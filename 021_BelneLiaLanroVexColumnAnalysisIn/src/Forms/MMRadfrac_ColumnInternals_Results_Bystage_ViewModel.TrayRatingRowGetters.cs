/*
 * Exposes 42 read-only, object-typed values for one row of the tray rating grid, each read from
 * the row view model's value store through the inherited GetValue. The row type is nested inside
 * the by-stage results view model, and both classes are partial, so these getters sit alongside
 * the rest of each class. No getter computes, converts or caches anything. Each call passes the
 * matching _Property key to GetValue and returns the result, so every read reflects the value
 * currently stored.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.ColumnAnalysisIntegration.Forms {
        public partial class MMRadfrac_ColumnInternals_Results_Bystage_ViewModel : MMTabPageViewModel {
            public partial class grdTrayRating_GridData_ItemTemplate : MMViewModel {
                /// <summary>
                /// Each property name is its key's name without the _Property suffix. Keep that
                /// pairing when adding a column, because a getter pointed at the wrong key would
                /// still compile but show another column's value.
                /// </summary>
                public object txtTrayRating_3_var1 {
                    get { return GetValue(txtTrayRating_3_var1_Property); }
                }
                
                /// <summary>
                /// This is the one member without a numeric index, and it reads its own key,
                /// txtTrayRating_var1_Property. It is not an alias for index 0, which has a
                /// separate property and key.
                /// </summary>
                public object txtTrayRating_var1 {
                    get { return GetValue(txtTrayRating_var1_Property); }
                }
                
                /// <summary>
                /// The value comes back as object, so any binding or caller that needs a number or
                /// text must convert it. A null or unset value passes through unchanged.
                /// </summary>
                public object txtTrayRating_0_var1 {
                    get { return GetValue(txtTrayRating_0_var1_Property); }
                }
                
                public object txtTrayRating_1_var1 {
                    get { return GetValue(txtTrayRating_1_var1_Property); }
                }
                
                public object txtTrayRating_2_var1 {
                    get { return GetValue(txtTrayRating_2_var1_Property); }
                }
                
                /// <summary>
                /// Index 3 is declared at the top, so the run of indexes starts at 4 here.
                /// </summary>
                public object txtTrayRating_4_var1 {
                    get { return GetValue(txtTrayRating_4_var1_Property); }
                }
                
                public object txtTrayRating_5_var1 {
                    get { return GetValue(txtTrayRating_5_var1_Property); }
                }
                
                public object txtTrayRating_6_var1 {
                    get { return GetValue(txtTrayRating_6_var1_Property); }
                }
                
                public object txtTrayRating_7_var1 {
                    get { return GetValue(txtTrayRating_7_var1_Property); }
                }
                
                public object txtTrayRating_8_var1 {
                    get { return GetValue(txtTrayRating_8_var1_Property); }
                }
                
                public object txtTrayRating_9_var1 {
                    get { return GetValue(txtTrayRating_9_var1_Property); }
                }
                
                public object txtTrayRating_10_var1 {
                    get { return GetValue(txtTrayRating_10_var1_Property); }
                }
                
                /// <summary>
                /// Indexes 0 to 40 each have exactly one getter in this class. A duplicate name
                /// would not compile, but a skipped index would only show up as a missing column.
                /// </summary>
                public object txtTrayRating_11_var1 {
                    get { return GetValue(txtTrayRating_11_var1_Property); }
                }
                
                public object txtTrayRating_12_var1 {
                    get { return GetValue(txtTrayRating_12_var1_Property); }
                }
                
                public object txtTrayRating_13_var1 {
                    get { return GetValue(txtTrayRating_13_var1_Property); }
                }
                
                public object txtTrayRating_14_var1 {
                    get { return GetValue(txtTrayRating_14_var1_Property); }
                }
                
                public object txtTrayRating_15_var1 {
                    get { return GetValue(txtTrayRating_15_var1_Property); }
                }
                
                /// <summary>
                /// Indexes 31 and 32 are declared between 15 and 16. The order of declaration does
                /// not follow the numbers, so find a member by its name rather than by its
                /// position.
                /// </summary>
                public object txtTrayRating_31_var1 {
                    get { return GetValue(txtTrayRating_31_var1_Property); }
                }
                
                public object txtTrayRating_32_var1 {
                    get { return GetValue(txtTrayRating_32_var1_Property); }
                }
                
                public object txtTrayRating_16_var1 {
                    get { return GetValue(txtTrayRating_16_var1_Property); }
                }
                
                public object txtTrayRating_17_var1 {
                    get { return GetValue(txtTrayRating_17_var1_Property); }
                }
                
                public object txtTrayRating_18_var1 {
                    get { return GetValue(txtTrayRating_18_var1_Property); }
                }
                
                public object txtTrayRating_19_var1 {
                    get { return GetValue(txtTrayRating_19_var1_Property); }
                }
                
                public object txtTrayRating_20_var1 {
                    get { return GetValue(txtTrayRating_20_var1_Property); }
                }
                
                public object txtTrayRating_21_var1 {
                    get { return GetValue(txtTrayRating_21_var1_Property); }
                }
                
                public object txtTrayRating_22_var1 {
                    get { return GetValue(txtTrayRating_22_var1_Property); }
                }
                
                public object txtTrayRating_23_var1 {
                    get { return GetValue(txtTrayRating_23_var1_Property); }
                }
                
                public object txtTrayRating_24_var1 {
                    get { return GetValue(txtTrayRating_24_var1_Property); }
                }
                
                public object txtTrayRating_25_var1 {
                    get { return GetValue(txtTrayRating_25_var1_Property); }
                }
                
                public object txtTrayRating_26_var1 {
                    get { return GetValue(txtTrayRating_26_var1_Property); }
                }
                
                public object txtTrayRating_27_var1 {
                    get { return GetValue(txtTrayRating_27_var1_Property); }
                }
                
                public object txtTrayRating_28_var1 {
                    get { return GetValue(txtTrayRating_28_var1_Property); }
                }
                
                /// <summary>
                /// Indexes 33 to 36 come before 29 and 30 in this block. This is another place
                /// where the order differs from the numbering.
                /// </summary>
                public object txtTrayRating_33_var1 {
                    get { return GetValue(txtTrayRating_33_var1_Property); }
                }
                
                public object txtTrayRating_34_var1 {
                    get { return GetValue(txtTrayRating_34_var1_Property); }
                }
                
                public object txtTrayRating_35_var1 {
                    get { return GetValue(txtTrayRating_35_var1_Property); }
                }
                
                public object txtTrayRating_36_var1 {
                    get { return GetValue(txtTrayRating_36_var1_Property); }
                }
                
                /// <summary>
                /// Indexes 29 and 30 follow 36 here. Their getters work the same way as every other
                /// index.
                /// </summary>
                public object txtTrayRating_29_var1 {
                    get { return GetValue(txtTrayRating_29_var1_Property); }
                }
                
                public object txtTrayRating_30_var1 {
                    get { return GetValue(txtTrayRating_30_var1_Property); }
                }
                
                public object txtTrayRating_37_var1 {
                    get { return GetValue(txtTrayRating_37_var1_Property); }
                }
                
                public object txtTrayRating_38_var1 {
                    get { return GetValue(txtTrayRating_38_var1_Property); }
                }
                
                public object txtTrayRating_39_var1 {
                    get { return GetValue(txtTrayRating_39_var1_Property); }
                }
                
                /// <summary>
                /// Index 40 is the highest index declared. Adding a column means adding both a
                /// getter like this one and a key whose name matches it.
                /// </summary>
                public object txtTrayRating_40_var1 {
                    get { return GetValue(txtTrayRating_40_var1_Property); }
                }
            }
        }
}
