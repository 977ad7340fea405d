/*
 * Keeps the outside flow and temperature distribution grids in step with two pairs of flat
 * element/value lists held in the application's array store; each grid column is its own
 * application array named arXFlowAlogBund1, arXFlowAlogBund2 and so on. The inlet distribution tab
 * supplies the grid dimensions, capped at 6 columns across and 12 rows along. Any change to either
 * count rebuilds both grids through SetXDistribution, and any grid edit rewrites the flat lists
 * through WriteXFlowTempValue. On opening, CCCheck chooses a direction: grids that already hold
 * data are written out, and otherwise stored flat lists are read back into the grids.
 */
using BelneLia.EDR.Infrastructure;
using static BelneLia.EDR.Infrastructure.CommonViewModel.EDREditViewModel;
using BelneLia.EDR.Infrastructure.Events.ResultsDataGridEvents;
using System;
using System.Windows.Controls;

using ValueChangedEventArgs = BelneLia.EDR.Infrastructure.CommonViewModel.EDREditViewModel.ValueChangedEventArgs;
namespace BelneLia.EDR.Modules.AcolViews
{
    /// <summary>
    /// The OutsideDistributionFormViewModel class uses the the ATVApp object to check
    /// for valid entries
    /// </summary>
    public class OutsideDistributionFormViewModel : FormViewModelBase
    {
        /// <summary>
        /// These are the caps on columns across and rows along. Element codes put the row in the
        /// tens digit and the column in the units digit, so a column cap below 10 keeps every code
        /// unique.
        /// </summary>
        private readonly short _AcrBundMax = 6;
        private readonly short _AlogBundMax = 12;
        private readonly string _ArXFlowAlogBundVar = "arXFlowAlogBund";
        private readonly string _ArXFlowElementVar = "arXFlowElement";
        private readonly string _ArXFlowValueVar = "arXFlowValue";
        private readonly string _ArXTempAlogBundVar = "arXTempAlogBund";
        private readonly string _ArXTempElementVar = "arXTempElement";
        private readonly string _ArXTempValueVar = "arXTempValue";
        /// <summary>
        /// This separator goes between the array names in a grid identifier list. No separator
        /// follows the last name.
        /// </summary>
        private readonly string _Dot = ",";
        private readonly string _NumElmAcrBundVar = "NumElmAcrBund";
        private readonly string _NumElmAlogBundVar = "NumElmAlogBund";
        private readonly string _StrBuffVar = "StrBuff2";

        /// <summary>
        /// The tab view models are kept in fields so the handlers can reach their grids and count
        /// fields after setup.
        /// </summary>
        private FlowViewModel _FlowTab;
        private InletDistributionViewModel _InletDistributionTab;
        /// <summary>
        /// This is the row-label buffer. It is fetched from the application once the tabs exist and
        /// is refilled by SetInitInfo on every rebuild.
        /// </summary>
        private ATVInterfacesVB.IATVArray _StrBuff;
        private TemperatureViewModel _TemperatureTab;

        protected override void InitTabsInForm()
        {
            _InletDistributionTab = new InletDistributionViewModel(UnitContainer);
            _FlowTab = new FlowViewModel(UnitContainer);
            _TemperatureTab = new TemperatureViewModel(UnitContainer);
            AddTab(new InletDistributionView(), _InletDistributionTab, true);
            AddTab(new FlowView(), _FlowTab, true);
            AddTab(new TemperatureView(), _TemperatureTab, true);
            // Both count fields share one handler. Default-value changes are handled too, so
            // resetting a count to its default also rebuilds the grids.
            this._InletDistributionTab.NumElmAcrBund.ValueChanged += NumElmBund_ValueChanged;
            this._InletDistributionTab.NumElmAlogBund.ValueChanged += NumElmBund_ValueChanged;
            this._InletDistributionTab.NumElmAcrBund.DefaultValueChanged += NumElmBund_ValueChanged;
            this._InletDistributionTab.NumElmAlogBund.DefaultValueChanged += NumElmBund_ValueChanged;
            // An edit to the grid on either tab rewrites the flat element lists.
            this._FlowTab.grdbAcoXsideFlow.DataChanged += grdbAcoXside_DataChanged;
            this._TemperatureTab.grdbAcoXsideTemp.DataChanged += grdbAcoXside_DataChanged;
            // CCCheck runs before _StrBuff is fetched, which works because neither the read path
            // nor the write path it can take touches the label buffer.
            CCCheck();
            this._StrBuff = this._App.Arrays[this._StrBuffVar];
            this._StrBuff.Clear(true, false);
            this.SetXDistribution(Convert.ToInt16(this._App.Scalars[this._NumElmAcrBundVar].get_Value(null)), Convert.ToInt16(this._App.Scalars[this._NumElmAlogBundVar].get_Value(null)), true);
        }

