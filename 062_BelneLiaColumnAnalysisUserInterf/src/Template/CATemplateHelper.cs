/*
 * Saves the Input-status settings of one column section as an XML template and loads such a file
 * back into a new section object. Export gets the section from the ISimulatorCADataProvider in the
 * Unity container and writes a CATemplate root carrying the version and section kind, then a
 * TrayLayout element for trays, then a Properties element. Most Property entries there cover only
 * non-empty variables with Input status. Import checks the version, rebuilds a tray or packing
 * section from those entries, marks each restored value as Input and passes the section to the
 * provider's WriteTemplateData. Names written on export must match the import case labels.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Practices.Unity;
using BelneLia.ColumnAnalysis.UserInterfaces.Contracts;
using System.Xml;
using BelneLia.ColumnAnalysis.UserInterfaces.CADataType;
using System.Globalization;
using System.Windows.Forms;
using BelneLia.ColumnAnalysis.UserInterfaces.AttpsrWrapper;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Template
{
    /// <summary>
    /// All members are static, and the only state kept between calls is the UnityContainer field.
    /// ExportTemplate and ImportTemplate are the write and read entry points.
    /// GetInternalTypeFromTemplate reads a file's section kind without importing anything. Every
    /// private writer takes the open XmlWriter, and every private reader takes the reader already
    /// positioned by its caller.
    /// </summary>
    public class CATemplateHelper
    {
        #region Export

        /// <summary>
        /// Holds the container passed to the latest ExportTemplate or ImportTemplate call; each
        /// call overwrites it before resolving the data provider. The import readers are handed the
        /// container as a parameter and construct their section objects with it.
        /// </summary>
        private static IUnityContainer UnityContainer;
        /// <summary>
        /// Writes the section identified by configOptionKey and sectionKey to fileName, creating
        /// the file or replacing its content. productVersion goes into the root Version attribute,
        /// which ImportTemplate later compares with its own version. For example, a file saved with
        /// 5.2 is accepted by an application at 5.2 or higher and refused by one at 5.1.
        /// </summary>
        public static void ExportTemplate(IUnityContainer unityContainer, string productVersion,string configOptionKey, string sectionKey, string fileName)
        {
            UnityContainer = unityContainer;

            // The same provider interface supplies the section here through GetSimSectionData and
            // receives imported sections through WriteTemplateData, so export and import meet at
            // one data source.
            var dataProvider = UnityContainer.Resolve<ISimulatorCADataProvider>();

            // Tab indentation only changes layout. The import readers cope with the whitespace it
            // adds between elements, because ReadString returns that whitespace and the ReadTo
            // methods skip it.
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            settings.IndentChars = "\t";
            settings.ConformanceLevel = ConformanceLevel.Auto;
            settings.OmitXmlDeclaration = false;
            // The CATemplate root is never ended explicitly. Disposing the writer at the end of
            // this block closes it, together with any other element still open, and flushes the
            // file.
            using (XmlWriter writer = XmlWriter.Create(fileName, settings))
            {
                // Root element. Every attribute that ExportTraySectionData or
                // ExportPackingSectionData adds lands on it, because both write their attributes
                // before they start any child element.
                writer.WriteStartElement("CATemplate");

                // Read back by ImportTemplate and compared as a number by IsVersionCompatible.
                // Only a value that parses as a number under the invariant culture, such as 5.2,
                // lets the template be imported later.
                writer.WriteStartAttribute("Version");
                writer.WriteValue(productVersion);
                writer.WriteEndAttribute();

                // If the section is neither a tray nor a packing section, no Type attribute is
                // written and the file holds just the root with its Version. ImportTemplate then
                // matches no Type and returns false.
                SimSectionDataBase data = dataProvider.GetSimSectionData(configOptionKey, sectionKey);

                // Type is written first because ExportTraySectionData adds more root attributes
                // and then opens child elements, after which no attribute can be added to the
                // root. ImportTemplate branches on this Tray value.
                if (data is CATraySectionData)
                {
                    writer.WriteStartAttribute("Type");
                    writer.WriteValue("Tray");
                    writer.WriteEndAttribute();

                    ExportTraySectionData(data as CATraySectionData, writer);
                }
                else if (data is CAPackingSectionData)
                {
                    // Packing counterpart of the tray branch. ImportTemplate sends a file whose
                    // Type is Packing to ReadPackingSectionTemplate.
                    writer.WriteStartAttribute("Type");
                    writer.WriteValue("Packing");
                    writer.WriteEndAttribute();

                    ExportPackingSectionData(data as CAPackingSectionData, writer);
                }
            }
        }

        /// <summary>
        /// Writes the remaining root attributes, the TrayLayout element and the Properties element
        /// of a standard tray section, or hands everything to ExportCustomTraySectionData for a
        /// custom tray. ReadTraySectionTemplate reads each root attribute written here back from
        /// CATemplate.
        /// </summary>
        private static void ExportTraySectionData(CATraySectionData traySectionData, XmlWriter writer)
        {

            // A null IsCustomTray counts as false, so such a section is exported as a standard
            // tray.
            if (traySectionData.IsCustomTray.GetValueOrDefault(false) == true)
            {
                // The early return keeps the standard layout and property writing below from
                // running for a custom tray. The custom exporter writes its own attribute set and
                // a shorter property list.
                ExportCustomTraySectionData(traySectionData as CACustomTraySectionData, writer);
                return;
            }

            // The enum name becomes TrayType. ReadTraySectionTemplate picks the section class by
            // matching this text against Bubble_Cap, Sieve, Glitsch_Ballast, Koch_Flexitray,
            // Nutter_Float_Valve or CustomTray. Any other text makes the import build nothing.
            writer.WriteStartAttribute("TrayType");
            writer.WriteValue(traySectionData.GetInternalType().ToString());
            writer.WriteEndAttribute();

            // Written as the enum name. On import only the exact text Rating selects rating mode;
            // any other text, or a missing attribute, selects sizing.
            writer.WriteStartAttribute("Mode");
            writer.WriteValue(traySectionData.CalculationMode.ToString());
            writer.WriteEndAttribute();

            // WriteValue of a bool emits true or false, which Boolean.TryParse accepts on import.
            writer.WriteStartAttribute("IsDefaultType");
            writer.WriteValue(traySectionData.IsDefaultType);
            writer.WriteEndAttribute();

            #region Tray Layout

            // TrayLayout is always written, even with nothing inside. An element with no content
            // is written as a self-closing tag, which the layout readers detect through
            // IsEmptyElement before looking for entries.
            writer.WriteStartElement("TrayLayout");

            // Stays false except for a sieve tray whose IsMDTray is true. In that case pass,
            // swept-back and downcomer properties are left out of Properties, because the sieve
            // layout writer emits the MD downcomer data inside TrayLayout instead.
            bool isSieveMDTray = false;
            // Tray types without a case here leave TrayLayout empty.
            switch (traySectionData.GetInternalType())
            {
                case InternalsTypeEnum.Sieve:
                    CASieveTraySectionData sieveSectionData = traySectionData as CASieveTraySectionData;
                    // The nullable is read through Value, so a sieve section reaching this point
                    // needs IsMDTray to hold a value.
                    isSieveMDTray = sieveSectionData.IsMDTray.Value;

                    // Sieve layout is written before Properties. When the tray is MD, the
                    // downcomer group ends up as the last entry of TrayLayout.
                    ExportSieveTraySectionData(sieveSectionData, writer);
                    break;
                case InternalsTypeEnum.Bubble_Cap:
                    // Bubble-cap layout always contains at least the caps density entry, so this
                    // TrayLayout is never empty.
                    ExportBubleCapTraySectionData(traySectionData as CABubbleCapTraySection, writer);
                    break;
                // Each of the three valve tray kinds writes its own valve-type number and then
                // uses ExportValveTrayLayout for the fields they share.
                case InternalsTypeEnum.Glitsch_Ballast:
                    ExportGlitschBallastTraySectionData(traySectionData as CAGlitschBallastValveTraySection, writer);
                    break;
                case InternalsTypeEnum.Koch_Flexitray:
                    ExportKochFlexitrayTraySectionData(traySectionData as CAKochFlexitrayValveTraySection, writer);
                    break;
                case InternalsTypeEnum.Nutter_Float_Valve:
                    ExportNutterFloatValveBallastTraySectionData(traySectionData as CANutterFloatValveTraySection, writer);
                    break;
            }

            // Closes TrayLayout so that Properties follows as its sibling under the root. The
            // importer reaches Properties with ReadToFollowing wherever its layout reader stopped.
            writer.WriteEndElement();

            #endregion

            #region Properties

            // Each writer below adds a Property element only when its own conditions hold, so the
            // set of entries differs between files. The importer therefore matches entries by
            // name, never by position.
            writer.WriteStartElement("Properties");

            //Diameter, Tray Spacing and Number of Passes
            WriteCARealVariable(traySectionData.Diameter, writer);
            // Tray spacing and the pass count go out only when they are non-empty and have Input
            // status; otherwise a re-imported section keeps its constructor values for them.
            WriteCARealVariable(traySectionData.TraySpacing, writer);
            WriteCAIntegerVariable(traySectionData.NumberofPasses, writer);

            // For an MD sieve tray this whole block is skipped. A re-imported MD tray therefore
            // keeps whatever its constructor set for passes, swept-back settings and the regular
            // downcomers.
            if (isSieveMDTray == false)
            {
                //Passes
                WriteBooleanData("PicketOutletWeirsMultipassTrays", traySectionData.PicketOutletWeirsMultipassTrays, writer);
                // The boolean flag and its integer counterpart are exported separately. On import
                // the boolean is set without any status, and the integer is set with Input status.
                WriteCAIntegerVariable(traySectionData.PicketOutletWeirsMultipassTraysIntValue, writer);

                //Swept back
                WriteCAIntegerVariable(traySectionData.SweptBackENAB, writer);
                // The swept-back type and the five dimensions below each become a separate
                // Property, named by the variable's own PropertyName and parsed back as integers
                // and reals.
                WriteCAIntegerVariable(traySectionData.SweptBackType, writer);
                WriteCARealVariable(traySectionData.SweptBackDimensionWF, writer);
                WriteCARealVariable(traySectionData.SweptBackDimensionSF, writer);
                WriteCARealVariable(traySectionData.SweptBackDimensionA, writer);
                WriteCARealVariable(traySectionData.SweptBackDimensionB, writer);
                WriteCARealVariable(traySectionData.SweptBackDimensionS, writer);

                //Downcomer
                WriteCAIntegerVariable(traySectionData.BalanceDowncomerBasisIndex, writer);
                // Downcomers go out as one grouped Property with one child element per downcomer.
                // WriteCADowncomerVariable describes the position rule the importer depends on.
                WriteCADowncomerVariable(traySectionData.Downcomers, writer);
            }

            //Weir
            WriteCAWeirsVariable(traySectionData.Weirs, writer);
            
            //Deck
            WriteCARealVariable(traySectionData.DeckThicknessRealValue, writer);
            // Deck thickness is exported both as a real value and as an integer choice. The
            // importer sets whichever of the two entries the file holds.
            WriteCAIntegerVariable(traySectionData.DeckThicknessIntEnum, writer);

            //Design
            WriteBooleanData("AreaUnderDCAsBubblingArea", traySectionData.AreaUnderDCAsBubblingArea, writer);
            // Like the picket flag, this boolean is written unconditionally while its integer
            // counterpart appears only with Input status.
            WriteCAIntegerVariable(traySectionData.AreaUnderDCAsBubblingAreaIntValue, writer);
            WriteCARealVariable(traySectionData.MaximumPressureDrop, writer);

            // Real design limits. Each carries its QuantityType attribute so the importer can
            // restore the quantity type along with the value.
            WriteCARealVariable(traySectionData.MaximumFractionalEntrainment, writer);
            WriteCARealVariable(traySectionData.MaxDowncomerBackup, writer);
            WriteCARealVariable(traySectionData.MaxPercentJetFlood, writer);

            WriteCARealVariable(traySectionData.WeirLoadMaximum, writer);
            WriteCARealVariable(traySectionData.WeirLoadMinimum, writer);

            WriteCARealVariable(traySectionData.SystemFoamingFactor, writer);
            WriteCARealVariable(traySectionData.AerationFactorMultiplier, writer);
            WriteCARealVariable(traySectionData.OverdesignFactor, writer);
            WriteCARealVariable(traySectionData.MinimumDCAreaPercentOfTotalTrayArea, writer);

            // The three method selectors are integer variables. Like every integer property they
            // carry no QuantityType attribute and are restored through int.TryParse.
            WriteCAIntegerVariable(traySectionData.WeepCalculationMethod, writer);
            WriteCAIntegerVariable(traySectionData.MaximumDowncomerLoadingMethod, writer);
            WriteCAIntegerVariable(traySectionData.FloodingCalculationMethod, writer);

            WriteCARealVariable(traySectionData.WarningStatusLimit, writer);
            WriteCARealVariable(traySectionData.PercentJetFloodForDesign, writer);

            // The override flag is always written through WriteBooleanData, while the density it
            // relates to is written only when it has Input status.
            WriteBooleanData("OverideDowncomerFrothDensity", traySectionData.OverideDowncomerFrothDensity, writer);
            WriteCARealVariable(traySectionData.DowncomerFrothDensity, writer);

            WriteCAIntegerVariable(traySectionData.DowncomerDesignBasis, writer);

            WriteCARealVariable(traySectionData.SectionEfficiency, writer);
            // OldCorrelation is an integer variable and is read back by name in
            // ReadTraySectionTemplate like the other integers.
            WriteCAIntegerVariable(traySectionData.OldCorrelation, writer);

            // Ends Properties. The root stays open until ExportTemplate disposes the writer.
            writer.WriteEndElement();
            #endregion

        }

        /// <summary>
        /// Custom-tray counterpart of ExportTraySectionData. It writes the same three root
        /// attributes, a TrayLayout built from the custom layout fields, and a Properties list
        /// without passes, swept-back, downcomer or method entries. ReadCustomTrayLayout reads the
        /// layout back, and ReadTraySectionTemplate reads the properties.
        /// </summary>
        private static void ExportCustomTraySectionData(CACustomTraySectionData traySectionData, XmlWriter writer)
        {
            // The TrayType text must read CustomTray for ReadTraySectionTemplate to rebuild a
            // custom section from this template.
            writer.WriteStartAttribute("TrayType");
            writer.WriteValue(traySectionData.GetInternalType().ToString());
            writer.WriteEndAttribute();

            writer.WriteStartAttribute("Mode");
            writer.WriteValue(traySectionData.CalculationMode.ToString());
            writer.WriteEndAttribute();

            writer.WriteStartAttribute("IsDefaultType");
            writer.WriteValue(traySectionData.IsDefaultType);
            writer.WriteEndAttribute();

            #region Tray Layout

            // Unlike the other tray kinds, every entry in this layout is conditional. A custom
            // tray with no Input layout field gets a self-closing TrayLayout, which
            // ReadCustomTrayLayout skips.
            writer.WriteStartElement("TrayLayout");

            // Each field is named by its PropertyName, which must match a case label in
            // ReadCustomTrayLayout for the value to come back.
            WriteCAIntegerVariable(traySectionData.TrayLayout.TrayOpenType, writer);
            WriteCARealVariable(traySectionData.TrayLayout.OpenAreaRatio, writer);
            WriteCARealVariable(traySectionData.TrayLayout.ActiveAreaRatio, writer);
            WriteCARealVariable(traySectionData.TrayLayout.LiqExitAreaRatio, writer);
            WriteCARealVariable(traySectionData.TrayLayout.TotalWeirLength, writer);
            WriteCARealVariable(traySectionData.TrayLayout.DCAreaRatio, writer);
            WriteCARealVariable(traySectionData.TrayLayout.TotalDCHeight, writer);
            WriteCAIntegerVariable(traySectionData.TrayLayout.HasDC, writer);
            WriteCARealVariable(traySectionData.TrayLayout.ClearLiqHeight, writer);
            // These two coefficients are real variables and so get a QuantityType attribute, but
            // ReadCustomTrayLayout restores only their values and statuses.
            WriteCARealVariable(traySectionData.TrayLayout.ConstantBeforeLiqReynoldsNumber, writer);
            WriteCARealVariable(traySectionData.TrayLayout.PowerOfLiqReynoldsNumber, writer);
            WriteCAIntegerVariable(traySectionData.TrayLayout.CustomValveNumbers, writer);
            WriteCARealVariable(traySectionData.TrayLayout.CustomValveThickness, writer);
            WriteCAIntegerVariable(traySectionData.TrayLayout.CustomValveMaterial, writer);
            WriteCARealVariable(traySectionData.TrayLayout.CustomValveLift, writer);

            writer.WriteEndElement();

            #endregion

            #region Properties

            // The Properties element that ReadTraySectionTemplate reads for custom and standard
            // trays alike. Names missing here simply stay at their constructor values on import.
            writer.WriteStartElement("Properties");

            // Diameter uses a writer that skips only empty values, so it is exported whatever its
            // status. Import then marks it Input. Every other property here needs Input status.
            WriteDiameterForCustomTray(traySectionData.Diameter, writer);
            WriteCARealVariable(traySectionData.TraySpacing, writer);

            WriteCARealVariable(traySectionData.DeckThicknessRealValue, writer);
            WriteCAIntegerVariable(traySectionData.DeckThicknessIntEnum, writer);

            // A custom tray keeps only the first weir's height, written under the name WeirHeight
            // instead of its PropertyName; import puts it back into Weirs[0]. The weir list needs
            // at least one entry here.
            WriteCARealVariable(traySectionData.Weirs[0].Height, writer, "WeirHeight");

            WriteCARealVariable(traySectionData.MaxPercentJetFlood, writer);
            WriteCARealVariable(traySectionData.MinimumDCAreaPercentOfTotalTrayArea, writer);

            WriteCAIntegerVariable(traySectionData.DowncomerDesignBasis, writer);
            WriteCARealVariable(traySectionData.MaximumPressureDrop, writer);
            WriteCARealVariable(traySectionData.PercentJetFloodForDesign, writer);

            WriteCARealVariable(traySectionData.MaxDowncomerBackup, writer);
            WriteCARealVariable(traySectionData.MaximumFractionalEntrainment, writer);

            WriteCARealVariable(traySectionData.WeirLoadMaximum, writer);
            WriteCARealVariable(traySectionData.WeirLoadMinimum, writer);

            WriteCARealVariable(traySectionData.WarningStatusLimit, writer);

            WriteCARealVariable(traySectionData.SystemFoamingFactor, writer);
            WriteCARealVariable(traySectionData.AerationFactorMultiplier, writer);
            WriteCARealVariable(traySectionData.OverdesignFactor, writer);

            WriteCARealVariable(traySectionData.SectionEfficiency, writer);

            WriteBooleanData("OverideDowncomerFrothDensity", traySectionData.OverideDowncomerFrothDensity, writer);
            WriteCARealVariable(traySectionData.DowncomerFrothDensity, writer);

            // DryDPMultiplier is written only for custom trays. The shared tray importer still
            // accepts it from any tray template that contains it.
            WriteCARealVariable(traySectionData.DryDPMultiplier, writer);


            writer.WriteEndElement();
            #endregion
        }
        /// <summary>
        /// Writes the Nutter valve-type number and then the common valve fields.
        /// ReadNutterFloatValveTrayLayout reads the type itself and sends every other name to
        /// ReadtValveTrayLayout.
        /// </summary>
        private static void ExportNutterFloatValveBallastTraySectionData(CANutterFloatValveTraySection traySectionData, XmlWriter writer)
        {
            // The valve type goes out as a bare integer through WriteIntData, so it is present
            // whatever the variable's status, and the importer marks it Input.
            WriteIntData("NutterValveType", traySectionData.TrayLayout.NutterValveType.Value, writer);
            ExportValveTrayLayout(traySectionData.TrayLayout, writer);
        }

        /// <summary>
        /// Same shape as the Nutter exporter, with the Koch valve type written first.
        /// </summary>
        private static void ExportKochFlexitrayTraySectionData(CAKochFlexitrayValveTraySection traySectionData, XmlWriter writer)
        {
            WriteIntData("KochValveType", traySectionData.TrayLayout.KochValveType.Value, writer);
            ExportValveTrayLayout(traySectionData.TrayLayout, writer);
        }

        /// <summary>
        /// Same shape again, with the Glitsch valve type written first.
        /// </summary>
        private static void ExportGlitschBallastTraySectionData(CAGlitschBallastValveTraySection traySectionData, XmlWriter writer)
        {
            WriteIntData("GlitschValveType", traySectionData.TrayLayout.GlitschValveType.Value, writer);
            ExportValveTrayLayout(traySectionData.TrayLayout, writer);
        }
        /// <summary>
        /// Writes the valve fields shared by the three valve tray kinds, each only with Input
        /// status. ReadtValveTrayLayout recognises ValveTrayLayoutValveMaterial, ValveLift,
        /// GlitschBallastValveTrayLayoutValveThickness, NumberOfValves and
        /// NumberOfValvesToActiveArea. The PropertyName of each variable here must be one of those
        /// for its value to come back.
        /// </summary>
        private static void ExportValveTrayLayout(ValveTrayLayout trayLayout, XmlWriter writer)
        {
            WriteCAIntegerVariable(trayLayout.ValveMaterial, writer);
            WriteCAIntegerVariable(trayLayout.ValveLift, writer);
            // Lift and thickness are integer variables, so the importer parses them with
            // int.TryParse and no QuantityType.
            WriteCAIntegerVariable(trayLayout.ValveThickness, writer);

            WriteCAIntegerVariable(trayLayout.NumberOfValves, writer);
            // The only real value in the valve layout, and so the only one written with a
            // QuantityType attribute.
            WriteCARealVariable(trayLayout.NumberOfValvesToActiveArea, writer);
        }

        /// <summary>
        /// Writes the bubble-cap geometry held in TrayLayout.BubbleCap. ReadBubbleCapTrayLayout
        /// reads it back under the names BubbleCapDiameter, SkirtHeight, CapsDensityNumberSpec,
        /// NumberOfCapsPerActiveArea and NumberOfCaps.
        /// </summary>
        private static void ExportBubleCapTraySectionData(CABubbleCapTraySection traySectionData, XmlWriter writer)
        {
            BubbleCap bubbleCap = traySectionData.TrayLayout.BubbleCap;

            // Cap diameter and skirt height are integer variables here, so they carry no
            // QuantityType and are parsed as integers on import.
            WriteCAIntegerVariable(bubbleCap.Diameter, writer);
            WriteCAIntegerVariable(bubbleCap.SkirtHeight, writer);
            // The density specification is a plain integer that is written every time.
            WriteIntData("CapsDensityNumberSpec", bubbleCap.CapsDensityNumberSpec, writer);
            WriteCARealVariable(bubbleCap.NumberOfCapsPerActiveArea, writer);
            WriteCAIntegerVariable(bubbleCap.NumberOfCaps, writer);

        }

        /// <summary>
        /// Writes hole geometry and, for an MD tray, the downcomer group, all inside TrayLayout.
        /// </summary>
        private static void ExportSieveTraySectionData(CASieveTraySectionData traySectionData, XmlWriter writer)
        {
            // Hole diameter and the hole-area fraction are real values with a QuantityType; the
            // hole count is an integer.
            WriteCARealVariable(traySectionData.TrayLayout.HoleDiameter, writer);
            WriteCARealVariable(traySectionData.TrayLayout.HoleAreaToActiveAreaFraction, writer);
            WriteCAIntegerVariable(traySectionData.TrayLayout.NumberOfHoles, writer);
            // HoleAreaNumberSpec is written unconditionally, so a sieve TrayLayout always has at
            // least one Property for ReadSieveTrayLayout to start from.
            WriteIntData("HoleAreaNumberSpec", traySectionData.TrayLayout.HoleAreaNumberSpec, writer);

            // The MD downcomer group must stay the last entry in TrayLayout. Once
            // ReadSieveTrayLayout handles it, the reader sits inside the group's child element,
            // and its sibling walk ends there.
            if (traySectionData.IsMDTray.Value == true)
            {
                WriteCAMDDowncomerVariable(traySectionData, writer);
            }
        }

        /// <summary>
        /// Writes a packing section. The root gets TrayType, holding the upper-cased packing type
        /// text, and IsDefaultType; then comes a Properties element. Packing templates have no Mode
        /// attribute and no TrayLayout.
        /// </summary>
        private static void ExportPackingSectionData(CAPackingSectionData packingSectionData, XmlWriter writer)
        {
            writer.WriteStartAttribute("TrayType");
            // Upper-cased with the current culture. ReadPackingSectionTemplate copies this text
            // into PackingType.EnumString unchanged, so the packing type is restored from it even
            // when the PackingType property itself is not exported.
            writer.WriteValue(packingSectionData.PackingType.EnumString.ToUpper(CultureInfo.CurrentCulture));
            writer.WriteEndAttribute();

            writer.WriteStartAttribute("IsDefaultType");
            writer.WriteValue(packingSectionData.IsDefaultType);
            writer.WriteEndAttribute();

            #region Properties

            // Properties is never empty for a packing section, because PackHeightType and
            // PackCapacityOption are always written. ReadPackingSectionTemplate builds a section
            // only when this element has content.
            writer.WriteStartElement("Properties");

            WriteCARealVariable(packingSectionData.Diameter, writer);
            // Writes the packing type as its upper-cased EnumString instead of a number, even
            // though the Type attribute says Integer. The importer stores the text without parsing
            // it.
            WriteCAIntegerVariableWithEnumString(packingSectionData.PackingType, writer);
            // Vendor, material and dimension are written whenever they are non-empty, whatever
            // their status, and always in this order. On import the dimension text is turned into
            // an index by a lookup that uses the type, vendor and material already read.
            if (!packingSectionData.PackingVendor.IsEmpty())
                WriteStringData("PackingVendor", 
                    packingSectionData.PackingVendor.EnumString.ToUpper(CultureInfo.CurrentCulture), writer);
            if (!packingSectionData.PackingMaterial.IsEmpty())
                WriteStringData("PackingMaterial",
                    packingSectionData.PackingMaterial.EnumString.ToUpper(CultureInfo.CurrentCulture), writer);
            // The dimension goes out as text. The importer converts it back into an index through
            // AttpsrPackingInfo.
            if (!packingSectionData.PackingDimension.IsEmpty())
                WriteStringData("PackingDimension",
                    packingSectionData.PackingDimension.EnumString.ToUpper(CultureInfo.CurrentCulture), writer);
            WriteCARealVariable(packingSectionData.PackingSize, writer);

            WriteCARealVariable(packingSectionData.PackingFactor, writer);
            WriteCARealVariable(packingSectionData.HETP, writer);
            // The enum is written as its number: a member whose value is 1 becomes the text 1,
            // which Enum.TryParse accepts on import.
            WriteIntData("PackHeightType", (short)packingSectionData.PackHeightType, writer);
            WriteCARealVariable(packingSectionData.PackingHeight, writer);
            WriteCARealVariable(packingSectionData.CapacityFactorFlooding, writer);
            WriteCARealVariable(packingSectionData.SystemFoamingFactor, writer);
            WriteCARealVariable(packingSectionData.OverDesignFactor, writer);

            // The pressure-drop method is an integer variable and is restored with int.TryParse.
            WriteCAIntegerVariable(packingSectionData.PressureDropMethod, writer);

            WriteCARealVariable(packingSectionData.JetFloodingLimit, writer);
            WriteCARealVariable(packingSectionData.StichlmairSurfaceArea, writer);
            WriteCARealVariable(packingSectionData.StichlmairVoidFraction, writer);

            WriteCARealVariable(packingSectionData.StichlmairConstant_1, writer);
            WriteCARealVariable(packingSectionData.StichlmairConstant_2, writer);
            WriteCARealVariable(packingSectionData.StichlmairConstant_3, writer);

            WriteCARealVariable(packingSectionData.MinimumLiquidFlowRatePerArea, writer);
            WriteCARealVariable(packingSectionData.MaximumLiquidFlowRatePerArea, writer);

            WriteCARealVariable(packingSectionData.PressureDropAtFlood, writer);
            WriteCARealVariable(packingSectionData.MaximumPressureDropPerHeight, writer);
            WriteCARealVariable(packingSectionData.MinimumPressureDropPerHeight, writer);

            // Same numeric encoding as PackHeightType, parsed back the same way.
            WriteIntData("PackCapacityOption", (short)packingSectionData.PackCapacityOption, writer);
            WriteCARealVariable(packingSectionData.FloodingApproachToMaxCapacity, writer);
            WriteCARealVariable(packingSectionData.DesignCapacityFactor, writer);

            WriteCAIntegerVariable(packingSectionData.NumberOfCurves, writer);
            WriteCARealVariable(packingSectionData.WarningStatusToLimit, writer);

            // Ends Properties; as with trays, the root is closed when the writer is disposed.
            writer.WriteEndElement();
            #endregion

        }

        #region data writers

        /// <summary>
        /// Emits a Property element with a Name attribute, a Type attribute of Integer and the
        /// number as text, for a variable that is non-empty and has Input status. Every other
        /// variable is skipped without output.
        /// </summary>
        private static void WriteCAIntegerVariable(CAIntegerVariable variable, XmlWriter writer)
        {
            // When a variable is skipped, the importer finds no entry for it and keeps the new
            // section's constructor value for that field.
            if (variable.IsEmpty() || variable.VariableStatus != VariableStatusEnum.Input)
                return;

            writer.WriteStartElement("Property");

            writer.WriteStartAttribute("Name");
            // PropertyName is the key the import switches match on.
            writer.WriteValue(variable.PropertyName);
            writer.WriteEndAttribute();

            writer.WriteStartAttribute("Type");
            writer.WriteValue("Integer");
            writer.WriteEndAttribute();

            // Formatted with the current culture, the culture the import side also parses with.
            writer.WriteValue(variable.Value.ToString(CultureInfo.CurrentCulture));

            writer.WriteEndElement();
        }

        /// <summary>
        /// Same as WriteCAIntegerVariable except that it writes the variable's EnumString
        /// upper-cased instead of its number. It is used for the packing type, whose importer
        /// stores the text directly.
        /// </summary>
        private static void WriteCAIntegerVariableWithEnumString(CAIntegerVariable variable, XmlWriter writer)
        {
            if (variable.IsEmpty() || variable.VariableStatus != VariableStatusEnum.Input)
                return;

            writer.WriteStartElement("Property");

            writer.WriteStartAttribute("Name");
            writer.WriteValue(variable.PropertyName);
            writer.WriteEndAttribute();

            writer.WriteStartAttribute("Type");
            writer.WriteValue("Integer");
            writer.WriteEndAttribute();

            writer.WriteValue(variable.EnumString.ToUpper(CultureInfo.CurrentCulture));

            writer.WriteEndElement();
        }
        /// <summary>
        /// Real-valued counterpart of WriteCAIntegerVariable that also records QuantityType, so
        /// import can restore the quantity type with the value. propName replaces the element name
        /// when the importer expects a different key, as with WeirHeight.
        /// </summary>
        private static void WriteCARealVariable(CARealVariable variable, XmlWriter writer, String propName = null)
        {
            if (variable.IsEmpty() || variable.VariableStatus != VariableStatusEnum.Input)
                return;

            writer.WriteStartElement("Property");

            writer.WriteStartAttribute("Name");
            // A null propName falls back to the variable's own PropertyName.
            writer.WriteValue(propName ?? variable.PropertyName);
            writer.WriteEndAttribute();

            writer.WriteStartAttribute("QuantityType");
            // The enum name is written. Importers read it only when Type is Real and parse it with
            // Enum.TryParse, leaving the quantity type unchanged if that fails.
            writer.WriteValue(variable.QuantityType.ToString());
            writer.WriteEndAttribute();

            writer.WriteStartAttribute("Type");
            writer.WriteValue("Real");
            writer.WriteEndAttribute();

            // For example, 0.75 is written as 0.75 under a culture with a period decimal separator
            // and as 0,75 under one with a comma. The importer parses with whatever culture is
            // current when it runs.
            writer.WriteValue(variable.Value.ToString(CultureInfo.CurrentCulture));

            writer.WriteEndElement();
        }
        /// <summary>
        /// Same output as WriteCARealVariable, but the only test is IsEmpty. A custom tray's
        /// diameter is therefore exported even without Input status, and import marks it Input.
        /// </summary>
        private static void WriteDiameterForCustomTray(CARealVariable variable, XmlWriter writer)
        {
            if (variable.IsEmpty())
                return;

            writer.WriteStartElement("Property");

            writer.WriteStartAttribute("Name");
            writer.WriteValue(variable.PropertyName);
            writer.WriteEndAttribute();

            writer.WriteStartAttribute("QuantityType");
            writer.WriteValue(variable.QuantityType.ToString());
            writer.WriteEndAttribute();

            writer.WriteStartAttribute("Type");
            writer.WriteValue("Real");
            writer.WriteEndAttribute();

            writer.WriteValue(variable.Value.ToString(CultureInfo.CurrentCulture));

            writer.WriteEndElement();
        }

        private static void WriteCAStringVariable(StringCAVariable variable, XmlWriter writer)
        {
            if (variable.IsEmpty() || variable.VariableStatus != VariableStatusEnum.Input)
                return;

            writer.WriteStartElement("Property");

            writer.WriteStartAttribute("Name");
            writer.WriteValue(variable.PropertyName);
            writer.WriteEndAttribute();

            writer.WriteStartAttribute("Type");
            writer.WriteValue("String");
            writer.WriteEndAttribute();

            writer.WriteValue(variable.Value);

            writer.WriteEndElement();
        }

        /// <summary>
        /// Writes a bare integer as an Integer Property, with no emptiness or status test. It is
        /// used for plain numbers and for entries that must always be present.
        /// </summary>
        private static void WriteIntData(string propName, int value, XmlWriter writer)
        {
            writer.WriteStartElement("Property");

            writer.WriteStartAttribute("Name");
            writer.WriteValue(propName);
            writer.WriteEndAttribute();

            writer.WriteStartAttribute("Type");
            writer.WriteValue("Integer");
            writer.WriteEndAttribute();

            // Current-culture formatting matches the current-culture int.TryParse on import.
            writer.WriteValue(value.ToString(CultureInfo.CurrentCulture));

            writer.WriteEndElement();
        }

        /// <summary>
        /// Writes a string Property with no status test. Callers check emptiness before calling.
        /// </summary>
        private static void WriteStringData(string propName, string value, XmlWriter writer)
        {
            writer.WriteStartElement("Property");

            writer.WriteStartAttribute("Name");
            writer.WriteValue(propName);
            writer.WriteEndAttribute();

            writer.WriteStartAttribute("Type");
            writer.WriteValue("String");
            writer.WriteEndAttribute();

            // The text goes out unchanged; the packing callers have already upper-cased it.
            writer.WriteValue(value);

            writer.WriteEndElement();
        }

        /// <summary>
        /// Writes a Boolean Property unconditionally. WriteValue of a bool produces true or false,
        /// which Boolean.TryParse reads back in any letter case.
        /// </summary>
        private static void WriteBooleanData(string propName, bool value, XmlWriter writer)
        {
            writer.WriteStartElement("Property");

            writer.WriteStartAttribute("Name");
            writer.WriteValue(propName);
            writer.WriteEndAttribute();

            writer.WriteStartAttribute("Type");
            writer.WriteValue("Boolean");
            writer.WriteEndAttribute();

            writer.WriteValue(value);

            writer.WriteEndElement();
        }

        /// <summary>
        /// Writes all weirs as one Property named Weirs with a CAWeir child per weir, or writes
        /// nothing when no weir has any Input field.
        /// </summary>
        private static void WriteCAWeirsVariable(IEnumerable<CAWeir> weirs, XmlWriter writer)
        {
            // FirstOrDefault with a predicate returns null when no weir matches, which is the skip
            // case. An empty weir collection also skips.
            if (weirs.FirstOrDefault(p => p.Height.VariableStatus == VariableStatusEnum.Input ||
                p.Width.VariableStatus == VariableStatusEnum.Input || p.PicketingFraction.VariableStatus == VariableStatusEnum.Input) == null)
                return;

            // Name and Type are both Weirs. The importer switches on Name alone and then reads the
            // children's attributes.
            writer.WriteStartElement("Property");

            writer.WriteStartAttribute("Name");
            writer.WriteValue("Weirs");
            writer.WriteEndAttribute();

            writer.WriteStartAttribute("Type");
            writer.WriteValue("Weirs");
            writer.WriteEndAttribute();

            // Every weir gets a CAWeir element, even one with no Input field, because the importer
            // assigns CAWeir elements to weirs by position. Dropping an empty element would shift
            // later values onto the wrong weirs.
            foreach (CAWeir weir in weirs)
            {
                writer.WriteStartElement("CAWeir");

                // Each attribute is added only if its value is non-empty and Input, so a CAWeir
                // element may carry any subset of Height, Width and PicketingFraction. A missing
                // attribute leaves that field as constructed on import.
                if (!weir.Height.IsEmpty() && weir.Height.VariableStatus == VariableStatusEnum.Input)
                {
                    writer.WriteStartAttribute("Height");
                    writer.WriteValue(weir.Height.Value.ToString(CultureInfo.CurrentCulture));
                    writer.WriteEndAttribute();
                }

                if (!weir.Width.IsEmpty() && weir.Width.VariableStatus == VariableStatusEnum.Input)
                {
                    writer.WriteStartAttribute("Width");
                    writer.WriteValue(weir.Width.Value.ToString(CultureInfo.CurrentCulture));
                    writer.WriteEndAttribute();
                }

                if (!weir.PicketingFraction.IsEmpty() && weir.PicketingFraction.VariableStatus == VariableStatusEnum.Input)
                {
                    writer.WriteStartAttribute("PicketingFraction");
                    writer.WriteValue(weir.PicketingFraction.Value.ToString(CultureInfo.CurrentCulture));
                    writer.WriteEndAttribute();
                }

                writer.WriteEndElement();
            }

            // Closes the Weirs Property after all CAWeir children.
            writer.WriteEndElement();
        }

        /// <summary>
        /// Writes all downcomers as one Property named Downcomer with a CADowncomer child per
        /// downcomer, in list order. Nothing is written when no downcomer field is Input and the
        /// third downcomer has no Input off-center distance.
        /// </summary>
        private static void WriteCADowncomerVariable(IEnumerable<CADowncomer> downcomers, XmlWriter writer)
        {
            // Null when none of the four fields of any downcomer has Input status.
            CADowncomer firstInputDowncomer = downcomers.FirstOrDefault(p => p.TopWidth.VariableStatus == VariableStatusEnum.Input ||
                                                  p.BottomWidth.VariableStatus == VariableStatusEnum.Input ||
                                                  p.StraightHeight.VariableStatus == VariableStatusEnum.Input ||
                                                  p.Clearence.VariableStatus == VariableStatusEnum.Input);
            // Reads the element at position 2, so this method requires at least three downcomers
            // in the sequence. The flag is true only when that element is an OffCenterDowncomer
            // whose distance has Input status.
            bool offCenterFlag = downcomers.ToArray()[2] is OffCenterDowncomer &&
                                 (downcomers.ToArray()[2] as OffCenterDowncomer).OffCenterDistanceToTrayCenter.VariableStatus == VariableStatusEnum.Input;
            // Example: if only the third downcomer's off-center distance is Input,
            // firstInputDowncomer is null but offCenterFlag is true, so the group is still
            // written.
            if (firstInputDowncomer == null && offCenterFlag == false)
                return;

            writer.WriteStartElement("Property");

            writer.WriteStartAttribute("Name");
            writer.WriteValue("Downcomer");
            writer.WriteEndAttribute();

            writer.WriteStartAttribute("Type");
            writer.WriteValue("Downcomer");
            writer.WriteEndAttribute();

            // Position counter. The off-center distance is written only for position 2, which
            // matches the importer, since it reads that attribute only at index 2.
            int index = 0;
            foreach (CADowncomer downcomer in downcomers)
            {
                // One element per downcomer, with or without attributes, so positions stay aligned
                // with the importer's list.
                writer.WriteStartElement("CADowncomer");

                if (!downcomer.Clearence.IsEmpty() && downcomer.Clearence.VariableStatus == VariableStatusEnum.Input)
                {
                    writer.WriteStartAttribute("Clearence");
                    writer.WriteValue(downcomer.Clearence.Value.ToString(CultureInfo.CurrentCulture));
                    writer.WriteEndAttribute();
                }

                if (!downcomer.TopWidth.IsEmpty() && downcomer.TopWidth.VariableStatus == VariableStatusEnum.Input)
                {
                    writer.WriteStartAttribute("TopWidth");
                    writer.WriteValue(downcomer.TopWidth.Value.ToString(CultureInfo.CurrentCulture));
                    writer.WriteEndAttribute();
                }

                if (!downcomer.BottomWidth.IsEmpty() && downcomer.BottomWidth.VariableStatus == VariableStatusEnum.Input)
                {
                    writer.WriteStartAttribute("BottomWidth");
                    writer.WriteValue(downcomer.BottomWidth.Value.ToString(CultureInfo.CurrentCulture));
                    writer.WriteEndAttribute();
                }

                if (!downcomer.StraightHeight.IsEmpty() && downcomer.StraightHeight.VariableStatus == VariableStatusEnum.Input)
                {
                    writer.WriteStartAttribute("StraightHeight");
                    writer.WriteValue(downcomer.StraightHeight.Value.ToString(CultureInfo.CurrentCulture));
                    writer.WriteEndAttribute();
                }

                if (index == 2)
                {
                    // The as-cast yields null for a downcomer of another type, and then no
                    // distance is written.
                    OffCenterDowncomer offCenter = downcomer as OffCenterDowncomer;
                    if (offCenter != null &&
                        offCenter.OffCenterDistanceToTrayCenter.VariableStatus == VariableStatusEnum.Input)
                    {
                        writer.WriteStartAttribute("OffCenterDistanceToTrayCenter");
                        writer.WriteValue(offCenter.OffCenterDistanceToTrayCenter.Value.ToString(CultureInfo.CurrentCulture));
                        writer.WriteEndAttribute();
                    }
                }

                writer.WriteEndElement();

                // Advanced after the element is closed, so the test above sees 0, 1, 2 for the
                // first three downcomers.
                index++;

            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Writes an MD sieve tray's downcomer settings as a Property named Downcomer holding one
        /// CAMDDowncomer element, whose attributes are the Input values. There is no skip test, so
        /// the group is always written for an MD tray, and on import its presence alone marks the
        /// rebuilt section as MD.
        /// </summary>
        private static void WriteCAMDDowncomerVariable(CASieveTraySectionData sieveTraySectionData, XmlWriter writer)
        {
            writer.WriteStartElement("Property");

            writer.WriteStartAttribute("Name");
            writer.WriteValue("Downcomer");
            writer.WriteEndAttribute();

            writer.WriteStartAttribute("Type");
            writer.WriteValue("Downcomer");
            writer.WriteEndAttribute();

            // ReadSieveTrayLayout reads the attributes of this single child right after ReadString
            // leaves the reader on it.
            writer.WriteStartElement("CAMDDowncomer");
            // Arrangement and downcomer count are read back as integers, and the widths, gap,
            // spacing, ratio and height as doubles.
            if (!(sieveTraySectionData.DowncomerArrangement.IsEmpty()) && sieveTraySectionData.DowncomerArrangement.VariableStatus == VariableStatusEnum.Input)
            {
                writer.WriteStartAttribute("DowncomerArrangement");
                writer.WriteValue(sieveTraySectionData.DowncomerArrangement.Value.ToString(CultureInfo.CurrentCulture));
                writer.WriteEndAttribute();
            }

            if (!sieveTraySectionData.NumberofDowncomers.IsEmpty() && sieveTraySectionData.NumberofDowncomers.VariableStatus == VariableStatusEnum.Input)
            {
                writer.WriteStartAttribute("NumberofDowncomers");
                writer.WriteValue(sieveTraySectionData.NumberofDowncomers.Value.ToString(CultureInfo.CurrentCulture));
                writer.WriteEndAttribute();
            }

            if (!sieveTraySectionData.MDDowncomerWidth.IsEmpty() && sieveTraySectionData.MDDowncomerWidth.VariableStatus == VariableStatusEnum.Input)
            {
                writer.WriteStartAttribute("MDDowncomerWidth");
                writer.WriteValue(sieveTraySectionData.MDDowncomerWidth.Value.ToString(CultureInfo.CurrentCulture));
                writer.WriteEndAttribute();
            }

            if (!sieveTraySectionData.MDDowncomerEndGap.IsEmpty() && sieveTraySectionData.MDDowncomerEndGap.VariableStatus == VariableStatusEnum.Input)
            {
                writer.WriteStartAttribute("MDDowncomerEndGap");
                writer.WriteValue(sieveTraySectionData.MDDowncomerEndGap.Value.ToString(CultureInfo.CurrentCulture));
                writer.WriteEndAttribute();
            }

            if (!sieveTraySectionData.MDDowncomerSpacing.IsEmpty() && sieveTraySectionData.MDDowncomerSpacing.VariableStatus == VariableStatusEnum.Input)
            {
                writer.WriteStartAttribute("MDDowncomerSpacing");
                writer.WriteValue(sieveTraySectionData.MDDowncomerSpacing.Value.ToString(CultureInfo.CurrentCulture));
                writer.WriteEndAttribute();
            }

            if (!sieveTraySectionData.MDExitAreaRatio.IsEmpty() && sieveTraySectionData.MDExitAreaRatio.VariableStatus == VariableStatusEnum.Input)
            {
                writer.WriteStartAttribute("MDExitAreaRatio");
                writer.WriteValue(sieveTraySectionData.MDExitAreaRatio.Value.ToString(CultureInfo.CurrentCulture));
                writer.WriteEndAttribute();
            }

            if (!sieveTraySectionData.MDDowncomerHeight.IsEmpty() && sieveTraySectionData.MDDowncomerHeight.VariableStatus == VariableStatusEnum.Input)
            {
                writer.WriteStartAttribute("MDDowncomerHeight");
                writer.WriteValue(sieveTraySectionData.MDDowncomerHeight.Value.ToString(CultureInfo.CurrentCulture));
                writer.WriteEndAttribute();
            }

            // Two end elements are needed: the first closes CAMDDowncomer and the second closes
            // the Downcomer Property.
            writer.WriteEndElement();
            writer.WriteEndElement();
        }


        #endregion

        #endregion

        #region Import

        /// <summary>
        /// Returns the root's Type attribute, Tray or Packing in files written by ExportTemplate,
        /// without reading past the root. If there is no CATemplate element, or it lacks Type,
        /// GetAttribute returns null and so does this method.
        /// </summary>
        public static string GetInternalTypeFromTemplate(string fileName)
        {
            string rtn = "Tray";
            using (XmlTextReader reader = new XmlTextReader(fileName))
            {
                // With no resolver, DTDs and external entities referenced by the file are not
                // fetched.
                reader.XmlResolver = null;
                // Moves to the first CATemplate element in document order, past any declaration or
                // whitespace.
                reader.ReadToFollowing("CATemplate");
                rtn = reader.GetAttribute("Type");
                reader.Close();
            }
            return rtn;
        }

        /// <summary>
        /// Reads fileName into a new section object and, if one is built, writes it to the section
        /// identified by configOptionKey and sectionKey through the data provider. Returns false
        /// when the version check fails, when Type is neither Packing nor Tray, when the tray type
        /// is unknown, when packing properties are missing, or when WriteTemplateData reports
        /// failure.
        /// </summary>
        public static bool ImportTemplate(IUnityContainer unityContainer,string productVersion,
            string configOptionKey, string sectionKey, string fileName)
        {
            UnityContainer = unityContainer;
            // Resolved before the file is opened. The provider is used only at the end, after the
            // file has been read and closed.
            var dataProvider = UnityContainer.Resolve<ISimulatorCADataProvider>();
            SimSectionDataBase tempData = null;
            using (XmlTextReader reader = new XmlTextReader(fileName))
            {
                reader.XmlResolver = null;
                // All root attributes are read while the reader is on CATemplate. Once a section
                // reader moves on, they can no longer be reached.
                reader.ReadToFollowing("CATemplate");

                // A missing, non-numeric or newer Version stops the import with an error box
                // before anything else is read. For example, a template at 5.3 is refused when
                // productVersion is 5.2.
                if (IsVersionCompatible(reader.GetAttribute("Version"), productVersion) == false)
                {
                    MessageBox.Show("The template file was saved with a higher version. It cannot be imported.",
                        "Import Template", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    reader.Close();
                    return false;
                }

                // Compared as exact, case-sensitive text, so only the Packing and Tray values
                // written by ExportTemplate match.
                string sectionType = reader.GetAttribute("Type");

                if (sectionType == "Packing")
                {
                    // Both section readers receive the container parameter and expect the reader
                    // to still be on CATemplate.
                    tempData = ReadPackingSectionTemplate(unityContainer, reader);
                }
                else if (sectionType == "Tray")
                {
                    tempData = ReadTraySectionTemplate(unityContainer, reader);
                }

                reader.Close();
            }

            // Nothing reaches the provider unless a section object was built, and the result of
            // WriteTemplateData becomes the result of the import.
            if (tempData != null)
                return dataProvider.WriteTemplateData(tempData, configOptionKey, sectionKey);

            return false;
        }

        /// <summary>
        /// Builds a tray section with the reader on CATemplate. It captures the root attributes,
        /// creates the class named by TrayType and lets that class's layout reader consume
        /// TrayLayout. It then applies Mode and IsDefaultType and walks every following Property,
        /// setting matched fields and marking them Input. Unknown names are ignored, and a missing
        /// or unparsable value leaves the field as the constructor set it.
        /// </summary>
        private static CATraySectionData ReadTraySectionTemplate(IUnityContainer unityContainer, XmlTextReader reader)
        {
            CATraySectionData sectionData = null;

            // Attributes are captured first because the layout reader below moves the reader off
            // the root.
            string mode = reader.GetAttribute("Mode");
            string defaultType = reader.GetAttribute("IsDefaultType");
            string trayType = reader.GetAttribute("TrayType");
            // Each case constructs its section with the container, so fields start at the
            // constructor defaults. Any other or missing TrayType leaves sectionData null.
            switch (trayType)
            {
                case "Bubble_Cap":
                    sectionData = new CABubbleCapTraySection(unityContainer);
                    ReadBubbleCapTrayLayout(sectionData as CABubbleCapTraySection, reader);
                    break;
                case "Sieve":
                    sectionData = new CASieveTraySectionData(unityContainer);
                    ReadSieveTrayLayout(sectionData as CASieveTraySectionData, reader);
                    break;
                case "Glitsch_Ballast":
                    sectionData = new CAGlitschBallastValveTraySection(unityContainer);
                    ReadGlitschBallastTrayLayout(sectionData as CAGlitschBallastValveTraySection, reader);
                    break;
                case "Koch_Flexitray":
                    sectionData = new CAKochFlexitrayValveTraySection(unityContainer);
                    ReadKochFlexitrayTrayLayout(sectionData as CAKochFlexitrayValveTraySection, reader);
                    break;
                case "Nutter_Float_Valve":
                    sectionData = new CANutterFloatValveTraySection(unityContainer);
                    ReadNutterFloatValveTrayLayout(sectionData as CANutterFloatValveTraySection, reader);
                    break;
                case "CustomTray":
                    sectionData = new CACustomTraySectionData(unityContainer);
                    ReadCustomTrayLayout(sectionData as CACustomTraySectionData, reader);
                    break;

            }

            // Null here means the TrayType was not recognised; ImportTemplate then returns false.
            if (sectionData == null)
                return null;

            // Exact match on the Rating enum name. A missing attribute or any other text gives
            // Sizing.
            if (mode == CalculationMode.Rating.ToString())
                sectionData.CalculationMode = CalculationMode.Rating;
            else
                sectionData.CalculationMode = CalculationMode.Sizing;

            // A missing or invalid IsDefaultType keeps the constructor's value.
            bool parsedBool = false;
            if (Boolean.TryParse(defaultType, out parsedBool))
            {
                sectionData.IsDefaultType = parsedBool;
            }
            
            #region Properties

            // ReadToFollowing finds Properties wherever the layout reader stopped, even inside a
            // nested child element.
            if (sectionData != null && reader.ReadToFollowing("Properties"))
            {
                // A forward search instead of a sibling walk, so after a grouped entry such as
                // Weirs, where the reader ends inside a child element, the next Property is still
                // found. In files written by ExportTemplate, Properties is the last element, so
                // only its entries are visited.
                while (reader.ReadToFollowing("Property"))
                {
                    // QuantityType is taken only from Real entries. For other entries type stays
                    // null, and Enum.TryParse of null returns false, so no quantity type is
                    // changed.
                    string type = reader.GetAttribute("Type") == "Real" ?
                                      reader.GetAttribute("QuantityType") : null;
                    string propName = reader.GetAttribute("Name");
                    // Attributes are read before this call because ReadString moves the reader.
                    // For a plain entry it stops on the Property end tag. For a grouped entry it
                    // returns the indentation whitespace and stops on the first child element,
                    // whose attributes the Weirs and Downcomer cases then read.
                    string value = reader.ReadString();

                    double parsedDouble = 0;
                    int parsedInt = 0;
                    bool parsedBoolean;


                    QuantityTypeEnum quantityType;
                    QuantityTypeEnum quantityType2;
                    // Cases are keyed by the names written by ExportTraySectionData and
                    // ExportCustomTraySectionData. Real values also take the QuantityType when it
                    // parses, integers get only value and status, and boolean flags are set
                    // without any status.
                    switch (propName)
                    {
                        // Example: a Diameter entry with text 1.8 and a QuantityType naming a
                        // valid enum member sets Value to 1.8, that quantity type and Input
                        // status. Text that does not parse leaves all three unchanged.
                        case "Diameter":
                            if (double.TryParse(value, NumberStyles.Float, CultureInfo.CurrentCulture, out parsedDouble))
                            {
                                sectionData.Diameter.Value = parsedDouble;

                                if (Enum.TryParse<QuantityTypeEnum>(type, out quantityType))
                                {
                                    sectionData.Diameter.QuantityType = quantityType;
                                }

                                sectionData.Diameter.VariableStatus = VariableStatusEnum.Input;
                            }
                            break;
                        case "TraySpacing":
                            if (double.TryParse(value, NumberStyles.Float, CultureInfo.CurrentCulture, out parsedDouble))
                            {
                                sectionData.TraySpacing.Value = parsedDouble;

                                if (Enum.TryParse<QuantityTypeEnum>(type, out quantityType2))
                                {
                                    sectionData.TraySpacing.QuantityType = quantityType2;
                                }

                                sectionData.TraySpacing.VariableStatus = VariableStatusEnum.Input;
                            }
                            break;
                        // Integer entries use NumberStyles.Integer with the current culture, so
                        // text such as 2 parses and 2.0 does not.
                        case "NumberofPasses":
                            if (int.TryParse(value, NumberStyles.Integer, CultureInfo.CurrentCulture, out parsedInt))
                            {
                                sectionData.NumberofPasses.Value = parsedInt;
                                sectionData.NumberofPasses.VariableStatus = VariableStatusEnum.Input;
                            }
                            break;
                        // Boolean flags are plain properties with no status. TryParse accepts true
                        // or false in any letter case.
                        case "PicketOutletWeirsMultipassTrays":
                            if (Boolean.TryParse(value, out parsedBoolean))
                                sectionData.PicketOutletWeirsMultipassTrays = parsedBoolean;
                            break;
                        case "PicketOutletWeirsMultipassTraysIntValue":
                            if (int.TryParse(value, NumberStyles.Integer, CultureInfo.CurrentCulture, out parsedInt))
                            {
                                sectionData.PicketOutletWeirsMultipassTraysIntValue.Value = parsedInt;
                                sectionData.PicketOutletWeirsMultipassTraysIntValue.VariableStatus = VariableStatusEnum.Input;
                            }
                            break;
                        // Weirs are matched by position. The loop runs over the new section's own
                        // weir list, reading the current CAWeir element and then moving to the
                        // next one, except after the last weir.
                        case "Weirs":
                            for (int i = 0; i < sectionData.Weirs.Count; i++)
                            {
                                CAWeir weir = sectionData.Weirs[i];

                                // GetAttribute returns null for an attribute the exporter left
                                // out, and TryParse of null is false, so that weir field stays as
                                // constructed.
                                if (double.TryParse(reader.GetAttribute("Width"),
                                    NumberStyles.Float, CultureInfo.CurrentCulture, out parsedDouble))
                                {
                                    weir.Width.Value = parsedDouble;
                                    weir.Width.VariableStatus = VariableStatusEnum.Input;
                                }

                                if (double.TryParse(reader.GetAttribute("Height"),
                                    NumberStyles.Float, CultureInfo.CurrentCulture, out parsedDouble))
                                {
                                    weir.Height.Value = parsedDouble;
                                    weir.Height.VariableStatus = VariableStatusEnum.Input;
                                }

                                if (double.TryParse(reader.GetAttribute("PicketingFraction"),
                                    NumberStyles.Float, CultureInfo.CurrentCulture, out parsedDouble))
                                {
                                    weir.PicketingFraction.Value = parsedDouble;
                                    weir.PicketingFraction.VariableStatus = VariableStatusEnum.Input;
                                }

                                // Example with two weirs: ReadString left the reader on the first
                                // CAWeir; i = 0 reads it and advances to the second; i = 1 reads
                                // that and does not advance. The outer ReadToFollowing then finds
                                // the next Property.
                                if (i < sectionData.Weirs.Count - 1)
                                {
                                    reader.ReadToFollowing("CAWeir");
                                }
                            }
                            break;
                        case "Downcomer":
                            // Same position-based walk as for weirs, over CADowncomer elements,
                            // using the new section's downcomer count.
                            for (int i = 0; i < sectionData.Downcomers.Count; i++)
                            {
                                CADowncomer downcomer = sectionData.Downcomers[i];

                                if (double.TryParse(reader.GetAttribute("Clearence"),
                                    NumberStyles.Float, CultureInfo.CurrentCulture, out parsedDouble))
                                {
                                    downcomer.Clearence.Value = parsedDouble;
                                    downcomer.Clearence.VariableStatus = VariableStatusEnum.Input;
                                }

                                if (double.TryParse(reader.GetAttribute("TopWidth"),
                                    NumberStyles.Float, CultureInfo.CurrentCulture, out parsedDouble))
                                {
                                    downcomer.TopWidth.Value = parsedDouble;
                                    downcomer.TopWidth.VariableStatus = VariableStatusEnum.Input;
                                }

                                if (double.TryParse(reader.GetAttribute("BottomWidth"),
                                    NumberStyles.Float, CultureInfo.CurrentCulture, out parsedDouble))
                                {
                                    downcomer.BottomWidth.Value = parsedDouble;
                                    downcomer.BottomWidth.VariableStatus = VariableStatusEnum.Input;
                                }

                                if (double.TryParse(reader.GetAttribute("StraightHeight"),
                                    NumberStyles.Float, CultureInfo.CurrentCulture, out parsedDouble))
                                {
                                    downcomer.StraightHeight.Value = parsedDouble;
                                    downcomer.StraightHeight.VariableStatus = VariableStatusEnum.Input;
                                }

                                // Only the downcomer at index 2 can carry the off-center distance,
                                // mirroring the exporter. The attribute must parse before the cast
                                // result is used.
                                if (i == 2 &&
                                    double.TryParse(reader.GetAttribute("OffCenterDistanceToTrayCenter"),
                                    NumberStyles.Float, CultureInfo.CurrentCulture, out parsedDouble))
                                {
                                    (downcomer as OffCenterDowncomer).OffCenterDistanceToTrayCenter.Value = parsedDouble;
                                    (downcomer as OffCenterDowncomer).OffCenterDistanceToTrayCenter.VariableStatus = VariableStatusEnum.Input;
                                }

                                // No advance after the last downcomer, for the same reason as with
                                // weirs.
                                if (i < sectionData.Downcomers.Count - 1)
                                {
                                    reader.ReadToFollowing("CADowncomer");
                                }
                            }
                            break;
                        // The swept-back integer and real entries follow the common pattern. They
                        // are present only in templates of non-MD standard trays.
                        case "SweptBackENAB":
                            if (int.TryParse(value, NumberStyles.Integer, CultureInfo.CurrentCulture, out parsedInt))
                            {
                                sectionData.SweptBackENAB.Value = parsedInt;
                                sectionData.SweptBackENAB.VariableStatus = VariableStatusEnum.Input;
                            }
                            break;
                        case "SweptBackType":
                            if (int.TryParse(value, NumberStyles.Integer, CultureInfo.CurrentCulture, out parsedInt))
                            {
                                sectionData.SweptBackType.Value = parsedInt;
                                sectionData.SweptBackType.VariableStatus = VariableStatusEnum.Input;
                            }
                            break;
                        case "SweptBackDimensionWF":

                            if (double.TryParse(value, NumberStyles.Float, CultureInfo.CurrentCulture, out parsedDouble))
                            {
                                sectionData.SweptBackDimensionWF.Value = parsedDouble;
                                QuantityTypeEnum quantityTypeEnum;
                                if (Enum.TryParse<QuantityTypeEnum>(type, out quantityTypeEnum))
                                {
                                    sectionData.SweptBackDimensionWF.QuantityType = quantityTypeEnum;
                                }

                                sectionData.SweptBackDimensionWF.VariableStatus = VariableStatusEnum.Input;
                            }
                            break;
                        case "SweptBackDimensionSF":
                            if (double.TryParse(value, NumberStyles.Float, CultureInfo.CurrentCulture, out parsedDouble))
                            {
                                sectionData.SweptBackDimensionSF.Value = parsedDouble;
                                QuantityTypeEnum quantityTypeEnum;
                                if (Enum.TryParse<QuantityTypeEnum>(type, out quantityTypeEnum))
                                {
                                    sectionData.SweptBackDimensionSF.QuantityType = quantityTypeEnum;
                                }

                                sectionData.SweptBackDimensionSF.VariableStatus = VariableStatusEnum.Input;
                            }
                            break;
                        case "SweptBackDimensionA":
                            if (double.TryParse(value, NumberStyles.Float, CultureInfo.CurrentCulture, out parsedDouble))
                            {
                                sectionData.SweptBackDimensionA.Value = parsedDouble;
                                QuantityTypeEnum quantityTypeEnum;
                                if (Enum.TryParse<QuantityTypeEnum>(type, out quantityTypeEnum))
                                {
                                    sectionData.SweptBackDimensionA.QuantityType = quantityTypeEnum;
                                }

                                sectionData.SweptBackDimensionA.VariableStatus = VariableStatusEnum.Input;
                            }
                            break;
                        case "SweptBackDimensionB":
                            if (double.TryParse(value, NumberStyles.Float, CultureInfo.CurrentCulture, out parsedDouble))
                            {
                                sectionData.SweptBackDimensionB.Value = parsedDouble;
                                QuantityTypeEnum quantityTypeEnum;
                                if (Enum.TryParse<QuantityTypeEnum>(type, out quantityTypeEnum))
                                {
                                    sectionData.SweptBackDimensionB.QuantityType = quantityTypeEnum;
                                }

                                sectionData.SweptBackDimensionB.VariableStatus = VariableStatusEnum.Input;
                            }
                            break;
                        case "SweptBackDimensionS":
                            if (double.TryParse(value, NumberStyles.Float, CultureInfo.CurrentCulture, out parsedDouble))
                            {
                                sectionData.SweptBackDimensionS.Value = parsedDouble;
                                QuantityTypeEnum quantityTypeEnum;
                                if (Enum.TryParse<QuantityTypeEnum>(type, out quantityTypeEnum))
                                {
                                    sectionData.SweptBackDimensionS.QuantityType = quantityTypeEnum;
                                }

                                sectionData.SweptBackDimensionS.VariableStatus = VariableStatusEnum.Input;
                            }
                            break;
                        // Real deck thickness; its integer counterpart is handled by the next
                        // case.
                        case "DeckThicknessRealValue":
                            if (double.TryParse(value, NumberStyles.Float, CultureInfo.CurrentCulture, out parsedDouble))
                            {
                                sectionData.DeckThicknessRealValue.Value = parsedDouble;
                                QuantityTypeEnum quantityTypeEnum;
                                if (Enum.TryParse<QuantityTypeEnum>(type, out quantityTypeEnum))
                                {
                                    sectionData.DeckThicknessRealValue.QuantityType = quantityTypeEnum;
                                }

                                sectionData.DeckThicknessRealValue.VariableStatus = VariableStatusEnum.Input;
                            }
                            break;
                        case "DeckThicknessIntEnum":
                            if (int.TryParse(value, NumberStyles.Integer, CultureInfo.CurrentCulture, out parsedInt))
                            {
                                sectionData.DeckThicknessIntEnum.Value = parsedInt;
                                sectionData.DeckThicknessIntEnum.VariableStatus = VariableStatusEnum.Input;
                            }
                            break;
                        case "AreaUnderDCAsBubblingArea":
                            if (Boolean.TryParse(value, out parsedBoolean))
                                sectionData.AreaUnderDCAsBubblingArea = parsedBoolean;
                            break;
                        case "AreaUnderDCAsBubblingAreaIntValue":
                            if (int.TryParse(value, NumberStyles.Integer, CultureInfo.CurrentCulture, out parsedInt))
                            {
                                sectionData.AreaUnderDCAsBubblingAreaIntValue.Value = parsedInt;
                                sectionData.AreaUnderDCAsBubblingAreaIntValue.VariableStatus = VariableStatusEnum.Input;
                            }
                            break;
                        case "MaximumPressureDrop":
                            if (double.TryParse(value, NumberStyles.Float, CultureInfo.CurrentCulture, out parsedDouble))
                            {
                                sectionData.MaximumPressureDrop.Value = parsedDouble;
                                QuantityTypeEnum quantityTypeEnum;
                                if (Enum.TryParse<QuantityTypeEnum>(type, out quantityTypeEnum))
                                {
                                    sectionData.MaximumPressureDrop.QuantityType = quantityTypeEnum;
                                }

                                sectionData.MaximumPressureDrop.VariableStatus = VariableStatusEnum.Input;
                            }
                            break;
                        case "MaximumFractionalEntrainment":
                            if (double.TryParse(value, NumberStyles.Float, CultureInfo.CurrentCulture, out parsedDouble))
                            {
                                sectionData.MaximumFractionalEntrainment.Value = parsedDouble;
                                QuantityTypeEnum quantityTypeEnum;
                                if (Enum.TryParse<QuantityTypeEnum>(type, out quantityTypeEnum))
                                {
                                    sectionData.MaximumFractionalEntrainment.QuantityType = quantityTypeEnum;
                                }

                                sectionData.MaximumFractionalEntrainment.VariableStatus = VariableStatusEnum.Input;
                            }
                            break;
                        case "MaxDowncomerBackup":
                            if (double.TryParse(value, NumberStyles.Float, CultureInfo.CurrentCulture, out parsedDouble))
                            {
                                sectionData.MaxDowncomerBackup.Value = parsedDouble;
                                QuantityTypeEnum quantityTypeEnum;
                                if (Enum.TryParse<QuantityTypeEnum>(type, out quantityTypeEnum))
                                {
                                    sectionData.MaxDowncomerBackup.QuantityType = quantityTypeEnum;
                                }

                                sectionData.MaxDowncomerBackup.VariableStatus = VariableStatusEnum.Input;
                            }
                            break;
                        case "MaxPercentJetFlood":
                            if (double.TryParse(value, NumberStyles.Float, CultureInfo.CurrentCulture, out parsedDouble))
                            {
                                sectionData.MaxPercentJetFlood.Value = parsedDouble;
                                QuantityTypeEnum quantityTypeEnum;
                                if (Enum.TryParse<QuantityTypeEnum>(type, out quantityTypeEnum))
                                {
                                    sectionData.MaxPercentJetFlood.QuantityType = quantityTypeEnum;
                                }
                                sectionData.MaxPercentJetFlood.VariableStatus = VariableStatusEnum.Input;
                            }
                            break;
                        case "WeirLoadMaximum":
                            if (double.TryParse(value, NumberStyles.Float, CultureInfo.CurrentCulture, out parsedDouble))
                            {
                                sectionData.WeirLoadMaximum.Value = parsedDouble;
                                QuantityTypeEnum quantityTypeEnum;
                                if (Enum.TryParse<QuantityTypeEnum>(type, out quantityTypeEnum))
                                {
                                    sectionData.WeirLoadMaximum.QuantityType = quantityTypeEnum;
                                }

                                sectionData.WeirLoadMaximum.VariableStatus = VariableStatusEnum.Input;
                            }
                            break;
                        case "WeirLoadMinimum":
                            if (double.TryParse(value, NumberStyles.Float, CultureInfo.CurrentCulture, out parsedDouble))
                            {
                                sectionData.WeirLoadMinimum.Value = parsedDouble;
                                QuantityTypeEnum quantityTypeEnum;
                                if (Enum.TryParse<QuantityTypeEnum>(type, out quantityTypeEnum))
                                {
                                    sectionData.WeirLoadMinimum.QuantityType = quantityTypeEnum;
                                }

                                sectionData.WeirLoadMinimum.VariableStatus = VariableStatusEnum.Input;
                            }
                            break;
                        case "SystemFoamingFactor":
                            if (double.TryParse(value, NumberStyles.Float, CultureInfo.CurrentCulture, out parsedDouble))
                            {
                                sectionData.SystemFoamingFactor.Value = parsedDouble;
                                QuantityTypeEnum quantityTypeEnum;
                                if (Enum.TryParse<QuantityTypeEnum>(type, out quantityTypeEnum))
                                {
                                    sectionData.SystemFoamingFactor.QuantityType = quantityTypeEnum;
                                }

                                sectionData.SystemFoamingFactor.VariableStatus = VariableStatusEnum.Input;
                            }
                            break;
                        case "AerationFactorMultiplier":
                            if (double.TryParse(value, NumberStyles.Float, CultureInfo.CurrentCulture, out parsedDouble))
                            {
                                sectionData.AerationFactorMultiplier.Value = parsedDouble;
                                QuantityTypeEnum quantityTypeEnum;
                                if (Enum.TryParse<QuantityTypeEnum>(type, out quantityTypeEnum))
                                {
                                    sectionData.AerationFactorMultiplier.QuantityType = quantityTypeEnum;
                                }

                                sectionData.AerationFactorMultiplier.VariableStatus = VariableStatusEnum.Input;
                            }
                            break;
                        case "OverdesignFactor":
                            if (double.TryParse(value, NumberStyles.Float, CultureInfo.CurrentCulture, out parsedDouble))
                            {
                                sectionData.OverdesignFactor.Value = parsedDouble;
                                QuantityTypeEnum quantityTypeEnum;
                                if (Enum.TryParse<QuantityTypeEnum>(type, out quantityTypeEnum))
                                {
                                    sectionData.OverdesignFactor.QuantityType = quantityTypeEnum;
                                }

                                sectionData.OverdesignFactor.VariableStatus = VariableStatusEnum.Input;
                            }
                            break;
                        case "SectionEfficiency":
                            if (double.TryParse(value, NumberStyles.Float, CultureInfo.CurrentCulture, out parsedDouble))
                            {
                                sectionData.SectionEfficiency.Value = parsedDouble;
                                QuantityTypeEnum quantityTypeEnum;
                                if (Enum.TryParse<QuantityTypeEnum>(type, out quantityTypeEnum))
                                {
                                    sectionData.SectionEfficiency.QuantityType = quantityTypeEnum;
                                }

                                sectionData.SectionEfficiency.VariableStatus = VariableStatusEnum.Input;
                            }
                            break;
                        case "MinimumDCAreaPercentOfTotalTrayArea":
                            if (double.TryParse(value, NumberStyles.Float, CultureInfo.CurrentCulture, out parsedDouble))
                            {
                                sectionData.MinimumDCAreaPercentOfTotalTrayArea.Value = parsedDouble;
                                QuantityTypeEnum quantityTypeEnum;
                                if (Enum.TryParse<QuantityTypeEnum>(type, out quantityTypeEnum))
                                {
                                    sectionData.MinimumDCAreaPercentOfTotalTrayArea.QuantityType = quantityTypeEnum;
                                }
                                sectionData.MinimumDCAreaPercentOfTotalTrayArea.VariableStatus = VariableStatusEnum.Input;
                            }
                            break;
                        case "WarningStatusLimit":
                            if (double.TryParse(value, NumberStyles.Float, CultureInfo.CurrentCulture, out parsedDouble))
                            {
                                sectionData.WarningStatusLimit.Value = parsedDouble;
                                QuantityTypeEnum quantityTypeEnum;
                                if (Enum.TryParse<QuantityTypeEnum>(type, out quantityTypeEnum))
                                {
                                    sectionData.WarningStatusLimit.QuantityType = quantityTypeEnum;
                                }

                                sectionData.WarningStatusLimit.VariableStatus = VariableStatusEnum.Input;
                            }
                            break;
                        case "WeepCalculationMethod":
                            if (int.TryParse(value, NumberStyles.Integer, CultureInfo.CurrentCulture, out parsedInt))
                            {
                                sectionData.WeepCalculationMethod.Value = parsedInt;
                                sectionData.WeepCalculationMethod.VariableStatus = VariableStatusEnum.Input;
                            }
                            break;
                        case "MaximumDowncomerLoadingMethod":
                            if (int.TryParse(value, NumberStyles.Integer, CultureInfo.CurrentCulture, out parsedInt))
                            {
                                sectionData.MaximumDowncomerLoadingMethod.Value = parsedInt;
                                sectionData.MaximumDowncomerLoadingMethod.VariableStatus = VariableStatusEnum.Input;
                            }
                            break;
                        case "FloodingCalculationMethod":
                            if (int.TryParse(value, NumberStyles.Integer, CultureInfo.CurrentCulture, out parsedInt))
                            {
                                sectionData.FloodingCalculationMethod.Value = parsedInt;
                                sectionData.FloodingCalculationMethod.VariableStatus = VariableStatusEnum.Input;
                            }
                            break;
                        case "PercentJetFloodForDesign":
                            if (double.TryParse(value, NumberStyles.Float, CultureInfo.CurrentCulture, out parsedDouble))
                            {
                                sectionData.PercentJetFloodForDesign.Value = parsedDouble;
                                QuantityTypeEnum quantityTypeEnum;
                                if (Enum.TryParse<QuantityTypeEnum>(type, out quantityTypeEnum))
                                {
                                    sectionData.PercentJetFloodForDesign.QuantityType = quantityTypeEnum;
                                }

                                sectionData.PercentJetFloodForDesign.VariableStatus = VariableStatusEnum.Input;
                            }
                            break;
                        case "OverideDowncomerFrothDensity":
                            if (Boolean.TryParse(value, out parsedBoolean))
                                sectionData.OverideDowncomerFrothDensity = parsedBoolean;
                            break;
                        case "DowncomerFrothDensity":
                            if (double.TryParse(value, NumberStyles.Float, CultureInfo.CurrentCulture, out parsedDouble))
                            {
                                sectionData.DowncomerFrothDensity.Value = parsedDouble;
                                QuantityTypeEnum quantityTypeEnum;
                                if (Enum.TryParse<QuantityTypeEnum>(type, out quantityTypeEnum))
                                {
                                    sectionData.DowncomerFrothDensity.QuantityType = quantityTypeEnum;
                                }

                                sectionData.DowncomerFrothDensity.VariableStatus = VariableStatusEnum.Input;
                            }
                            break;
                        case "BalanceDowncomerBasisIndex":
                            if (int.TryParse(value, NumberStyles.Integer, CultureInfo.CurrentCulture, out parsedInt))
                            {
                                sectionData.BalanceDowncomerBasisIndex.Value = parsedInt;
                                sectionData.BalanceDowncomerBasisIndex.VariableStatus = VariableStatusEnum.Input;
                            }
                            break;
                        case "DowncomerDesignBasis":
                            if (int.TryParse(value, NumberStyles.Integer, CultureInfo.CurrentCulture, out parsedInt))
                            {
                                sectionData.DowncomerDesignBasis.Value = parsedInt;
                                sectionData.DowncomerDesignBasis.VariableStatus = VariableStatusEnum.Input;
                            }
                            break;
                        // Custom trays store only the first weir's height, under this name. It
                        // goes back into Weirs[0], which must exist in the constructed section.
                        case "WeirHeight":
							if (double.TryParse(value, NumberStyles.Float, CultureInfo.CurrentCulture, out parsedDouble))
                            {
                                sectionData.Weirs[0].Height.Value = parsedDouble;
                                QuantityTypeEnum quantityTypeEnum;
                                if (Enum.TryParse<QuantityTypeEnum>(type, out quantityTypeEnum))
                                {
                                    sectionData.Weirs[0].Height.QuantityType = quantityTypeEnum;
                                }

                                sectionData.Weirs[0].Height.VariableStatus = VariableStatusEnum.Input;
                            }
							break;
                        // Written only by the custom-tray exporter, but accepted from any tray
                        // template.
                        case "DryDPMultiplier":
                            if (double.TryParse(value, NumberStyles.Float, CultureInfo.CurrentCulture, out parsedDouble))
                            {
                                sectionData.DryDPMultiplier.Value = parsedDouble;
                                QuantityTypeEnum quantityTypeEnum;
                                if (Enum.TryParse<QuantityTypeEnum>(type, out quantityTypeEnum))
                                {
                                    sectionData.DryDPMultiplier.QuantityType = quantityTypeEnum;
                                }

                                sectionData.DryDPMultiplier.VariableStatus = VariableStatusEnum.Input;
                            }
                            break;
                        case "OldCorrelation":
                            if (int.TryParse(value, NumberStyles.Integer, CultureInfo.CurrentCulture, out parsedInt))
                            {
                                sectionData.OldCorrelation.Value = parsedInt;
                                sectionData.OldCorrelation.VariableStatus = VariableStatusEnum.Input;
                            }
                            break;
                      
                   }
                }
            }
            #endregion

            // Returned whether or not any Property was recognised; the caller treats only a null
            // result as failure.
            return sectionData;
        }

        /// <summary>
        /// Reads the custom tray's TrayLayout entries into sectionData.TrayLayout. Entries are
        /// visited one Property sibling after another until TrayLayout has no further Property.
        /// </summary>
        private static void ReadCustomTrayLayout(CACustomTraySectionData sectionData, XmlTextReader reader)
        {

            // If there is no TrayLayout, nothing is read and ReadTraySectionTemplate goes on to
            // look for Properties.
            if (reader.ReadToFollowing("TrayLayout"))
            {
                // An empty TrayLayout has no Property children. Without this return, the
                // ReadToFollowing below would jump into Properties and treat those entries as
                // layout entries.
                if (reader.IsEmptyElement)
                    return;

                // Moves to the first layout entry; the do/while handles it before looking for
                // siblings.
                reader.ReadToFollowing("Property");
                // Each pass handles one entry. ReadString leaves the reader on that entry's end
                // tag, from which ReadToNextSibling continues to the next Property and returns
                // false at the end of TrayLayout.
                do
                {
                    string type = reader.GetAttribute("Type") == "Real" ?
                                    reader.GetAttribute("QuantityType") : null;
                    string propName = reader.GetAttribute("Name");

                    string value = reader.ReadString();
                    int parsedInt = 0;
                    double parsedDouble = 0;

                    switch (propName)
                    {
                        // Integer layout fields take value and status only; real fields also take
                        // the QuantityType when it parses.
                        case "TrayOpenType":
                            if (int.TryParse(value, NumberStyles.Integer, CultureInfo.CurrentCulture, out parsedInt))
                            {
                                sectionData.TrayLayout.TrayOpenType.Value = parsedInt;
                                sectionData.TrayLayout.TrayOpenType.VariableStatus = VariableStatusEnum.Input;
                            }
                            break;
                        case "OpenAreaRatio":
                            if (double.TryParse(value, NumberStyles.Float, CultureInfo.CurrentCulture, out parsedDouble))
                            {
                                sectionData.TrayLayout.OpenAreaRatio.Value = parsedDouble;

                                QuantityTypeEnum quantityTypeEnum;
                                if (Enum.TryParse<QuantityTypeEnum>(type, out quantityTypeEnum))
                                {
                                    sectionData.TrayLayout.OpenAreaRatio.QuantityType = quantityTypeEnum;
                                }

                                sectionData.TrayLayout.OpenAreaRatio.VariableStatus = VariableStatusEnum.Input;
                            }
                            break;
                        case "ActiveAreaRatio":
                            if (double.TryParse(value, NumberStyles.Float, CultureInfo.CurrentCulture, out parsedDouble))
                            {
                                sectionData.TrayLayout.ActiveAreaRatio.Value = parsedDouble;

                                QuantityTypeEnum quantityTypeEnum;
                                if (Enum.TryParse<QuantityTypeEnum>(type, out quantityTypeEnum))
                                {
                                    sectionData.TrayLayout.ActiveAreaRatio.QuantityType = quantityTypeEnum;
                                }

                                sectionData.TrayLayout.ActiveAreaRatio.VariableStatus = VariableStatusEnum.Input;
                            }
                            break;
                        case "LiqExitAreaRatio":
                            if (double.TryParse(value, NumberStyles.Float, CultureInfo.CurrentCulture, out parsedDouble))
                            {
                                sectionData.TrayLayout.LiqExitAreaRatio.Value = parsedDouble;

                                QuantityTypeEnum quantityTypeEnum;
                                if (Enum.TryParse<QuantityTypeEnum>(type, out quantityTypeEnum))
                                {
                                    sectionData.TrayLayout.LiqExitAreaRatio.QuantityType = quantityTypeEnum;
                                }

                                sectionData.TrayLayout.LiqExitAreaRatio.VariableStatus = VariableStatusEnum.Input;
                            }
                            break;
                        case "TotalWeirLength":
                            if (double.TryParse(value, NumberStyles.Float, CultureInfo.CurrentCulture, out parsedDouble))
                            {
                                sectionData.TrayLayout.TotalWeirLength.Value = parsedDouble;

                                QuantityTypeEnum quantityTypeEnum;
                                if (Enum.TryParse<QuantityTypeEnum>(type, out quantityTypeEnum))
                                {
                                    sectionData.TrayLayout.TotalWeirLength.QuantityType = quantityTypeEnum;
                                }

                                sectionData.TrayLayout.TotalWeirLength.VariableStatus = VariableStatusEnum.Input;
                            }
                            break;
                        case "DCAreaRatio":
                            if (double.TryParse(value, NumberStyles.Float, CultureInfo.CurrentCulture, out parsedDouble))
                            {
                                sectionData.TrayLayout.DCAreaRatio.Value = parsedDouble;

                                QuantityTypeEnum quantityTypeEnum;
                                if (Enum.TryParse<QuantityTypeEnum>(type, out quantityTypeEnum))
                                {
                                    sectionData.TrayLayout.DCAreaRatio.QuantityType = quantityTypeEnum;
                                }

                                sectionData.TrayLayout.DCAreaRatio.VariableStatus = VariableStatusEnum.Input;
                            }
                            break;
                        case "TotalDCHeight":
                            if (double.TryParse(value, NumberStyles.Float, CultureInfo.CurrentCulture, out parsedDouble))
                            {
                                sectionData.TrayLayout.TotalDCHeight.Value = parsedDouble;

                                QuantityTypeEnum quantityTypeEnum;
                                if (Enum.TryParse<QuantityTypeEnum>(type, out quantityTypeEnum))
                                {
                                    sectionData.TrayLayout.TotalDCHeight.QuantityType = quantityTypeEnum;
                                }

                                sectionData.TrayLayout.TotalDCHeight.VariableStatus = VariableStatusEnum.Input;
                            }
                            break;
                        case "HasDC":
                            if (int.TryParse(value, NumberStyles.Integer, CultureInfo.CurrentCulture, out parsedInt))
                            {
                                sectionData.TrayLayout.HasDC.Value = parsedInt;
                                sectionData.TrayLayout.HasDC.VariableStatus = VariableStatusEnum.Input;
                            }
                            break;
                        case "ClearLiqHeight":
                            if (double.TryParse(value, NumberStyles.Float, CultureInfo.CurrentCulture, out parsedDouble))
                            {
                                sectionData.TrayLayout.ClearLiqHeight.Value = parsedDouble;

                                QuantityTypeEnum quantityTypeEnum;
                                if (Enum.TryParse<QuantityTypeEnum>(type, out quantityTypeEnum))
                                {
                                    sectionData.TrayLayout.ClearLiqHeight.QuantityType = quantityTypeEnum;
                                }

                                sectionData.TrayLayout.ClearLiqHeight.VariableStatus = VariableStatusEnum.Input;
                            }
                            break;
                        // This coefficient and the next take only value and status; any
                        // QuantityType attribute they carry is ignored.
                        case "ConstantBeforeLiqReynoldsNumber":
                            if (double.TryParse(value, NumberStyles.Float, CultureInfo.CurrentCulture, out parsedDouble))
                            {
                                sectionData.TrayLayout.ConstantBeforeLiqReynoldsNumber.Value = parsedDouble;
                                sectionData.TrayLayout.ConstantBeforeLiqReynoldsNumber.VariableStatus = VariableStatusEnum.Input;
                            }
                            break;
                        case "PowerOfLiqReynoldsNumber":
                            if (double.TryParse(value, NumberStyles.Float, CultureInfo.CurrentCulture, out parsedDouble))
                            {
                                sectionData.TrayLayout.PowerOfLiqReynoldsNumber.Value = parsedDouble;
                                sectionData.TrayLayout.PowerOfLiqReynoldsNumber.VariableStatus = VariableStatusEnum.Input;
                            }
                            break;
                        case "CustomValveNumbers":
                            if (int.TryParse(value, NumberStyles.Integer, CultureInfo.CurrentCulture, out parsedInt))
                            {
                                sectionData.TrayLayout.CustomValveNumbers.Value = parsedInt;
                                sectionData.TrayLayout.CustomValveNumbers.VariableStatus = VariableStatusEnum.Input;
                            }
                            break;
                        case "CustomValveThickness":
                            if (double.TryParse(value, NumberStyles.Float, CultureInfo.CurrentCulture, out parsedDouble))
                            {
                                sectionData.TrayLayout.CustomValveThickness.Value = parsedDouble;

                                QuantityTypeEnum quantityTypeEnum;
                                if (Enum.TryParse<QuantityTypeEnum>(type, out quantityTypeEnum))
                                {
                                    sectionData.TrayLayout.CustomValveThickness.QuantityType = quantityTypeEnum;
                                }

                                sectionData.TrayLayout.CustomValveThickness.VariableStatus = VariableStatusEnum.Input;
                            }
                            break;
                        case "CustomValveMaterial":
                            if (int.TryParse(value, NumberStyles.Integer, CultureInfo.CurrentCulture, out parsedInt))
                            {
                                sectionData.TrayLayout.CustomValveMaterial.Value = parsedInt;
                                sectionData.TrayLayout.CustomValveMaterial.VariableStatus = VariableStatusEnum.Input;
                            }
                            break;
                        case "CustomValveLift":
                            if (double.TryParse(value, NumberStyles.Float, CultureInfo.CurrentCulture, out parsedDouble))
                            {
                                sectionData.TrayLayout.CustomValveLift.Value = parsedDouble;

                                QuantityTypeEnum quantityTypeEnum;
                                if (Enum.TryParse<QuantityTypeEnum>(type, out quantityTypeEnum))
                                {
                                    sectionData.TrayLayout.CustomValveLift.QuantityType = quantityTypeEnum;
                                }

                                sectionData.TrayLayout.CustomValveLift.VariableStatus = VariableStatusEnum.Input;
                            }
                            break;

                    }
                }
                while (reader.ReadToNextSibling("Property"));

       
            }
        }

        /// <summary>
        /// Reads the Nutter tray layout. NutterValveType is handled here and every other name goes
        /// to ReadtValveTrayLayout, which ignores names it does not know.
        /// </summary>
        private static void ReadNutterFloatValveTrayLayout(CANutterFloatValveTraySection sectionData, XmlTextReader reader)
        {
            if (reader.ReadToFollowing("TrayLayout"))
            {
                if (reader.IsEmptyElement)
                    return;

                // The first entry is the valve type, because the exporter always writes it before
                // the common fields.
                reader.ReadToFollowing("Property");
                do
                {
                    string type = reader.GetAttribute("Type") == "Real" ?
                                    reader.GetAttribute("QuantityType") : null;
                    string propName = reader.GetAttribute("Name");

                    string value = reader.ReadString();
                    int parsedInt = 0;
                    if (propName == "NutterValveType")
                    {
                        if (int.TryParse(value, NumberStyles.Integer, CultureInfo.CurrentCulture, out parsedInt))
                        {
                            sectionData.TrayLayout.NutterValveType.Value = parsedInt;
                            sectionData.TrayLayout.NutterValveType.VariableStatus = VariableStatusEnum.Input;
                        }
                    }
                    else
                    {
                        // type and value are passed along because the reader has already moved
                        // past the entry's attributes and text.
                        ReadtValveTrayLayout(sectionData.TrayLayout, reader, propName, type, value);
                    }
                }
                while (reader.ReadToNextSibling("Property"));


            }
        }

        /// <summary>
        /// Koch counterpart of ReadNutterFloatValveTrayLayout, with the same empty-layout check and
        /// sibling walk.
        /// </summary>
        private static void ReadKochFlexitrayTrayLayout(CAKochFlexitrayValveTraySection sectionData, XmlTextReader reader)
        {
			if (reader.ReadToFollowing("TrayLayout"))
            {
                if (reader.IsEmptyElement)
                    return;

                reader.ReadToFollowing("Property");
                do
                {
                    string type = reader.GetAttribute("Type") == "Real" ?
                                    reader.GetAttribute("QuantityType") : null;
                    string propName = reader.GetAttribute("Name");

                    string value = reader.ReadString();
                    int parsedInt = 0;

                    // KochValveType is the only name specific to this tray kind.
                    if (propName == "KochValveType")
                    {
                        if (int.TryParse(value, NumberStyles.Integer, CultureInfo.CurrentCulture, out parsedInt))
                        {
                            sectionData.TrayLayout.KochValveType.Value = parsedInt;
                            sectionData.TrayLayout.KochValveType.VariableStatus = VariableStatusEnum.Input;
                        }
                    }
                    else
                    {
                        ReadtValveTrayLayout(sectionData.TrayLayout, reader, propName, type, value);
                    }
                }
                while (reader.ReadToNextSibling("Property"));
            }
        }

        /// <summary>
        /// Glitsch counterpart, with GlitschValveType as its own entry.
        /// </summary>
        private static void ReadGlitschBallastTrayLayout(CAGlitschBallastValveTraySection sectionData, XmlTextReader reader)
        {
            if (reader.ReadToFollowing("TrayLayout"))
            {
                if (reader.IsEmptyElement)
                    return;

                reader.ReadToFollowing("Property");
                do
                {
                    string type = reader.GetAttribute("Type") == "Real" ?
                                    reader.GetAttribute("QuantityType") : null;
                    string propName = reader.GetAttribute("Name");

                    string value = reader.ReadString();
                    int parsedInt = 0;

                    if (propName == "GlitschValveType")
                    {
                        if (int.TryParse(value, NumberStyles.Integer, CultureInfo.CurrentCulture, out parsedInt))
                        {
                            sectionData.TrayLayout.GlitschValveType.Value = parsedInt;
                            sectionData.TrayLayout.GlitschValveType.VariableStatus = VariableStatusEnum.Input;
                        }
                    }
                    else
                    {
                        ReadtValveTrayLayout(sectionData.TrayLayout, reader, propName, type, value);
                    }
                }
                while (reader.ReadToNextSibling("Property"));
            }
        }
        /// <summary>
        /// Applies one common valve entry, already split into name, QuantityType text and value
        /// text, to trayLayout. Material, lift, thickness and valve count are parsed as integers,
        /// as WriteCAIntegerVariable wrote them; only NumberOfValvesToActiveArea is real and takes
        /// a quantity type.
        /// </summary>
        private static void ReadtValveTrayLayout(ValveTrayLayout trayLayout, XmlTextReader reader,
            string propName, string quantityType, string sValue)
        {
            int parsedInt;
            switch (propName)
            {
                // The case labels are the PropertyName values the export side has to produce for
                // these variables. An entry with any other name is ignored.
                case "ValveTrayLayoutValveMaterial":
                    if (int.TryParse(sValue, NumberStyles.Integer, CultureInfo.CurrentCulture, out parsedInt))
                    {
                        trayLayout.ValveMaterial.Value = parsedInt;
                        trayLayout.ValveMaterial.VariableStatus = VariableStatusEnum.Input;
                    }
                    break;
                case "ValveLift":
                    if (int.TryParse(sValue, NumberStyles.Integer, CultureInfo.CurrentCulture, out parsedInt))
                    {
                        trayLayout.ValveLift.Value = parsedInt;
                        trayLayout.ValveLift.VariableStatus = VariableStatusEnum.Input;
                    }
                    break;
                // This single thickness label serves all three valve tray kinds.
                case "GlitschBallastValveTrayLayoutValveThickness":
                    if (int.TryParse(sValue, NumberStyles.Integer, CultureInfo.CurrentCulture, out parsedInt))
                    {
                        trayLayout.ValveThickness.Value = parsedInt;
                        trayLayout.ValveThickness.VariableStatus = VariableStatusEnum.Input;
                    }
                    break;
                case "NumberOfValves":
                    if (int.TryParse(sValue, NumberStyles.Integer, CultureInfo.CurrentCulture, out parsedInt))
                    {
                        trayLayout.NumberOfValves.Value = parsedInt;
                        trayLayout.NumberOfValves.VariableStatus = VariableStatusEnum.Input;
                    }
                    break;
                case "NumberOfValvesToActiveArea":
                    double parsedDouble;
                    if (double.TryParse(sValue, NumberStyles.Float, CultureInfo.CurrentCulture, out parsedDouble))
                    {
                        trayLayout.NumberOfValvesToActiveArea.Value = parsedDouble;
                        QuantityTypeEnum quantityTypeEnum;
                        if (Enum.TryParse<QuantityTypeEnum>(quantityType, out quantityTypeEnum))
                        {
                            trayLayout.NumberOfValvesToActiveArea.QuantityType = quantityTypeEnum;
                        }

                        trayLayout.NumberOfValvesToActiveArea.VariableStatus = VariableStatusEnum.Input;
                    }
                    break;
            }
        }
        /// <summary>
        /// Reads the bubble-cap TrayLayout into sectionData.TrayLayout.BubbleCap, walking Property
        /// siblings as the other layout readers do.
        /// </summary>
        private static void ReadBubbleCapTrayLayout(CABubbleCapTraySection sectionData, XmlTextReader reader)
        {
            if (reader.ReadToFollowing("TrayLayout"))
            {
                if (reader.IsEmptyElement)
                    return;

                reader.ReadToFollowing("Property");
                do
                {
                    string type = reader.GetAttribute("Type") == "Real" ?
                                                   reader.GetAttribute("QuantityType") : null;
                    string propName = reader.GetAttribute("Name");
                    string value = reader.ReadString();

                    int parsedInt;
                    double parsedDouble;

                    // Fetched on each pass; every case writes into this same object.
                    BubbleCap bubbleCap = sectionData.TrayLayout.BubbleCap;

                    switch (propName)
                    {
                        // The cap diameter is an integer variable named BubbleCapDiameter. It is
                        // distinct from the section Diameter handled in ReadTraySectionTemplate.
                        case "BubbleCapDiameter":
                            if (int.TryParse(value, NumberStyles.Integer, CultureInfo.CurrentCulture, out parsedInt))
                            {
                                bubbleCap.Diameter.Value = parsedInt;
                                bubbleCap.Diameter.VariableStatus = VariableStatusEnum.Input;
                            }
                            break;
                        case "SkirtHeight":
                            if (int.TryParse(value, NumberStyles.Integer, CultureInfo.CurrentCulture, out parsedInt))
                            {
                                bubbleCap.SkirtHeight.Value = parsedInt;
                                bubbleCap.SkirtHeight.VariableStatus = VariableStatusEnum.Input;
                            }
                            break;
                        // Plain integer with no status, matching the unconditional WriteIntData on
                        // export.
                        case "CapsDensityNumberSpec":
                            if (int.TryParse(value, NumberStyles.Integer, CultureInfo.CurrentCulture, out parsedInt))
                            {
                                bubbleCap.CapsDensityNumberSpec = parsedInt;
                            }
                            break;
                        case "NumberOfCapsPerActiveArea":
                            if (double.TryParse(value, NumberStyles.Float, CultureInfo.CurrentCulture, out parsedDouble))
                            {
                                bubbleCap.NumberOfCapsPerActiveArea.Value = parsedDouble;

                                QuantityTypeEnum quantityTypeEnum;
                                if (Enum.TryParse<QuantityTypeEnum>(type, out quantityTypeEnum))
                                {
                                    bubbleCap.NumberOfCapsPerActiveArea.QuantityType = quantityTypeEnum;
                                }

                                bubbleCap.NumberOfCapsPerActiveArea.VariableStatus = VariableStatusEnum.Input;

                            }
                            break;
                        case "NumberOfCaps":
                            if (int.TryParse(value, NumberStyles.Integer, CultureInfo.CurrentCulture, out parsedInt))
                            {
                                bubbleCap.NumberOfCaps.Value = parsedInt;
                                bubbleCap.NumberOfCaps.VariableStatus = VariableStatusEnum.Input;
                            }
                            break;

                    }


                }
                while (reader.ReadToNextSibling("Property"));

            }
        }


        /// <summary>
        /// Reads sieve hole geometry and, when present, the MD downcomer group from TrayLayout. The
        /// presence of a Downcomer entry is what marks the rebuilt section as an MD tray.
        /// </summary>
        private static void ReadSieveTrayLayout(CASieveTraySectionData sectionData, XmlReader reader)
        {
            if (reader.ReadToFollowing("TrayLayout"))
            {
                if (reader.IsEmptyElement)
                    return;

                // The first entry always exists in exported sieve layouts, because
                // HoleAreaNumberSpec is written unconditionally.
                reader.ReadToFollowing("Property");

                do
                {
                    string type = reader.GetAttribute("Type") == "Real" ?
                                                   reader.GetAttribute("QuantityType") : null;
                    string propName = reader.GetAttribute("Name");
                    string value = reader.ReadString();

                    int parsedInt;
                    double parsedDouble;

                    switch (propName)
                    {
                        case "HoleDiameter":
                            if (double.TryParse(value, NumberStyles.Float, CultureInfo.CurrentCulture, out parsedDouble))
                            {
                                sectionData.TrayLayout.HoleDiameter.Value = parsedDouble;

                                QuantityTypeEnum quantityTypeEnum;
                                if (Enum.TryParse<QuantityTypeEnum>(type, out quantityTypeEnum))
                                {
                                    sectionData.TrayLayout.HoleDiameter.QuantityType = quantityTypeEnum;
                                }

                                sectionData.TrayLayout.HoleDiameter.VariableStatus = VariableStatusEnum.Input;
                            }
                            break;
                        case "HoleAreaToActiveAreaFraction":
                            if (double.TryParse(value, NumberStyles.Float, CultureInfo.CurrentCulture, out parsedDouble))
                            {
                                sectionData.TrayLayout.HoleAreaToActiveAreaFraction.Value = parsedDouble;

                                QuantityTypeEnum quantityTypeEnum;
                                if (Enum.TryParse<QuantityTypeEnum>(type, out quantityTypeEnum))
                                {
                                    sectionData.TrayLayout.HoleAreaToActiveAreaFraction.QuantityType = quantityTypeEnum;
                                }

                                sectionData.TrayLayout.HoleAreaToActiveAreaFraction.VariableStatus = VariableStatusEnum.Input;
                            }
                            break;
                        case "NumberOfHoles":
                            if (int.TryParse(value, NumberStyles.Integer, CultureInfo.CurrentCulture, out parsedInt))
                            {
                                sectionData.TrayLayout.NumberOfHoles.Value = parsedInt;
                                sectionData.TrayLayout.NumberOfHoles.VariableStatus = VariableStatusEnum.Input;
                            }
                            break;
                        // Plain integer with no status, as written by WriteIntData.
                        case "HoleAreaNumberSpec":
                            if (int.TryParse(value, NumberStyles.Integer, CultureInfo.CurrentCulture, out parsedInt))
                            {
                                sectionData.TrayLayout.HoleAreaNumberSpec = parsedInt;
                            }
                            break;
                        // Reaching this entry sets IsMDTray and rating mode. The MD values come
                        // from the attributes of the CAMDDowncomer child on which ReadString left
                        // the reader, and the sibling walk ends after this case because the reader
                        // is inside the group.
                        case "Downcomer":
                            sectionData.IsMDTray = true;
                            sectionData.CalculationMode = CalculationMode.Rating;

                            // These attribute reads use the overloads without explicit styles,
                            // which still parse with the current culture. A missing attribute
                            // leaves the field unset.
                            if (int.TryParse(reader.GetAttribute("DowncomerArrangement"), out parsedInt))
                            {
                                sectionData.DowncomerArrangement.Value = parsedInt;
                                sectionData.DowncomerArrangement.VariableStatus = VariableStatusEnum.Input;
                            }

                            if (int.TryParse(reader.GetAttribute("NumberofDowncomers"), out parsedInt))
                            {
                                sectionData.NumberofDowncomers.Value = parsedInt;
                                sectionData.NumberofDowncomers.VariableStatus = VariableStatusEnum.Input;
                            }

                            if (double.TryParse(reader.GetAttribute("MDDowncomerWidth"), out parsedDouble))
                            {
                                sectionData.MDDowncomerWidth.Value = parsedDouble;
                                sectionData.MDDowncomerWidth.VariableStatus = VariableStatusEnum.Input;
                            }

                            if (double.TryParse(reader.GetAttribute("MDDowncomerEndGap"), out parsedDouble))
                            {
                                sectionData.MDDowncomerEndGap.Value = parsedDouble;
                                sectionData.MDDowncomerEndGap.VariableStatus = VariableStatusEnum.Input;
                            }

                            if (double.TryParse(reader.GetAttribute("MDDowncomerSpacing"), out parsedDouble))
                            {
                                sectionData.MDDowncomerSpacing.Value = parsedDouble;
                                sectionData.MDDowncomerSpacing.VariableStatus = VariableStatusEnum.Input;
                            }

                            if (double.TryParse(reader.GetAttribute("MDExitAreaRatio"), out parsedDouble))
                            {
                                sectionData.MDExitAreaRatio.Value = parsedDouble;
                                sectionData.MDExitAreaRatio.VariableStatus = VariableStatusEnum.Input;
                            }

                            if (double.TryParse(reader.GetAttribute("MDDowncomerHeight"), out parsedDouble))
                            {
                                sectionData.MDDowncomerHeight.Value = parsedDouble;
                                sectionData.MDDowncomerHeight.VariableStatus = VariableStatusEnum.Input;
                            }
                            break;
                    }

                }
                while (reader.ReadToNextSibling("Property"));
            }

        }

        /// <summary>
        /// Builds a packing section with the reader on CATemplate. The section is created only when
        /// a non-empty Properties element exists; otherwise null is returned and ImportTemplate
        /// reports failure. The root TrayType text sets the packing type first, Property entries
        /// are applied by name, and IsDefaultType is applied last.
        /// </summary>
        private static CAPackingSectionData ReadPackingSectionTemplate(IUnityContainer unityContainer, XmlReader reader)
        {
            CAPackingSectionData sectionData = null;

            // Root attributes are captured before ReadToFollowing moves the reader away from
            // CATemplate.
            string defaultType = reader.GetAttribute("IsDefaultType");
            string trayType = reader.GetAttribute("TrayType");
            
            if (reader.ReadToFollowing("Properties") && !reader.IsEmptyElement)
            {
                sectionData = new CAPackingSectionData(unityContainer);
                // Sets the packing type from the root attribute with Default status. A later
                // PackingType entry replaces the text and raises the status to Input.
                sectionData.PackingType.EnumString = trayType;
                sectionData.PackingType.VariableStatus = VariableStatusEnum.Default;

                // Moves to the first entry; the do/while walks the rest as siblings until
                // Properties has no further Property.
                reader.ReadToFollowing("Property");

                do
                {
                    string type = reader.GetAttribute("Type") == "Real" ?
                                    reader.GetAttribute("QuantityType") : null;
                    string propName = reader.GetAttribute("Name");
                    string value = reader.ReadString();

                    int parsedInt = 0;
                    double parsedDouble = 0;

                    switch (propName)
                    {
                        case "Diameter":
                            if (double.TryParse(value, NumberStyles.Float, CultureInfo.CurrentCulture, out parsedDouble))
                            {
                                sectionData.Diameter.Value = parsedDouble;

                                QuantityTypeEnum quantityTypeEnum;
                                if (Enum.TryParse<QuantityTypeEnum>(type, out quantityTypeEnum))
                                {
                                    sectionData.Diameter.QuantityType = quantityTypeEnum;
                                }

                                sectionData.Diameter.VariableStatus = VariableStatusEnum.Input;
                            }
                            break;
                        // Packing type, vendor and material are stored as text without parsing.
                        case "PackingType":
                            sectionData.PackingType.EnumString = value;
                            sectionData.PackingType.VariableStatus = VariableStatusEnum.Input;
                            break;
                        case "PackingVendor":
                            sectionData.PackingVendor.EnumString = value;
                            sectionData.PackingVendor.VariableStatus = VariableStatusEnum.Input;
                            break;
                        case "PackingMaterial":
                            sectionData.PackingMaterial.EnumString = value;
                            sectionData.PackingMaterial.VariableStatus = VariableStatusEnum.Input;
                            break;
                        // Turns the dimension text into an index by looking it up against the
                        // type, vendor and material set by earlier entries, which is why the
                        // exporter writes the dimension after them. The list of sizes returned
                        // alongside the index is discarded.
                        case "PackingDimension":
                            List<String> sizes = null;
                            int index = AttpsrPackingInfo.Instance.GetIndexOfPackingDimension(sectionData.PackingType, sectionData.PackingVendor, 
                                                                                            sectionData.PackingMaterial, value, out sizes);
                            sectionData.PackingDimension.Value = index;
                            sectionData.PackingDimension.VariableStatus = VariableStatusEnum.Input;
                            break;
                        case "PackingSize":
                            if (double.TryParse(value, NumberStyles.Float, CultureInfo.CurrentCulture, out parsedDouble))
                            {
                                sectionData.PackingSize.Value = parsedDouble;

                                QuantityTypeEnum quantityTypeEnum;
                                if (Enum.TryParse<QuantityTypeEnum>(type, out quantityTypeEnum))
                                {
                                    sectionData.PackingSize.QuantityType = quantityTypeEnum;
                                }

                                sectionData.PackingSize.VariableStatus = VariableStatusEnum.Input;
                            }
                            break;
                        case "PackingFactor":
                            if (double.TryParse(value, NumberStyles.Float, CultureInfo.CurrentCulture, out parsedDouble))
                            {
                                sectionData.PackingFactor.Value = parsedDouble;

                                QuantityTypeEnum quantityTypeEnum;
                                if (Enum.TryParse<QuantityTypeEnum>(type, out quantityTypeEnum))
                                {
                                    sectionData.PackingFactor.QuantityType = quantityTypeEnum;
                                }

                                sectionData.PackingFactor.VariableStatus = VariableStatusEnum.Input;
                            }
                            break;
                        case "HETP":
                            if (double.TryParse(value, NumberStyles.Float, CultureInfo.CurrentCulture, out parsedDouble))
                            {
                                sectionData.HETP.Value = parsedDouble;

                                QuantityTypeEnum quantityTypeEnum;
                                if (Enum.TryParse<QuantityTypeEnum>(type, out quantityTypeEnum))
                                {
                                    sectionData.HETP.QuantityType = quantityTypeEnum;
                                }

                                sectionData.HETP.VariableStatus = VariableStatusEnum.Input;
                            }
                            break;
                        // Enum.TryParse accepts the numeric text written on export, so 1 gives the
                        // member whose value is 1; it also accepts a member name.
                        case "PackHeightType":
                            PackHeightType packHeightType;
                            if (Enum.TryParse<PackHeightType>(value, out packHeightType))
                            {
                                sectionData.PackHeightType = packHeightType;
                            }
                            break;
                        case "PackingHeight":
                            if (double.TryParse(value, NumberStyles.Float, CultureInfo.CurrentCulture, out parsedDouble))
                            {
                                sectionData.PackingHeight.Value = parsedDouble;

                                QuantityTypeEnum quantityTypeEnum;
                                if (Enum.TryParse<QuantityTypeEnum>(type, out quantityTypeEnum))
                                {
                                    sectionData.PackingHeight.QuantityType = quantityTypeEnum;
                                }

                                sectionData.PackingHeight.VariableStatus = VariableStatusEnum.Input;
                            }
                            break;
                        case "CapacityFactorFlooding":
                            if (double.TryParse(value, NumberStyles.Float, CultureInfo.CurrentCulture, out parsedDouble))
                            {
                                sectionData.CapacityFactorFlooding.Value = parsedDouble;

                                QuantityTypeEnum quantityTypeEnum;
                                if (Enum.TryParse<QuantityTypeEnum>(type, out quantityTypeEnum))
                                {
                                    sectionData.CapacityFactorFlooding.QuantityType = quantityTypeEnum;
                                }

                                sectionData.CapacityFactorFlooding.VariableStatus = VariableStatusEnum.Input;
                            }
                            break;
                        case "SystemFoamingFactor":
                            if (double.TryParse(value, NumberStyles.Float, CultureInfo.CurrentCulture, out parsedDouble))
                            {
                                sectionData.SystemFoamingFactor.Value = parsedDouble;

                                QuantityTypeEnum quantityTypeEnum;
                                if (Enum.TryParse<QuantityTypeEnum>(type, out quantityTypeEnum))
                                {
                                    sectionData.SystemFoamingFactor.QuantityType = quantityTypeEnum;
                                }

                                sectionData.SystemFoamingFactor.VariableStatus = VariableStatusEnum.Input;
                            }
                            break;
                        case "OverDesignFactor":
                            if (double.TryParse(value, NumberStyles.Float, CultureInfo.CurrentCulture, out parsedDouble))
                            {
                                sectionData.OverDesignFactor.Value = parsedDouble;

                                QuantityTypeEnum quantityTypeEnum;
                                if (Enum.TryParse<QuantityTypeEnum>(type, out quantityTypeEnum))
                                {
                                    sectionData.OverDesignFactor.QuantityType = quantityTypeEnum;
                                }

                                sectionData.OverDesignFactor.VariableStatus = VariableStatusEnum.Input;
                            }
                            break;
                        case "PressureDropMethod":
                            if (int.TryParse(value, NumberStyles.Integer, CultureInfo.CurrentCulture, out parsedInt))
                            {
                                sectionData.PressureDropMethod.Value = parsedInt;
                                sectionData.PressureDropMethod.VariableStatus = VariableStatusEnum.Input;
                            }
                            break;
                        case "JetFloodingLimit":
                            if (double.TryParse(value, NumberStyles.Float, CultureInfo.CurrentCulture, out parsedDouble))
                            {
                                sectionData.JetFloodingLimit.Value = parsedDouble;

                                QuantityTypeEnum quantityTypeEnum;
                                if (Enum.TryParse<QuantityTypeEnum>(type, out quantityTypeEnum))
                                {
                                    sectionData.JetFloodingLimit.QuantityType = quantityTypeEnum;
                                }

                                sectionData.JetFloodingLimit.VariableStatus = VariableStatusEnum.Input;
                            }
                            break;
                        case "StichlmairSurfaceArea":
                            if (double.TryParse(value, NumberStyles.Float, CultureInfo.CurrentCulture, out parsedDouble))
                            {
                                sectionData.StichlmairSurfaceArea.Value = parsedDouble;

                                QuantityTypeEnum quantityTypeEnum;
                                if (Enum.TryParse<QuantityTypeEnum>(type, out quantityTypeEnum))
                                {
                                    sectionData.StichlmairSurfaceArea.QuantityType = quantityTypeEnum;
                                }

                                sectionData.StichlmairSurfaceArea.VariableStatus = VariableStatusEnum.Input;
                            }
                            break;
                        case "StichlmairVoidFraction":
                            if (double.TryParse(value, NumberStyles.Float, CultureInfo.CurrentCulture, out parsedDouble))
                            {
                                sectionData.StichlmairVoidFraction.Value = parsedDouble;

                                QuantityTypeEnum quantityTypeEnum;
                                if (Enum.TryParse<QuantityTypeEnum>(type, out quantityTypeEnum))
                                {
                                    sectionData.StichlmairVoidFraction.QuantityType = quantityTypeEnum;
                                }

                                sectionData.StichlmairVoidFraction.VariableStatus = VariableStatusEnum.Input;
                            }
                            break;
                        case "StichlmairConstant_1":
                            if (double.TryParse(value, NumberStyles.Float, CultureInfo.CurrentCulture, out parsedDouble))
                            {
                                sectionData.StichlmairConstant_1.Value = parsedDouble;

                                QuantityTypeEnum quantityTypeEnum;
                                if (Enum.TryParse<QuantityTypeEnum>(type, out quantityTypeEnum))
                                {
                                    sectionData.StichlmairConstant_1.QuantityType = quantityTypeEnum;
                                }

                                sectionData.StichlmairConstant_1.VariableStatus = VariableStatusEnum.Input;
                            }
                            break;
                        case "StichlmairConstant_2":
                            if (double.TryParse(value, NumberStyles.Float, CultureInfo.CurrentCulture, out parsedDouble))
                            {
                                sectionData.StichlmairConstant_2.Value = parsedDouble;

                                QuantityTypeEnum quantityTypeEnum;
                                if (Enum.TryParse<QuantityTypeEnum>(type, out quantityTypeEnum))
                                {
                                    sectionData.StichlmairConstant_2.QuantityType = quantityTypeEnum;
                                }

                                sectionData.StichlmairConstant_2.VariableStatus = VariableStatusEnum.Input;
                            }
                            break;
                        case "StichlmairConstant_3":
                            if (double.TryParse(value, NumberStyles.Float, CultureInfo.CurrentCulture, out parsedDouble))
                            {
                                sectionData.StichlmairConstant_3.Value = parsedDouble;

                                QuantityTypeEnum quantityTypeEnum;
                                if (Enum.TryParse<QuantityTypeEnum>(type, out quantityTypeEnum))
                                {
                                    sectionData.StichlmairConstant_3.QuantityType = quantityTypeEnum;
                                }

                                sectionData.StichlmairConstant_3.VariableStatus = VariableStatusEnum.Input;
                            }
                            break;
                        case "MinimumLiquidFlowRatePerArea":
                            if (double.TryParse(value, NumberStyles.Float, CultureInfo.CurrentCulture, out parsedDouble))
                            {
                                sectionData.MinimumLiquidFlowRatePerArea.Value = parsedDouble;

                                QuantityTypeEnum quantityTypeEnum;
                                if (Enum.TryParse<QuantityTypeEnum>(type, out quantityTypeEnum))
                                {
                                    sectionData.MinimumLiquidFlowRatePerArea.QuantityType = quantityTypeEnum;
                                }

                                sectionData.MinimumLiquidFlowRatePerArea.VariableStatus = VariableStatusEnum.Input;
                            }
                            break;
                        case "MaximumLiquidFlowRatePerArea":
                            if (double.TryParse(value, NumberStyles.Float, CultureInfo.CurrentCulture, out parsedDouble))
                            {
                                sectionData.MaximumLiquidFlowRatePerArea.Value = parsedDouble;

                                QuantityTypeEnum quantityTypeEnum;
                                if (Enum.TryParse<QuantityTypeEnum>(type, out quantityTypeEnum))
                                {
                                    sectionData.MaximumLiquidFlowRatePerArea.QuantityType = quantityTypeEnum;
                                }

                                sectionData.MaximumLiquidFlowRatePerArea.VariableStatus = VariableStatusEnum.Input;
                            }
                            break;
                        case "PressureDropAtFlood":
                            if (double.TryParse(value, NumberStyles.Float, CultureInfo.CurrentCulture, out parsedDouble))
                            {
                                sectionData.PressureDropAtFlood.Value = parsedDouble;

                                QuantityTypeEnum quantityTypeEnum;
                                if (Enum.TryParse<QuantityTypeEnum>(type, out quantityTypeEnum))
                                {
                                    sectionData.PressureDropAtFlood.QuantityType = quantityTypeEnum;
                                }

                                sectionData.PressureDropAtFlood.VariableStatus = VariableStatusEnum.Input;
                            }
                            break;
                        case "MaximumPressureDropPerHeight":
                            if (double.TryParse(value, NumberStyles.Float, CultureInfo.CurrentCulture, out parsedDouble))
                            {
                                sectionData.MaximumPressureDropPerHeight.Value = parsedDouble;

                                QuantityTypeEnum quantityTypeEnum;
                                if (Enum.TryParse<QuantityTypeEnum>(type, out quantityTypeEnum))
                                {
                                    sectionData.MaximumPressureDropPerHeight.QuantityType = quantityTypeEnum;
                                }

                                sectionData.MaximumPressureDropPerHeight.VariableStatus = VariableStatusEnum.Input;
                            }
                            break;
                        case "MinimumPressureDropPerHeight":
                            if (double.TryParse(value, NumberStyles.Float, CultureInfo.CurrentCulture, out parsedDouble))
                            {
                                sectionData.MinimumPressureDropPerHeight.Value = parsedDouble;

                                QuantityTypeEnum quantityTypeEnum;
                                if (Enum.TryParse<QuantityTypeEnum>(type, out quantityTypeEnum))
                                {
                                    sectionData.MinimumPressureDropPerHeight.QuantityType = quantityTypeEnum;
                                }

                                sectionData.MinimumPressureDropPerHeight.VariableStatus = VariableStatusEnum.Input;
                            }
                            break;
                        case "NumberOfCurves":
                            if (int.TryParse(value, NumberStyles.Integer, CultureInfo.CurrentCulture, out parsedInt))
                            {
                                sectionData.NumberOfCurves.Value = parsedInt;
                                sectionData.NumberOfCurves.VariableStatus = VariableStatusEnum.Input;
                            }
                            break;
                        case "WarningStatusToLimit":
                            if (double.TryParse(value, NumberStyles.Float, CultureInfo.CurrentCulture, out parsedDouble))
                            {
                                sectionData.WarningStatusToLimit.Value = parsedDouble;

                                QuantityTypeEnum quantityTypeEnum;
                                if (Enum.TryParse<QuantityTypeEnum>(type, out quantityTypeEnum))
                                {
                                    sectionData.WarningStatusToLimit.QuantityType = quantityTypeEnum;
                                }

                                sectionData.WarningStatusToLimit.VariableStatus = VariableStatusEnum.Input;
                            }
                            break;

                        // Parsed the same way as PackHeightType.
                        case "PackCapacityOption":
                            PackCapacityOptionEnum packCapacityOption;
                            if (Enum.TryParse<PackCapacityOptionEnum>(value, out packCapacityOption))
                            {
                                sectionData.PackCapacityOption = packCapacityOption;
                            }
                            break;
                        case "FloodingApproachToMaxCapacity":
                            if (double.TryParse(value, NumberStyles.Float, CultureInfo.CurrentCulture, out parsedDouble))
                            {
                                sectionData.FloodingApproachToMaxCapacity.Value = parsedDouble;

                                QuantityTypeEnum quantityTypeEnum;
                                if (Enum.TryParse<QuantityTypeEnum>(type, out quantityTypeEnum))
                                {
                                    sectionData.FloodingApproachToMaxCapacity.QuantityType = quantityTypeEnum;
                                }

                                sectionData.FloodingApproachToMaxCapacity.VariableStatus = VariableStatusEnum.Input;
                            }
                            break;
                        case "DesignCapacityFactor":
                            if (double.TryParse(value, NumberStyles.Float, CultureInfo.CurrentCulture, out parsedDouble))
                            {
                                sectionData.DesignCapacityFactor.Value = parsedDouble;

                                QuantityTypeEnum quantityTypeEnum;
                                if (Enum.TryParse<QuantityTypeEnum>(type, out quantityTypeEnum))
                                {
                                    sectionData.DesignCapacityFactor.QuantityType = quantityTypeEnum;
                                }

                                sectionData.DesignCapacityFactor.VariableStatus = VariableStatusEnum.Input;
                            }
                            break;

                    }
                }
                while (reader.ReadToNextSibling("Property"));
            }

            // Applied only when a section was built. A missing or invalid attribute keeps the
            // constructor's value.
            bool parsedBool = false;
            if (sectionData != null)
            {
                if (Boolean.TryParse(defaultType, out parsedBool))
                {
                    sectionData.IsDefaultType = parsedBool;
                }
            }

            // Null here means the file had no Properties element with content.
            return sectionData;
        }

        /// <summary>
        /// True only when both strings parse as invariant-culture numbers and the template's number
        /// is not greater than the application's. Examples: 5.1 against 5.2 passes, 5.2 against 5.2
        /// passes, and 5.3 against 5.2 fails. A three-part value such as 5.2.1 does not parse, so
        /// it fails too.
        /// </summary>
        private static bool IsVersionCompatible(string templateVersion, string applicationVersion)
        {
            double templateVersionD, appVersionD;
            // The null-or-empty test comes before parsing, so a missing Version counts as
            // incompatible.
            if (string.IsNullOrEmpty(templateVersion) == false &&
                Double.TryParse(templateVersion, NumberStyles.Float, CultureInfo.InvariantCulture, out templateVersionD) &&
                Double.TryParse(applicationVersion, NumberStyles.Float, CultureInfo.InvariantCulture, out appVersionD) &&
                templateVersionD <= appVersionD)
            {
                return true;
            }
            return false;
        }
        #endregion
    }
}
