/*
 * Grid view model that inserts or removes one row at the same index in every array listed in
 * ATVArrayData. Afterwards it asks the app to check data and raises the simulator input change.
 */
using System.Collections.Generic;
using ATVInterfacesVB;

using ATVDataServer;

namespace BelneLia.EDR.Infrastructure.CommonControls.DataGrids
{
    public class EDRInputLayerTypesDataGridViewModel : EDRInputColumnDataGridViewModel
    {
        public EDRInputLayerTypesDataGridViewModel(EDRDataGridViewModelArgs args, IATVApp app) : base(args, app)
        {
        }

        public void AddOrDeleteRow(int rowIndex, bool addRow)
        {
            bool findWithCase = false;
            string key;
            string defaultValue = string.Empty;
            short dataSet;

            foreach (KeyValuePair<string, DataInfo> pair in ATVArrayData)
            {
                key = pair.Key;
                dataSet = pair.Value.DataSet;

                // Only the three Layer_Element keys pass findWithCase as true; every other array
                // passes false.
                if (key == "Layer_ElementType" || key == "Layer_ElementNo" || key == "Layer_ElementLength")
                    findWithCase = true;
                else
                    findWithCase = false;

                defaultValue = string.Empty;
                // New rows in Envelope-category arrays default to "0"; all other arrays get an
                // empty string.
                if (App.Arrays[key].Category == ATVArray.Categories.Envelope)
                {
                    defaultValue = "0";
                }

                if (addRow)
                    App.Arrays[key].Insert2("", (short)rowIndex, dataSet, findWithCase, defaultValue);
                else
                    App.Arrays[key].Remove2((short)rowIndex, dataSet, true, findWithCase);

            }

            // Both calls run once, after every array has been changed.
            App.AsyncCheckData(false);
            App.RaiseSimulatorInputChanged();
        }
    }
}
