/*
 * Runs a five-tab editor for a component list: composition symbols, per-component properties,
 * binary interaction parameters, NRTL parameters and UNIQUAC parameters, all held as named arrays
 * and scalars of _App. InitTabsInForm creates the tab view models, subscribes to their grid and
 * editor events, loads the data through SetApp and then sets which tabs are available. Every name
 * lookup appends _CHString, so the same form works on either the CS or the HS set of arrays. Edits
 * to the symbol grid go through SymbChanged, which rebuilds the label buffer and the parameter
 * grids. Property edits move between the shared per-component arrays and single-component buffers
 * through SetData and SaveData.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Components;
using BelneLia.EDR.Components.UtilityForms;

using ValueChangedEventArgs = BelneLia.EDR.Infrastructure.CommonViewModel.EDREditViewModel.ValueChangedEventArgs;
namespace BelneLia.EDR.Modules.PropsViews
{
    #region CompositionForm
    /// <summary>
    /// Tab positions in TabsInForm follow the order in which InitTabsInForm adds the tabs: 0
    /// composition, 1 component properties, 2 interaction, 3 NRTL, 4 UNIQUAC. Every enable or
    /// disable call below indexes the tabs by these positions.
    /// </summary>
    public class CompositionFormViewModel : FormViewModelBase
    {
        #region Member Variables
        /// <summary>
        /// _Symb, _Type and _Source are the per-row component symbol, type and source arrays,
        /// indexed from 1. InitProcess binds them to the CS or HS variants.
        /// </summary>
        private IATVArray _Symb; 
        private IATVArray _Type;  
        private IATVArray _Source;
        /// <summary>
        /// Read-only column holding up to ten component symbols. It is the label column of the
        /// interaction, NRTL and UNIQUAC grids.
        /// </summary>
        private IATVArray _StrBuff;
        /// <summary>
        /// Number of named components placed in the parameter grids. SetInitInfo caps it at 10, and
        /// it also bounds the two-digit EqInter and EqNRTL array indices.
        /// </summary>
        private short _Count;
        /// <summary>
        /// Selects the CS side and must agree with _CHString. InitProcess picks _Symb, _Type and
        /// _Source by _isCS, while nearly every other lookup appends _CHString.
        /// </summary>
        internal bool _isCS = true;
        internal string _CHString = "CS";
        /// <summary>
        /// InitProcess fixes the order of this list and CheckProperty reads it by position: 0 is
        /// CompMoWt and 1 is CompMoVo, then 2 to 25 hold each _Prop name as its ...1 array followed
        /// by its ...2 array, then 26 is CompCrPr and 27 is CompCrTe.
        /// </summary>
        private readonly List<IATVArray> _Props = new List<IATVArray>();
        /// <summary>
        /// _Prop holds the twelve two-value property names, and the first seven are the ones shown
        /// for type 1 components. _Prop2 holds the four single-value names, each with a
        /// per-component array and a Buf scalar.
        /// </summary>
        private readonly string[] _Prop = new string[12];
        private readonly string[] _Prop2 = new string[4];
        #endregion

        #region ViewModel Properties
        /// <summary>
        /// One view model per tab, all assigned in InitTabsInForm. Event wiring and data loading
        /// use them from then on without null checks.
        /// </summary>
        private CompositionViewModel _CompositionVM;   
        private ComponentPropertiesViewModel _ComponentPropertiesVM;
        private InteractionParametersViewModel _InteractionParametersVM;  
        private NRTLViewModel _NRTLVM;  
        private UniquacViewModel _UniquacVM;    
        #endregion  

        #region Constructor
        public CompositionFormViewModel() { }
        #endregion

        #region Override methods
        /// <summary>
        /// The view models must exist before InitialEventHandler subscribes to their grids and
        /// before SetApp fills them, so this order has to stay. CheckTabStatus runs last, so its
        /// method-based settings for tabs 2 to 4 replace the ones Initialize set from
        /// RetrievePropertyType.
        /// </summary>
        protected override void InitTabsInForm()
        {   
            this.AddTab(new CompositionView(), _CompositionVM = new CompositionViewModel(this._isCS, this, this.UnitContainer), true);
            this.AddTab(new ComponentPropertiesView(), _ComponentPropertiesVM = new ComponentPropertiesViewModel(this._isCS, this.UnitContainer), true);
            this.AddTab(new InteractionParametersView(), _InteractionParametersVM = new InteractionParametersViewModel(this._isCS, this.UnitContainer), true);
            this.AddTab(new NRTLView(), _NRTLVM = new NRTLViewModel(this._isCS, this.UnitContainer), true);
            this.AddTab(new UniquacView(), _UniquacVM = new UniquacViewModel(this._isCS, this.UnitContainer), true);
            this.InitialEventHandler();            
            this.SetApp();
            this.CheckTabStatus(this._App);
        }        
        #endregion  

        #region Intialize
        /// <summary>
        /// Initial event handler
        /// </summary>
        private void InitialEventHandler()
        {
            // Symbol grid edits and cell selection drive row maintenance and the rebuild of the
            // dependent grids.
            _CompositionVM.grdbCompSymb.DataChanged += new GridDataChanged(grdbCompSymb_DataChanged);
            _CompositionVM.grdbCompSymb.CellSelected += new GridCellSelected(grdbCompSymb_CellSelected);

            // Choosing a component loads its values into the buffers. Editing the property grid or
            // the molar weight or molar volume editors writes them back.
            _ComponentPropertiesVM.CompSelectionItemChanged += new EventHandler<ComponentPropertiesViewModel.SelectionChangedEventArgs>(_ComponentPropertiesVM_CompSelectionItemChanged);
            _ComponentPropertiesVM.grdbCompProp.DataChanged += new GridDataChanged(grdbCompProp_DataChanged);
            _ComponentPropertiesVM.CompMoWtBufCS.ValueChanged += new EventHandler<EDREditViewModel.ValueChangedEventArgs>(CompMoWtBufCS_ValueChanged);
            _ComponentPropertiesVM.CompMoVoBufCS.ValueChanged += new EventHandler<ValueChangedEventArgs>(CompMoVoBufCS_ValueChanged);

            // Edits in the three parameter grids only rerun their completeness scans.
            _InteractionParametersVM.grdbInteraction.DataChanged +=new GridDataChanged(grdbInteraction_DataChanged);
            _NRTLVM.grdbNRTL.DataChanged += new GridDataChanged(grdbNRTL_DataChanged);
            _UniquacVM.grdbUniquac.DataChanged += new GridDataChanged(grdbUniquac_DataChanged);
        }
        #endregion  

        #region Event Handler
        /// <summary>
        /// The molar weight and molar volume editors reuse the property-grid path, so their Buf
        /// scalars are saved into the selected component's row.
        /// </summary>
        private void CompMoVoBufCS_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            grdbCompProp_DataChanged(null);
        }

        private void CompMoWtBufCS_ValueChanged(object sender, EDREditViewModel.ValueChangedEventArgs e)
        {
            grdbCompProp_DataChanged(null);
        }

        private void grdbUniquac_DataChanged(string varName)
        {
            this.CheckUniquac();
        }

        private void grdbNRTL_DataChanged(string varName)
        {
            this.CheckNRTL();
        }

        private void grdbInteraction_DataChanged(string varName)
        {
            this.CheckInteraction();
        }

        /// <summary>
        /// RowIndex is zero-based, so the guard accepts any real row. Delete becomes possible while
        /// more than one row exists, and insert while fewer than 49 rows exist. These flags are set
        /// here and cleared by Insert_Click and Delete_Click.
        /// </summary>
        private void grdbCompSymb_CellSelected(GridCoord coord)
        {
            if (coord.RowIndex + 1 > 0)
            {
                short size = (short)this._Symb.GetSize();
                if (size > 1)
                {
                    _CompositionVM.DeleteRowEnabled = true;
                }
                if (size < 49)
                {
                    _CompositionVM.InsertRowEnabled = true;
                }
            }
        }

        /// <summary>
        /// The list index is zero-based while the arrays are indexed from 1, hence the +1. For
        /// example, the first component in the list is saved into row 1.
        /// </summary>
        private void grdbCompProp_DataChanged(string varName)
        {
            this.SaveData((short)(this._ComponentPropertiesVM.SelectedComponentIndex + 1));
            this.CheckProperty();
        }

        /// <summary>
        /// varName names the edited column. A new symbol gets a default source and type and then
        /// rebuilds the labels and parameter grids. A type change only rebuilds those. A source
        /// change rebuilds the component list and reloads the first component.
        /// </summary>
        private void grdbCompSymb_DataChanged(string varName)
        {
            if (varName == "JaldevikDBSymb" + this._CHString)
            {
                this.CompNameCheck();
                this.SymbChanged();
            }
            else if (varName == "CompType" + this._CHString)
            {
                this.SymbChanged();
            }
            else if (varName == "JaldevikDBSource" + this._CHString)
            {
                this.SetProperty(true);
            }
            this.Check();
        }

        /// <summary>
        /// A negative index means nothing is selected. "(empty)" is the placeholder that
        /// SetProperty adds for a blank symbol row; for that row the property grid is disabled and
        /// collapsed instead of loaded.
        /// </summary>
        private void _ComponentPropertiesVM_CompSelectionItemChanged(object sender, ComponentPropertiesViewModel.SelectionChangedEventArgs e)
        {
            if (e.SelectionItemIndex < 0)
            {
                return;
            }
            if (_ComponentPropertiesVM.ComponentCollection[e.SelectionItemIndex] == "(empty)")
            {
                ((EDRControlViewModel)this._ComponentPropertiesVM.grdbCompProp).EnableControl(false);
                this._ComponentPropertiesVM.GridPropertyVisibility = Visibility.Collapsed;
                return;
            }
            this._ComponentPropertiesVM.GridPropertyVisibility = Visibility.Visible;
            ((EDRControlViewModel)this._ComponentPropertiesVM.grdbCompProp).EnableControl(true);            
            // Converts the zero-based list position to the array row before copying that
            // component's stored values into the buffers.
            this.SetData((short)(e.SelectionItemIndex+1), true);
        }
        #endregion  

        #region Refresh Datagrid
        /// <summary>
        /// set vm app
        /// </summary>
        private void SetApp()
        {
            // CompNameCheck must follow Initialize, because it walks the _Symb, _Source and _Type
            // arrays that Initialize binds.
            this.Initialize();   
            this.CompNameCheck();
        }
        #endregion

        #region User Defined Method
        #region for Composition
        /// <summary>
        /// check composition name
        /// </summary>
        private void CompNameCheck()
        {
            // Walks every row up to the array size, not only the named ones. A row with a symbol
            // gets source "1" and type "0" when those are blank. A row without a symbol has both
            // its text and its value cleared for source and type, so no source or type is left
            // behind on a blank row.
            for (short si = 1; si <= this._Symb.GetSize(); si++)
            {
                if (!string.IsNullOrEmpty(_Symb.get_szValues(si)))
                {
                    if (string.IsNullOrEmpty(_Source.get_szValues(si)))
                        _Source.SetField("1", si);
                    if (string.IsNullOrEmpty(_Type.get_szValues(si)))
                        _Type.SetField("0", si);
                }
                else
                {
                    _Source.set_Text(si, "");
                    _Source.SetField("", si);
                    _Type.set_Text(si, "");
                    _Type.SetField("", si);
                }
            }
            ((EDRBaseGridViewModel)_CompositionVM.grdbCompSymb).Refresh();
        }
        #endregion       
 
        #region private methods
        private void Initialize()
        {
            // InitProcess must run first, because SetSymbInfo and the switch read the arrays and
            // names it sets up.
            this.InitProcess();
            this.SetSymbInfo(false);
            int outputInt;
            if(!int.TryParse(this._App.Scalars["RetrievePropertyType"].szValue, out outputInt))
                return;

            // RetrievePropertyType 1 or 2 disables tabs 1 to 4 and the HS type and source columns,
            // while 3 enables them. Any other value, or one that does not parse, leaves them
            // unchanged.
            switch (outputInt)
            {
                case 1:
                case 2:
                    this.TabsInForm[1].TabIsEnabled = false;
                    this.TabsInForm[2].TabIsEnabled = false;
                    this.TabsInForm[3].TabIsEnabled = false;
                    this.TabsInForm[4].TabIsEnabled = false;
                    this._App.Arrays["CompTypeHS"].Enabled = false;
                    this._App.Arrays["JaldevikDBSourceHS"].Enabled = false;
                    break;
                case 3:
                    this.TabsInForm[1].TabIsEnabled = true;
                    this.TabsInForm[2].TabIsEnabled = true;
                    this.TabsInForm[3].TabIsEnabled = true;
                    this.TabsInForm[4].TabIsEnabled = true;                 
                    this._App.Arrays["CompTypeHS"].Enabled = true;
                    this._App.Arrays["JaldevikDBSourceHS"].Enabled = true;
                    break;
            }
        }
        private void InitProcess()
        {
            if (this._Props == null)
            {
                return;
            }
            // Fixed name tables. Each _Prop name is later expanded to its ...1, ...2 and ...3
            // arrays with the side suffix. Each _Prop2 name is expanded to an array and a ...Buf
            // scalar.
            this._Prop[0] = "CompRefTe";
            this._Prop[1] = "CompDensVap";
            this._Prop[2] = "CompViscVap";
            this._Prop[3] = "CompSpHtVap";            
            this._Prop[4] = "CompThCoVap";
            this._Prop[5] = "CompLatHt";
            this._Prop[6] = "CompVapPr";            
            this._Prop[7] = "CompDensLiq";
            this._Prop[8] = "CompViscLiq";
            this._Prop[9] = "CompSpHtLiq";
            this._Prop[10] = "CompThCoLiq";
            this._Prop[11] = "CompSuTeLiq";

            this._Prop2[0] = "CompMoWt";
            this._Prop2[1] = "CompMoVo";
            this._Prop2[2] = "CompCrPr";
            this._Prop2[3] = "CompCrTe";

            // Cleared first so that a repeated InitProcess rebuilds _Props instead of appending a
            // second set of 28 arrays.
            this._Props.Clear();
            this._StrBuff = this._App.Arrays["StrBuff"];
            this._StrBuff.Clear(true, false);
            this._Symb = this._isCS ? this._App.Arrays["JaldevikDBSymbCS"] : this._App.Arrays["JaldevikDBSymbHS"];
            this._Type = this._isCS ? this._App.Arrays["CompTypeCS"] : this._App.Arrays["CompTypeHS"];
            this._Source = this._isCS ? this._App.Arrays["JaldevikDBSourceCS"] : this._App.Arrays["JaldevikDBSourceHS"];
            
            // Builds _Props in the order CheckProperty relies on. For example, with _CHString
            // "CS", entry 2 is CompRefTe1CS and entry 3 is CompRefTe2CS.
            this._Props.Add(this._App.Arrays[this._Prop2[0] + this._CHString]);
            this._Props.Add(this._App.Arrays[this._Prop2[1] + this._CHString]);            
            foreach (string t in this._Prop)
            {
                this._Props.Add(this._App.Arrays[t + "1" + this._CHString]);
                this._Props.Add(this._App.Arrays[t + "2" + this._CHString]);
            }            
            this._Props.Add(this._App.Arrays[this._Prop2[2] + this._CHString]);
            this._Props.Add(this._App.Arrays[this._Prop2[3] + this._CHString]);
        }
        private void CheckProperty()
        {
            short num = this._Symb.GetNonEmptySize();
            // With no named components there is nothing to edit, so the property tab is disabled.
            if (num == 0)
            {
                this.TabsInForm[1].TabIsEnabled = false;
            }
            else
            {
                for (short i = 1; i <= num; i++)
                {
                    int num2;
                    int num3;
                    // Only components with source 2 and a type that parses are scanned. Type 1
                    // needs the first 16 _Props entries, which are the molar weight, the molar
                    // volume and the seven type-1 properties with two arrays each: 2 + 7×2 = 16.
                    // Other types need all 28: 2 + 12×2 + 2. The scan stops at the first blank
                    // value.
                    if (int.TryParse(this._Source.get_Values(i, "").ToString(), out num2) && num2 == 2 && int.TryParse(this._Type.get_Values(i, "").ToString(), out num3))
                    {
                        short num4;
                        if (num3 == 1)
                        {
                            num4 = 16;
                        }
                        else
                        {
                            num4 = 28;
                        }
                        for (short j = 0; j < num4; j++)
                        {
                            if (string.IsNullOrEmpty(this._Props[(int)j].get_szValues(i)))
                            {
                                return;
                            }
                        }
                    }
                }
            }
        }
        private void CheckInteractionOrNRTL_Impl(string tab, int tabIndex)
        {
            // For each of the first _Count components, column i is the array named tab + two-digit
            // i + suffix; for example, i = 3 with "EqInter" and "CS" gives EqInter03CS. The scan
            // stops at the first off-diagonal cell j of a named component where both components
            // have a type that parses and is not 1, and the cell is blank.
            for (short i = 1; i <= this._Count; i++)
            {
                string text = tab + string.Format("{0:D2}", i) + this._CHString;
                IATVArray iATVArray = this._App.Arrays[text];
                int num;
                if (int.TryParse(this._Type.get_Values(i, "").ToString(), out num))
                {
                    string text2 = this._Symb.get_szValues(i);
                    for (short j = 1; j <= this._Count; j++)
                    {
                        int num2;
                        if (i != j && int.TryParse(this._Type.get_Values(j, "").ToString(), out num2) && num != 1 && num2 != 1 && !string.IsNullOrEmpty(text2) && string.IsNullOrEmpty(iATVArray.get_szValues(j)))
                        {
                            return;
                        }
                    }
                }
            }
        }
        private void CheckInteraction()
        {
            this.CheckInteractionOrNRTL_Impl("EqInter", 2);
        }        
        private void CheckNRTL()
        {
            this.CheckInteractionOrNRTL_Impl("EqNRTL", 3);
        }
        private bool IsCheckUniquacDone(IATVArray A)
        {
            // Returns true at the first row, from 1 up to one below A's size, whose component has
            // a type that parses and is not 1, a symbol, and a blank value in A. Returns false
            // when no such row exists.
            for (short i = 1; i < A.GetSize(); i++)
            {
                int num;
                if (int.TryParse(this._Type.get_Values(i, "").ToString(), out num) && num != 1 && !string.IsNullOrEmpty(this._Symb.get_szValues(i)) && string.IsNullOrEmpty(A.get_szValues(i)))
                {
                    return true;
                }
            }
            return false;
        }
        private void CheckUniquac()
        {
            // The volume parameter array is only scanned when the surface parameter array had no
            // blank required entry.
            IATVArray A = this._App.Arrays["EqSurPar" + this._CHString];
            IATVArray A2 = this._App.Arrays["EqVolPar" + this._CHString];
            if (!this.IsCheckUniquacDone(A))
            {
                this.IsCheckUniquacDone(A2);
            }
        }
        public void Check()
        {
        }
        private void CheckTabStatus(IATVApp pApp)
        {
            int num;
            if(!int.TryParse(pApp.Scalars["RetrievePropertyType"].szValue, out num))
                return;

            // Case 1 or 2 disables tabs 1 to 4. Case 3 leaves tab 1 alone and decides tabs 2 to 4
            // from the calculation method.
            switch (num)
            {
                case 1:
                case 2:
                    this.TabsInForm[1].TabIsEnabled = false;
                    this.TabsInForm[2].TabIsEnabled = false;
                    this.TabsInForm[3].TabIsEnabled = false;
                    this.TabsInForm[4].TabIsEnabled = false;
                    break;
                case 3:
                    int num2 = 0;
                    int num3 = 0;
                    // The temperature direction picks the method scalar: TempStart below TempEnd
                    // reads VapCurCalcMeth, otherwise CondCurCalcMeth. If either temperature or
                    // the method does not parse as an integer, the tabs stay untouched.
                    if (!int.TryParse(pApp.Scalars["TempStart"].szValue, out num2) || !int.TryParse(pApp.Scalars["TempEnd"].szValue, out num3))
                        return;
                    int method;
                    if (num2 < num3)
                    {
                        if(!int.TryParse(pApp.Scalars["VapCurCalcMeth"].szValue, out method))
                            return;
                    }
                    else
                    {
                        if(!int.TryParse(pApp.Scalars["CondCurCalcMeth"].szValue, out method))
                            return;
                    }

                    // A method below 5 disables tabs 2 to 4. A method of 5 or more enables the
                    // interaction tab; 8 adds NRTL, 5 adds UNIQUAC, and any other value such as 6
                    // or 7 adds neither. For example, TempStart 20, TempEnd 80 and VapCurCalcMeth
                    // 8 enable tabs 2 and 3 and disable tab 4.
                    if (method < 5)
                    {
                        this.TabsInForm[2].TabIsEnabled = false;
                        this.TabsInForm[3].TabIsEnabled = false;
                        this.TabsInForm[4].TabIsEnabled = false;
                    }
                    else
                    {
                        this.TabsInForm[2].TabIsEnabled = true;
                        if (method == 8)
                        {
                            this.TabsInForm[3].TabIsEnabled = true;
                            this.TabsInForm[4].TabIsEnabled = false;
                        }
                        else if (method == 5)
                        {
                            this.TabsInForm[3].TabIsEnabled = false;
                            this.TabsInForm[4].TabIsEnabled = true;
                        }
                        else
                        {
                            this.TabsInForm[3].TabIsEnabled = false;
                            this.TabsInForm[4].TabIsEnabled = false;
                        }
                    }
                    break;
            }
        }
        private void SetSymbInfo(bool isRefresh)
        {
            // The labels and the component list are always rebuilt, in that order, because
            // SetProperty relies on the current symbols.
            this.SetInitInfo();            
            this.SetProperty(isRefresh);
            int num;
            // Here the method scalar is chosen by side, VapCurCalcMeth for CS and CondCurCalcMeth
            // otherwise. A failed parse leaves num at 0, so no parameter grid is built.
            if (this._isCS)
            {
                int.TryParse(string.Concat(this._App.Scalars["VapCurCalcMeth"].szValue), out num);
            }
            else
            {
                int.TryParse(string.Concat(this._App.Scalars["CondCurCalcMeth"].szValue), out num);
            }
            // Parameter grids are bound only for method 5 or more: the interaction grid always in
            // that case, plus NRTL for 8 or UNIQUAC for 5.
            if (num >= 5)
            {
                this.SetInteraction(isRefresh);
                if (num == 8)
                {
                    this.SetNRTL(isRefresh);
                }
                else if (num == 5)
                {
                    this.SetUniquac(isRefresh);
                }
            }
        }
        private void SetInitInfo()
        {
            this._StrBuff.Clear(true, false);
            // _Count is the non-empty symbol count capped at 10, and StrBuff receives the same
            // first ten symbols in rows 1 to 10. For example, 14 symbols give _Count 10 and fill
            // StrBuff rows 1 to 10.
            this._Count = this._Symb.GetNonEmptySize();
            if (this._Count > 10)
            {
                this._Count = 10;
            }
            for (short i = 1; i <= this._Symb.GetNonEmptySize() && i < 11; i++)
            {
                this._StrBuff.SetField(this._Symb.get_szValues(i), i);
            }
            // Disabled so the label column shown in the parameter grids cannot be edited.
            this._StrBuff.Enabled = false;
        } 
        private void SetData(short index, bool isRefresh)
        {
            if (index < 1)
            {
                return;
            }
            // Each _Prop name fills rows 1 and 2 of its ...3 buffer from row index of its ...1 and
            // ...2 arrays. Each _Prop2 name fills its Buf scalar from row index of its array.
            for (int i = 0; i < 12; i++)
            {
                this.ArrayToBuff(this._Prop[i], index);
            }
            for (int j = 0; j < 4; j++)
            {
                this.ScalarToBuff(this._Prop2[j], index);
            }
            // type stays 0 when the type cell does not parse, which selects the full twelve-column
            // layout.
            int type = 0;
            // A type 1 component shows only the seven columns from CompRefTe to CompVapPr. Other
            // types also get the five liquid columns from CompDensLiq to CompSuTeLiq.
            if (int.TryParse(this._Type.get_Values(index, "").ToString(), out type) && type == 1)
            {
                ((EDRControlViewModel)this._ComponentPropertiesVM.grdbCompProp).VariableName = ((this._isCS) ?
                    "CompRefTe3CS,CompDensVap3CS,CompViscVap3CS,CompSpHtVap3CS,CompThCoVap3CS,CompLatHt3CS,CompVapPr3CS" :
                    "CompRefTe3HS,CompDensVap3HS,CompViscVap3HS,CompSpHtVap3HS,CompThCoVap3HS,CompLatHt3HS,CompVapPr3HS");
            }
            else
            {
                ((EDRControlViewModel)this._ComponentPropertiesVM.grdbCompProp).VariableName = ((this._isCS) ?
                    "CompRefTe3CS, CompDensVap3CS, CompViscVap3CS,CompSpHtVap3CS, CompThCoVap3CS, CompLatHt3CS, CompVapPr3CS,CompDensLiq3CS, CompViscLiq3CS,CompSpHtLiq3CS, CompThCoLiq3CS, CompSuTeLiq3CS" :
                    "CompRefTe3HS, CompDensVap3HS, CompViscVap3HS,CompSpHtVap3HS, CompThCoVap3HS, CompLatHt3HS, CompVapPr3HS,CompDensLiq3HS, CompViscLiq3HS,CompSpHtLiq3HS, CompThCoLiq3HS, CompSuTeLiq3HS");
            }

            // Only on refresh: type 1 hides the critical pressure and temperature editors, while
            // other types show them and reload their values. The grid and the molar editors are
            // then reloaded from the freshly filled buffers.
            if (isRefresh)
            {
                if (type == 1)
                {
                    ((EDRControlViewModel)this._ComponentPropertiesVM.CompCrPrBufCS).Visibility = Visibility.Hidden;
                    ((EDRControlViewModel)this._ComponentPropertiesVM.CompCrTeBufCS).Visibility = Visibility.Hidden;
                }
                else
                {
                    ((EDRControlViewModel)this._ComponentPropertiesVM.CompCrPrBufCS).Visibility = Visibility.Visible;
                    ((EDRControlViewModel)this._ComponentPropertiesVM.CompCrTeBufCS).Visibility = Visibility.Visible;
                    ((EDRControlViewModel)this._ComponentPropertiesVM.CompCrPrBufCS).SetData();
                    ((EDRControlViewModel)this._ComponentPropertiesVM.CompCrTeBufCS).SetData();
                }
                ((EDRBaseGridViewModel)this._ComponentPropertiesVM.grdbCompProp).Refresh();
                ((EDRControlViewModel)this._ComponentPropertiesVM.CompMoVoBufCS).SetData();
                ((EDRControlViewModel)this._ComponentPropertiesVM.CompMoWtBufCS).SetData();
                this._ComponentPropertiesVM.CheckExtraCompleteness();
            }   


        }
        /// <summary>
        /// Rebuilds the component list from symbol rows 1 up to GetNonEmptySize, with "(empty)" for
        /// blank rows so that list position k always maps to array row k+1. When at least one entry
        /// exists, the property tab is enabled and the first component is selected and loaded.
        /// </summary>
        private void SetProperty(bool isRefresh)
        {
            this._ComponentPropertiesVM.ComponentCollection.Clear();
            for (short i = 1; i <= this._Symb.GetNonEmptySize(); i++)
            {
                if (string.IsNullOrEmpty(this._Symb.get_szValues(i)))
                {
                    this._ComponentPropertiesVM.ComponentCollection.Add("(empty)");
                }
                else
                {
                    this._ComponentPropertiesVM.ComponentCollection.Add(this._Symb.get_szValues(i));
                }
            }
            if (this._ComponentPropertiesVM.ComponentCollection.Count > 0)
            {
                this.TabsInForm[1].TabIsEnabled = true;
                this._ComponentPropertiesVM.SelectedComponentIndex = 0;
                this.SetData(1, isRefresh);
                return;
            }
            this.TabsInForm[1].TabIsEnabled = false;
        }
        /// <summary>
        /// Resizes every EqInter column of the first _Count components to StrBuff's size, padding
        /// with empty strings. The grid is then bound to StrBuff followed by those columns. For
        /// example, _Count 3 gives "StrBuff,EqInter01CS,EqInter02CS,EqInter03CS". Nothing happens
        /// when StrBuff has size 0.
        /// </summary>
        private void SetInteraction(bool isRefresh)
        {
            string text = "StrBuff";
            short size = (short)this._StrBuff.GetSize();
            if (size == 0)
            {
                return;
            }
            for (short i = 1; i <= this._Count; i++)
            {
                string text2 = "EqInter" + string.Format("{0:D2}", i) + this._CHString;
                this._App.Arrays[text2].SetSize(size, "", false);
                text = text + "," + text2;
            }
            ((EDRBaseGridViewModel)this._InteractionParametersVM.grdbInteraction).Tag = "@Symmetric";
            ((EDRControlViewModel)this._InteractionParametersVM.grdbInteraction).VariableName = text;
            ((EDRBaseGridViewModel)this._InteractionParametersVM.grdbInteraction).Refresh();
        }
        /// <summary>
        /// Same construction as SetInteraction, using the EqNRTL arrays and its own grid tag.
        /// </summary>
        private void SetNRTL(bool isRefresh)
        {
            string text = "StrBuff";
            short size = (short)this._StrBuff.GetSize();
            if (size == 0)
            {
                return;
            }
            for (short i = 1; i <= this._Count; i++)
            {
                string text2 = "EqNRTL" + string.Format("{0:D2}", i) + this._CHString;
                this._App.Arrays[text2].SetSize(size, "", false);
                text = text + "," + text2;
            }
            ((EDRBaseGridViewModel)this._NRTLVM.grdbNRTL).Tag = "@Symmetric2";
            ((EDRControlViewModel)this._NRTLVM.grdbNRTL).VariableName = text;
            ((EDRBaseGridViewModel)this._NRTLVM.grdbNRTL).Refresh();
        }
        /// <summary>
        /// Resizes the surface and volume parameter arrays to StrBuff's size and binds a
        /// three-column grid: label, surface and volume. Nothing happens when StrBuff has size 0.
        /// </summary>
        private void SetUniquac(bool isRefresh)
        {
            short size = (short)this._StrBuff.GetSize();
            if (size == 0)
            {
                return;
            }
            this._App.Arrays["EqSurPar" + this._CHString].SetSize(size, "", false);
            this._App.Arrays["EqVolPar" + this._CHString].SetSize(size, "", false);
            ((EDRControlViewModel)this._UniquacVM.grdbUniquac).VariableName = this._isCS ? "StrBuff,EqSurParCS,EqVolParCS" : "StrBuff,EqSurParHS,EqVolParHS";
            ((EDRBaseGridViewModel)this._UniquacVM.grdbUniquac).Refresh();
        }
        /// <summary>
        /// The inverse of SetData: writes the buffers back into row index of every per-component
        /// array, then refreshes the completeness state. An index below 1 means there is no
        /// selection, and nothing is written.
        /// </summary>
        private void SaveData(short index)
        {
            if (index < 1)
            {
                return;
            }
            for (short i = 0; i < 12; i++)
            {
                this.BuffToArray(this._Prop[i], index);
            }
            for (short j = 0; j < 4; j++)
            {
                this.BuffToScalar(this._Prop2[j], index);
            }
            this._ComponentPropertiesVM.CheckExtraCompleteness();
        }

        #region methods for searchChemDB / utilities chemDB
        /// <summary>
        /// Passes the grid's bound variable names, plus the application name, to the chemical
        /// database search utility. A positive return code triggers a refresh of the symbol grid.
        /// </summary>
        private void FillList(EDRGridViewModel grdb, IATVArray DBSymb, bool IsHS)
        {
            List<string> lstSearchVars = new List<string>(((EDRControlViewModel)grdb).VariableName.Split(','));
            lstSearchVars.Add(this._App.Name);
            UtitlityLauncher ULauncher = new UtitlityLauncher();
            int rtnCode = 0;
            ULauncher.LaunchSearchChemDB(this._App, 0, lstSearchVars, out rtnCode);
            if (rtnCode > 0)
            {
                ((EDRBaseGridViewModel)_CompositionVM.grdbCompSymb).Refresh();
            }
        }
        #endregion
        #endregion
        #endregion

        #region Interface Implements
        /// <summary>
        /// Both row buttons stay disabled until the next cell selection re-evaluates them.
        /// </summary>
        internal void Delete_Click()
        {
            _CompositionVM.InsertRowEnabled = false;
            _CompositionVM.DeleteRowEnabled = false;
            // The zero-based row of the current cell becomes a 1-based row number, which is
            // removed from every bound column so symbols, types and sources stay aligned. The
            // remaining rows are then normalized and the dependent grids rebuilt.
            short row_number = (short)(((EDRBaseGridViewModel)_CompositionVM.grdbCompSymb).CurEditCell.Coordinate.RowIndex + 1);
            foreach (ColumnInfo colInfo in ((EDRBaseGridViewModel)_CompositionVM.grdbCompSymb).ColumnsInfo)
            {
                if (colInfo.WorkData == null)
                    continue;
                colInfo.WorkData.Remove(row_number, 0);
            }
            this.CompNameCheck();
            this.Check();
            this.SymbChanged();
            ((EDRBaseGridViewModel)_CompositionVM.grdbCompSymb).Refresh();
        }
        internal void Insert_Click()
        {
            _CompositionVM.InsertRowEnabled = false;
            _CompositionVM.DeleteRowEnabled = false;
            // Inserts an empty entry at the current 1-based row in every bound column, then
            // rebuilds the labels and parameter grids.
            short row_number = (short)(((EDRBaseGridViewModel)_CompositionVM.grdbCompSymb).CurEditCell.Coordinate.RowIndex + 1);
            foreach (ColumnInfo colInfo in ((EDRBaseGridViewModel)_CompositionVM.grdbCompSymb).ColumnsInfo)
            {
                if (colInfo.WorkData == null)
                    continue;
                colInfo.WorkData.Insert("", row_number);
            }
            this.SymbChanged();
            ((EDRBaseGridViewModel)_CompositionVM.grdbCompSymb).Refresh();
        }
        /// <summary>
        /// The search may have added symbols, so blank sources and types receive defaults and the
        /// dependent grids are rebuilt afterwards.
        /// </summary>
        internal void Search_Click()
        {
            this.FillList(_CompositionVM.grdbCompSymb, this._Symb, false);
            this.CompNameCheck();
            this.Check();
            this.SymbChanged();
        }
        private void SymbChanged()
        {
            // StrBuff and _Count are rebuilt first, because the three parameter grids size and
            // name their columns from them. All three grids are rebuilt whatever the calculation
            // method.
            this.SetInitInfo();
            this.SetInteraction(true);
            this.SetNRTL(true);
            this.SetUniquac(true);
        }
        #endregion

        #region private methods 
        /// <summary>
        /// Copies row index of DatName's two stored arrays, suffixes 1 and 2, into rows 1 and 2 of
        /// its buffer array, suffix 3. For example, CompDensVap with index 2 on the CS side sets
        /// CompDensVap3CS row 1 to CompDensVap1CS[2] and row 2 to CompDensVap2CS[2]. When the
        /// buffer's Category is 0, it also takes the unit of the suffix-1 array.
        /// </summary>
        private void ArrayToBuff(string DatName, short index)
        {
            IATVArray iATVArray = this._App.Arrays[DatName + "3" + this._CHString];
            IATVArray iATVArray2 = this._App.Arrays[DatName + "1" + this._CHString];
            IATVArray iATVArray3 = this._App.Arrays[DatName + "2" + this._CHString];
            iATVArray.SetField(iATVArray2.get_szValues(index), 1);
            iATVArray.SetField(iATVArray3.get_szValues(index), 2);
            if (iATVArray.Category == 0)
            {
                iATVArray.Uom = iATVArray2.Uom;
            }
        }
        /// <summary>
        /// Loads row index of DatName's array into its Buf scalar. When the array's Category is 0,
        /// the array's unit is set to the scalar's unit.
        /// </summary>
        private void ScalarToBuff(string DatName, short index)
        {
            IATVScalar iATVScalar = this._App.Scalars[DatName + "Buf" + this._CHString];
            IATVArray iATVArray = this._App.Arrays[DatName + this._CHString];
            iATVScalar.SetField(iATVArray.get_szValues(index));
            if (iATVArray.Category == 0)
            {
                iATVArray.Uom = iATVScalar.Uom;
            }
        }
        /// <summary>
        /// Writes buffer rows 1 and 2 back into row index of the suffix-1 and suffix-2 arrays. A
        /// blank buffer row clears the target. For a Category 0 target, the value is read converted
        /// into the suffix-1 array's unit before it is stored; for other categories, the text is
        /// stored as is.
        /// </summary>
        private void BuffToArray(string DatName, short index)
        {
            IATVArray iATVArray = this._App.Arrays[DatName + "3" + this._CHString];
            IATVArray iATVArray2 = this._App.Arrays[DatName + "1" + this._CHString];
            IATVArray iATVArray3 = this._App.Arrays[DatName + "2" + this._CHString];
            if (string.IsNullOrEmpty(iATVArray.get_szValues(1)))
            {
                iATVArray2.SetField("", index);
            }
            else if (iATVArray2.Category == 0)
            {
                iATVArray2.SetField(iATVArray.get_Values(1, iATVArray2.Uom).ToString(), index);
            }
            else
            {
                iATVArray2.SetField(iATVArray.get_szValues(1), index);
            }
            if (string.IsNullOrEmpty(iATVArray.get_szValues(2)))
            {
                iATVArray3.SetField("", index);
                return;
            }
            if (iATVArray3.Category == 0)
            {
                iATVArray3.SetField(iATVArray.get_Values(2, iATVArray2.Uom).ToString(), index);
                return;
            }
            iATVArray3.SetField(iATVArray.get_szValues(2), index);
        }
        /// <summary>
        /// An empty Buf scalar clears the component's entry. Otherwise, a Category 0 array receives
        /// the value converted into the array's unit, and other arrays receive the raw text.
        /// </summary>
        private void BuffToScalar(string DatName, short index)
        {
            IATVScalar iATVScalar = this._App.Scalars[DatName + "Buf" + this._CHString];
            IATVArray iATVArray = this._App.Arrays[DatName + this._CHString];
            if (!iATVScalar.IsEmpty())
            {
                if (iATVArray.Category == 0)
                {
                    iATVArray.SetField(iATVScalar.get_Value(iATVArray.Uom).ToString(), index);
                    return;
                }
                iATVArray.SetField(iATVScalar.szValue, index);
                return;
            }
            else
            {
                iATVArray.SetField("", index);
            }
        }
        #endregion
    }
    #endregion
}
