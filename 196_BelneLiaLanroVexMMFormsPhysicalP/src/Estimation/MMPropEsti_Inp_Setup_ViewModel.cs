/*
 * Backs the estimation setup tab: a three-way option group and four check boxes write fixed
 * keyword values into entries under @main.Estimate.Input. The option chosen for ALLONLY also
 * decides whether the fraParamTypes group box is enabled. On the first update only, if the BIC
 * value under @main.Estimate.CC Nodes is 0, every child of @main.Estimate.Input.PROPERTY is queued
 * for deletion on the dispatcher.
 */
using System;
using System.Collections.ObjectModel;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Windows.Threading;

// Model viewmodel

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Estimation
{
    public class MMPropEsti_Inp_Setup_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Each option writes one value into ALLONLY: the first writes NONE, the second ALL and the
        /// third ONLY. The option Value strings name the options, not the stored data.
        /// </summary>
        public static readonly CxvPropertyDeclaration ogrParams_MultiMap_Property = CxvPropertyDeclaration.Register("ogrParams_MultiMap", typeof(MMPropEsti_Inp_Setup_ViewModel), new CxvMultiMapProperty()
        {
            Variables =
            {
                new CxvMultiMapVariable()
                {
                    Name = "ogrParams_var1",
                    DataPath="@main.Estimate.Input.ALLONLY"
                }
            },
            Options =
            {
                new CxvMultiMapOption()
                {
                    Display="Do not estimate any parameters",
                    DisplayResourceKey="MMPropEsti_Inp_Setup_ViewModel__CxvMultiMapOption_Display_Do_not_estimate_any_parameters",
                    Value="ogrParams_MultiMapOption_1",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            Variable ="ogrParams_var1",
                            Value="NONE"
                        }
                    }
                },
                new CxvMultiMapOption()
                {
                    Display="Estimate all missing parameters",
                    DisplayResourceKey="MMPropEsti_Inp_Setup_ViewModel__CxvMultiMapOption_Display_Estimate_all_missing_parameters",
                    Value="ogrParams_MultiMapOption_2",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            Variable ="ogrParams_var1",
                            Value="ALL"
                        }
                    }
                },
                new CxvMultiMapOption()
                {
                    Display="Estimate only the selected parameters ",
                    DisplayResourceKey="MMPropEsti_Inp_Setup_ViewModel__CxvMultiMapOption_Display_Estimate_only_the_selected_parameters",
                    Value="ogrParams_MultiMapOption_3",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            Variable ="ogrParams_var1",
                            Value="ONLY"
                        }
                    }
                }
            }
        });
        public object ogrParams_MultiMap { get { return GetValue(ogrParams_MultiMap_Property); } }
        /// <summary>
        /// Checked writes YES and unchecked writes NO to GRPCHOICE; the three check boxes below use
        /// the same mapping for BINCHOICE, TCHOICE and UNCHOICE.
        /// </summary>
        public static readonly CxvPropertyDeclaration chk_var1_Property = CxvPropertyDeclaration.Register("chk_var1", typeof(MMPropEsti_Inp_Setup_ViewModel), new CxvBooleanProperty()
        {
            DataPath = "@main.Estimate.Input.GRPCHOICE",
            TrueValue = "YES",
            FalseValue = "NO"
        });
        public object chk_var1 { get { return GetValue(chk_var1_Property); } }
        public static readonly CxvPropertyDeclaration chkBinary_var1_Property = CxvPropertyDeclaration.Register("chkBinary_var1", typeof(MMPropEsti_Inp_Setup_ViewModel), new CxvBooleanProperty()
        {
            DataPath = "@main.Estimate.Input.BINCHOICE",
            TrueValue = "YES",
            FalseValue = "NO"
        });
        public object chkBinary_var1 { get { return GetValue(chkBinary_var1_Property); } }
        public static readonly CxvPropertyDeclaration chkPureTemp_var1_Property = CxvPropertyDeclaration.Register("chkPureTemp_var1", typeof(MMPropEsti_Inp_Setup_ViewModel), new CxvBooleanProperty()
        {
            DataPath = "@main.Estimate.Input.TCHOICE",
            TrueValue = "YES",
            FalseValue = "NO"
        });
        public object chkPureTemp_var1 { get { return GetValue(chkPureTemp_var1_Property); } }
        public static readonly CxvPropertyDeclaration chkPureScalar_var1_Property = CxvPropertyDeclaration.Register("chkPureScalar_var1", typeof(MMPropEsti_Inp_Setup_ViewModel), new CxvBooleanProperty()
        {
            DataPath = "@main.Estimate.Input.UNCHOICE",
            TrueValue = "YES",
            FalseValue = "NO"
        });
        public object chkPureScalar_var1 { get { return GetValue(chkPureScalar_var1_Property); } }
        protected override void OnUpdateData()
        {
            base.OnUpdateData();
            // Only the first update runs the cleanup, so later refreshes never delete PROPERTY
            // children.
            if (IsInitialUpdate)
            {
                
                int ? nind = CxsConverter.ValueToInt32(base.ExpandDataPathAndGet(@"@main.Estimate.CC Nodes.BIC", "value"));
                // A null result skips the cleanup, as does any value other than 0.
                if (nind!=null&&nind == 0)
                {
                    
                    // The child count is taken here, before queueing; a null child_ids result
                    // skips scheduling.
                    ReadOnlyCollection<string> childIds = CxsConverter.ValueToOptionsCollection(base.ExpandDataPathAndGet(@"@main.Estimate.Input.PROPERTY", "child_ids"));
                    if (childIds != null)
                    {
                        // BeginInvoke queues the deletions on the current thread's dispatcher, so
                        // they run after OnUpdateData returns rather than during the update.
                        Dispatcher.CurrentDispatcher.BeginInvoke(new Action(() => {
                            for (int i = 0; i < childIds.Count; i++)
                            {
                                // Always deletes index 0 because each deletion shifts the
                                // remaining children down. With 3 children, the loop removes the
                                // first child three times and empties the list.
                                this.DeleteChild(this.ExpandDataPath("@main.Estimate.Input.PROPERTY"), 0);
                            }
                            }));
                        
                    }
                }
                
            }
        }
        /// <summary>
        /// The group box is enabled only while ALLONLY holds ONLY, the third option of
        /// ogrParams_MultiMap; when disabled it shows an empty prompt.
        /// </summary>
        public static CxvPropertyDeclaration fraParamTypes_state_Property = CxvPropertyDeclaration.Register("fraParamTypes_state", typeof(MMPropEsti_Inp_Setup_ViewModel), new CxvGroupBoxProperty()
        {
            IsEnabledCondition = new CxvLogicalTest()
            {
                DataPath = "@main.Estimate.Input.ALLONLY",
                DataAttribute = "value",
                Operator = CxvLogicalOperator.Comparison_IsEqual,
                Value = "ONLY"
            },
            DisabledPrompt = string.Empty
        });
        public object fraParamTypes_state { get { return GetValue(fraParamTypes_state_Property); } }
    }
}