        /// <summary>
        /// Called when the project is changed
        /// </summary>
        public override void UnSubscribeEvent()
        {
            // Detaches exactly the six handlers that InitTabsInForm attached, before the base
            // class runs its own cleanup, so this instance no longer stays subscribed to the tabs'
            // events.
            this._InletDistributionTab.NumElmAcrBund.ValueChanged -= NumElmBund_ValueChanged;
            this._InletDistributionTab.NumElmAlogBund.ValueChanged -= NumElmBund_ValueChanged;
            this._InletDistributionTab.NumElmAcrBund.DefaultValueChanged -= NumElmBund_ValueChanged;
            this._InletDistributionTab.NumElmAlogBund.DefaultValueChanged -= NumElmBund_ValueChanged;
            this._FlowTab.grdbAcoXsideFlow.DataChanged -= grdbAcoXside_DataChanged;
            this._TemperatureTab.grdbAcoXsideTemp.DataChanged -= grdbAcoXside_DataChanged;
            base.UnSubscribeEvent();
        }

        /// <summary>
        /// Both counts are reread from the application scalars rather than taken from the event
        /// args, so whichever count changed, the rebuild uses the current pair.
        /// </summary>
        private void NumElmBund_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            this.SetXDistribution(Convert.ToInt16(this._App.Scalars[this._NumElmAcrBundVar].get_Value(null)), Convert.ToInt16(this._App.Scalars[this._NumElmAlogBundVar].get_Value(null)), true);
        }

        private void grdbAcoXside_DataChanged(object sender, DataChangedEventArgs e)
        {
            // The rewrite is skipped until both counts are positive, because WriteXFlowTempValue
            // divides by their product.
            if (Convert.ToInt16(this._App.Scalars[this._NumElmAcrBundVar].get_Value(null)) > 0 && Convert.ToInt16(this._App.Scalars[this._NumElmAlogBundVar].get_Value(null)) > 0)
            {
                this.WriteXFlowTempValue(Convert.ToInt16(this._App.Scalars[this._NumElmAcrBundVar].get_Value(null)), Convert.ToInt16(this._App.Scalars[this._NumElmAlogBundVar].get_Value(null)));
            }
        }

