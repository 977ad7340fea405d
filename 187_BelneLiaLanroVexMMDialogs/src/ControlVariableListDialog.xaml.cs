/*
 * Shows a grid of named control variables parsed from one delimited string and records the user's
 * pick. The constructor parses the string before building the UI and binds the parsed list as the
 * grid's items. Selection changes keep the chosen index and name in public fields and enable OK
 * only while a row is selected. The caller reads those fields after a true dialog result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using BelneLia.LanroVex.UnmanagedWrapper;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMDialogs
{
    /// <summary>
    /// Interaction logic for ControlVariableListDialog.xaml
    /// </summary>
    public partial class ControlVariableListDialog : MMDialog
    {
        public class ControlVariable
        {
            public string Name { get; set; }
            public string Description { get; set; }
        }

        public List<ControlVariable> ControlVariableList;
        public string sControlVariableName = string.Empty;
        public int nVariableSelectedIndex = -1;

        /// <summary>
        /// Entries are separated by '|' and name from description by ','. For example, "T1,Feed
        /// temp|P2" gives T1 with "Feed temp" and P2 with a null description. Text after a second
        /// comma is ignored. A null or empty input leaves the list null, so the grid gets no items.
        /// </summary>
        public void LoadControlVariableList(string sCtrlVarList)
        {
            if (sCtrlVarList == null || sCtrlVarList.Length <= 0)
                return;

            string[] nameAndDescArray = sCtrlVarList.Split('|');
            ControlVariableList = new List<ControlVariable>();
            for (int i = 0; i < nameAndDescArray.Length; i++)
            {
                string[] pair = nameAndDescArray[i].Split(',');
                ControlVariable var = new ControlVariable();
                var.Name = pair[0];
                if (pair.Length > 1)
                {                
                    var.Description = pair[1];
                }
                ControlVariableList.Add(var);
            }
        }

        /// <summary>
        /// Parsing runs before InitializeComponent so the list exists by the time it is bound. OK
        /// starts disabled because the index begins at -1.
        /// </summary>
        public ControlVariableListDialog(string sVarInfoList)
        {
            LoadControlVariableList(sVarInfoList);
            InitializeComponent();

            this.dgVariableList.ItemsSource = ControlVariableList;
            this.dgVariableList.SelectionChanged += new SelectionChangedEventHandler(ControlVariable_Selected);
            // Whether to enable OK button at initialization
            CVListOk.IsEnabled = nVariableSelectedIndex >= 0;
        }

        /// <summary>
        /// When the selection is cleared the index drops to -1 and OK is disabled, but
        /// sControlVariableName keeps the last chosen name.
        /// </summary>
        private void ControlVariable_Selected(object sender, SelectionChangedEventArgs e)
        {
            nVariableSelectedIndex = dgVariableList.SelectedIndex;
            if (nVariableSelectedIndex >= 0 && nVariableSelectedIndex < ControlVariableList.Count)
            {
                sControlVariableName = ControlVariableList[nVariableSelectedIndex].Name;
            }
            CVListOk.IsEnabled = nVariableSelectedIndex >= 0;
        }

        private void Ok_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
            Close();
        }
    }
}
