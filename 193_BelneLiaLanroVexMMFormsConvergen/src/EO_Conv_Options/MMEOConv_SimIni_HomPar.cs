/*
 * Backs a tab page whose grid rows are indexed by a variable y taken from the children of
 * @main.Input.TARGET. Each row binds its unit, target, variable name and active flag to input
 * entries at that y. Two more row columns look up the named variable's current unit and value
 * through the resolved data provider. The page constructor sets the view model type, the vector
 * property builds rows from the nested item template, and each row's GetEO passes the typed name
 * through EOVariableNameToCxsPath and reads one attribute.
 */
using System;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;
using System.ComponentModel;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel.ViewData;

namespace BelneLia.LanroVex.MMForms.Convergence.EO_Conv_Options
{
    /// <summary>
    /// Interaction logic for MMEOConv_SimIni_HomPar.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMEOConv.MMEOConv_SimIni_HomPar")]
    public partial class MMEOConv_SimIni_HomPar : MMTabPage
    {
        public MMEOConv_SimIni_HomPar()
        {
            this.ViewModelType = typeof(MMEOConv_SimIni_HomPar_ViewModel);
            this.InitializeComponent();
        }
    }

    /// <summary>
    /// Exposes only the grid vector; all per-row fields are in the nested item template.
    /// </summary>
    public class MMEOConv_SimIni_HomPar_ViewModel : MMTabPageViewModel
    {
        public class grdVar_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration MMComboBox1_var1_Property = CxvPropertyDeclaration.Register(@"MMComboBox1_var1", typeof(grdVar_GridData_ItemTemplate),
                new CxvVariableProperty { DataPath = @"@main.Input.UOM.@y", ExposeAs = CxvVariableTypeCode.Name });

            public static readonly CxvPropertyDeclaration MMTextBox8_var1_Property = CxvPropertyDeclaration.Register(@"MMTextBox8_var1", typeof(grdVar_GridData_ItemTemplate),
                new CxvVariableProperty { DataPath = @"@main.Input.TARGET.@y" });

            /// <summary>
            /// The variable name read here is the input to GetEO, so the CurUom and CurVal columns
            /// change whenever this cell changes.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register(@"MMTextBox1_var1", typeof(grdVar_GridData_ItemTemplate),
                new CxvVariableProperty { DataPath = @"@main.Input.VARIABLE.@y", DisplayedCase = CxsDisplayedCase.Uppercase });

            public static readonly CxvPropertyDeclaration MMCheckBox1_var1_Property = CxvPropertyDeclaration.Register(@"MMCheckBox1_var1", typeof(grdVar_GridData_ItemTemplate),
                new CxvBooleanProperty { DataPath = @"@main.Input.ACTIVE.@y", TrueValue = @"YES", FalseValue = @"NO", DefaultValue = false });



            public object MMComboBox1_var1
            {
                get { return this.GetValue(MMComboBox1_var1_Property); }
            }

            public object MMTextBox8_var1
            {
                get { return this.GetValue(MMTextBox8_var1_Property); }
            }

            public object MMTextBox1_var1
            {
                get { return this.GetValue(MMTextBox1_var1_Property); }
            }

            /// <summary>
            /// Not registered as a declaration: each get calls GetEO again and makes a fresh
            /// provider lookup.
            /// </summary>
            public object MMTextBox3_CurUom
            {
                get { return GetEO("uom"); }
            }

            public object MMTextBox2_CurVal
            {
                get { return GetEO("value"); }
            }

            /// <summary>
            /// When the name is usable, returns a new CxvManualVariableData wrapping what BatchGet
            /// returned for attr. When the name is unusable, returns the empty
            /// CxvManualVariableData created first, so both columns always get that type.
            /// </summary>
            private object GetEO(string attr)
            {
                object retVal = new CxvManualVariableData();

                CxvVariableData EONameVar = MMTextBox1_var1 as CxvVariableData;

                // Any of a null cell, a null Value, or a Value whose string is empty skips the
                // provider call.
                if (EONameVar != null && EONameVar.Value != null && !string.IsNullOrEmpty(EONameVar.Value.ToString()))
                {
                    try
                    {
                        // If BatchGet throws CxsException, retVal keeps the empty
                        // CxvManualVariableData from above, and that object becomes the wrapper's
                        // Value.
                        retVal = this.ResolvedCxsProvider.BatchGet(EOVariableNameToCxsPath(EONameVar.Value.ToString()), attr, null);
                    }
                    catch (CxsException)
                    {

                    }

                    CxvManualVariableData EOName = new CxvManualVariableData
                    {
                        Value = retVal
                    };

                    // Only the value column is typed as double; for uom the ValueType is left
                    // unset.
                    if (attr == "value")
                    {
                        EOName.ValueType = typeof(double);
                    }

                    return EOName;
                }

                return retVal;
            }

            public object MMCheckBox1_var1
            {
                get { return this.GetValue(MMCheckBox1_var1_Property); }
            }
        }

        public static readonly CxvPropertyDeclaration grdVar_GridData_Property = CxvPropertyDeclaration.Register(@"grdVar_GridData", typeof(MMEOConv_SimIni_HomPar_ViewModel),
            new CxvVectorProperty
            {
                ItemType = typeof(grdVar_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis { Name = @"y", DataPath = @"@main.Input.TARGET", UseChildId = true }
            });

        public object grdVar_GridData
        {
            get { return this.GetValue(grdVar_GridData_Property); }
        }
    }
}