        private void SetXDistribution(short acrBund, short alogBund, bool isRefresh)
        {
            // SetInitInfo refills the row labels first. The row count is then taken from the
            // buffer's size rather than from the argument.
            this.SetInitInfo(alogBund);
            alogBund = (short)this._StrBuff.GetSize();
            // If either the row or the column count is zero, the grids and flat lists are left as
            // they were.
            if (alogBund == 0 || acrBund == 0)
            {
                return;
            }
            if (alogBund > this._AlogBundMax)
            {
                alogBund = this._AlogBundMax;
            }
            if (acrBund > this._AcrBundMax)
            {
                acrBund = this._AcrBundMax;
            }
            // Builds a comma-separated list of per-column array names, resizing each array to the
            // row count first. For example, three columns give
            // arXFlowAlogBund1,arXFlowAlogBund2,arXFlowAlogBund3.
            System.Text.StringBuilder mGId = new System.Text.StringBuilder();
            string vName;
            for (short i = 1; i <= acrBund; i++)
            {
                vName = this._ArXFlowAlogBundVar + i;
                this._App.Arrays[vName].SetSize(alogBund, null, false);
                mGId.Append(vName);
                if (i != acrBund)
                {
                    mGId.Append(this._Dot);
                }
            }
            this._FlowTab.CreategrdbAcoXsideFlow(mGId.ToString());
            mGId = new System.Text.StringBuilder();
            // The temperature columns get the same naming and resizing, so both grids share one
            // shape.
            for (short i = 1; i <= acrBund; i++)
            {
                vName = this._ArXTempAlogBundVar + i;
                this._App.Arrays[vName].SetSize(alogBund, null, false);
                mGId.Append(vName);
                if (i != acrBund)
                {
                    mGId.Append(this._Dot);
                }
            }
            this._TemperatureTab.CreategrdbAcoXsideTemp(mGId.ToString());

            // Blanks all 6 × 12 = 72 slots of the flat lists, not just the current size, so
            // entries left over from a larger earlier layout don't survive the rewrite that
            // follows.
            this.InitFlowTempValue(this._AcrBundMax, this._AlogBundMax);
            this.WriteXFlowTempValue(acrBund, alogBund);
        }

        private void SetInitInfo(short alogBund)
        {
            // Labels count down from the top: with 4 rows, slots 1 to 4 hold 4, 3, 2, 1. The label
            // of row i therefore equals the tens digit of that row's element code in
            // WriteXFlowTempValue.
            this._StrBuff.Clear(true, false);
            if (alogBund > this._AlogBundMax)
            {
                alogBund = this._AlogBundMax;
            }
            for (short i = 1; i <= alogBund; i++)
            {
                this._StrBuff.set_szValues(i, (alogBund - (i - 1)).ToString());
                this._StrBuff.SetField(this._StrBuff.get_szValues(i), i);
            }
            this._StrBuff.Enabled = false;
        }

        private void InitFlowTempValue(short acrBund, short alogBund)
        {
            // The only caller passes the maxima, so this loop covers every slot that any layout
            // can use.
            short mSize = (short)(acrBund * alogBund);
            for (short i = 1; i <= mSize; i++)
            {
                this._App.Arrays[this._ArXFlowElementVar].set_Values(i, null, string.Empty);
                this._App.Arrays[this._ArXFlowValueVar].set_Values(i, null, string.Empty);
                this._App.Arrays[this._ArXTempElementVar].set_Values(i, null, string.Empty);
                this._App.Arrays[this._ArXTempValueVar].set_Values(i, null, string.Empty);
            }
        }

