/*
 * View model for a flows grid over the L2_STAGE2 input. One vector property, indexed as y over the
 * @main.Input.L2_STAGE2.@id path, supplies the rows. Each row item binds two spin-box variables to
 * the @y node below that path.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
      
    public class MMMultifrac_Proper_Freewa_ViewModel : MMTabPageViewModel {  
        #region Data-Binding Properties
        public static readonly CxvPropertyDeclaration grdFlows_GridData_Property = CxvPropertyDeclaration.Register(
                "grdFlows_GridData",
                typeof(MMMultifrac_Proper_Freewa_ViewModel),
                new CxvVectorProperty() {
                    IndexBasis = new CxvChildCountIndexBasis() {
                        Name = "y",
                        DataPath = ("@main.Input.L2_STAGE2.@id"),
                        UseChildId = (true)
                    },
                    ItemType = typeof(grdFlows_GridData_ItemTemplate)
                }
            );
        public object grdFlows_GridData {
            get {
                return this.GetValue(grdFlows_GridData_Property);
            }
        }

        #region Embedded grid Item Template View-Models
        public class grdFlows_GridData_ItemTemplate : MMViewModel {
            /// <summary>
            /// ExposeAs requests a string, while MMSpinBox3_1_var1 below binds the same path
            /// without ExposeAs, so the two spin boxes read one node in two forms.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMSpinBox2_1_var1_Property = CxvPropertyDeclaration.Register(
                    "MMSpinBox2_1_var1",
                    typeof(grdFlows_GridData_ItemTemplate),
                    new CxvVariableProperty() {
                        DataPath = ("@main.Input.L2_STAGE2.@id.@y"),
                        ExposeAs = (CxvVariableTypeCode.String)
                    }
                );
            public object MMSpinBox2_1_var1 {
                get {
                    return this.GetValue(MMSpinBox2_1_var1_Property);
                }
            }

            public static readonly CxvPropertyDeclaration MMSpinBox3_1_var1_Property = CxvPropertyDeclaration.Register(
                    "MMSpinBox3_1_var1",
                    typeof(grdFlows_GridData_ItemTemplate),
                    new CxvVariableProperty() {
                        DataPath = ("@main.Input.L2_STAGE2.@id.@y")
                    }
                );
            public object MMSpinBox3_1_var1 {
                get {
                    return this.GetValue(MMSpinBox3_1_var1_Property);
                }
            }
        }
        #endregion Embedded grid Item Template View-Models
        #endregion Data-Binding Properties

        #region Delegate Commands
        #endregion Delegate Commands
    }
}
