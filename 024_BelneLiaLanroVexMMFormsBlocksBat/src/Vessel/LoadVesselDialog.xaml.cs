/*
 * A vessel picker dialog. It loads vessel definitions from an XML library file and copies the
 * chosen vessel's properties into the setup model. The constructor reads a library whose folder
 * comes from the registry; LoadXML fills ModelerVesselProperties and the manufacturer list from
 * it. Choosing a manufacturer and then a vessel description sets currentSelection. In the other
 * mode, the user names a .vsll file, which LoadXML parses into UserVesselProperties, and picking
 * an ID sets currentSelection. OKbutton_Click checks the choices for the active mode, then writes
 * the vessel's ID, description and each recognised property to model paths, translating unit
 * names, and closes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa;
using BelneLia.LanroVex.Localization;
using Microsoft.Win32;
using System.Xml;
using System.Windows.Forms;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchOp.Vessel
{
    /// <summary>
    /// Interaction logic for LoadVesselDialog.xaml
    /// </summary>
    public partial class LoadVesselDialog : Window 
    {
        /// <summary>
        /// Setup model that receives the chosen vessel's data in OKbutton_Click and supplies the
        /// saved user library path in rbUserLibrary_Checked.
        /// </summary>
        private MMBatchOp_Setup_PotGeometry_ViewModel _model;
        /// <summary>
        /// The vessel last picked by VesselList_SelectionChanged or VesselID_SelectionChanged;
        /// OKbutton_Click reads its ID, description and properties.
        /// </summary>
        public VesselDetails currentSelection = null;
        /// <summary>
        /// Distinct manufacturer names. Every LoadXML call replaces this with a new list.
        /// ManufacturerList keeps the list object bound in the constructor, so later user library
        /// loads do not change what that combo box shows.
        /// </summary>
        List<string> ManufacturerListSource;
        /// <summary>
        /// Vessels from the registry-located library, keyed by vessel ID; both list selection
        /// handlers filter this map.
        /// </summary>
        private Dictionary<String, VesselDetails>  ModelerVesselProperties;
        /// <summary>
        /// Vessels from the file the user browsed to or saved earlier, keyed by vessel ID so that
        /// VesselID selections can look them up directly.
        /// </summary>
        private Dictionary<String, VesselDetails>  UserVesselProperties;

        /// <summary>
        /// Inserted into the registry key path read by LoadAspenBatchModelerVesselLibrary.
        /// </summary>
        private const string InternalVersionString = "38.0";
        public LoadVesselDialog(MMBatchOp_Setup_PotGeometry_ViewModel model)
        {
            // The library is loaded before ItemsSource is assigned, so the manufacturer combo box
            // is bound to the already filled and sorted list. _model is set last, after both of
            // these steps.
            this.InitializeComponent();
            //check geometry library in registry
            LoadAspenBatchModelerVesselLibrary();

            ManufacturerList.ItemsSource = ManufacturerListSource;
            _model = model;
            
        }

        /// <summary>
        /// Builds the library path from a registry value and parses that file into
        /// ModelerVesselProperties.
        /// </summary>
        public void LoadAspenBatchModelerVesselLibrary()
        {
            // Registry.GetValue returns null when the key is absent and "" when the Bin value is
            // absent. Convert.ToString turns null into an empty string, so in both cases batchhome
            // is empty and the file name stays relative to the current directory.
            var batchhome = Convert.ToString(Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\BelneLia\\AMSystem\\" + InternalVersionString + "\\Dir", "Bin", ""));
            // Plain concatenation with no separator, so the Bin value must already end with a path
            // separator. For example, "C:\X\bin\" gives "C:\X\bin\VesselLibrary.vsll".
            string FileName = batchhome + "VesselLibrary.vsll";

            LoadXML(FileName, ref ModelerVesselProperties);
        }

        /// <summary>
        /// Parses a vessel library into a new dictionary assigned through the ref parameter and
        /// rebuilds ManufacturerListSource along the way. Expected shape: Vessel elements with a
        /// VesselID attribute and child Description, Manufacturer, Model and PropertyTable
        /// elements, where each Property holds Description, Value and UOM. On a duplicate ID the
        /// map ends empty. On any exception the vessels read so far stay in the map and a message
        /// is shown.
        /// </summary>
        public void LoadXML(string filename, ref Dictionary<string, VesselDetails> propertiesMap)
        {
            ManufacturerListSource = new List<string>();
            propertiesMap = new Dictionary<string, VesselDetails>();
            // Key under which the current vessel is stored; it is reset for each Vessel and filled
            // from the vessel's ID.
            var tempID = string.Empty;
            
            {
                try
	            {	        
		            using (XmlReader reader = XmlReader.Create(filename))
		            {
		                while (reader.Read())
		                {
		                    // Only detect start elements.
		                    if (reader.NodeType == XmlNodeType.Element)
		                    {
		                        if (reader.Name == "Vessel")
		                        {
		                            var vesselDetails = new VesselDetails();
		                            vesselDetails.PropertyTable = new List<Property>();

		                            // A missing VesselID attribute gives a null ID. TryGetValue
		                            // then throws on the null key, and control goes to the catch
		                            // block with its load-failure message.
		                            vesselDetails.ID = reader.GetAttribute("VesselID");
		                            tempID = string.Empty;
		                            var tempvesselDetails = new VesselDetails();
		                            // A repeated vessel ID rejects the whole file. The map is
		                            // cleared, and the early return skips the manufacturer sort.
		                            // ManufacturerListSource keeps whatever manufacturers were
		                            // read up to that point.
		                            if (propertiesMap.TryGetValue(vesselDetails.ID, out tempvesselDetails))
		                            {
		                                System.Windows.Forms.MessageBox.Show(WpfMMDialogResources.LoadVesselDialog_Message1);
		                                propertiesMap.Clear();
                                        return;
		                            }
		                            
                                    // The subtree reader is limited to this Vessel element, so the
                                    // child loop stops at the vessel's end tag and does not run
                                    // into the next vessel.
                                    var subReader = reader.ReadSubtree();
		                            while (subReader.Read())
		                            {
		                                // Only detect start elements.
		                                if (subReader.NodeType == XmlNodeType.Element)
		                                {
		                                    if (subReader.Name == "Description")
		                                    {
		                                        // ReadElementContentAsString moves past this
		                                        // element's end tag, so the reader may already sit
		                                        // on the next sibling element. The checks below
		                                        // therefore test NodeType again, so that sibling is
		                                        // handled in the same pass instead of being skipped
		                                        // by the next Read.
		                                        var description = subReader.ReadElementContentAsString();
		                                        tempID = vesselDetails.ID;
		                                        vesselDetails.Description = description;
		                                    }
		                                    if (subReader.NodeType == XmlNodeType.Element && subReader.Name == "Manufacturer")
		                                    {
		                                        vesselDetails.Manufacturer = subReader.ReadElementContentAsString();
		                                        // The Contains check keeps one entry per
		                                        // manufacturer name; the comparison is
		                                        // case-sensitive.
		                                        if (!ManufacturerListSource.Contains(vesselDetails.Manufacturer))
		                                        {
		                                            ManufacturerListSource.Add(vesselDetails.Manufacturer);
		                                        }

		                                    }

		                                    if (subReader.NodeType == XmlNodeType.Element && subReader.Name == "Model" )
		                                    {
		                                        vesselDetails.Model = subReader.ReadElementContentAsString();
		                                    }

		                                    // Each Property found inside the table becomes one row
		                                    // of vesselDetails.PropertyTable, in file order.
		                                    if (subReader.NodeType == XmlNodeType.Element && subReader.Name == "PropertyTable")
		                                    {
		                                        var nextReader = subReader.ReadSubtree();
		                                        while (nextReader.ReadToFollowing("Property"))
		                                        {
		                                            var property = new Property();


		                                            var smallReader = nextReader.ReadSubtree();
		                                            while (smallReader.Read())
		                                            {
		                                                switch (smallReader.Name)
		                                                {
		                                                    case "Description":
		                                                        property.Description = nextReader.ReadElementContentAsString();
		                                                        break;
		                                                    case "Value":
		                                                        property.Value = nextReader.ReadElementContentAsString();
		                                                        break;

		                                                    case "UOM":
		                                                        property.UOM = nextReader.ReadElementContentAsString();
		                                                        break;
		                                                }
		                                            
		                                            }
		                                            // Library files store the jacket flag as "1" or "0".
		                                            // Those are turned into "Yes" or "No" for display,
		                                            // and any other value is kept as written.
		                                            // OKbutton_Click later maps Yes to 1 and No to 0
		                                            // again through GetCheckboxSetting.
		                                            if ((property.Description == "Jacket covers bottom") || (property.Description == "Jacket covers bottom head"))
		                                            {
		                                                if (property.Value == "1")
		                                                {
		                                                    property.Value = "Yes";
		                                                }
		                                                else if (property.Value == "0")
		                                                {
		                                                    property.Value = "No";
		                                                }
		                                                
		                                            }

		                                            vesselDetails.PropertyTable.Add(property);
		                                            
		                                        }
		                                    }
		                                    
		                                
		                                }
		                            }

		                            // tempID is only set when a Description element was read. This
		                            // fallback makes the key the vessel ID in every case, so a
		                            // vessel without a description can still be looked up.
		                            if (string.IsNullOrEmpty(tempID))
		                            {

		                                tempID = vesselDetails.ID;
		                       
		                            }

		                            // Add cannot meet a duplicate key here, because the same ID
		                            // was already rejected by the TryGetValue check above.
		                            propertiesMap.Add(tempID, vesselDetails);

		                        }
		                    }
		                }
		            }
                } 
	            catch 
	            {
                    System.Windows.Forms.MessageBox.Show(WpfMMDialogResources.LoadVesselDialog_Message2);
	            }
            }

            // Runs after a normal load and after the catch, so the manufacturer combo box is
            // always listed alphabetically. For example, "Beta", "Alpha" becomes "Alpha", "Beta".
            ManufacturerListSource.Sort();

        }


        /// <summary>
        /// Fills VesselList with the descriptions of all library vessels made by the chosen
        /// manufacturer, sorted. Clearing the manufacturer empties the vessel list.
        /// </summary>
        private void ComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (ManufacturerList.SelectedItem != null)
            {

                // The list holds descriptions rather than IDs, so VesselList_SelectionChanged has
                // to map a description back to its vessel.
                var tempList = ModelerVesselProperties.Where(z => z.Value.Manufacturer == ManufacturerList.SelectedItem.ToString()).Select(pair => pair.Value.Description).ToList();
                tempList.Sort();
                
                VesselList.ItemsSource = tempList;

            }
            else
            {
                VesselList.ItemsSource = null;
                
            }
         }

        /// <summary>
        /// Finds the library vessel whose description matches the selected text, makes it
        /// currentSelection and shows its property rows. When several vessels share a description,
        /// the first one in dictionary order is used.
        /// </summary>
        private void VesselList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (VesselList.SelectedItem != null)
            {
                var tempList = ModelerVesselProperties.Where(z => z.Value.Description == VesselList.SelectedItem.ToString()).Select(pair => pair.Value).ToList();
                if (tempList != null && tempList.Count > 0)
                {
                    currentSelection = tempList[0];
                    // The grid is bound directly to the vessel's own property list, so it shows
                    // the parsed rows, including the converted Yes/No jacket value.
                    VesselPropTable.ItemsSource = currentSelection.PropertyTable;
                }
                
            }
            else
            {
                // Only the grid is cleared when the selection goes away; currentSelection keeps
                // the last vessel.
                VesselPropTable.ItemsSource = null;
            }

        }

        /// <summary>
        /// Checks the inputs for the active mode in order: manufacturer, then vessel for the
        /// library mode; file path, then vessel ID for the user mode. Each failed check shows its
        /// message and keeps the dialog open. It then writes the vessel to the model and closes.
        /// </summary>
        private void OKbutton_Click(object sender, RoutedEventArgs e)
        {
            if (rbModelerLibrary.IsChecked == true && ManufacturerList.SelectedItem == null)
            {
                System.Windows.Forms.MessageBox.Show(WpfMMDialogResources.LoadVesselDialog_Message3);
                return;
            }
            if (rbModelerLibrary.IsChecked == true && VesselList.SelectedItem == null)
            {
                System.Windows.Forms.MessageBox.Show(WpfMMDialogResources.LoadVesselDialog_Message4);
                return;
            }
            if (rbUserLibrary.IsChecked == true && string.IsNullOrEmpty(VesselLibraryText.Text))
            {
                System.Windows.Forms.MessageBox.Show(WpfMMDialogResources.LoadVesselDialog_Message5);
                return;
            }
            if (rbUserLibrary.IsChecked == true && VesselID.SelectedItem == null)
            {
                System.Windows.Forms.MessageBox.Show(WpfMMDialogResources.LoadVesselDialog_Message6);
                return;
            }

            // The library path is stored only in user mode, so rbUserLibrary_Checked can reload
            // the same file the next time the dialog opens.
            if ((rbUserLibrary.IsChecked == true) && (!string.IsNullOrEmpty(VesselLibraryText.Text)))
            {
                _model.ExpandDataPathAndSet("@main.Input.VESSELLIB", "value", VesselLibraryText.Text);
               
            }
            
            _model.ExpandDataPathAndSet("@main.Input.VESSELID", "value", currentSelection.ID);
            _model.ExpandDataPathAndSet("@main.Input.VDESCRIPTION", "value", currentSelection.Description);

            foreach (var property in currentSelection.PropertyTable)
            {
                var tempDouble = 0.0;
                var tempString = string.Empty;
                var tempint = 0;

                // Property names are matched after ToUpper, so "Vessel Mass" and "VESSEL MASS"
                // both match. Spaces must match exactly, including the triple space in the knuckle
                // ratio name. Names with no case are ignored.
                switch (property.Description.ToUpper())
                {
                    case "VESSEL MASS":
                    case "MASS":
                        // A value that does not parse as a double skips only this property; the
                        // loop goes on with the next one. For example, a mass of "n/a" leaves
                        // POT_MASS unchanged.
                        if (!double.TryParse(property.Value, out tempDouble))
                        {
                            break;
                        }
                        // Mass keeps its unit text exactly as given in the library, with no
                        // unit-name translation.
                        _model.ExpandDataPathAndSet("@main.Input.POT_MASS", "value", property.UOM, tempDouble);

                        break;
                    case "GEOMETRY SPECIFICATION":
                        // Text-valued settings are passed in upper case, e.g. "Flat" becomes
                        // "FLAT".
                        _model.ExpandDataPathAndSet("@main.Input.GEOMETRYSPEC", "value", property.Value.ToUpper());

                        break;

                    case "TOP HEAD TYPE":
                        _model.ExpandDataPathAndSet("@main.Input.POTTOPHEAD", "value", property.Value.ToUpper());

                        break;
                    case "ORIENTATION":
                    case "POT ORIENTATION":

                        _model.ExpandDataPathAndSet("@main.Input.POTORIENT", "value", property.Value.ToUpper());

                        break;
                    case "BOTTOM HEAD TYPE":

                        _model.ExpandDataPathAndSet("@main.Input.POTBTMHEAD", "value", property.Value.ToUpper());

                        break;
                    case "WALL CONDUCTIVITY":
                    case "WALL THERMAL CONDUCTIVITY":
                        if (!double.TryParse(property.Value, out tempDouble))
                        {
                            break;
                        }
                        // Translates the library's conductivity unit into the form passed to the
                        // model, e.g. "W/m/K" becomes "Watt/m-K".
                        tempString = SetWallConductivityUnits(property.UOM);

                        _model.ExpandDataPathAndSet("@main.Input.POTWALLK", "value", tempString, tempDouble);

                        break;
                    case "DISH RADIUS RATIO":
                        if (!double.TryParse(property.Value, out tempDouble))
                        {
                            break;
                        }
                        // A ratio, so the library UOM is passed on without translation.
                        _model.ExpandDataPathAndSet("@main.Input.POTRATDISH", "value", property.UOM, tempDouble);

                        break;
                    case "CONE HEIGHT":
                    case "HEIGHT OF CONICAL HEAD":
                        if (!double.TryParse(property.Value, out tempDouble))
                        {
                            break;
                        }
                        // Length units go through SetLengthUnits, which changes only the exact
                        // text "m".
                        tempString = SetLengthUnits(property.UOM);

                        _model.ExpandDataPathAndSet("@main.Input.POTCONEHT", "value", tempString, tempDouble);

                        break;
                    case "KNUCKLE RADIUS RATIO":
                    case "RATIO OF   KNUCKLE RADIUS TO VESSEL DIAMETER":
                        if (!double.TryParse(property.Value, out tempDouble))
                        {
                            break;
                        }
                        _model.ExpandDataPathAndSet("@main.Input.POTRATKNCK", "value", property.UOM, tempDouble);

                        break;
                    case "WALL THICKNESS":
                        if (!double.TryParse(property.Value, out tempDouble))
                        {
                            break;
                        }
                        tempString = SetLengthUnits(property.UOM);

                        _model.ExpandDataPathAndSet("@main.Input.POTWALLTH", "value", tempString, tempDouble);

                        break;
                    case "INTERNAL DIAMETER":
                    case "DIAMETER":

                        if (!double.TryParse(property.Value, out tempDouble))
                        {
                            break;
                        }
                        tempString = SetLengthUnits(property.UOM);
                        _model.ExpandDataPathAndSet("@main.Input.POTDIAM", "value", tempString, tempDouble);
                        break;
                    case "CAPACITY":
                    case "VOLUME":
                        if (!double.TryParse(property.Value, out tempDouble))
                        {
                            break;
                        }
                        tempString = SetCapacityUnits(property.UOM);

                        _model.ExpandDataPathAndSet("@main.Input.POTVOL", "value", tempString, tempDouble);

                        break;
                    case "STRAIGHT SIDE":
                    case "TANGENT-TO-TANGENT LENGTH":
                    case "TAN-TAN LENGTH":

                        if (!double.TryParse(property.Value, out tempDouble))
                        {
                            break;
                        }
                        tempString = SetLengthUnits(property.UOM);

                        _model.ExpandDataPathAndSet("@main.Input.POTLENGTAN", "value", tempString, tempDouble);

                        break;
                    case "JACKET COVERS BOTTOM":
                    case "JACKET COVERS BOTTOM HEAD":

                        // Turns the Yes/No produced in LoadXML, or any other text, into the
                        // integer flag passed to the model.
                        tempint = GetCheckboxSetting(property.Value);
                        _model.ExpandDataPathAndSet("@main.Input.JKCOVERHD", "value", tempint);

                        break;
                    case "JACKET BOTTOM HEIGHT":
                    case "HEIGHT OF JACKET BOTTOM FROM VESSEL BOTTOM":

                        if (!double.TryParse(property.Value, out tempDouble))
                        {
                            break;
                        }
                        tempString = SetLengthUnits(property.UOM);

                        _model.ExpandDataPathAndSet("@main.Input.JKBTMHG", "value", tempString, tempDouble);

                        break;
                    case "JACKET TOP HEIGHT":
                    case "HEIGHT OF JACKET TOP FROM VESSEL BOTTOM":

                        if (!double.TryParse(property.Value, out tempDouble))
                        {
                            break;
                        }
                        tempString = SetLengthUnits(property.UOM);

                        _model.ExpandDataPathAndSet("@main.Input.JKTOPHG", "value", tempString, tempDouble);

                        break;
                    case "COILS HEAT TRANSFER AREA":
                    case "COIL HEAT TRANSFER AREA":
                        if (!double.TryParse(property.Value, out tempDouble))
                        {
                            break;
                        }
                        tempString = SetAreaUnits(property.UOM);

                        _model.ExpandDataPathAndSet("@main.Input.COIHEATAREA", "value", tempString, tempDouble);

                        break;
                    case "COIL TOP HEIGHT":
                    case "HEIGHT OF COIL TOP FROM VESSEL BOTTOM":
                        if (!double.TryParse(property.Value, out tempDouble))
                        {
                            break;
                        }
                        tempString = SetLengthUnits(property.UOM);

                        _model.ExpandDataPathAndSet("@main.Input.COITOPHG", "value", tempString, tempDouble);

                        break;
                    case "COIL BOTTOM HEIGHT":
                    case "HEIGHT OF COIL BOTTOM FROM VESSEL BOTTOM":
                        if (!double.TryParse(property.Value, out tempDouble))
                        {
                            break;
                        }
                        tempString = SetLengthUnits(property.UOM);

                        _model.ExpandDataPathAndSet("@main.Input.COIBTMHG", "value", tempString, tempDouble);

                        break;
                    case "EXCHANGER HEAT TRANSFER AREA":
                        if (!double.TryParse(property.Value, out tempDouble))
                        {
                            break;
                        }
                        tempString = SetAreaUnits(property.UOM);

                        _model.ExpandDataPathAndSet("@main.Input.AEXTHX", "value", tempString, tempDouble);


                        break;
                    case "RECIRCULATION RATE":
                        if (!double.TryParse(property.Value, out tempDouble))
                        {
                            break;
                        }

                        _model.ExpandDataPathAndSet("@main.Input.FMEXTHX", "value", property.UOM, tempDouble);

                        break;
                    case "AGITATOR":

                        _model.ExpandDataPathAndSet("@main.Input.AGIT_TYPE", "value", property.Value.ToUpper());

                        break;
                    case "AGITATOR DIAMETER":
                        // Same parse-or-skip rule as the other numeric cases, with the set call
                        // placed inside the success branch.
                        if (double.TryParse(property.Value, out tempDouble))
                        {
                            _model.ExpandDataPathAndSet("@main.Input.POTAGTDI", "value", property.UOM, tempDouble);
                            
                        }
                         break;
                }
            }
            
            // Closes the dialog only after every property has been written. The early returns
            // above leave it open for correction.
            Close();

        }

        /// <summary>
        /// Only the exact lower-case "m" is rewritten, to "meter". Every other unit, including "M",
        /// "ft" or null, is returned unchanged.
        /// </summary>
        private string SetLengthUnits(string uom)
        {
            var tempString = uom;
            if (uom == "m")
            {
                tempString = "meter";
            }
            return tempString;
            
        }


        /// <summary>
        /// Maps a flag text to 0 or 1, ignoring case: "TRUE"/"YES" give 1 and "FALSE"/"NO" give 0.
        /// Null or empty gives 1. Other text is parsed as an integer, so "2" gives 2, while "abc"
        /// fails TryParse, which sets the result to 0.
        /// </summary>
        private int GetCheckboxSetting(string value)
        {

            // The default of 1 only survives for null or empty input or for true/yes. Every other
            // branch overwrites it.
            int tempint = 1;
            if (!string.IsNullOrEmpty(value))
            {
                if (value.ToUpper() == "TRUE" || value.ToUpper() == "YES")
                {
                    tempint = 1;
                }
                else if (value.ToUpper() == "FALSE" || value.ToUpper() == "NO")
                {
                    tempint = 0;
                }
                else
                {
                    int.TryParse(value, out tempint);
                    return tempint;
                }

            }

            return tempint;

        }

        /// <summary>
        /// Translates conductivity unit names, ignoring case, e.g. "btu/h/ft/f" gives
        /// "Btu/hr-ft-F". Null, empty or unlisted units are returned unchanged.
        /// </summary>
        private string SetWallConductivityUnits(string value)
        {
            var tempString = value;
            if (!string.IsNullOrEmpty(value))
            {
                switch (value.ToUpper())
                {
                    case "BTU IN/H/FT2/R":
                        tempString = "Btu-in/hr-sqft-R";
                        break;
                    case "BTU/H/FT/F":
                        tempString = "Btu/hr-ft-F";
                        break;
                    case "CAL CM/S/CM2/K":
                        tempString = "cal-cm/sec-sqcm-K";
                        break;
                    case "KCAL/H/M/K":
                        tempString = "kcal/hr-m-K";
                        break;
                    case "KW/M/K":
                        tempString = "kW/m-K";
                        break;
                    case "W/M/K":
                        tempString = "Watt/m-K";
                        break;

                }
            }
            return tempString;
        }

        /// <summary>
        /// Volume units, ignoring case: FT3, IN3 and M3 become "cuft", "cuin" and "cum". Any other
        /// value, null included, passes through unchanged.
        /// </summary>
        private string SetCapacityUnits(string value)
        {
            var tempString = value;
            if (!string.IsNullOrEmpty(value))
            {
                switch (value.ToUpper())
                {
                    case "FT3":
                        tempString = "cuft";
                        break;
                    case "IN3":
                        tempString = "cuin";
                        break;
                    case "M3":
                        tempString = "cum";
                        break;

                }
            }
            return tempString;
        }

        /// <summary>
        /// Area units, ignoring case: "m2" becomes "sqm", "FT2" becomes "sqft". Unlisted, null or
        /// empty values pass through unchanged.
        /// </summary>
        private string SetAreaUnits(string value)
        {
            var tempString = value;
            if (!string.IsNullOrEmpty(value))
            {
                switch (value.ToUpper())
                    
                {
                    case "CM2":
                        tempString = "sqcm";
                        break;
                    case "FT2":
                        tempString = "sqft";
                        break;
                    case "IN2":
                        tempString = "sqin";
                        break;
                    case "M2":
                        tempString = "sqm";
                        break;
                    case "MILE2":
                        tempString = "sqmile";
                        break;

                }
            }
            return tempString;
        }
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Switches to the library mode: shows its options, hides the user-file options and clears
        /// the description text and the property grid. The null checks allow this handler to run
        /// before the named controls have been created, for example while XAML initialisation sets
        /// IsChecked.
        /// </summary>
        private void rbModelerLibrary_Checked(object sender, RoutedEventArgs e)
        {
            if (ModelerOptions != null)
            {
                ModelerOptions.Visibility = Visibility.Visible;
            }
            if (UserOptions != null)
            {
                UserOptions.Visibility = Visibility.Hidden;
            }

            if (VesselDescriptionText != null)
            {
                VesselDescriptionText.Text = null;
            }
            if (VesselPropTable != null)
            {
                VesselPropTable.ItemsSource = null;
            }
        }

        /// <summary>
        /// Switches to the user-file mode. It clears the library selections and grid, then reloads
        /// the library path saved in the model if that file exists, and otherwise empties the path
        /// box and the vessel ID list.
        /// </summary>
        private void rbUserLibrary_Checked(object sender, RoutedEventArgs e)
        {
            if (ModelerOptions != null)
            {
                ModelerOptions.Visibility = Visibility.Hidden;
            }
            if (UserOptions != null)
            {
                UserOptions.Visibility = Visibility.Visible;
            }

            if (ManufacturerList != null)
            {
                // Clearing these selections also triggers their SelectionChanged handlers, which
                // see a null item and clear the vessel list and property grid.
                ManufacturerList.SelectedItem = null;
            }
            if (VesselList != null)
            {
                VesselList.SelectedItem = null;
            }
            if (VesselPropTable != null)
            {
                VesselPropTable.ItemsSource = null;
            }

            // Reads the path saved by an earlier OK in user mode, so reopening the dialog brings
            // back the same library.
            var filequantity = CxsConverter.ValueToString(_model.ExpandDataPathAndGet("@main.Input.VESSELLIB", "value"));

            if (!string.IsNullOrEmpty(filequantity) && File.Exists(filequantity))
            {
                VesselLibraryText.Text = filequantity;
                if (File.Exists(VesselLibraryText.Text))
                {

                    // Parsing the file also rebuilds ManufacturerListSource, but the manufacturer
                    // combo box keeps the list bound in the constructor.
                    LoadXML(VesselLibraryText.Text, ref UserVesselProperties);
                    // The combo box lists sorted vessel IDs. These are the keys of
                    // UserVesselProperties, so VesselID_SelectionChanged can look each one up
                    // directly.
                    var contentList = UserVesselProperties.Values.Select(c => c.ID).ToList();
                    contentList.Sort();
                    VesselID.ItemsSource = contentList;

                    VesselDescriptionText.Text = null;

                }
            }
            else
            {
                VesselLibraryText.Text = null;
                if (VesselID != null)
                {
                    VesselID.ItemsSource = null;

                }
            }
            

        }

        /// <summary>
        /// Lets the user pick a .vsll file, shows its path, parses it into UserVesselProperties and
        /// lists its vessel IDs. Cancelling the file dialog leaves everything unchanged.
        /// </summary>
        private void BrowseBtn_Click(object sender, RoutedEventArgs e)
        {
            var dlg = new System.Windows.Forms.OpenFileDialog();
            dlg.Filter = "Vessel Library Files (*.vsll)|*.vsll";
            dlg.Title = "Open vessel library";
            dlg.CheckPathExists = true;
            dlg.RestoreDirectory = true;

            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                VesselLibraryText.Text = dlg.FileName;

                // A file with a duplicate vessel ID ends up as an empty map, so the ID list is
                // empty after the message.
                LoadXML(dlg.FileName, ref UserVesselProperties);
                var contentList = UserVesselProperties.Values.Select(c => c.ID).ToList();
                contentList.Sort();
                VesselID.ItemsSource = contentList;

                VesselDescriptionText.Text = null;

            }
        }

        /// <summary>
        /// Looks up the selected ID in the user library and shows that vessel's properties and
        /// description. A missing key leaves currentSelection unchanged.
        /// </summary>
        private void VesselID_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (VesselID.SelectedItem != null)
            {
                var tempVesselDetails = new VesselDetails();
                if(UserVesselProperties.TryGetValue(VesselID.SelectedItem.ToString(), out tempVesselDetails))
                {
                    currentSelection = tempVesselDetails;
                    VesselPropTable.ItemsSource = currentSelection.PropertyTable;
                    VesselDescriptionText.Text = currentSelection.Description;
                }
                

            }
            else
            {
                VesselPropTable.ItemsSource = null;
            }
        }

        /// <summary>
        /// One vessel as read from a library file. PropertyTable is the list bound to the property
        /// grid and walked by OKbutton_Click.
        /// </summary>
        public class VesselDetails
        {
            public string ID { get; set; }
            public string Description { get; set; }
            public string Manufacturer { get; set; }
            public string Model { get; set; }
            public List<Property> PropertyTable {get; set;}

        }

        /// <summary>
        /// One row of a vessel's property table. All three parts are kept as text, and
        /// OKbutton_Click parses Value where it needs a number.
        /// </summary>
        public class Property
        {
            public string Description { get; set; }
            public string Value { get; set; }
            public string UOM { get; set; }
        }

    }
}
