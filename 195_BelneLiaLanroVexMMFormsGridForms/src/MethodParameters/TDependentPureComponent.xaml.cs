/*
 * Builds the tab page and view model for the TDependentPureComponent grid. The view model declares
 * three properties bound to data paths: two read-only views of the same set-number entry, one of
 * them exposed as an Id, and a value count. When a view model arrives, the page reads the
 * record-type value and either picks that type's ten column headers from a fixed table or clears
 * the custom headers, and only then initializes the grid. Display updates and closing are
 * forwarded to the grid before the base page.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMForms.GridForms;
using BelneLia.WpfControls.Engineering;
using BelneLia.LanroVex.MMForms.GridForms.Controls;

namespace BelneLia.LanroVex.MMForms.GridForms.MethodParameters
{
    /// <summary>
    /// View model for the TDependentPureComponent page
    /// </summary>
    public class TDependentPureComponent_ViewModel : MMTabPageViewModel
    {
        public object txtDataSet_var1
        {
            get
            {
                return GetValue(txtDataSet_var1_Property);
            }
        }

        /// <summary>
        /// This property is read-only, not calculated and shown in upper case, and the same data
        /// path also backs txtRecordType_var1.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtDataSet_var1_Property =
            CxvPropertyDeclaration.Register("txtDataSet_var1", typeof(TDependentPureComponent_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = @"@main.Input.SETNO.#0",
                    DisplayedCase = CxsDisplayedCase.Upper,
                    IsReadOnly = true,
                    IsCalculated = false,
                });

        public object txtRecordType_var1
        {
            get
            {
                return GetValue(txtRecordType_var1_Property);
            }
        }

        /// <summary>
        /// Exposed as an Id, and its value is used as the lookup key for the header table in
        /// InitialUserHeaders.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtRecordType_var1_Property =
            CxvPropertyDeclaration.Register("txtRecordType_var1", typeof(TDependentPureComponent_ViewModel),
                new CxvVariableProperty
                {
                    ExposeAs = CxvVariableTypeCode.Id,
                    DataPath = @"@main.Input.SETNO.#0",
                    DisplayedCase = CxsDisplayedCase.Upper,
                    IsReadOnly = true,
                    IsCalculated = false,
                });

        public object ValuesCount_Var
        {
            get
            {
                return GetValue(ValuesCount_Var_Property);
            }
        }
        /// <summary>
        /// Unlike the two properties above, this one declares only a data path and leaves the other
        /// options at their defaults.
        /// </summary>
        public static readonly CxvPropertyDeclaration ValuesCount_Var_Property =
            CxvPropertyDeclaration.Register("ValuesCount_Var", typeof(TDependentPureComponent_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = @"@main.Input.NEL.#0",
                });

        /// <summary>
        /// Adds nothing to the base update.
        /// </summary>
        protected override void OnUpdateData()
        {
            base.OnUpdateData();
        }
    }

    /// <summary>
    /// Interaction logic for TDependentPureComponent.xaml
    /// </summary>
    [ProgId("MethodParameters.TDependentPureComponent")]
    public partial class TDependentPureComponent : MMTabPage
    {
        #region Constructors

        public TDependentPureComponent()
        {
            ViewModelType = typeof(TDependentPureComponent_ViewModel);
            this.InitializeComponent();
        }
        #endregion

        /// <summary>
        /// Maps four record types to exactly ten header texts each, in column order, and the ECHEF4
        /// list ends with three Internal-use entries.
        /// </summary>
        private readonly Dictionary<string,List<string>> PureHeaderDic = new Dictionary<string, List<string>>{
            { "ECHEF1", new List<string>{"Registry-Type", "BPP[MPa]", "BPT[K]", "WATK", "RHOL[g/cm^3]", "RHOLT[K]", "FARO","FBRA", "FOLE", "FPHEN", } },
            { "ECHEF2", new List<string>{"WTC[%]", "WTH[%]", "WTS[%]", "WTN[%]", "WTO[%]", "HCRAT", "HF[J/mol]", "SA[J/mol-K]", "CPIG[J/mol-K]", "TCPIG[K]", } },
            { "ECHEF3", new List<string>{"CPL[J/mol-K]", "TCPL[K]", "THC[mW/m-K]", "TTHC[K]", "SFT[dyne/cm]", "TSFT[K]", "CATOM", "HATOM", "SATOM", "NATOM", } },
            { "ECHEF4", new List<string>{"OATOM", "VIRA", "VIRB", "KINVIS1[1e-6St]", "TVIS1[K]", "KINVIS2[1e-6St]", "TVIS2[K]", "Internal-use", "Internal-use", "Internal-use", } },
        };

        #region Overrides

        protected override void OnViewModelChanged(CxvViewModel oldValue, CxvViewModel newValue)
        {
            if (newValue != null)
            {
                // The headers are set before the grid is initialized with the view model.
                this.InitialUserHeaders(newValue as TDependentPureComponent_ViewModel);
                theGrid.InitializeWithParentViewModel(newValue as TDependentPureComponent_ViewModel);
            }
            base.OnViewModelChanged(oldValue, newValue);
        }

        private void InitialUserHeaders(TDependentPureComponent_ViewModel vm)
        {
            var RecordTypeValue = (vm.txtRecordType_var1 as BelneLia.CydaRa.CxsViewModel.ViewData.CxvVariableData).Value;
            // The value is compared by its ToString text, so a value of ECHEF2 selects the second
            // list. A null value or an unknown record type clears any custom headers.
            if((RecordTypeValue!=null)&&(PureHeaderDic.ContainsKey(RecordTypeValue.ToString())))
            {
                theGrid.InitialUserDefineHeaders(PureHeaderDic[RecordTypeValue.ToString()]);
            }
            else
            {
                theGrid.ClearUserDefeineHeader();
            }
        }

        protected override void OnUpdateDisplay()
        {
            // The grid updates first and the base page second, as in OnClosed.
            theGrid.OnUpdateDisplay();
            base.OnUpdateDisplay();
        }

        public override void OnClosed()
        {
            theGrid.OnClosed();
            base.OnClosed();
        }
        #endregion
    }
}
