/*
 * Fills a read-only, row-oriented grid. For each row item, RefreshRow reads the item's "Name"
 * property and uses it to find the array, value type, stream and data set. It then writes one
 * array element into each of the item's TotalRecords anonymous properties, raising a change
 * notification for each. Elements normally come consecutively from the start of the chosen set,
 * with an interleaved layout for two specific app names.
 */
using System;
using ATVInterfacesVB;
using BelneLia.EDR.Components.Configuration;

namespace BelneLia.EDR.Infrastructure.CommonControls.DataGrids
{
    public class EDRResultsRecapRowDataGridViewModel : EDRResultsRowDataGridViewModel
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="EDRResultsRecapRowDataGridViewModel"/> class.
        /// </summary>
        /// <param name="args">The argument.</param>
        public EDRResultsRecapRowDataGridViewModel(EDRRowDataGridViewModelArgs args) : base(args)
        {
            this.IsReadOnly = true;
        }
        #endregion

        #region Overridable Methods
        /// <summary>
        /// Refreshes the row.
        /// </summary>
        /// <param name="item">The item.</param>
        public override void RefreshRow(IOnPropertyChanged item)
        {
            //OPtimized Version
            var name = (string)this.GetSpecialPropertyGetter("Name")(item);
            // The row's name is the key into _ATVArrayData, and the array and value type are
            // looked up once for the whole row.
            var array = this._ATVArrayData[name].Data;
            var valueType = this._ATVArrayData[name].ValueType;

            //Setting the size per set
            var sizePerSet = array.SizePerSet;
            // Element offset of the chosen stream and set; e.g. set 3 with 4 per set starts after element 8 in stream 1.
            var startIndex = (short)(((this._ATVArrayData[name].StreamNumber - 1) * array.SetsPerStream + this._ATVArrayData[name].DataSet - 1) * sizePerSet);

            //Filling the value
            for (int i = 0; i < this.TotalRecords; i++)
            {
                // Array elements are numbered from 1, so record i reads element startIndex + i +
                // 1.
                var index = i + 1 + startIndex;

                if (_app.Name == "Aple" || _app.Name == "Fire") 
                { 
                    // For apps named by these two literals, an interleaved layout applies when
                    // there is more than one set or a set after the first. With SizePerSet 4 and
                    // DataSet 2, records 0, 1 and 2 read elements 2, 6 and 10, with no stream
                    // offset.
                    if (array.Sets > 1 || _ATVArrayData[name].DataSet>1) 
                    { 
                        index = (short)(array.SizePerSet * i + _ATVArrayData[name].DataSet); 
                    } 
                } 

                object valueString = string.Empty;

                #region Non-Changing Cells
                // Value cells always get a setter call, so an empty element writes an empty
                // string.
                if (valueType == CellValueType.Value)
                {
                    if (this._ATVArrayData[name].UOMViewModel != null)
                    {
                        if (!array.GetElement((short)index).IsEmpty())
                        {
                            // With a unit model, the value is read in that model's unit string
                            // with the conversion flag set.
                            valueString = array.GetElement((short)index).GetValue(this._ATVArrayData[name].UOMViewModel.UnitString, true);
                            if (valueString == null)
                            {
                                valueString = string.Empty;
                            }
                        }
                    }
                    else
                    {
                        if (!array.IsElementEmpty((short)index))
                        {
                            valueString = array.GetElement((short)index).GetValue("", false);
                            if (valueString == null)
                            {
                                valueString = string.Empty;
                            }
                        }
                    }
                    this.PropertySetters[i](item, valueString.ToString());
                }
                    //if its just a text then just put it back down
                else if (valueType == CellValueType.Text)
                {
                    this.PropertySetters[i](item, array.GetElement((short)index).Text);
                }
                    //if its a list value then just return the text value the point at
                else if (valueType == CellValueType.ListValue || valueType == CellValueType.CheckBox)
                {
                    // List and check-box text is looked up by record number i + 1 within the set
                    // and stream, not by the computed index.
                    valueString = array.get_Text3((short)(i + 1), this._ATVArrayData[name].DataSet, this._ATVArrayData[name].StreamNumber);
                    if (valueString == null)
                    {
                        valueString = string.Empty;
                    }
                    this.PropertySetters[i](item, valueString.ToString());
                }

                // The notification is raised for every record, including records of value types
                // that no branch writes.
                item.OnPropertyChanged("AnonProperty" + i);
                #endregion
            }
        }
        #endregion
    }
}
