using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using BelneLia.CydaRa;
using BelneLia.LanroVex.Localization;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using System.Xml.Linq;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchOp.Vessel
{
    /// <summary>
    /// Interaction logic for SaveVesselDialog.xaml
    /// </summary>
    public partial class SaveVesselDialog : Window
    {
        // Vessel Details
        private List<Property> vesselDetails;

        // Model Variable
        private MMBatchOp_Setup_PotGeometry_ViewModel _model;
        /// <summary>
        /// These hold the values read when the dialog opened. On OK they let the model be updated
        /// only when the user changed the field.
        /// </summary>
        private string _vesselDescription;
        private string _vesselID;
        private string _vesselLibrary;

        // Class properties
        public class Property // Cannot use Tuples because Bind does not recognize them
        {
            /// <summary>
            /// Each field holds a display string. Value and UOM can be null, and null values are
            /// written as empty XML elements.
            /// </summary>
            public String Description { get; set; }
            public String Value { get; set; }
            public String UOM { get; set; }
        }

        /// <summary>
        /// Builds the detail list once, when the dialog is constructed. Model changes made while
        /// the dialog is open are not reflected in the list.
        /// </summary>
        public SaveVesselDialog(MMBatchOp_Setup_PotGeometry_ViewModel model)
        {
            InitializeComponent();
            _model = model;

            // If the current library exists on this computer, display it as the default save library.  If not, use the current LanroVex run folder.
            _vesselLibrary = _model.ExpandDataPathAndGet("@main.Input.VESSELLIB", "value").ValueToString();
            // The stored library is reused only if that file still exists on this machine.
            // Otherwise the default is UserVesselLibrary.vsll in the current working directory.
            if (!String.IsNullOrEmpty(_vesselLibrary) && File.Exists(_vesselLibrary))
            {
                VesselLibraryText.Text = _vesselLibrary;
            }
            else
            {
                VesselLibraryText.Text = System.IO.Directory.GetCurrentDirectory() + "\\UserVesselLibrary.vsll";
            }

            // If the vessel ID has been specified, display it as the default.
            _vesselID = _model.ExpandDataPathAndGet("@main.Input.VESSELID", "value").ValueToString();
            if (!String.IsNullOrEmpty(_vesselID))
            {
                VesselIDText.Text = _vesselID;
            }

            // If a Vessel Description exists, display it as the default.
            _vesselDescription = _model.ExpandDataPathAndGet("@main.Input.VDESCRIPTION", "value").ValueToString();
            if (!String.IsNullOrEmpty(_vesselDescription))
            {
                VesselDescriptionText.Text = _vesselDescription;
            }

            // Create vessel details table and add vessel details.
            vesselDetails = new List<Property>();

            // Vessel mass
            AddToDetails(TormedorResources.MMBatchSep_Setup_Pot_SaveVesselDialog_MassItem, "@main.Input.POT_MASS", ref vesselDetails);

            // Vessel wall thickness
            AddToDetails(TormedorResources.MMBatchSep_Setup_Pot_SaveVesselDialog_WallThickness, "@main.Input.POTWALLTH", ref vesselDetails);

            // Vessel wall thermal conductivity
            AddToDetails(TormedorResources.MMBatchSep_Setup_Pot_SaveVesselDialog_WallThermalConductivity, "@main.Input.POTWALLK", ref vesselDetails);

            // Geometry Specification
            AddToDetails(TormedorResources.MMBatchSep_Setup_Pot_SaveVesselDialog_GeometrySpecification, "@main.Input.GEOMETRYSPEC", ref vesselDetails);
            // GEOMETRYSPEC names the two dimensions that are specified. The one it leaves out is
            // skipped below. For example, "LV" skips the diameter, "DL" skips the volume and "DV"
            // skips the length.
            string geometrySpecification = _model.ExpandDataPathAndGet("@main.Input.GEOMETRYSPEC", "value").ValueToString();

            // Vessel Diameter (if applicable)
            if (geometrySpecification != "LV")
            {
                AddToDetails(TormedorResources.MMBatchSep_Setup_Pot_SaveVesselDialog_Diameter, "@main.Input.POTDIAM", ref vesselDetails);
            }

            // Vessel Volume (if applicable)
            if (geometrySpecification != "DL")
            {
                AddToDetails(TormedorResources.MMBatchSep_Setup_Pot_SaveVesselDialog_VolumeItem, "@main.Input.POTVOL", ref vesselDetails);
            }

            // Length from tangent to tangent (if applicable)
            if (geometrySpecification != "DV")
            {
                AddToDetails(TormedorResources.MMBatchSep_Setup_Pot_SaveVesselDialog_TanTanLength, "@main.Input.POTLENGTAN", ref vesselDetails);
            }

            // Vessel orientation.
            AddToDetails(TormedorResources.MMBatchSep_Setup_Pot_SaveVesselDialog_PotOrientation, "@main.Input.POTORIENT", ref vesselDetails);

            // Top and bottom head types
            AddToDetails(TormedorResources.MMBatchSep_Setup_Pot_SaveVesselDialog_TopHeadType, "@main.Input.POTTOPHEAD", ref vesselDetails);
            AddToDetails(TormedorResources.MMBatchSep_Setup_Pot_SaveVesselDialog_BottomHeadType, "@main.Input.POTBTMHEAD", ref vesselDetails);
            string topHeadType = _model.ExpandDataPathAndGet("@main.Input.POTTOPHEAD", "value").ValueToString();
            string bottomHeadType = _model.ExpandDataPathAndGet("@main.Input.POTBTMHEAD", "value").ValueToString();

            // Dish Radius Ratio & Knuckle Radius Ratio (if applicable).
            if (!String.IsNullOrEmpty(topHeadType) && topHeadType == "TORISPHERICAL" || !String.IsNullOrEmpty(bottomHeadType) && bottomHeadType == "TORISPHERICAL")
            {
                AddToDetails(TormedorResources.MMBatchSep_Setup_Pot_SaveVesselDialog_DishRadiusRatio, "@main.Input.POTRATDISH", ref vesselDetails);
                AddToDetails(TormedorResources.MMBatchSep_Setup_Pot_SaveVesselDialog_KnuckleRadiusRatio, "@main.Input.POTRATKNCK", ref vesselDetails);
            }

            // Cone Height (if applicable).
            if (!String.IsNullOrEmpty(topHeadType) && topHeadType == "CONICAL" || !String.IsNullOrEmpty(bottomHeadType) && bottomHeadType == "CONICAL")
            {
                AddToDetails(TormedorResources.MMBatchSep_Setup_Pot_SaveVesselDialog_ConeHeight, "@main.Input.POTCONEHT", ref vesselDetails);
            }

            // Jacket Bottom Head Coverage
            AddToDetails(TormedorResources.MMBatchSep_Setup_Pot_SaveVesselDialog_JacketCoversBottom, "@main.Input.JKCOVERHD", ref vesselDetails, true);

            // Jacket Bottom Height (if applicable)
            int? jacketBottomHeadCoverage = _model.ExpandDataPathAndGet("@main.Input.JKCOVERHD", "value").ValueToInt32();
            // The jacket bottom height only matters when the jacket does not cover the bottom
            // head, that is when JKCOVERHD is 0.
            if (jacketBottomHeadCoverage != null && jacketBottomHeadCoverage == 0)
            {
                AddToDetails(TormedorResources.MMBatchSep_Setup_Pot_SaveVesselDialog_JacketBottomHeight, "@main.Input.JKBTMHG", ref vesselDetails);
            }

            // Jacket Top Height
            AddToDetails(TormedorResources.MMBatchSep_Setup_Pot_SaveVesselDialog_JacketTopHeight, "@main.Input.JKTOPHG", ref vesselDetails);

            // Coil Heat Transfer Area
            AddToDetails(TormedorResources.MMBatchSep_Setup_Pot_SaveVesselDialog_CoilsHeatTransferArea, "@main.Input.COIHEATAREA", ref vesselDetails);

            // Top and Bottom Coil Heights
            AddToDetails(TormedorResources.MMBatchSep_Setup_Pot_SaveVesselDialog_CoilTopHeight, "@main.Input.COITOPHG", ref vesselDetails);
            AddToDetails(TormedorResources.MMBatchSep_Setup_Pot_SaveVesselDialog_CoilBottomHeight, "@main.Input.COIBTMHG", ref vesselDetails);

            // External Heat Exchanger Heat Transfer Area
            AddToDetails(TormedorResources.MMBatchSep_Setup_Pot_SaveVesselDialog_ExchangerHeat, "@main.Input.AEXTHX", ref vesselDetails);

            // Recirculation Rate
            AddToDetails(TormedorResources.MMBatchSep_Setup_Pot_SaveVesselDialog_RecirculationRate, "@main.Input.FMEXTHX", ref vesselDetails);

            // Agitator Type
            AddToDetails(TormedorResources.MMBatchSep_Setup_Pot_SaveVesselDialog_Agitator, "@main.Input.AGIT_TYPE", ref vesselDetails);

            // Agitator Diameter
            AddToDetails(TormedorResources.MMBatchSep_Setup_Pot_SaveVesselDialog_AgitatorDiameter, "@main.Input.POTAGTDI", ref vesselDetails);

            // Put the vessel details table as the item source for the datagrid.
            VesselPropTable.ItemsSource = vesselDetails;
        }

        /// <summary>
        /// Adds the details of the given parameter to a table of vessel details.
        /// </summary>
        /// <param name="Description">Description of the parameter.</param>
        /// <param name="DataPath">Data path of the parameter.</param>
        /// <param name="details">Reference to the vessel detail table.</param>
        /// <param name="ConvertCheckbox">Indicates whether to display 0s or 1s or display No or Yes.</param>
        private void AddToDetails(String Description, String DataPath, ref List<Property> details, bool ConvertCheckbox = false)
        {
            // Extract CXV value for relevant vessel parameters.
            String paramString = _model.ExpandDataPathAndGet(DataPath, "value").ValueToString();

            // Extract units.
            string uom = _model.ExpandDataPathAndGet(DataPath, "uom").ValueToString();

            // Extract user_entered
            bool? user_entered = _model.ExpandDataPathAndGet(DataPath, "user_entered").ValueToBoolean();

            var paramProperty = new Property();

            // A parameter is listed only when it has a value and user_entered is true. Defaulted
            // or calculated values are never saved to the library.
            if (!String.IsNullOrEmpty(paramString) && user_entered == true)
            {
                paramProperty.Description = Description;
                if (!ConvertCheckbox)
                {
                    paramProperty.Value = paramString;
                }
                else
                {
                    // Only "0" and "1" are mapped. Any other value leaves Value null and the row
                    // is still added, so its Value element is written empty.
                    if (paramString == "0")
                    {
                        paramProperty.Value = "No";
                    }
                    else if (paramString == "1")
                    {
                        paramProperty.Value = "Yes";
                    }
                }
                paramProperty.UOM = uom;
                details.Add(paramProperty);
            }
        }

        /// <summary>
        /// The ID and the library path are required, and the path must end in .vsll, before
        /// anything is written.
        /// </summary>
        void OKbutton_Click(object sender, RoutedEventArgs e)
        {
            // Error Checks
            if (String.IsNullOrEmpty(VesselIDText.Text))
            {
                System.Windows.Forms.MessageBox.Show("Vessel ID must be specified.");
                return;
            }

            if (String.IsNullOrEmpty(VesselLibraryText.Text))
            {
                System.Windows.Forms.MessageBox.Show("Vessel library must be specified.");
                return;
            }

            // GetExtension includes the dot, and ToLower makes the check case-insensitive, so
            // "Lib.VSLL" is accepted.
            if (Path.GetExtension(VesselLibraryText.Text).ToLower() != ".vsll")
            {
                System.Windows.Forms.MessageBox.Show("Please enter a valid library name.  A valid library name has the extension \".vsll\".");
                return;
            }

            try
            {
                // Update the Vessel ID if different from current value.
                if (VesselIDText.Text != _vesselID)
                {
                    // Model values are updated before the file is written. If the save later
                    // fails, the model still holds the new ID, description and library path.
                    _model.ExpandDataPathAndSet("@main.Input.VESSELID", "value", VesselIDText.Text);
                }

                // Update the vessel description if different from current value.
                if (VesselDescriptionText.Text != _vesselDescription)
                {
                    _model.ExpandDataPathAndSet("@main.Input.VDESCRIPTION", "value", VesselDescriptionText.Text);
                }

                // Update the vessel library if different from current value.
                if (VesselLibraryText.Text != _vesselLibrary)
                {
                    _model.ExpandDataPathAndSet("@main.Input.VESSELLIB", "value", VesselLibraryText.Text);
                }

                // A new file gets a fresh VesselTable root holding only this vessel. An existing
                // file is parsed and edited in place.
                if (!File.Exists(VesselLibraryText.Text))
                {
                    // File doesn't exist.  Create new file.
                    var settings = new XmlWriterSettings();
                    settings.Indent = true;
                    using (XmlWriter writer = XmlWriter.Create(VesselLibraryText.Text, settings))
                    {
                        writer.WriteStartDocument();
                        writer.WriteStartElement("VesselTable");
                        writer.WriteStartElement("Vessel");
                        writer.WriteAttributeString("VesselID", VesselIDText.Text);
                        writer.WriteElementString("Description", VesselDescriptionText.Text);
                        writer.WriteStartElement("PropertyTable");
                        foreach (Property item in vesselDetails)
                        {
                            writer.WriteStartElement("Property");
                            // Description is null only when the row was never filled, and
                            // AddToDetails never adds such rows, so Replace here has a value to
                            // work on.
                            writer.WriteAttributeString("Name", item.Description.Replace(" ", ""));
                            writer.WriteElementString("Description", item.Description);
                            writer.WriteElementString("Value", item.Value);
                            writer.WriteElementString("UOM", item.UOM);
                            writer.WriteEndElement();
                        }
                        writer.WriteEndElement();
                        writer.WriteEndElement();
                        writer.WriteEndElement();
                        writer.WriteEndDocument();
                        writer.Close();
                    }
                }
                else
                {
                    // File does exist.  Load it.
                    var xDoc = XDocument.Load(VesselLibraryText.Text);

                    // Add or overwrite vessel.
                    var xVesselLibrary = xDoc.Element("VesselTable");

                    // Matches on the ID text exactly, so comparison is case-sensitive and ignores
                    // surrounding spaces. A Vessel element without a VesselID attribute throws
                    // here and lands in the catch below, which reports the library as unreadable.
                    var xVesselID = xVesselLibrary.Elements("Vessel").Where((XElement vessel) => { return vessel.Attribute("VesselID").Value == VesselIDText.Text; }).FirstOrDefault();

                    if (xVesselID != null)  // If xVesselID already exists, give warning that vessel ID called "" exists...overwrite?
                    {
                        if (System.Windows.MessageBox.Show("Replace existing vessel with ID \"" + VesselIDText.Text + "\"?", "Replace Confirmation", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                        {
                            // The old entry is removed and a new one is appended further down, so
                            // a replaced vessel moves to the end of VesselTable instead of keeping
                            // its position.
                            xVesselID.Remove();
                        }
                        else
                        {
                            // Declining leaves the dialog open and the file untouched. The ID,
                            // description and library path were already written back to the model
                            // above, so those changes stay.
                            return;
                        }
                    }

                    // Write the new vessel to the library.
                    xVesselLibrary.Add(new XElement("Vessel",
                        new XAttribute("VesselID", VesselIDText.Text),
                        new XElement("Description", VesselDescriptionText.Text),
                        new XElement("PropertyTable")));

                    // If the vessel table is NOT empty
                    if (vesselDetails != null && vesselDetails.Count > 0)
                    {
                        // Retrieve saved vessel.
                        var xNewVessel = xVesselLibrary.Elements("Vessel").Where((XElement vessel) => { return vessel.Attribute("VesselID").Value == VesselIDText.Text; }).FirstOrDefault();

                        // The lookup returns the first Vessel with this ID. Any earlier match was
                        // removed above, so this is the element just added.
                        if (xNewVessel != null)
                        {
                            // Add the vessel details to the "PropertyTable"
                            var xPropertyTable = xNewVessel.Elements("PropertyTable").FirstOrDefault();
                            foreach (Property param in vesselDetails)
                            {
                                // Each Property's Name attribute is its description with spaces
                                // stripped. For example, "Wall thickness" becomes "Wallthickness".
                                // Two descriptions that differ only in spacing would therefore get
                                // the same Name.
                                xPropertyTable.Add(new XElement("Property",
                                    new XAttribute("Name", param.Description.Replace(" ", "")),
                                    new XElement("Description", param.Description),
                                    new XElement("Value", param.Value),
                                    new XElement("UOM", param.UOM)));
                            }
                        }
                    }
                    // Both branches write the same layout: VesselTable / Vessel[@VesselID] /
                    // Description, PropertyTable / Property[@Name] with Description, Value and
                    // UOM. Readers of the library depend on this shape.
                    xDoc.Save(VesselLibraryText.Text);
                }
                this.Close();
            }
            catch
            {
                // Any failure lands here, including model updates, XML parse errors, a missing
                // VesselTable root and write errors. When it does, the dialog stays open.
                System.Windows.Forms.MessageBox.Show("The vessel library could not be read.");
            }
        }

        void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void BrowseBtn_Click(object sender, RoutedEventArgs e)
        {
            // Create a .NET SaveFileDialog.
            SaveFileDialog dialog = new SaveFileDialog();

            dialog.Filter = "Vessel Library Files (*.vsll)|*.vsll";
            dialog.Title = "Save to vessel library";
            // CheckPathExists requires the chosen folder to exist. The file itself may be new,
            // since OK creates it.
            dialog.CheckPathExists = true;
            dialog.RestoreDirectory = true;
            if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                VesselLibraryText.Text = dialog.FileName;
            }
        }
    }
}
