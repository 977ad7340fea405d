/*
 * Exposes read-only result values and controls which result tabs are shown. Each value is declared
 * with a data path under @main.Output and read back through GetValue. Tab-item declarations list,
 * by @-prefixed name, the result properties that each tab refers to. OnUpdateData and
 * OnViewChanged both call SetTabAccessible before the base handler, so the choice between tab1 and
 * tab6 is redone on every data refresh and every view change. That choice follows the HAS_BATCH
 * output, and when that output is empty it falls back to the last non-empty value kept in
 * lastBalanceVisbilty.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Dryer
{
    public class MMDryer_Result_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration EXGT_Property = CxvPropertyDeclaration.Register(nameof(EXGT), typeof(MMDryer_Result_ViewModel),
            new CxvVariableProperty { DataPath = "@main.Output.EXGT" });

        public static readonly CxvPropertyDeclaration EXDEW_Property = CxvPropertyDeclaration.Register(nameof(EXDEW), typeof(MMDryer_Result_ViewModel),
            new CxvVariableProperty { DataPath = "@main.Output.EXDEW" });

        /// <summary>
        /// The C# name need not match the path segment: EVAPRATE reads EVAP_RATE, and CMPLENGTH,
        /// CMPTIME and utlusage differ the same way.
        /// </summary>
        public static readonly CxvPropertyDeclaration EVAPRATE_Property = CxvPropertyDeclaration.Register(nameof(EVAPRATE), typeof(MMDryer_Result_ViewModel),
            new CxvVariableProperty { DataPath = "@main.Output.EVAP_RATE" });

        public static readonly CxvPropertyDeclaration RELMOIIN_Property = CxvPropertyDeclaration.Register(nameof(RELMOIIN), typeof(MMDryer_Result_ViewModel),
            new CxvVariableProperty { DataPath = "@main.Output.RELMOIIN" });

        public static readonly CxvPropertyDeclaration LENGTH_Property = CxvPropertyDeclaration.Register(nameof(LENGTH), typeof(MMDryer_Result_ViewModel),
            new CxvVariableProperty { DataPath = "@main.Output.LENGTH" });

        public static readonly CxvPropertyDeclaration TIME_Property = CxvPropertyDeclaration.Register(nameof(TIME), typeof(MMDryer_Result_ViewModel),
            new CxvVariableProperty { DataPath = "@main.Output.TIME" });

        public static readonly CxvPropertyDeclaration CMPLENGTH_Property = CxvPropertyDeclaration.Register(nameof(CMPLENGTH), typeof(MMDryer_Result_ViewModel),
            new CxvVariableProperty { DataPath = "@main.Output.CMP_LENGTH" });

        public static readonly CxvPropertyDeclaration CMPTIME_Property = CxvPropertyDeclaration.Register(nameof(CMPTIME), typeof(MMDryer_Result_ViewModel),
            new CxvVariableProperty { DataPath = "@main.Output.CMP_TIME" });

        public static readonly CxvPropertyDeclaration utlusage_Property = CxvPropertyDeclaration.Register(nameof(utlusage), typeof(MMDryer_Result_ViewModel),
            new CxvVariableProperty { DataPath = "@main.Output.UTL_USAGE" });

        /// <summary>
        /// Tab declarations carry no data path of their own. AccessibleDataPaths names declared
        /// result properties with an @ prefix, so tab2 lists EVAPRATE and RELMOIIN.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register(nameof(tab2_var), typeof(MMDryer_Result_ViewModel),
            new CxvTabItemProperty { AccessibleDataPaths = { "@EVAPRATE", "@RELMOIIN" } });

        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register(nameof(tab3_var), typeof(MMDryer_Result_ViewModel),
            new CxvTabItemProperty { AccessibleDataPaths = { "@LENGTH", "@TIME" } });

        public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register(nameof(tab4_var), typeof(MMDryer_Result_ViewModel),
            new CxvTabItemProperty { AccessibleDataPaths = { "@CMPLENGTH", "@CMPTIME" } });

        public static readonly CxvPropertyDeclaration tab5_var_Property = CxvPropertyDeclaration.Register(nameof(tab5_var), typeof(MMDryer_Result_ViewModel),
            new CxvTabItemProperty { AccessibleDataPaths = { "@utlusage" } });

        /// <summary>
        /// Getters only: each value comes from GetValue on its registered declaration, typed as
        /// object, and this class never sets any of them.
        /// </summary>
        public object EXGT { get { return GetValue(EXGT_Property); } }
        public object EXDEW { get { return GetValue(EXDEW_Property); } }
        public object EVAPRATE { get { return GetValue(EVAPRATE_Property); } }
        public object RELMOIIN { get { return GetValue(RELMOIIN_Property); } }
        public object LENGTH { get { return GetValue(LENGTH_Property); } }
        public object TIME { get { return GetValue(TIME_Property); } }
        public object CMPLENGTH { get { return GetValue(CMPLENGTH_Property); } }
        public object CMPTIME { get { return GetValue(CMPTIME_Property); } }
        public object utlusage { get { return GetValue(utlusage_Property); } }
        public object tab2_var { get { return GetValue(tab2_var_Property); } }
        public object tab3_var { get { return GetValue(tab3_var_Property); } }
        public object tab4_var { get { return GetValue(tab4_var_Property); } }
        public object tab5_var { get { return GetValue(tab5_var_Property); } }

        /// <summary>
        /// Tab visibility is updated before the base refresh runs.
        /// </summary>
        protected override void OnUpdateData()
        {
            SetTabAccessible();
            base.OnUpdateData();
        }

        /// <summary>
        /// Needed here as well because View can be null during OnUpdateData, and then
        /// SetTabAccessible does nothing.
        /// </summary>
        protected override void OnViewChanged()
        {
            SetTabAccessible();
            base.OnViewChanged();
        }

        /// <summary>
        /// Holds the last non-empty HAS_BATCH text. It starts as "0", so tab1 is shown until a flag
        /// arrives.
        /// </summary>
        private string lastBalanceVisbilty = "0";

        /// <summary>
        /// Shows exactly one of tab1 and tab6: tab1 when the flag is "0", and tab6 for any other
        /// non-empty text such as "1".
        /// </summary>
        private void SetTabAccessible()
        {
            // Does nothing unless the view is an MMDryer_Result, because tab1 and tab6 belong to
            // that class.
            MMDryer_Result page = View as MMDryer_Result;

            if (page != null)
            {
                // Reads the value field of the HAS_BATCH output and converts it to text. The empty
                // branch below covers a value that converts to null or empty text.
                string hasBatch = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Output.HAS_BATCH", "value"));
                // With no current flag, the remembered one decides, so the tabs keep their last
                // layout instead of resetting. For example, "1" followed by an empty read leaves
                // tab6 visible.
                if (string.IsNullOrEmpty(hasBatch))
                {
                    if (lastBalanceVisbilty.Equals("0"))
                    {
                        page.tab1.Visibility = Visibility.Visible;
                        page.tab6.Visibility = Visibility.Collapsed;
                    }
                    else
                    {

                        page.tab1.Visibility = Visibility.Collapsed;
                        page.tab6.Visibility = Visibility.Visible;
                    }
                }
                else if (hasBatch.Equals("0"))
                {
                    // Remember the flag so that later empty reads keep this layout.
                    lastBalanceVisbilty = hasBatch;
                    page.tab1.Visibility = Visibility.Visible;
                    page.tab6.Visibility = Visibility.Collapsed;
                }
                else
                {
                    // Any non-empty text other than "0" is stored as it is. A later empty read
                    // then fails the "0" test and shows tab6 again.
                    lastBalanceVisbilty = hasBatch;
                    page.tab1.Visibility = Visibility.Collapsed;
                    page.tab6.Visibility = Visibility.Visible;
                }

            }
        }

    }
}