        private void WriteXFlowTempValue(short acrBund, short alogBund)
        {
            // Clamps to the same caps as SetXDistribution, because the grid handler and CCCheck
            // pass the raw scalar counts.
            if (alogBund > this._AlogBundMax)
            {
                alogBund = this._AlogBundMax;
            }
            if (acrBund > this._AcrBundMax)
            {
                acrBund = this._AcrBundMax;
            }
            short mSize = (short)(acrBund * alogBund);
            double mTotalFlow = 0;
            double mTotalMeans;
            string arXFlowName;
            string arXTempName;
            object tmpTemp;
            bool mTempCheck = true;
            short mJ;
            // The first pass totals every non-null flow cell. A negative value stops the pass over
            // that row's remaining columns and, through mTempCheck, turns off normalisation.
            for (short i = 1; i <= alogBund; i++)
            {
                for (short j = 1; j <= acrBund; j++)
                {
                    arXFlowName = this._ArXFlowAlogBundVar + j;
                    tmpTemp = this._App.Arrays[arXFlowName].get_Values(i, null);
                    if (tmpTemp != null)
                    {
                        if (Convert.ToDouble(tmpTemp) < 0)
                        {
                            mTempCheck = false;
                            break;
                        }
                        mTotalFlow = mTotalFlow + Convert.ToDouble(tmpTemp);
                    }
                }
            }
            // The mean divides by every cell, blank ones included. Example: a 2×2 grid with flows
            // 10, 20, 30, 40 gives a total of 100 and a mean of 25, so the stored values are 0.4,
            // 0.8, 1.2 and 1.6. If any cell is negative, the mean is 1 and the raw values are
            // stored.
            if (mTempCheck)
            {
                mTotalMeans = mTotalFlow / mSize;
            }
            else
            {
                mTotalMeans = 1;
            }

            // The second pass walks rows from the last to the first and columns left to right,
            // giving each cell the next slot mJ. This keeps flow and temperature slots aligned,
            // and blank cells still use a slot. The code is (alogBund − i + 1)·10 + j: with 4 rows
            // and 3 columns the slots hold 11, 12, 13, then 21, and so on up to 43, in ascending
            // order.
            mJ = 1;
            for (short i = alogBund; i >= 1; i--)
            {
                for (short j = 1; j <= acrBund; j++)
                {
                    arXFlowName = this._ArXFlowAlogBundVar + j;
                    arXTempName = this._ArXTempAlogBundVar + j;
                    // A zero total leaves the mean at 0, in which case every flow slot is blanked.
                    if (!this._App.Arrays[arXFlowName].IsEmpty() && mTotalMeans > 0 && this._App.Arrays[arXFlowName].get_Values(i, null) != null)
                    {
                        this._App.Arrays[this._ArXFlowElementVar].set_szValues(mJ, ((alogBund - i + 1) * 10 + j).ToString());
                        if (this._App.Arrays[arXFlowName].get_Values(i, null) != null)
                        {
                            this._App.Arrays[this._ArXFlowValueVar].set_szValues(mJ, (Convert.ToDouble(this._App.Arrays[arXFlowName].get_Values(i, null)) / mTotalMeans).ToString());
                        }
                    }
                    else
                    {
                        this._App.Arrays[this._ArXFlowElementVar].set_szValues(mJ, string.Empty);
                        this._App.Arrays[this._ArXFlowValueVar].set_szValues(mJ, string.Empty);
                    }
                    // Temperatures are copied as text, without scaling.
                    if (!this._App.Arrays[arXTempName].IsEmpty() && this._App.Arrays[arXTempName].get_Values(i, null) != null)
                    {
                        this._App.Arrays[this._ArXTempElementVar].set_szValues(mJ, ((alogBund - i + 1) * 10 + j).ToString());
                        this._App.Arrays[this._ArXTempValueVar].set_szValues(mJ, this._App.Arrays[arXTempName].get_Values(i, null).ToString());
                    }
                    else
                    {
                        this._App.Arrays[this._ArXTempElementVar].set_szValues(mJ, string.Empty);
                        this._App.Arrays[this._ArXTempValueVar].set_szValues(mJ, string.Empty);
                    }
                    mJ++;
                }
            }
        }

