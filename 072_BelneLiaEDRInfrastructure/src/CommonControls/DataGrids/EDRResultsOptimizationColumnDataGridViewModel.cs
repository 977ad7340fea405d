/*
 * Fills one grid column from a results array. RefreshColumnSource finds the property at the given
 * position and looks up its array data by the property's name. It then works out where the chosen
 * stream and data set begin in the array, resizes the row source to the set size, and writes one
 * formatted element into each row. Element k of the set lands in row k - 1, and each written row
 * raises a change notification for that property. The constructor makes the grid read-only.
 */
using System;
using ATVInterfacesVB;
using BelneLia.EDR.Components.Configuration;

namespace BelneLia.EDR.Infrastructure.CommonControls.DataGrids
{
    /// <summary>
    /// Optimizaiton Results Data Grid, this data grid takes the column of values and put them in a row
    /// </summary>
    public class EDRResultsOptimizationColumnDataGridViewModel : EDRResultsColumnDataGridViewModel
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EDRResultsOptimizationColumnDataGridViewModel"/> class.
        /// </summary>
        /// <param name="args">The argument.</param>
        /// <param name="app">The application.</param>
        public EDRResultsOptimizationColumnDataGridViewModel(EDRDataGridViewModelArgs args, IATVApp app) : base(args, app)
        {
            this.IsReadOnly = true;
        }

        /// <summary>
        /// Refreshes the column source.
        /// </summary>
        /// <param name="i">The i.</param>
        public override void RefreshColumnSource(int i)
        {
            // Position i selects the column, and the column's property name is the key into
            // ATVArrayData for its array, value type, stream, set and unit model.
            var property = this.Properties[i];
            var name = property.Name;
            var dataInfo = this.ATVArrayData[name];

            //Calculate total size
            var sizePerset = dataInfo.Data.SizePerSet;
            short startIndex = 0;

            var setter = this.GetPropertySetter(property.Name);

            //calculating the start index
            if (dataInfo.StreamNumber > 1)
            {
                // Streams come before sets, and each earlier stream holds SizePerSet ×
                // SetsPerStream elements. The result is cast to short, so offsets above 32767
                // wrap.
                startIndex = (short)((dataInfo.StreamNumber - 1) * dataInfo.Data.SizePerSet * dataInfo.Data.SetsPerStream);
            }

            // For example, stream 2 and set 2 with SizePerSet 4 and SetsPerStream 3 give 12 + 4 =
            // 16, so the loop reads elements 17 to 20.
            startIndex = (short)(startIndex + ((dataInfo.DataSet - 1) * sizePerset));

            var dataset = dataInfo.DataSet;
            var stream = dataInfo.StreamNumber;

            //Get Non Empty Number Only
            if (this._useNonEmpty)
            {
                // This changes only the row count. The stream and dataset arguments are local
                // copies, so dataInfo and startIndex still point at the original set.
                sizePerset = dataInfo.Data.GetValidStreamSetSize(ref stream, ref dataset);
            }

            //resizing
            this.ResizeSource(sizePerset);

            object valueString = string.Empty;

            // Calculation 0-based index requires Size-1, therefore we remove -1
            for (short i1 = 1; i1 <= sizePerset; i1 ++)
            {
                if (dataInfo.ValueType == CellValueType.Value)
                {
                    // With a unit model, the value is read in that model's unit string with the
                    // conversion flag set. An empty element or a null value gives an empty cell.
                    if (dataInfo.UOMViewModel != null)
                    {
                        if (!dataInfo.Data.GetElement((short)(startIndex + i1)).IsEmpty())
                        {
                            valueString = dataInfo.Data.GetElement((short)(startIndex + i1)).GetValue(dataInfo.UOMViewModel.UnitString, true);

                            if (valueString == null)
                            {
                                valueString = string.Empty;
                            }
                        }
                        else
                        {
                            valueString = string.Empty;
                        }
                    }
                    else
                    {
                        // Without a unit model, the value is read with an empty unit string and
                        // the flag cleared, then turned into text.
                        if (!dataInfo.Data.IsElementEmpty((short)(startIndex + i1)))
                        {
                            valueString = dataInfo.Data.GetElement((short)(startIndex + i1)).GetValue("", false);
                            if (valueString == null)
                            {
                                valueString = string.Empty;
                            }
                            valueString = valueString.ToString();
                        }
                        else
                        {
                            valueString = string.Empty;
                        }
                    }
                }
                else if (dataInfo.ValueType == CellValueType.Text)
                {
                    // Text cells copy the element's text unchanged.
                    valueString = dataInfo.Data.GetElement((short)(startIndex + i1)).Text;
                }
                else if (dataInfo.ValueType == CellValueType.ListValue || dataInfo.ValueType == CellValueType.CheckBox)
                {
                    // List and check-box cells are read by position within the set plus the set
                    // and stream numbers, not by the absolute offset used by the other branches.
                    valueString = dataInfo.Data.get_Text3(i1, dataInfo.DataSet, dataInfo.StreamNumber);
                }
                else if (dataInfo.ValueType == CellValueType.Vocab)
                {
                    var vocabString = string.Empty;
                    // For vocab cells, the element's raw value is a key. It is translated through
                    // the app's ATV service using the app's name and language, and an empty
                    // element gives an empty cell.
                    var vocabHolder = this._app.ATVService as IATVService;

                    if (!dataInfo.Data.IsElementEmpty((short)(startIndex + i1)))
                    {
                        var key = dataInfo.Data.GetElement((short)(startIndex + i1)).GetValue("", false).ToString();
                        valueString = vocabHolder.GetVocab(this._app.Name, key, this._app.Language);
                    }
                    else
                    {
                        valueString = string.Empty;
                    }
                }
                // When an element's text is exactly " *", that marker is appended to the formatted
                // value, whatever the cell type.
                if(dataInfo.Data.GetElement((short)(startIndex + i1)).Text == " *") 
                { 
                    valueString = valueString + " *"; 
                }
                //setting the value
                if (valueString == null) valueString = string.Empty;
                // A null result becomes an empty string before the row's setter runs.
                setter(this.Source[i1 - 1], valueString.ToString());
                this.Source[i1 - 1].OnPropertyChanged(property.Name);
            }
        }
    }
}
