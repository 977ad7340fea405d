/*
 * Builds a form with liquid, vapor and liquid-vapor tabs and defines a nested grid view model that
 * fills result columns from array data. Each column from index 2 onward is read from a flat,
 * 1-based element array by stream and data set, and each cell gets a formatted string.
 */
using System;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using ATVInterfacesVB;
using System.Windows.Controls;

namespace BelneLia.EDR.Modules.PropsViews
{
    public class OutTempLimFormViewModel : Infrastructure.FormViewModelBase
    {
        public class TempLimColumnDataGridViewModel : EDRResultsColumnDataGridViewModel
        {
            public TempLimColumnDataGridViewModel(EDRDataGridViewModelArgs args, IATVApp app)
                : base(args, app)
            {
            }

            public override void RefreshColumnSource(int i)
            {
                // Columns 0 and 1 are handled by the base class; only later columns are read from
                // the array data.
                if (i > 1)
                {
                    System.Reflection.PropertyInfo item = Properties[i];
                    string propName = item.Name;
                    DataInfo dataInfo = ATVArrayData[propName];
                    Int16 setSize = dataInfo.Data.SizePerSet;
                    Int16 offset = 0;
                    var propertySetter = GetPropertySetter(item.Name);
                    // Offset is (stream-1)*SizePerSet*SetsPerStream + (set-1)*SizePerSet. For
                    // example, SizePerSet 10, SetsPerStream 3, stream 2 and set 2 give 30 + 10 =
                    // 40, so the rows read elements 41 to 50.
                    if (dataInfo.StreamNumber > 1)
                        offset = (Int16) ((dataInfo.StreamNumber - 1)*dataInfo.Data.SizePerSet*
                                          dataInfo.Data.SetsPerStream);
                    offset += (Int16) ((dataInfo.DataSet - 1)*setSize);

                    Int16 k = dataInfo.DataSet;
                    Int16 j = dataInfo.StreamNumber;

                    // j and k are local copies, so GetValidStreamSetSize may shrink the row count
                    // without changing dataInfo. The offset still uses the original stream and
                    // set.
                    if (_useNonEmpty)
                        setSize = dataInfo.Data.GetValidStreamSetSize(ref j, ref k);

                    // Rows are sized before the loop, and the loop indexes Source[i1 - 1] up to
                    // setSize.
                    ResizeSource(setSize);

                    for (Int16 i1 = 1; i1 <= setSize; i1++)
                    {
                        object value = string.Empty;

                        // An empty element, or one whose value in the chosen unit is null, becomes
                        // an empty string. Otherwise the value is followed by the element's Text.
                        if (!dataInfo.Data.GetElement((Int16) (offset + i1)).IsEmpty())
                        {
                            value =
                                dataInfo.Data.GetElement((Int16) (offset + i1)).GetValue(
                                    dataInfo.UOMViewModel.UnitString, true);
                            if (value == null)
                            {
                                value = string.Empty;
                            }
                            else
                            {
                                value = value + dataInfo.Data.GetElement((Int16) (offset + i1)).Text;
                            }
                        }

                        propertySetter(Source[i1 - 1],value.ToString());

                        // The notification is raised per row so that bindings pick up the value
                        // the setter wrote.
                        Source[i1 - 1].OnPropertyChanged(item.Name);
                    }
                }
                else
                {
                    base.RefreshColumnSource(i);
                }
            }
        }

        protected override void InitTabsInForm()
        {
            AddTab(new LiquidView(), new LiquidViewModel(UnitContainer), true);
            AddTab(new VaporView(), new VaporViewModel(UnitContainer), true);
            AddTab(new LiquidVaporView(), new LiquidVaporViewModel(UnitContainer), true);
        }
    }
}
