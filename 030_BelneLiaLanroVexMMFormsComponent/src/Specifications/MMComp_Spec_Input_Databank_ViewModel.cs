/*
 * Backs the databank page. Three registered properties bind a check box and two file-name lists to
 * paths under "Other Databanks" and "Pure Databanks". Two plain visibility properties decide
 * whether the check box and the binary-databank list show. OnUpdateData sets both visibilities
 * once, on the initial update, from GrInqAped and GrInqSysAutoParam. After that,
 * OnSubPropertyDataChanged watches the check box value and, when GrInqAped returns 1, hides or
 * shows the binary list.
 */
#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.Components.Specifications
{
    using System.Windows;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.CydaRa.CxsViewModel.ViewData;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.MMControls.ViewModelExtensions;

    public class MMComp_Spec_Input_Databank_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Stores the check box state at the AUTO_PARAM path as the text "YES" when true and "NO"
        /// when false.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMCheckRetrive_var1_Property = CxvPropertyDeclaration.Register(
            nameof(MMCheckRetrive_var1),
            typeof(MMComp_Spec_Input_Databank_ViewModel),
            new CxvBooleanProperty
            {
                DataPath = "@main.@parent.@parent.Other Databanks.Input.AUTO_PARAM",
                TrueValue = "YES",
                FalseValue = "NO",
            });

        /// <summary>
        /// Both list declarations share these flags and differ only in the databank node named in
        /// their path.
        /// </summary>
        public static readonly CxvPropertyDeclaration LstpBinaryDataBank_filesymnam_Property = CxvPropertyDeclaration.Register(
            nameof(LstpBinaryDataBank_filesymnam),
            typeof(MMComp_Spec_Input_Databank_ViewModel),
            new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.TableVariableList,
                DataPath = "@main.@parent.@parent.Other Databanks.Input.FILE_SYM_NAM",
                RestoreDefaultOnClear = true,
                SkipSemanticOnReorder = true,
            });

        public static readonly CxvPropertyDeclaration lstpPureDataBanks_filesymnam_Property = CxvPropertyDeclaration.Register(
            nameof(lstpPureDataBanks_filesymnam),
            typeof(MMComp_Spec_Input_Databank_ViewModel),
            new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.TableVariableList,
                DataPath = "@main.@parent.@parent.Pure Databanks.Input.FILE_SYM_NAM",
                RestoreDefaultOnClear = true,
                SkipSemanticOnReorder = true,
            });

        /// <summary>
        /// Both fields start as Visibility.Visible, the enum's zero value, until the initial update
        /// sets them.
        /// </summary>
        private Visibility _checkRetriveVisibility;
        private Visibility _lstpBinaryDataBankVisibility;

        public object MMCheckRetrive_var1 => GetValue(MMCheckRetrive_var1_Property);

        public object LstpBinaryDataBank_filesymnam => GetValue(LstpBinaryDataBank_filesymnam_Property);

        public object lstpPureDataBanks_filesymnam => GetValue(lstpPureDataBanks_filesymnam_Property);

        protected override void OnUpdateData()
        {
            base.OnUpdateData();

            // Later updates leave visibility to the check box handler below. Cases: runMode 0
            // hides both controls; runMode 1 with isEnterpriseAdmin 1 shows only the check box;
            // runMode 1 with any other value shows both; runMode 2 with isEnterpriseAdmin 1 hides
            // both.
            if (IsInitialUpdate)
            {
                var runMode = this.GrInqAped();
                var isEnterpriseAdmin = this.GrInqSysAutoParam();

                if (runMode == 0
                    || isEnterpriseAdmin == 1)
                {
                    LstpBinaryDataBankVisibility = Visibility.Collapsed;

                    if (runMode == 1)
                    {
                        CheckRetriveVisibility = Visibility.Visible;
                    }
                    else
                    {
                        CheckRetriveVisibility = Visibility.Collapsed;
                    }
                }
                else
                {
                    LstpBinaryDataBankVisibility = Visibility.Visible;
                    CheckRetriveVisibility = Visibility.Visible;
                }
            }
        }

        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            // Only a change to the Value of the AUTO_PARAM check box is handled here, and only
            // when GrInqAped returns 1; every change still goes on to the base call below.
            if (pd == MMCheckRetrive_var1_Property && subPropertyName == nameof(CxvBooleanPropertyData.Value))
            {
                if (this.GrInqAped() == 1)
                {
                    var cb = MMCheckRetrive_var1 as CxvBooleanPropertyData;

                    // A checked box collapses the binary list; an unchecked or null value shows
                    // it, because only Value == true matches.
                    LstpBinaryDataBankVisibility = cb.Value == true ? Visibility.Collapsed : Visibility.Visible;
                }
            }

            base.OnSubPropertyDataChanged(pd, subPropertyName);
        }

        /// <summary>
        /// Check retvieve checkBox
        /// </summary>
        public Visibility CheckRetriveVisibility
        {
            get => _checkRetriveVisibility;
            // Raises PropertyChanged on every assignment, even when the value is unchanged.
            set
            {
                _checkRetriveVisibility = value;
                OnPropertyChanged(nameof(CheckRetriveVisibility));
            }
        }

        /// <summary>
        /// List Picker1 for binary databanks named LstpBinaryDataBank
        /// </summary>
        public Visibility LstpBinaryDataBankVisibility
        {
            get => _lstpBinaryDataBankVisibility;
            set
            {
                _lstpBinaryDataBankVisibility = value;
                OnPropertyChanged(nameof(LstpBinaryDataBankVisibility));
            }
        }
    }
}
#pragma warning restore 1591