        /// <summary>
        /// Reverses WriteXFlowTempValue: it walks the cells in the same order and matches each
        /// stored code against the cell's expected code.
        /// </summary>
        private void ReadXFlowTempValue(short acrBund, short alogBund)
        {
            if (alogBund > this._AlogBundMax)
            {
                alogBund = this._AlogBundMax;
            }
            if (acrBund > this._AcrBundMax)
            {
                acrBund = this._AcrBundMax;
            }
            short mSize = (short)(acrBund * alogBund);
            // This scale turns normalised flows back into percentages. A 2×2 grid gives 25, so a
            // stored 0.4 becomes 10, and a full grid sums to 100.
            double mMean = 100.0 / mSize;
            string arXFlowName;
            short mJ1 = 1;
            string arXTempName;
            short mJ2;
            for (short i = alogBund; i >= 1; i--)
            {
                for (short j = 1; j <= acrBund; j++)
                {
                    arXFlowName = this._ArXFlowAlogBundVar + j;
                    if (!this._App.Arrays[this._ArXFlowElementVar].IsEmpty())
                    {
                        // Element codes are expected in ascending order. The read index advances
                        // only on a code match or a blank entry, so a missing code is skipped
                        // without consuming the stored entry.
                        if (string.IsNullOrEmpty(this._App.Arrays[this._ArXFlowElementVar].get_szValues(mJ1)))
                        {
                            mJ1++;
                        }
                        else if (int.Parse(this._App.Arrays[this._ArXFlowElementVar].get_szValues(mJ1)) == (alogBund - i + 1) * 10 + j)
                        {
                            this._App.Arrays[arXFlowName].set_szValues(i, (Convert.ToDouble(this._App.Arrays[this._ArXFlowValueVar].get_Values(mJ1, null)) * mMean).ToString());
                            mJ1++;
                        }
                        else if (int.Parse(this._App.Arrays[this._ArXFlowElementVar].get_szValues(mJ1)) > (alogBund - i + 1) * 10 + j)
                        {
                            // The cell is blanked when its code is absent from the list. A stored
                            // code lower than the expected one matches no branch, so the cell is
                            // left untouched and the index stays in place.
                            this._App.Arrays[arXFlowName].set_szValues(i, string.Empty);
                        }
                    }
                }
            }
            // The temperature pass restarts the read index at 1 and uses 0 as the second index of
            // the PureSI accessors for both reading and writing.
            mJ2 = 0;
            mJ1 = 1;

            for (short i = alogBund; i >= 1; i--)
            {
                for (short j = 1; j <= acrBund; j++)
                {
                    arXTempName = this._ArXTempAlogBundVar + j;
                    if (!this._App.Arrays[this._ArXTempElementVar].IsEmpty())
                    {
                        if (string.IsNullOrEmpty(this._App.Arrays[this._ArXTempElementVar].get_szValues(mJ1)))
                        {
                            mJ1++;
                        }
                        else if (int.Parse(this._App.Arrays[this._ArXTempElementVar].get_szValues(mJ1)) == (alogBund - i + 1) * 10 + j)
                        {
                            // The stored text is copied through the PureSI accessors without the
                            // flow scaling.
                            this._App.Arrays[arXTempName].set_szValues2PureSI(i, mJ2, this._App.Arrays[this._ArXTempValueVar].get_szValues2PureSI(mJ1, mJ2));
                            mJ1++;
                        }
                        else if (int.Parse(this._App.Arrays[this._ArXTempElementVar].get_szValues(mJ1)) > (alogBund - i + 1) * 10 + j)
                        {
                            this._App.Arrays[arXTempName].set_szValues2PureSI(i, mJ2, string.Empty);
                        }
                    }
                }
            }
        }

        private void CCCheck()
        {
            // Both counts must be positive before either direction is tried.
            if (Convert.ToInt16(this._App.Scalars[this._NumElmAcrBundVar].get_Value(null)) > 0
                && Convert.ToInt16(this._App.Scalars[this._NumElmAlogBundVar].get_Value(null)) > 0)
            {
                // Data in the first flow or temperature column means the grids are current, so
                // they are written out to the flat lists.
                if (!(this._App.Arrays[this._ArXFlowAlogBundVar + "1"].IsEmpty() &&
                      this._App.Arrays[this._ArXTempAlogBundVar + "1"].IsEmpty()))
                {
                    this.WriteXFlowTempValue(Convert.ToInt16(this._App.Scalars[this._NumElmAcrBundVar].get_Value(null)), Convert.ToInt16(this._App.Scalars[this._NumElmAlogBundVar].get_Value(null)));
                }
                else if (!(this._App.Arrays[this._ArXFlowElementVar].IsEmpty() &&
                           this._App.Arrays[this._ArXTempElementVar].IsEmpty()))
                {
                    // Otherwise the grids are empty, and any stored flat lists are read back into
                    // them.
                    this.ReadXFlowTempValue(Convert.ToInt16(this._App.Scalars[this._NumElmAcrBundVar].get_Value(null)), Convert.ToInt16(this._App.Scalars[this._NumElmAlogBundVar].get_Value(null)));
                }
            }
        }
    }
}
