/*
 * Builds an XML project document in memory from a simulator case's column sections, then saves it
 * on request. ValidateExportToSulColFile does the building: WriteHeader writes a fixed prolog and
 * DTD, the provider resolved from the Unity container supplies the option's section keys, and each
 * section adds two fluid loads and either packing or tray geometry, followed by a fixed trailer.
 * Every fragment passes through WriteContentToRecords into one shared StringBuilder.
 * MakeSureSectionType sets the shared _sectionType that later branches read. ExportToSulColFile
 * only saves the text built so far, so it must run after validation.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows;
using BelneLia.ColumnAnalysis.UserInterfaces.CADataType;
using BelneLia.ColumnAnalysis.UserInterfaces.Contracts;
using BelneLia.ColumnAnalysis.UserInterfaces.Properties;
using Microsoft.Practices.Unity;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Export
{
    /// <summary>
    /// Builds the export as one growing string and hands it to VendorExportHelper for saving. The
    /// builder is created once in the constructor and never cleared. Each instance therefore holds
    /// a single export, and a second call to ValidateExportToSulColFile would add a second copy of
    /// the document after the first.
    /// </summary>
    public class SulColExport
    {
        /// <summary>
        /// Receives every fragment of the XML text in the order it is written. Opening and closing
        /// tags are appended by separate calls, so the document is well formed only when a full run
        /// of ValidateExportToSulColFile has appended both the header and the trailer.
        /// </summary>
        private StringBuilder _recordsBuilder;
        /// <summary>
        /// Kind of the section currently being written. MakeSureSectionType sets it at the start of
        /// each loop pass, and about a dozen later checks in the same pass read it to choose
        /// between the packing and tray markup.
        /// </summary>
        private SectionType _sectionType;
        /// <summary>
        /// Container passed in by the caller. It is used to resolve ISimulatorCADataProvider at
        /// validation time and is also given to the export helper.
        /// </summary>
        private IUnityContainer _unityContainer;
        /// <summary>
        /// Helper that writes the finished builder to disk. The constructor assigns its Container
        /// property before anything else can use it.
        /// </summary>
        private VendorExportHelper _vendorExportHelper;
        /// <summary>
        /// Incremented once per WriteContentToRecords call, including calls that append no line
        /// break. It therefore counts fragments rather than text lines.
        /// </summary>
        private int _lines;

        /// <summary>
        /// Multiplier from kg/s to lb/h, equal to 3600 / 0.45359237. The export code applies this
        /// same value as an inline literal.
        /// </summary>
        private const double STANDARDSITOSULCOLSITOENG_MASSFLOW = 7936.6414386555925;
        /// <summary>
        /// Multiplier from kg/m3 to lb/ft3. It is the reciprocal of the 16.01848396 written as
        /// ConversionFactorToSI for the density fields, so 800 kg/m3 is written as about 49.94
        /// lb/ft3.
        /// </summary>
        private const double STANDARDSITOSULCOLSITOENG_DENSITY = 0.06242788034729848;
        /// <summary>
        /// Multiplier applied to stage surface tension so that the value matches the dyne/cm and
        /// mN/m labels. For example, a stored 0.025 becomes 25.
        /// </summary>
        private const double STANDARDSITOSULCOLSITOENG_SURFACETENSION = 1000.0;
        /// <summary>
        /// Multiplier applied to stage viscosities, whose fields are labelled cP in both unit
        /// systems. For example, a stored 0.00085 becomes 0.85.
        /// </summary>
        private const double STANDARDSITOSULCOLSITOENG_VISCOSITY = 1000.0;
        /// <summary>
        /// Inches per metre, equal to 1 / 0.0254. Most geometry lengths are multiplied by this
        /// value and then written with ConversionFactorToSI 25.4 and the label [in].
        /// </summary>
        private const double STANDARDSITOSULCOLSITOENG_LENGTH = 39.37007874015748;
        /// <summary>
        /// Feet per metre, equal to 1 / 0.3048. It is used only for packed height, which is written
        /// with ConversionFactorToSI .3048 and the label [ft].
        /// </summary>
        private const double STANDARDSITOSULCOLSITOENG_LENGTH_MTOFT = 3.280839895013123;
        private const double STANDARDSITOSULCOLSITOENG_AREADENSITY = 0.09290304000000019;

        /// <summary>
        /// Stores the container, starts an empty builder, and wires the same container into a new
        /// VendorExportHelper. Nothing is written to the builder until validation runs.
        /// </summary>
        public SulColExport(IUnityContainer unityContainer)
        {
            _recordsBuilder = new StringBuilder();
            _unityContainer = unityContainer;
            _vendorExportHelper = new VendorExportHelper();
            _vendorExportHelper.Container = unityContainer;
        }

        /// <summary>
        /// Single append point for the whole document. The return value is always true, and no
        /// caller checks it.
        /// </summary>
        private bool WriteContentToRecords(string content, bool wrap)
        {
            // Calls made with wrap false build one XML line from pieces: a tag prefix, a computed
            // value, then a closing "\"/>" written with wrap true, which ends the line with CRLF.
            if (wrap)
            {
                _recordsBuilder.Append(content + "\r\n");
            }
            else
            {
                _recordsBuilder.Append(content);
            }

            _lines++;
            return true;
        }

        /// <summary>
        /// Runs one pass over the option's sections and writes the complete document into the
        /// builder, showing message boxes along the way. It returns false immediately, with
        /// bContinue set to 2, for MD or custom trays. It also returns false when any warning
        /// dialog was shown, even if the user chose OK. It returns true only when no warning was
        /// needed. bContinue carries the last dialog result cast to int, where OK is 1 and Cancel
        /// is 2. If no warning dialog appears, bContinue keeps the caller's value.
        /// </summary>
        public bool ValidateExportToSulColFile(ColumnInternalsData columnData, CAOption cAOption, ref int bContinue)
        {
            // Set to 1 by every warning dialog. It is read only at the end, where a value of 1
            // turns an otherwise complete export into a false result.
            int exportWarning = 0;
            // The header must come first because it opens the objects, object, SectionController
            // and Sections elements that the trailer after the loop closes.
            WriteHeader();
            // The provider is resolved on every call rather than stored. If the container cannot
            // resolve it, the exception propagates after the header has already been appended.
            ISimulatorCADataProvider simulatorCADataProvider = _unityContainer.Resolve<ISimulatorCADataProvider>();
            // The order of these keys sets the section numbering and the order of the sections in
            // the file. An empty list still produces a valid document containing only the header
            // and trailer.
            IList<string> sectionsKeys = simulatorCADataProvider.GetSectionsKeys(cAOption.OptionKey);
            simulatorCADataProvider.GetSectionsRange(cAOption.OptionKey);
            // One-based counter used to number each section as Sections_n, Fluid_n, Packing_n or
            // Tray_n. It advances even if a later step in the pass breaks out of the loop.
            int nextSectionIndex = 1;
            foreach (string sectionKey in sectionsKeys)
            {
                // The returned object's runtime type decides the branch. Anything that is a
                // CATraySectionData is treated as a tray section, and everything else is treated
                // as packing.
                SimSectionDataBase simSectionData = simulatorCADataProvider.GetSimSectionData(cAOption.OptionKey, sectionKey);
                // Sets _sectionType as a side effect. Exactly one of the two out values is
                // non-null for a tray section, and packingSectionData may also be null if a
                // non-tray section is not CAPackingSectionData.
                MakeSureSectionType(simSectionData, out CATraySectionData traySectionData, out CAPackingSectionData packingSectionData);
                // MD trays stop the whole export before any markup for this section is written.
                // Only an OK button is offered, so bContinue is forced to 2 so the caller treats
                // the stop like a cancel.
                if (traySectionData != null && traySectionData.IsMDTray == true)
                {
                    MessageBox.Show(string.Format(Resources.ColumnAnalysisExport_MDTrayWarning, simSectionData.Name), Resources.CA_Warning, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    bContinue = 2;
                    return false;
                }

                // Custom trays are rejected in the same way as MD trays. Sections already written
                // stay in the builder, but the trailer is not appended.
                if (traySectionData != null && traySectionData.IsCustomTray == true)
                {
                    MessageBox.Show(string.Format(Resources.ColumnAnalysisExport_CustomTrayWarning, simSectionData.Name), Resources.CA_Warning, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    bContinue = 2;
                    return false;
                }

                // Stage numbers are one-based, and both are later used as indexes into
                // columnData.Stages after subtracting 1. A section from stage 5 to stage 12 reads
                // Stages[4] for the top load and Stages[11] for the bottom load.
                int startStage = simSectionData.StartStage.Value;
                int endStage = simSectionData.EndingStage.Value;
                string sectionIndexText;
                string firstLoadId;
                string valueText;
                string packingType = string.Empty;
                int loadIndex = 1;
                // Captures the current number and post-increments the counter. The first section
                // gets 1 and the next pass gets 2.
                int sectionIndex = nextSectionIndex++;
                sectionIndexText = $"{sectionIndex}";
                // Opens the Sections_n element that wraps this section's fluid data, geometry and
                // tray cases. Its closing tag is written near the end of the pass, in the branch
                // that writes SectionId.
                WriteContentToRecords("<serializable name=\"Sections_", wrap: false);
                WriteContentToRecords(sectionIndexText, wrap: false);
                WriteContentToRecords("\" type=\"CSection\">", wrap: true);
                WriteContentToRecords("<serializable name=\"FluidData\" type=\"CFluidData\">", wrap: true);
                WriteContentToRecords("<collection name=\"FluidElements\" type=\"Collection\">", wrap: true);
                WriteContentToRecords("<serializable name=\"FluidElements_1\" type=\"CFluidElement\">", wrap: true);
                // Each section defines exactly two loads, Load1 from the start stage and Load2
                // from the end stage. The tray cases written later refer back to these same ids.
                WriteContentToRecords("<field name=\"Id\" type=\"String\" value=\"Load", wrap: false);
                firstLoadId = $"{loadIndex}";
                WriteContentToRecords(firstLoadId, wrap: false);
                WriteContentToRecords("\"/>", wrap: true);
                WriteContentToRecords("<serializable name=\"FlowG\" type=\"CValue\">", wrap: true);
                WriteContentToRecords("<field name=\"RawValue\" type=\"Double\" value=\"", wrap: false);
                // Properties for Load1 come from the section's first stage. This stage variable is
                // reassigned later for Load2.
                CAStage stage = columnData.Stages[startStage - 1];
                // A mass flow in kg/s is multiplied by 3600 / 0.45359237 to give lb/h. Worked
                // example: 2.5 kg/s is written as 19841.6 lb/h. Doubles are formatted by string
                // interpolation with the invariant culture.
                valueText = FormattableString.Invariant($"{stage.MassFlowVapor.Value * 7936.6414386555925}");
                WriteContentToRecords(valueText, wrap: false);
                WriteContentToRecords("\"/>", wrap: true);
                // ConversionFactorToSI is lb to kg, the inverse of the multiplier just applied.
                // The reader can therefore recover kg from the written lb/h value, although the SI
                // label reads kg/h.
                WriteContentToRecords("<field name=\"ConversionFactorToSI\" type=\"Double\" value=\"0.45359237\"/>", wrap: true);
                WriteContentToRecords("<field name=\"ConversionOffsetToSI\" type=\"Double\" value=\"0\"/>", wrap: true);
                WriteContentToRecords("<field name=\"LabelUS\" type=\"String\" value=\"[lb/h]\"/>", wrap: true);
                WriteContentToRecords("<field name=\"LabelSI\" type=\"String\" value=\"[kg/h]\"/>", wrap: true);
                WriteContentToRecords("<field name=\"IsUserInput\" type=\"Boolean\" value=\"1\"/>", wrap: true);
                WriteContentToRecords("</serializable>", wrap: true);
                // Liquid mass flow goes through the same kg/s to lb/h multiplier as the vapour
                // flow, and it uses identical unit fields.
                WriteContentToRecords("<serializable name=\"FlowL\" type=\"CValue\">", wrap: true);
                WriteContentToRecords("<field name=\"RawValue\" type=\"Double\" value=\"", wrap: false);
                valueText = FormattableString.Invariant($"{stage.MassFlowLiquid.Value * 7936.6414386555925}");
                WriteContentToRecords(valueText, wrap: false);
                WriteContentToRecords("\"/>", wrap: true);
                WriteContentToRecords("<field name=\"ConversionFactorToSI\" type=\"Double\" value=\"0.45359237\"/>", wrap: true);
                WriteContentToRecords("<field name=\"ConversionOffsetToSI\" type=\"Double\" value=\"0\"/>", wrap: true);
                WriteContentToRecords("<field name=\"LabelUS\" type=\"String\" value=\"[lb/h]\"/>", wrap: true);
                WriteContentToRecords("<field name=\"LabelSI\" type=\"String\" value=\"[kg/h]\"/>", wrap: true);
                WriteContentToRecords("<field name=\"IsUserInput\" type=\"Boolean\" value=\"1\"/>", wrap: true);
                WriteContentToRecords("</serializable>", wrap: true);
                WriteContentToRecords("<serializable name=\"RhoG\" type=\"CValue\">", wrap: true);
                WriteContentToRecords("<field name=\"RawValue\" type=\"Double\" value=\"", wrap: false);
                // Multiplies by the density constant, giving lb/ft3. For example, 800 becomes
                // about 49.94. The factor written back to SI, 16.01848396, is its reciprocal.
                valueText = FormattableString.Invariant($"{stage.DensityVapor.Value * 0.06242788034729848}");
                WriteContentToRecords(valueText, wrap: false);
                WriteContentToRecords("\"/>", wrap: true);
                WriteContentToRecords("<field name=\"ConversionFactorToSI\" type=\"Double\" value=\"16.01848396\"/>", wrap: true);
                WriteContentToRecords("<field name=\"ConversionOffsetToSI\" type=\"Double\" value=\"0\"/>", wrap: true);
                WriteContentToRecords("<field name=\"LabelUS\" type=\"String\" value=\"[lb/ft3]\"/>", wrap: true);
                WriteContentToRecords("<field name=\"LabelSI\" type=\"String\" value=\"[kg/m3]\"/>", wrap: true);
                WriteContentToRecords("<field name=\"IsUserInput\" type=\"Boolean\" value=\"1\"/>", wrap: true);
                WriteContentToRecords("</serializable>", wrap: true);
                WriteContentToRecords("<serializable name=\"RhoL\" type=\"CValue\">", wrap: true);
                WriteContentToRecords("<field name=\"RawValue\" type=\"Double\" value=\"", wrap: false);
                // Liquid density uses the same conversion and unit fields as vapour density.
                valueText = FormattableString.Invariant($"{stage.DensityLiquid.Value * 0.06242788034729848}");
                WriteContentToRecords(valueText, wrap: false);
                WriteContentToRecords("\"/>", wrap: true);
                WriteContentToRecords("<field name=\"ConversionFactorToSI\" type=\"Double\" value=\"16.01848396\"/>", wrap: true);
                WriteContentToRecords("<field name=\"ConversionOffsetToSI\" type=\"Double\" value=\"0\"/>", wrap: true);
                WriteContentToRecords("<field name=\"LabelUS\" type=\"String\" value=\"[lb/ft3]\"/>", wrap: true);
                WriteContentToRecords("<field name=\"LabelSI\" type=\"String\" value=\"[kg/m3]\"/>", wrap: true);
                WriteContentToRecords("<field name=\"IsUserInput\" type=\"Boolean\" value=\"1\"/>", wrap: true);
                WriteContentToRecords("</serializable>", wrap: true);
                WriteContentToRecords("<serializable name=\"Sigma\" type=\"CValue\">", wrap: true);
                WriteContentToRecords("<field name=\"RawValue\" type=\"Double\" value=\"", wrap: false);
                // The factor of 1000 is paired with ConversionFactorToSI 1, because dyne/cm and
                // mN/m are numerically equal. For example, a stored 0.025 is written as 25 in both
                // unit systems.
                valueText = FormattableString.Invariant($"{stage.SurfaceTension.Value * 1000.0}");
                WriteContentToRecords(valueText, wrap: false);
                WriteContentToRecords("\"/>", wrap: true);
                WriteContentToRecords("<field name=\"ConversionFactorToSI\" type=\"Double\" value=\"1\"/>", wrap: true);
                WriteContentToRecords("<field name=\"ConversionOffsetToSI\" type=\"Double\" value=\"0\"/>", wrap: true);
                WriteContentToRecords("<field name=\"LabelUS\" type=\"String\" value=\"[dyne/cm]\"/>", wrap: true);
                WriteContentToRecords("<field name=\"LabelSI\" type=\"String\" value=\"[mN/m]\"/>", wrap: true);
                WriteContentToRecords("<field name=\"IsUserInput\" type=\"Boolean\" value=\"1\"/>", wrap: true);
                WriteContentToRecords("</serializable>", wrap: true);
                WriteContentToRecords("<serializable name=\"EtaG\" type=\"CValue\">", wrap: true);
                WriteContentToRecords("<field name=\"RawValue\" type=\"Double\" value=\"", wrap: false);
                // Vapour viscosity is scaled by 1000, so a stored 0.00085 is written as 0.85. Both
                // labels are cP, so the SI factor is 1.
                valueText = FormattableString.Invariant($"{stage.ViscosityVapor.Value * 1000.0}");
                WriteContentToRecords(valueText, wrap: false);
                WriteContentToRecords("\"/>", wrap: true);
                WriteContentToRecords("<field name=\"ConversionFactorToSI\" type=\"Double\" value=\"1\"/>", wrap: true);
                WriteContentToRecords("<field name=\"ConversionOffsetToSI\" type=\"Double\" value=\"0\"/>", wrap: true);
                WriteContentToRecords("<field name=\"LabelUS\" type=\"String\" value=\"[cP]\"/>", wrap: true);
                WriteContentToRecords("<field name=\"LabelSI\" type=\"String\" value=\"[cP]\"/>", wrap: true);
                WriteContentToRecords("<field name=\"IsUserInput\" type=\"Boolean\" value=\"1\"/>", wrap: true);
                WriteContentToRecords("</serializable>", wrap: true);
                WriteContentToRecords("<serializable name=\"EtaL\" type=\"CValue\">", wrap: true);
                WriteContentToRecords("<field name=\"RawValue\" type=\"Double\" value=\"", wrap: false);
                // Liquid viscosity uses the same scaling and unit fields as vapour viscosity.
                valueText = FormattableString.Invariant($"{stage.ViscosityLiquid.Value * 1000.0}");
                WriteContentToRecords(valueText, wrap: false);
                WriteContentToRecords("\"/>", wrap: true);
                WriteContentToRecords("<field name=\"ConversionFactorToSI\" type=\"Double\" value=\"1\"/>", wrap: true);
                WriteContentToRecords("<field name=\"ConversionOffsetToSI\" type=\"Double\" value=\"0\"/>", wrap: true);
                WriteContentToRecords("<field name=\"LabelUS\" type=\"String\" value=\"[cP]\"/>", wrap: true);
                WriteContentToRecords("<field name=\"LabelSI\" type=\"String\" value=\"[cP]\"/>", wrap: true);
                WriteContentToRecords("<field name=\"IsUserInput\" type=\"Boolean\" value=\"1\"/>", wrap: true);
                WriteContentToRecords("</serializable>", wrap: true);
                // The description reuses the load number with a space before it, giving "Load 1",
                // while the Id field has no space and reads "Load1".
                WriteContentToRecords("<serializable name=\"Description\" type=\"CStringValue\">", wrap: true);
                WriteContentToRecords("<field name=\"RawValue\" type=\"String\" value=\"Load ", wrap: false);
                WriteContentToRecords(firstLoadId, wrap: false);
                WriteContentToRecords("\"/>", wrap: true);
                WriteContentToRecords("</serializable>", wrap: true);
                WriteContentToRecords("</serializable>", wrap: true);
                // The second fluid element repeats the first one's layout field for field. Only
                // the source stage and the load number change.
                WriteContentToRecords("<serializable name=\"FluidElements_2\" type=\"CFluidElement\">", wrap: true);
                WriteContentToRecords("<field name=\"Id\" type=\"String\" value=\"Load", wrap: false);
                // Moves from 1 to 2. secondLoadId is then reused in the description and in
                // TrayCases_2.
                loadIndex++;
                string secondLoadId = $"{loadIndex}";
                WriteContentToRecords(secondLoadId, wrap: false);
                WriteContentToRecords("\"/>", wrap: true);
                WriteContentToRecords("<serializable name=\"FlowG\" type=\"CValue\">", wrap: true);
                WriteContentToRecords("<field name=\"RawValue\" type=\"Double\" value=\"", wrap: false);
                // Switches to the section's last stage. If the start and end stages are the same,
                // both loads carry identical values.
                stage = columnData.Stages[endStage - 1];
                valueText = FormattableString.Invariant($"{stage.MassFlowVapor.Value * 7936.6414386555925}");
                WriteContentToRecords(valueText, wrap: false);
                WriteContentToRecords("\"/>", wrap: true);
                WriteContentToRecords("<field name=\"ConversionFactorToSI\" type=\"Double\" value=\"0.45359237\"/>", wrap: true);
                WriteContentToRecords("<field name=\"ConversionOffsetToSI\" type=\"Double\" value=\"0\"/>", wrap: true);
                WriteContentToRecords("<field name=\"LabelUS\" type=\"String\" value=\"[lb/h]\"/>", wrap: true);
                WriteContentToRecords("<field name=\"LabelSI\" type=\"String\" value=\"[kg/h]\"/>", wrap: true);
                WriteContentToRecords("<field name=\"IsUserInput\" type=\"Boolean\" value=\"1\"/>", wrap: true);
                WriteContentToRecords("</serializable>", wrap: true);
                WriteContentToRecords("<serializable name=\"FlowL\" type=\"CValue\">", wrap: true);
                WriteContentToRecords("<field name=\"RawValue\" type=\"Double\" value=\"", wrap: false);
                valueText = FormattableString.Invariant($"{stage.MassFlowLiquid.Value * 7936.6414386555925}");
                WriteContentToRecords(valueText, wrap: false);
                WriteContentToRecords("\"/>", wrap: true);
                WriteContentToRecords("<field name=\"ConversionFactorToSI\" type=\"Double\" value=\"0.45359237\"/>", wrap: true);
                WriteContentToRecords("<field name=\"ConversionOffsetToSI\" type=\"Double\" value=\"0\"/>", wrap: true);
                WriteContentToRecords("<field name=\"LabelUS\" type=\"String\" value=\"[lb/h]\"/>", wrap: true);
                WriteContentToRecords("<field name=\"LabelSI\" type=\"String\" value=\"[kg/h]\"/>", wrap: true);
                WriteContentToRecords("<field name=\"IsUserInput\" type=\"Boolean\" value=\"1\"/>", wrap: true);
                WriteContentToRecords("</serializable>", wrap: true);
                WriteContentToRecords("<serializable name=\"RhoG\" type=\"CValue\">", wrap: true);
                WriteContentToRecords("<field name=\"RawValue\" type=\"Double\" value=\"", wrap: false);
                valueText = FormattableString.Invariant($"{stage.DensityVapor.Value * 0.06242788034729848}");
                WriteContentToRecords(valueText, wrap: false);
                WriteContentToRecords("\"/>", wrap: true);
                WriteContentToRecords("<field name=\"ConversionFactorToSI\" type=\"Double\" value=\"16.01848396\"/>", wrap: true);
                WriteContentToRecords("<field name=\"ConversionOffsetToSI\" type=\"Double\" value=\"0\"/>", wrap: true);
                WriteContentToRecords("<field name=\"LabelUS\" type=\"String\" value=\"[lb/ft3]\"/>", wrap: true);
                WriteContentToRecords("<field name=\"LabelSI\" type=\"String\" value=\"[kg/m3]\"/>", wrap: true);
                WriteContentToRecords("<field name=\"IsUserInput\" type=\"Boolean\" value=\"1\"/>", wrap: true);
                WriteContentToRecords("</serializable>", wrap: true);
                WriteContentToRecords("<serializable name=\"RhoL\" type=\"CValue\">", wrap: true);
                WriteContentToRecords("<field name=\"RawValue\" type=\"Double\" value=\"", wrap: false);
                valueText = FormattableString.Invariant($"{stage.DensityLiquid.Value * 0.06242788034729848}");
                WriteContentToRecords(valueText, wrap: false);
                WriteContentToRecords("\"/>", wrap: true);
                WriteContentToRecords("<field name=\"ConversionFactorToSI\" type=\"Double\" value=\"16.01848396\"/>", wrap: true);
                WriteContentToRecords("<field name=\"ConversionOffsetToSI\" type=\"Double\" value=\"0\"/>", wrap: true);
                WriteContentToRecords("<field name=\"LabelUS\" type=\"String\" value=\"[lb/ft3]\"/>", wrap: true);
                WriteContentToRecords("<field name=\"LabelSI\" type=\"String\" value=\"[kg/m3]\"/>", wrap: true);
                WriteContentToRecords("<field name=\"IsUserInput\" type=\"Boolean\" value=\"1\"/>", wrap: true);
                WriteContentToRecords("</serializable>", wrap: true);
                WriteContentToRecords("<serializable name=\"Sigma\" type=\"CValue\">", wrap: true);
                WriteContentToRecords("<field name=\"RawValue\" type=\"Double\" value=\"", wrap: false);
                valueText = FormattableString.Invariant($"{stage.SurfaceTension.Value * 1000.0}");
                WriteContentToRecords(valueText, wrap: false);
                WriteContentToRecords("\"/>", wrap: true);
                WriteContentToRecords("<field name=\"ConversionFactorToSI\" type=\"Double\" value=\"1\"/>", wrap: true);
                WriteContentToRecords("<field name=\"ConversionOffsetToSI\" type=\"Double\" value=\"0\"/>", wrap: true);
                WriteContentToRecords("<field name=\"LabelUS\" type=\"String\" value=\"[dyne/cm]\"/>", wrap: true);
                WriteContentToRecords("<field name=\"LabelSI\" type=\"String\" value=\"[mN/m]\"/>", wrap: true);
                WriteContentToRecords("<field name=\"IsUserInput\" type=\"Boolean\" value=\"1\"/>", wrap: true);
                WriteContentToRecords("</serializable>", wrap: true);
                WriteContentToRecords("<serializable name=\"EtaG\" type=\"CValue\">", wrap: true);
                WriteContentToRecords("<field name=\"RawValue\" type=\"Double\" value=\"", wrap: false);
                valueText = FormattableString.Invariant($"{stage.ViscosityVapor.Value * 1000.0}");
                WriteContentToRecords(valueText, wrap: false);
                WriteContentToRecords("\"/>", wrap: true);
                WriteContentToRecords("<field name=\"ConversionFactorToSI\" type=\"Double\" value=\"1\"/>", wrap: true);
                WriteContentToRecords("<field name=\"ConversionOffsetToSI\" type=\"Double\" value=\"0\"/>", wrap: true);
                WriteContentToRecords("<field name=\"LabelUS\" type=\"String\" value=\"[cP]\"/>", wrap: true);
                WriteContentToRecords("<field name=\"LabelSI\" type=\"String\" value=\"[cP]\"/>", wrap: true);
                WriteContentToRecords("<field name=\"IsUserInput\" type=\"Boolean\" value=\"1\"/>", wrap: true);
                WriteContentToRecords("</serializable>", wrap: true);
                WriteContentToRecords("<serializable name=\"EtaL\" type=\"CValue\">", wrap: true);
                WriteContentToRecords("<field name=\"RawValue\" type=\"Double\" value=\"", wrap: false);
                valueText = FormattableString.Invariant($"{stage.ViscosityLiquid.Value * 1000.0}");
                WriteContentToRecords(valueText, wrap: false);
                WriteContentToRecords("\"/>", wrap: true);
                WriteContentToRecords("<field name=\"ConversionFactorToSI\" type=\"Double\" value=\"1\"/>", wrap: true);
                WriteContentToRecords("<field name=\"ConversionOffsetToSI\" type=\"Double\" value=\"0\"/>", wrap: true);
                WriteContentToRecords("<field name=\"LabelUS\" type=\"String\" value=\"[cP]\"/>", wrap: true);
                WriteContentToRecords("<field name=\"LabelSI\" type=\"String\" value=\"[cP]\"/>", wrap: true);
                WriteContentToRecords("<field name=\"IsUserInput\" type=\"Boolean\" value=\"1\"/>", wrap: true);
                WriteContentToRecords("</serializable>", wrap: true);
                WriteContentToRecords("<serializable name=\"Description\" type=\"CStringValue\">", wrap: true);
                WriteContentToRecords("<field name=\"RawValue\" type=\"String\" value=\"Load ", wrap: false);
                WriteContentToRecords(secondLoadId, wrap: false);
                WriteContentToRecords("\"/>", wrap: true);
                WriteContentToRecords("</serializable>", wrap: true);
                WriteContentToRecords("</serializable>", wrap: true);
                WriteContentToRecords("</collection>", wrap: true);
                // The fluid name and the FluidId written below use the same section number, which
                // links the CFluidData block to its section.
                WriteContentToRecords("<serializable name=\"FluidName\" type=\"CStringValue\">", wrap: true);
                WriteContentToRecords("<field name=\"RawValue\" type=\"String\" value=\"Fluid_", wrap: false);
                sectionIndexText = $"{sectionIndex}";
                WriteContentToRecords(sectionIndexText, wrap: false);
                WriteContentToRecords("\"/>", wrap: true);
                WriteContentToRecords("</serializable>", wrap: true);
                // The system factor is written only when it is below 1.0. A value of 0.85 is
                // written as is, while 1.0 or more omits the whole SystemFactor block, with no
                // unit conversion in either branch.
                if (_sectionType == SectionType.Packing)
                {
                    if (packingSectionData.SystemFoamingFactor.Value < 1.0)
                    {
                        WriteContentToRecords("<serializable name=\"SystemFactor\" type=\"CValue\">", wrap: true);
                        WriteContentToRecords("<field name=\"RawValue\" type=\"Double\" value=\"", wrap: false);
                        valueText = FormattableString.Invariant($"{packingSectionData.SystemFoamingFactor.Value}");
                        WriteContentToRecords(valueText, wrap: false);
                        WriteContentToRecords("\"/>", wrap: true);
                        WriteContentToRecords("<field name=\"ConversionFactorToSI\" type=\"Double\" value=\"1\"/>", wrap: true);
                        WriteContentToRecords("<field name=\"ConversionOffsetToSI\" type=\"Double\" value=\"0\"/>", wrap: true);
                        WriteContentToRecords("<field name=\"LabelUS\" type=\"String\" value=\"\"/>", wrap: true);
                        WriteContentToRecords("<field name=\"LabelSI\" type=\"String\" value=\"\"/>", wrap: true);
                        WriteContentToRecords("<field name=\"IsUserInput\" type=\"Boolean\" value=\"1\"/>", wrap: true);
                        WriteContentToRecords("</serializable>", wrap: true);
                    }
                }
                else if (traySectionData.SystemFoamingFactor.Value < 1.0)
                {
                    // The tray branch writes the same SystemFactor block as the packing branch,
                    // using the tray section's foaming factor.
                    WriteContentToRecords("<serializable name=\"SystemFactor\" type=\"CValue\">", wrap: true);
                    WriteContentToRecords("<field name=\"RawValue\" type=\"Double\" value=\"", wrap: false);
                    valueText = FormattableString.Invariant($"{traySectionData.SystemFoamingFactor.Value}");
                    WriteContentToRecords(valueText, wrap: false);
                    WriteContentToRecords("\"/>", wrap: true);
                    WriteContentToRecords("<field name=\"ConversionFactorToSI\" type=\"Double\" value=\"1\"/>", wrap: true);
                    WriteContentToRecords("<field name=\"ConversionOffsetToSI\" type=\"Double\" value=\"0\"/>", wrap: true);
                    WriteContentToRecords("<field name=\"LabelUS\" type=\"String\" value=\"\"/>", wrap: true);
                    WriteContentToRecords("<field name=\"LabelSI\" type=\"String\" value=\"\"/>", wrap: true);
                    WriteContentToRecords("<field name=\"IsUserInput\" type=\"Boolean\" value=\"1\"/>", wrap: true);
                    WriteContentToRecords("</serializable>", wrap: true);
                }

                // Closes the FluidData serializable opened at the start of the section. The tray
                // warning below therefore comes after the fluid part is complete.
                WriteContentToRecords("<field name=\"FluidId\" type=\"String\" value=\"Fluid_", wrap: false);
                WriteContentToRecords(sectionIndexText, wrap: false);
                WriteContentToRecords("\"/>", wrap: true);
                WriteContentToRecords("</serializable>", wrap: true);
                // Tray internals other than Nutter_Float_Valve are exported anyway, after an
                // OK/Cancel warning that names the section key. The result of this dialog
                // overwrites bContinue.
                if (_sectionType == SectionType.Tray && traySectionData.InternalType != InternalsTypeEnum.Nutter_Float_Valve)
                {
                    bContinue = (int)MessageBox.Show(string.Format(Resources.CA_Export_TrayNotNutter, sectionKey), Resources.CA_Warning, MessageBoxButton.OKCancel, MessageBoxImage.Exclamation);
                    exportWarning = 1;
                    // On Cancel the loop ends and the trailer after the loop is still appended.
                    // Because exportWarning is already 1, the method then returns false.
                    if (bContinue == 2)
                    {
                        break;
                    }
                }

                // Opens the geometry element whose name depends on the section kind. The value of
                // GeometryName is split across two calls so that the section number can follow
                // "Packing" or "Tray".
                if (_sectionType == SectionType.Packing)
                {
                    WriteContentToRecords("<serializable name=\"PackingGeometry\" type=\"CPackingGeometry\">", wrap: true);
                    WriteContentToRecords("<field name=\"GeometryName\" type=\"String\" value=\"Packing", wrap: false);
                }
                else
                {
                    WriteContentToRecords("<serializable name=\"TrayGeometry\" type=\"CTrayGeometry\">", wrap: true);
                    WriteContentToRecords("<field name=\"GeometryName\" type=\"String\" value=\"Tray", wrap: false);
                }

                WriteContentToRecords(sectionIndexText, wrap: false);
                WriteContentToRecords("\"/>", wrap: true);
                if (_sectionType == SectionType.Packing)
                {
                    WriteContentToRecords("<field name=\"GeometryId\" type=\"String\" value=\"Packing", wrap: false);
                }
                else
                {
                    // For trays, a placeholder NumberOfTrays field is written inside the geometry
                    // header. The actual count is written later as a NumberOfTrays serializable.
                    WriteContentToRecords("<field name=\"NumberOfTrays\" type=\"CValue\" value=\"Object\"/>", wrap: true);
                    WriteContentToRecords("<field name=\"GeometryId\" type=\"String\" value=\"Tray", wrap: false);
                }

                WriteContentToRecords(sectionIndexText, wrap: false);
                WriteContentToRecords("\"/>", wrap: true);
                // Determines the packing name written into GeneralPackingType and PackingType. The
                // name comes either from the warning fallback or from the switch below.
                if (_sectionType == SectionType.Packing)
                {
                    // Any PackingVendor other than 8 triggers a warning, and the switch is
                    // skipped. The section is then exported with the fixed name "M250.Y".
                    if (packingSectionData.PackingVendor.Value != 8)
                    {
                        bContinue = (int)MessageBox.Show(string.Format(Resources.ColumnAnalysisExportToSulcol_VendorNotSulzer, sectionKey), Resources.CA_Warning, MessageBoxButton.OKCancel, MessageBoxImage.Exclamation);
                        exportWarning = 1;
                        if (bContinue == 2)
                        {
                            break;
                        }

                        packingType = "M250.Y";
                    }
                    else
                    {
                        // Maps the PackingDimension code to a packing name. Several codes also
                        // look at PackingType or PackingMaterial to pick between two names, and
                        // codes not listed fall to the default warning.
                        switch (packingSectionData.PackingDimension.Value)
                        {
                            case 129:
                                packingType = "IR15";
                                break;
                            case 130:
                                packingType = "IR25";
                                break;
                            case 131:
                                packingType = "IR40";
                                break;
                            case 132:
                                packingType = "IR50";
                                break;
                            case 133:
                                packingType = "IR70";
                                break;
                            case 210:
                                // For codes 210, 215, 218, 225 and 226, PackingType 38 selects the
                                // NXR names and any other type selects the NR names. For example,
                                // code 215 with type 38 becomes "NXR2".
                                if (packingSectionData.PackingType.Value == 38)
                                {
                                    packingType = "NXR1";
                                }
                                else
                                {
                                    packingType = "NR1";
                                }

                                break;
                            case 215:
                                if (packingSectionData.PackingType.Value == 38)
                                {
                                    packingType = "NXR2";
                                }
                                else
                                {
                                    packingType = "NR2";
                                }

                                break;
                            case 218:
                                if (packingSectionData.PackingType.Value == 38)
                                {
                                    packingType = "NXR3";
                                }
                                else
                                {
                                    packingType = "NR3";
                                }

                                break;
                            case 225:
                                if (packingSectionData.PackingType.Value == 38)
                                {
                                    packingType = "NXR0.7";
                                }
                                else
                                {
                                    packingType = "NR0.7";
                                }

                                break;
                            case 226:
                                if (packingSectionData.PackingType.Value == 38)
                                {
                                    packingType = "NXR1.5";
                                }
                                else
                                {
                                    packingType = "NR1.5";
                                }

                                break;
                            case 227:
                                packingType = "NXR0.6";
                                break;
                            case 229:
                                packingType = "NR2.5";
                                break;
                            case 235:
                                packingType = "NXR1.2";
                                break;
                            case 605:
                                packingType = "M2X";
                                break;
                            case 606:
                                packingType = "M2Y";
                                break;
                            case 611:
                                // For codes 611, 612, 613 and 634, PackingMaterial 1 selects the
                                // "N" prefix and any other material selects "M". For example, code
                                // 613 with material 1 becomes "N250.X".
                                if (packingSectionData.PackingMaterial.Value == 1)
                                {
                                    packingType = "N125.X";
                                }
                                else
                                {
                                    packingType = "M125.X";
                                }

                                break;
                            case 612:
                                if (packingSectionData.PackingMaterial.Value == 1)
                                {
                                    packingType = "N125.Y";
                                }
                                else
                                {
                                    packingType = "M125.Y";
                                }

                                break;
                            case 613:
                                if (packingSectionData.PackingMaterial.Value == 1)
                                {
                                    packingType = "N250.X";
                                }
                                else
                                {
                                    packingType = "M250.X";
                                }

                                break;
                            case 614:
                                // Code 614 has three outcomes. Type 504 with material 1 gives
                                // "N250.Y", type 504 with any other material gives "M250.Y", and
                                // any other type gives "MC250.Y".
                                if (packingSectionData.PackingType.Value == 504)
                                {
                                    packingType = "M250.Y";
                                    if (packingSectionData.PackingMaterial.Value == 1)
                                    {
                                        packingType = "N250.Y";
                                    }
                                }
                                else
                                {
                                    packingType = "MC250.Y";
                                }

                                break;
                            case 615:
                                packingType = "M350.X";
                                break;
                            case 616:
                                if (packingSectionData.PackingType.Value == 504)
                                {
                                    packingType = "M350.Y";
                                }
                                else
                                {
                                    packingType = "MC350.Y";
                                }

                                break;
                            case 617:
                                packingType = "M500.X";
                                break;
                            case 618:
                                packingType = "M500.Y";
                                break;
                            case 619:
                                packingType = "M170.Y";
                                break;
                            case 624:
                                packingType = "M750.Y";
                                break;
                            case 628:
                                packingType = "M170.X";
                                break;
                            case 634:
                                if (packingSectionData.PackingMaterial.Value == 1)
                                {
                                    packingType = "N252.Y";
                                }
                                else
                                {
                                    packingType = "M252.Y";
                                }

                                break;
                            case 635:
                                packingType = "M452.Y";
                                break;
                            case 636:
                                packingType = "M752.Y";
                                break;
                            case 633:
                                packingType = "M202.Y";
                                break;
                            case 639:
                                packingType = "M352.Y";
                                break;
                            case 647:
                                packingType = "M602.Y";
                                break;
                            case 651:
                                packingType = "MG40.Y";
                                break;
                            case 648:
                                packingType = "MG40 AF";
                                break;
                            case 652:
                                // For codes 652 and 653, PackingType 504 selects the "M" name and
                                // any other type selects the "MG" name.
                                if (packingSectionData.PackingType.Value == 504)
                                {
                                    packingType = "M64.X";
                                }
                                else
                                {
                                    packingType = "MG64.X";
                                }

                                break;
                            case 653:
                                if (packingSectionData.PackingType.Value == 504)
                                {
                                    packingType = "M64.Y";
                                }
                                else
                                {
                                    packingType = "MG64.Y";
                                }

                                break;
                            case 654:
                                packingType = "MG90.X";
                                break;
                            // Code 9999 defers the choice to PackingType. Only the listed types
                            // set a name, and type 512 also warns and falls back to "M250.Y".
                            case 9999:
                                switch (packingSectionData.PackingType.Value)
                                {
                                    case 509:
                                        packingType = "BX";
                                        break;
                                    case 511:
                                        packingType = "CY";
                                        break;
                                    case 901:
                                        packingType = "BXPlus";
                                        break;
                                    case 909:
                                        packingType = "AYPlus DC";
                                        break;
                                    case 910:
                                        packingType = "CYPlus";
                                        break;
                                    // This warning names the section by its Name, while the other
                                    // packing warnings use sectionKey. Its Cancel answer takes
                                    // effect through the check after the outer switch.
                                    case 512:
                                        bContinue = (int)MessageBox.Show(string.Format(Resources.ColumnAnalysisExportToSulCol_PacktypeNotAvailable, simSectionData.Name), Resources.CA_Warning, MessageBoxButton.OKCancel, MessageBoxImage.Exclamation);
                                        exportWarning = 1;
                                        packingType = "M250.Y";
                                        break;
                                }

                                break;
                            // Unlisted dimension codes warn and fall back to "M250.Y". Answering
                            // OK keeps that substitute.
                            default:
                                bContinue = (int)MessageBox.Show(string.Format(Resources.ColumnAnalysisExportToSulCol_PacksizeNotAvailable, sectionKey), Resources.CA_Warning, MessageBoxButton.OKCancel, MessageBoxImage.Exclamation);
                                exportWarning = 1;
                                packingType = "M250.Y";
                                break;
                        }

                        // Checks the result of the dialog shown inside the switch, either the
                        // default or type 512. A Cancel ends the section loop. If no dialog ran,
                        // bContinue still holds the caller's or an earlier value.
                        if (bContinue == 2)
                        {
                            break;
                        }
                    }

                    // The same packing name is written twice: once as the GeneralPackingType field
                    // and once as the PackingType string value.
                    WriteContentToRecords("<field name=\"GeneralPackingType\" type=\"String\" value=\"", wrap: false);
                    WriteContentToRecords(packingType, wrap: false);
                    WriteContentToRecords("\"/>", wrap: true);
                    WriteContentToRecords("<serializable name=\"PackingType\" type=\"CStringValue\">", wrap: true);
                    WriteContentToRecords("<field name=\"RawValue\" type=\"String\" value=\"", wrap: false);
                    WriteContentToRecords(packingType, wrap: false);
                    WriteContentToRecords("\"/>", wrap: true);
                    WriteContentToRecords("</serializable>", wrap: true);
                    WriteContentToRecords("<serializable name=\"Diameter\" type=\"CValue\">", wrap: true);
                    WriteContentToRecords("<field name=\"RawValue\" type=\"Double\" value=\"", wrap: false);
                    // Packing diameter is converted from metres to inches. For example, 1.5 is
                    // written as about 59.06, with ConversionFactorToSI 25.4 to recover
                    // millimetres.
                    valueText = FormattableString.Invariant($"{packingSectionData.Diameter.Value * 39.37007874015748}");
                    WriteContentToRecords(valueText, wrap: false);
                    WriteContentToRecords("\"/>", wrap: true);
                    WriteContentToRecords("<field name=\"ConversionFactorToSI\" type=\"Double\" value=\"25.4\"/>", wrap: true);
                    WriteContentToRecords("<field name=\"ConversionOffsetToSI\" type=\"Double\" value=\"0\"/>", wrap: true);
                    WriteContentToRecords("<field name=\"LabelUS\" type=\"String\" value=\"[in]\"/>", wrap: true);
                    WriteContentToRecords("<field name=\"LabelSI\" type=\"String\" value=\"[mm]\"/>", wrap: true);
                    WriteContentToRecords("<field name=\"IsUserInput\" type=\"Boolean\" value=\"1\"/>", wrap: true);
                    WriteContentToRecords("</serializable>", wrap: true);
                    WriteContentToRecords("<serializable name=\"NTSReq\" type=\"CValue\">", wrap: true);
                    WriteContentToRecords("<field name=\"RawValue\" type=\"Double\" value=\"", wrap: false);
                    // The stage count is inclusive. For example, stages 5 through 12 give 8. The
                    // count is an int, so it is formatted without culture concerns.
                    valueText = $"{endStage - startStage + 1}";
                    WriteContentToRecords(valueText, wrap: false);
                    WriteContentToRecords("\"/>", wrap: true);
                    WriteContentToRecords("<field name=\"ConversionFactorToSI\" type=\"Double\" value=\"1\"/>", wrap: true);
                    WriteContentToRecords("<field name=\"ConversionOffsetToSI\" type=\"Double\" value=\"0\"/>", wrap: true);
                    WriteContentToRecords("<field name=\"LabelUS\" type=\"String\" value=\"\"/>", wrap: true);
                    WriteContentToRecords("<field name=\"LabelSI\" type=\"String\" value=\"\"/>", wrap: true);
                    WriteContentToRecords("<field name=\"IsUserInput\" type=\"Boolean\" value=\"1\"/>", wrap: true);
                    WriteContentToRecords("</serializable>", wrap: true);
                    // When HETP is set, it is written in inches and HeightIsCalculated is set to
                    // 1. For example, 0.4 becomes about 15.75.
                    if (!packingSectionData.HETP.IsEmpty())
                    {
                        WriteContentToRecords("<serializable name=\"HETP\" type=\"CValue\">", wrap: true);
                        WriteContentToRecords("<field name=\"RawValue\" type=\"Double\" value=\"", wrap: false);
                        valueText = FormattableString.Invariant($"{packingSectionData.HETP.Value * 39.37007874015748}");
                        WriteContentToRecords(valueText, wrap: false);
                        WriteContentToRecords("\"/>", wrap: true);
                        WriteContentToRecords("<field name=\"ConversionFactorToSI\" type=\"Double\" value=\"25.4\"/>", wrap: true);
                        WriteContentToRecords("<field name=\"ConversionOffsetToSI\" type=\"Double\" value=\"0\"/>", wrap: true);
                        WriteContentToRecords("<field name=\"LabelUS\" type=\"String\" value=\"[in]\"/>", wrap: true);
                        WriteContentToRecords("<field name=\"LabelSI\" type=\"String\" value=\"[mm]\"/>", wrap: true);
                        WriteContentToRecords("<field name=\"IsUserInput\" type=\"Boolean\" value=\"1\"/>", wrap: true);
                        WriteContentToRecords("</serializable>", wrap: true);
                        WriteContentToRecords("<serializable name=\"HeightIsCalculated\" type=\"BoolValue\">", wrap: true);
                        WriteContentToRecords("<field name=\"RawValue\" type=\"Boolean\" value=\"1\"/>", wrap: true);
                        WriteContentToRecords("</serializable>", wrap: true);
                    }

                    // When a packed height is set, it is written in feet and HeightIsCalculated is
                    // set to 0. If both HETP and height are set, both HeightIsCalculated blocks
                    // are written, with 1 followed by 0.
                    if (!packingSectionData.PackingHeight.IsEmpty())
                    {
                        WriteContentToRecords("<serializable name=\"Height\" type=\"CValue\">", wrap: true);
                        // Builds the whole field line in one invariant-formatted string. For
                        // example, a height of 3 becomes 9.8425 ft.
                        WriteContentToRecords(FormattableString.Invariant($"<field name=\"RawValue\" type=\"Double\" value=\"{packingSectionData.PackingHeight.Value * 3.280839895013123}\"/>"), wrap: true);
                        WriteContentToRecords("<field name=\"ConversionFactorToSI\" type=\"Double\" value=\".3048\"/>", wrap: true);
                        WriteContentToRecords("<field name=\"ConversionOffsetToSI\" type=\"Double\" value=\"0\"/>", wrap: true);
                        WriteContentToRecords("<field name=\"LabelUS\" type=\"String\" value=\"[ft]\"/>", wrap: true);
                        WriteContentToRecords("<field name=\"LabelSI\" type=\"String\" value=\"[m]\"/>", wrap: true);
                        WriteContentToRecords("<field name=\"IsUserInput\" type=\"Boolean\" value=\"1\"/>", wrap: true);
                        WriteContentToRecords("</serializable>", wrap: true);
                        WriteContentToRecords("<serializable name=\"HeightIsCalculated\" type=\"BoolValue\">", wrap: true);
                        WriteContentToRecords("<field name=\"RawValue\" type=\"Boolean\" value=\"0\"/>", wrap: true);
                        WriteContentToRecords("</serializable>", wrap: true);
                    }

                    // Closes the PackingGeometry serializable. The tray branch closes TrayGeometry
                    // with its own tag at the end of its block.
                    WriteContentToRecords("</serializable>", wrap: true);
                }
                else
                {
                    // Tray count uses the same inclusive stage arithmetic as NTSReq in the packing
                    // branch.
                    WriteContentToRecords("<serializable name=\"NumberOfTrays\" type=\"CValue\">", wrap: true);
                    WriteContentToRecords("<field name=\"RawValue\" type=\"Double\" value=\"", wrap: false);
                    valueText = $"{endStage - startStage + 1}";
                    WriteContentToRecords(valueText, wrap: false);
                    WriteContentToRecords("\"/>", wrap: true);
                    WriteContentToRecords("</serializable>", wrap: true);
                    WriteContentToRecords("<serializable name=\"TrayType\" type=\"CStringValue\">", wrap: true);
                    // GetTrayType returns a name only for the float-valve tray type with valve
                    // codes 10 or 11. Every other case gives an empty string, which is replaced by
                    // "BDH".
                    string trayType = GetTrayType(traySectionData);
                    if (string.IsNullOrEmpty(trayType))
                    {
                        trayType = "BDH";
                    }

                    WriteContentToRecords("<field name=\"RawValue\" type=\"String\" value=\"", wrap: false);
                    WriteContentToRecords(trayType, wrap: false);
                    WriteContentToRecords("\"/>", wrap: true);
                    WriteContentToRecords("</serializable>", wrap: true);
                    // NumberOfPasses is written as an integer only when it has a value. Otherwise
                    // the element is omitted.
                    if (!traySectionData.NumberofPasses.IsEmpty())
                    {
                        WriteContentToRecords("<serializable name=\"NumberOfPasses\" type=\"CIntegerValue\">", wrap: true);
                        WriteContentToRecords("<field name=\"RawValue\" type=\"Integer\" value=\"", wrap: false);
                        valueText = $"{traySectionData.NumberofPasses.Value}";
                        WriteContentToRecords(valueText, wrap: false);
                        WriteContentToRecords("\"/>", wrap: true);
                        WriteContentToRecords("</serializable>", wrap: true);
                    }

                    // The diameter block is written only for values below 1E+35. The same bound
                    // gates the off-centre distances below, which also depend on the diameter.
                    if (traySectionData.Diameter.Value < 1E+35)
                    {
                        WriteContentToRecords("<serializable name=\"Diameter\" type=\"CValue\">", wrap: true);
                        WriteContentToRecords("<field name=\"RawValue\" type=\"Double\" value=\"", wrap: false);
                        valueText = FormattableString.Invariant($"{traySectionData.Diameter.Value * 39.37007874015748}");
                        WriteContentToRecords(valueText, wrap: false);
                        WriteContentToRecords("\"/>", wrap: true);
                        WriteContentToRecords("<field name=\"ConversionFactorToSI\" type=\"Double\" value=\"25.4\"/>", wrap: true);
                        WriteContentToRecords("<field name=\"ConversionOffsetToSI\" type=\"Double\" value=\"0\"/>", wrap: true);
                        WriteContentToRecords("<field name=\"LabelUS\" type=\"String\" value=\"[in]\"/>", wrap: true);
                        WriteContentToRecords("<field name=\"LabelSI\" type=\"String\" value=\"[mm]\"/>", wrap: true);
                        WriteContentToRecords("<field name=\"IsUserInput\" type=\"Boolean\" value=\"1\"/>", wrap: true);
                        WriteContentToRecords("</serializable>", wrap: true);
                    }

                    // Downcomer design, type and spout designs are fixed strings, not values taken
                    // from the section data.
                    WriteContentToRecords("<serializable name=\"DowncomerDesign\" type=\"CStringValue\">", wrap: true);
                    WriteContentToRecords("<field name=\"RawValue\" type=\"String\" value=\"\"/>", wrap: true);
                    WriteContentToRecords("</serializable>", wrap: true);
                    WriteContentToRecords("<serializable name=\"DowncomerType\" type=\"CStringValue\">", wrap: true);
                    WriteContentToRecords("<field name=\"RawValue\" type=\"String\" value=\"STANDARD\"/>", wrap: true);
                    WriteContentToRecords("</serializable>", wrap: true);
                    WriteContentToRecords("<serializable name=\"SideDowncomerSpoutDesign\" type=\"CStringValue\">", wrap: true);
                    WriteContentToRecords("<field name=\"RawValue\" type=\"String\" value=\"Multi Bridge\"/>", wrap: true);
                    WriteContentToRecords("</serializable>", wrap: true);
                    WriteContentToRecords("<serializable name=\"CenterDowncomerSpoutDesign\" type=\"CStringValue\">", wrap: true);
                    WriteContentToRecords("<field name=\"RawValue\" type=\"String\" value=\"Multi Bridge\"/>", wrap: true);
                    WriteContentToRecords("</serializable>", wrap: true);
                    WriteContentToRecords("<serializable name=\"OffCenterDowncomerSpoutDesign\" type=\"CStringValue\">", wrap: true);
                    WriteContentToRecords("<field name=\"RawValue\" type=\"String\" value=\"Multi Bridge\"/>", wrap: true);
                    WriteContentToRecords("</serializable>", wrap: true);
                    string fieldLine;
                    // Off-centre distances are written only for three or more passes. These need
                    // Downcomers[2] to be an OffCenterDowncomer, since its distance from the tray
                    // centre is subtracted from the radius.
                    if (traySectionData.NumberofPasses.Value >= 3 && traySectionData.Diameter.Value < 1E+35)
                    {
                        WriteContentToRecords("<serializable name=\"OffCenterDistanceTop\" type=\"CValue\">", wrap: true);
                        // Radius minus the off-centre downcomer's distance to the tray centre. For
                        // example, a 3.0 diameter with a 0.9 distance gives 0.6, which is written
                        // as about 23.62 in.
                        double offCenterDistance = traySectionData.Diameter.Value / 2.0 - (traySectionData.Downcomers[2] as OffCenterDowncomer).OffCenterDistanceToTrayCenter.Value;
                        valueText = FormattableString.Invariant($"{offCenterDistance * 39.37007874015748}");
                        fieldLine = $"<field name=\"RawValue\" type=\"Double\" value=\"{valueText}\"/>";
                        WriteContentToRecords(fieldLine, wrap: true);
                        WriteContentToRecords("<field name=\"ConversionFactorToSI\" type=\"Double\" value=\"25.4\"/>", wrap: true);
                        WriteContentToRecords("<field name=\"ConversionOffsetToSI\" type=\"Double\" value=\"0\"/>", wrap: true);
                        WriteContentToRecords("<field name=\"LabelUS\" type=\"String\" value=\"[in]\"/>", wrap: true);
                        WriteContentToRecords("<field name=\"LabelSI\" type=\"String\" value=\"[mm]\"/>", wrap: true);
                        WriteContentToRecords("<field name=\"IsUserInput\" type=\"Boolean\" value=\"0\"/>", wrap: true);
                        WriteContentToRecords("</serializable>", wrap: true);
                        // The bottom distance reuses the value computed for the top, so
                        // OffCenterDistanceTop and OffCenterDistanceBtm are always equal.
                        WriteContentToRecords("<serializable name=\"OffCenterDistanceBtm\" type=\"CValue\">", wrap: true);
                        valueText = FormattableString.Invariant($"{offCenterDistance * 39.37007874015748}");
                        fieldLine = $"<field name=\"RawValue\" type=\"Double\" value=\"{valueText}\"/>";
                        WriteContentToRecords(fieldLine, wrap: true);
                        WriteContentToRecords("<field name=\"ConversionFactorToSI\" type=\"Double\" value=\"25.4\"/>", wrap: true);
                        WriteContentToRecords("<field name=\"ConversionOffsetToSI\" type=\"Double\" value=\"0\"/>", wrap: true);
                        WriteContentToRecords("<field name=\"LabelUS\" type=\"String\" value=\"[in]\"/>", wrap: true);
                        WriteContentToRecords("<field name=\"LabelSI\" type=\"String\" value=\"[mm]\"/>", wrap: true);
                        WriteContentToRecords("<field name=\"IsUserInput\" type=\"Boolean\" value=\"0\"/>", wrap: true);
                        WriteContentToRecords("</serializable>", wrap: true);
                    }

                    // Writes three downcomer entries, Col_1 to Col_3, from Downcomers[0..2] and
                    // Weirs[0..3]. This branch therefore reads those indexes for every tray
                    // section regardless of the pass count.
                    WriteContentToRecords("<serializable name=\"ColDownComer\" type=\"CColDowncomer\">", wrap: true);
                    WriteContentToRecords("<collection name=\"Col\" type=\"Collection\">", wrap: true);
                    WriteContentToRecords("<serializable name=\"Col_1\" type=\"CDowncomer\">", wrap: true);
                    WriteContentToRecords("<serializable name=\"HasRadiusTips\" type=\"CBoolValue\">", wrap: true);
                    WriteContentToRecords("<field name=\"RawValue\" type=\"Boolean\" value=\"0\"/>", wrap: true);
                    WriteContentToRecords("</serializable>", wrap: true);
                    WriteContentToRecords("<serializable name=\"TopWidth\" type=\"CValue\">", wrap: true);
                    // Downcomer widths and clearances are stored in metres and written in inches
                    // with IsUserInput 0.
                    valueText = FormattableString.Invariant($"{traySectionData.Downcomers[0].TopWidth.Value * 39.37007874015748}");
                    fieldLine = $"<field name=\"RawValue\" type=\"Double\" value=\"{valueText}\"/>";
                    WriteContentToRecords(fieldLine, wrap: true);
                    WriteContentToRecords("<field name=\"ConversionFactorToSI\" type=\"Double\" value=\"25.4\"/>", wrap: true);
                    WriteContentToRecords("<field name=\"ConversionOffsetToSI\" type=\"Double\" value=\"0\"/>", wrap: true);
                    WriteContentToRecords("<field name=\"LabelUS\" type=\"String\" value=\"[in]\"/>", wrap: true);
                    WriteContentToRecords("<field name=\"LabelSI\" type=\"String\" value=\"[mm]\"/>", wrap: true);
                    WriteContentToRecords("<field name=\"IsUserInput\" type=\"Boolean\" value=\"0\"/>", wrap: true);
                    WriteContentToRecords("</serializable>", wrap: true);
                    WriteContentToRecords("<serializable name=\"BottomWidth\" type=\"CValue\">", wrap: true);
                    valueText = FormattableString.Invariant($"{traySectionData.Downcomers[0].BottomWidth.Value * 39.37007874015748}");
                    fieldLine = $"<field name=\"RawValue\" type=\"Double\" value=\"{valueText}\"/>";
                    WriteContentToRecords(fieldLine, wrap: true);
                    WriteContentToRecords("<field name=\"ConversionFactorToSI\" type=\"Double\" value=\"25.4\"/>", wrap: true);
                    WriteContentToRecords("<field name=\"ConversionOffsetToSI\" type=\"Double\" value=\"0\"/>", wrap: true);
                    WriteContentToRecords("<field name=\"LabelUS\" type=\"String\" value=\"[in]\"/>", wrap: true);
                    WriteContentToRecords("<field name=\"LabelSI\" type=\"String\" value=\"[mm]\"/>", wrap: true);
                    WriteContentToRecords("<field name=\"IsUserInput\" type=\"Boolean\" value=\"0\"/>", wrap: true);
                    WriteContentToRecords("</serializable>", wrap: true);
                    WriteContentToRecords("<serializable name=\"ClearanceHeight\" type=\"CValue\">", wrap: true);
                    valueText = FormattableString.Invariant($"{traySectionData.Downcomers[0].Clearence.Value * 39.37007874015748}");
                    fieldLine = $"<field name=\"RawValue\" type=\"Double\" value=\"{valueText}\"/>";
                    WriteContentToRecords(fieldLine, wrap: true);
                    WriteContentToRecords("<field name=\"ConversionFactorToSI\" type=\"Double\" value=\"25.4\"/>", wrap: true);
                    WriteContentToRecords("<field name=\"ConversionOffsetToSI\" type=\"Double\" value=\"0\"/>", wrap: true);
                    WriteContentToRecords("<field name=\"LabelUS\" type=\"String\" value=\"[in]\"/>", wrap: true);
                    WriteContentToRecords("<field name=\"LabelSI\" type=\"String\" value=\"[mm]\"/>", wrap: true);
                    WriteContentToRecords("<field name=\"IsUserInput\" type=\"Boolean\" value=\"0\"/>", wrap: true);
                    WriteContentToRecords("</serializable>", wrap: true);
                    WriteContentToRecords("<serializable name=\"OutletWeirHeight\" type=\"CValue\">", wrap: true);
                    valueText = FormattableString.Invariant($"{traySectionData.Weirs[0].Height.Value * 39.37007874015748}");
                    fieldLine = $"<field name=\"RawValue\" type=\"Double\" value=\"{valueText}\"/>";
                    WriteContentToRecords(fieldLine, wrap: true);
                    WriteContentToRecords("<field name=\"ConversionFactorToSI\" type=\"Double\" value=\"25.4\"/>", wrap: true);
                    WriteContentToRecords("<field name=\"ConversionOffsetToSI\" type=\"Double\" value=\"0\"/>", wrap: true);
                    WriteContentToRecords("<field name=\"LabelUS\" type=\"String\" value=\"[in]\"/>", wrap: true);
                    WriteContentToRecords("<field name=\"LabelSI\" type=\"String\" value=\"[mm]\"/>", wrap: true);
                    WriteContentToRecords("<field name=\"IsUserInput\" type=\"Boolean\" value=\"0\"/>", wrap: true);
                    WriteContentToRecords("</serializable>", wrap: true);
                    // Picketing is written only when PicketOutletWeirsMultipassTraysIntValue is 1.
                    // The value is the unpicketed weir length, (1 − fraction) × width, in inches.
                    if (traySectionData.PicketOutletWeirsMultipassTraysIntValue.Value == 1)
                    {
                        WriteContentToRecords("<serializable name=\"OutletWeirPicketing\" type=\"CValue\">", wrap: true);
                        // Worked example: a fraction of 0.25 and a width of 0.8 give 0.75 × 0.8 =
                        // 0.6, which is written as about 23.62 in.
                        valueText = FormattableString.Invariant($"{(1.0 - traySectionData.Weirs[0].PicketingFraction.Value) * traySectionData.Weirs[0].Width.Value * 39.37007874015748}");
                        fieldLine = $"<field name=\"RawValue\" type=\"Double\" value=\"{valueText}\"/>";
                        WriteContentToRecords(fieldLine, wrap: true);
                        WriteContentToRecords("<field name=\"ConversionFactorToSI\" type=\"Double\" value=\"25.4\"/>", wrap: true);
                        WriteContentToRecords("<field name=\"ConversionOffsetToSI\" type=\"Double\" value=\"0\"/>", wrap: true);
                        WriteContentToRecords("<field name=\"LabelUS\" type=\"String\" value=\"[in]\"/>", wrap: true);
                        WriteContentToRecords("<field name=\"LabelSI\" type=\"String\" value=\"[mm]\"/>", wrap: true);
                        WriteContentToRecords("<field name=\"IsUserInput\" type=\"Boolean\" value=\"0\"/>", wrap: true);
                        WriteContentToRecords("</serializable>", wrap: true);
                    }

                    WriteContentToRecords("</serializable>", wrap: true);
                    // The second downcomer entry takes its widths and clearance from Downcomers[1]
                    // and its weir from Weirs[1].
                    WriteContentToRecords("<serializable name=\"Col_2\" type=\"CDowncomer\">", wrap: true);
                    WriteContentToRecords("<serializable name=\"HasRadiusTips\" type=\"CBoolValue\">", wrap: true);
                    WriteContentToRecords("<field name=\"RawValue\" type=\"Boolean\" value=\"0\"/>", wrap: true);
                    WriteContentToRecords("</serializable>", wrap: true);
                    WriteContentToRecords("<serializable name=\"TopWidth\" type=\"CValue\">", wrap: true);
                    valueText = FormattableString.Invariant($"{traySectionData.Downcomers[1].TopWidth.Value * 39.37007874015748}");
                    fieldLine = $"<field name=\"RawValue\" type=\"Double\" value=\"{valueText}\"/>";
                    WriteContentToRecords(fieldLine, wrap: true);
                    WriteContentToRecords("<field name=\"ConversionFactorToSI\" type=\"Double\" value=\"25.4\"/>", wrap: true);
                    WriteContentToRecords("<field name=\"ConversionOffsetToSI\" type=\"Double\" value=\"0\"/>", wrap: true);
                    WriteContentToRecords("<field name=\"LabelUS\" type=\"String\" value=\"[in]\"/>", wrap: true);
                    WriteContentToRecords("<field name=\"LabelSI\" type=\"String\" value=\"[mm]\"/>", wrap: true);
                    WriteContentToRecords("<field name=\"IsUserInput\" type=\"Boolean\" value=\"0\"/>", wrap: true);
                    WriteContentToRecords("</serializable>", wrap: true);
                    WriteContentToRecords("<serializable name=\"BottomWidth\" type=\"CValue\">", wrap: true);
                    valueText = FormattableString.Invariant($"{traySectionData.Downcomers[1].BottomWidth.Value * 39.37007874015748}");
                    fieldLine = $"<field name=\"RawValue\" type=\"Double\" value=\"{valueText}\"/>";
                    WriteContentToRecords(fieldLine, wrap: true);
                    WriteContentToRecords("<field name=\"ConversionFactorToSI\" type=\"Double\" value=\"25.4\"/>", wrap: true);
                    WriteContentToRecords("<field name=\"ConversionOffsetToSI\" type=\"Double\" value=\"0\"/>", wrap: true);
                    WriteContentToRecords("<field name=\"LabelUS\" type=\"String\" value=\"[in]\"/>", wrap: true);
                    WriteContentToRecords("<field name=\"LabelSI\" type=\"String\" value=\"[mm]\"/>", wrap: true);
                    WriteContentToRecords("<field name=\"IsUserInput\" type=\"Boolean\" value=\"0\"/>", wrap: true);
                    WriteContentToRecords("</serializable>", wrap: true);
                    WriteContentToRecords("<serializable name=\"ClearanceHeight\" type=\"CValue\">", wrap: true);
                    valueText = FormattableString.Invariant($"{traySectionData.Downcomers[1].Clearence.Value * 39.37007874015748}");
                    fieldLine = $"<field name=\"RawValue\" type=\"Double\" value=\"{valueText}\"/>";
                    WriteContentToRecords(fieldLine, wrap: true);
                    WriteContentToRecords("<field name=\"ConversionFactorToSI\" type=\"Double\" value=\"25.4\"/>", wrap: true);
                    WriteContentToRecords("<field name=\"ConversionOffsetToSI\" type=\"Double\" value=\"0\"/>", wrap: true);
                    WriteContentToRecords("<field name=\"LabelUS\" type=\"String\" value=\"[in]\"/>", wrap: true);
                    WriteContentToRecords("<field name=\"LabelSI\" type=\"String\" value=\"[mm]\"/>", wrap: true);
                    WriteContentToRecords("<field name=\"IsUserInput\" type=\"Boolean\" value=\"0\"/>", wrap: true);
                    WriteContentToRecords("</serializable>", wrap: true);
                    // Clearance blanking is written with a fixed value of 0.
                    WriteContentToRecords("<serializable name=\"clearanceblanking\" type=\"cvalue\">", wrap: true);
                    WriteContentToRecords("<field name=\"rawvalue\" type=\"double\" value=\"0\"/>", wrap: true);
                    WriteContentToRecords("<field name=\"conversionfactortosi\" type=\"double\" value=\"25.4\"/>", wrap: true);
                    WriteContentToRecords("<field name=\"conversionoffsettosi\" type=\"double\" value=\"0\"/>", wrap: true);
                    WriteContentToRecords("<field name=\"labelus\" type=\"string\" value=\"[in]\"/>", wrap: true);
                    WriteContentToRecords("<field name=\"labelsi\" type=\"string\" value=\"[mm]\"/>", wrap: true);
                    WriteContentToRecords("<field name=\"isuserinput\" type=\"boolean\" value=\"0\"/>", wrap: true);
                    WriteContentToRecords("</serializable>", wrap: true);
                    WriteContentToRecords("<serializable name=\"OutletWeirHeight\" type=\"CValue\">", wrap: true);
                    valueText = FormattableString.Invariant($"{traySectionData.Weirs[1].Height.Value * 39.37007874015748}");
                    fieldLine = $"<field name=\"RawValue\" type=\"Double\" value=\"{valueText}\"/>";
                    WriteContentToRecords(fieldLine, wrap: true);
                    WriteContentToRecords("<field name=\"ConversionFactorToSI\" type=\"Double\" value=\"25.4\"/>", wrap: true);
                    WriteContentToRecords("<field name=\"ConversionOffsetToSI\" type=\"Double\" value=\"0\"/>", wrap: true);
                    WriteContentToRecords("<field name=\"LabelUS\" type=\"String\" value=\"[in]\"/>", wrap: true);
                    WriteContentToRecords("<field name=\"LabelSI\" type=\"String\" value=\"[mm]\"/>", wrap: true);
                    WriteContentToRecords("<field name=\"IsUserInput\" type=\"Boolean\" value=\"0\"/>", wrap: true);
                    WriteContentToRecords("</serializable>", wrap: true);
                    if (traySectionData.PicketOutletWeirsMultipassTraysIntValue.Value == 1)
                    {
                        WriteContentToRecords("<serializable name=\"OutletWeirPicketing\" type=\"CValue\">", wrap: true);
                        // Unlike Col_1, this value is doubled. For example, a fraction of 0.25 and
                        // a width of 0.5 give 0.75 × 0.5 × 2 = 0.75, which is written as about
                        // 29.53 in.
                        valueText = FormattableString.Invariant($"{(1.0 - traySectionData.Weirs[1].PicketingFraction.Value) * traySectionData.Weirs[1].Width.Value * 2.0 * 39.37007874015748}");
                        fieldLine = $"<field name=\"RawValue\" type=\"Double\" value=\"{valueText}\"/>";
                        WriteContentToRecords(fieldLine, wrap: true);
                        WriteContentToRecords("<field name=\"ConversionFactorToSI\" type=\"Double\" value=\"25.4\"/>", wrap: true);
                        WriteContentToRecords("<field name=\"ConversionOffsetToSI\" type=\"Double\" value=\"0\"/>", wrap: true);
                        WriteContentToRecords("<field name=\"LabelUS\" type=\"String\" value=\"[in]\"/>", wrap: true);
                        WriteContentToRecords("<field name=\"LabelSI\" type=\"String\" value=\"[mm]\"/>", wrap: true);
                        WriteContentToRecords("<field name=\"IsUserInput\" type=\"Boolean\" value=\"0\"/>", wrap: true);
                        WriteContentToRecords("</serializable>", wrap: true);
                    }

                    WriteContentToRecords("</serializable>", wrap: true);
                    // The third entry takes its geometry from Downcomers[2]. Its picketing, when
                    // enabled, splits into outboard and inboard values.
                    WriteContentToRecords("<serializable name=\"Col_3\" type=\"CDowncomer\">", wrap: true);
                    WriteContentToRecords("<serializable name=\"HasRadiusTips\" type=\"CBoolValue\">", wrap: true);
                    WriteContentToRecords("<field name=\"RawValue\" type=\"Boolean\" value=\"0\"/>", wrap: true);
                    WriteContentToRecords("</serializable>", wrap: true);
                    WriteContentToRecords("<serializable name=\"TopWidth\" type=\"CValue\">", wrap: true);
                    valueText = FormattableString.Invariant($"{traySectionData.Downcomers[2].TopWidth.Value * 39.37007874015748}");
                    fieldLine = $"<field name=\"RawValue\" type=\"Double\" value=\"{valueText}\"/>";
                    WriteContentToRecords(fieldLine, wrap: true);
                    WriteContentToRecords("<field name=\"ConversionFactorToSI\" type=\"Double\" value=\"25.4\"/>", wrap: true);
                    WriteContentToRecords("<field name=\"ConversionOffsetToSI\" type=\"Double\" value=\"0\"/>", wrap: true);
                    WriteContentToRecords("<field name=\"LabelUS\" type=\"String\" value=\"[in]\"/>", wrap: true);
                    WriteContentToRecords("<field name=\"LabelSI\" type=\"String\" value=\"[mm]\"/>", wrap: true);
                    WriteContentToRecords("<field name=\"IsUserInput\" type=\"Boolean\" value=\"0\"/>", wrap: true);
                    WriteContentToRecords("</serializable>", wrap: true);
                    WriteContentToRecords("<serializable name=\"BottomWidth\" type=\"CValue\">", wrap: true);
                    valueText = FormattableString.Invariant($"{traySectionData.Downcomers[2].BottomWidth.Value * 39.37007874015748}");
                    fieldLine = $"<field name=\"RawValue\" type=\"Double\" value=\"{valueText}\"/>";
                    WriteContentToRecords(fieldLine, wrap: true);
                    WriteContentToRecords("<field name=\"ConversionFactorToSI\" type=\"Double\" value=\"25.4\"/>", wrap: true);
                    WriteContentToRecords("<field name=\"ConversionOffsetToSI\" type=\"Double\" value=\"0\"/>", wrap: true);
                    WriteContentToRecords("<field name=\"LabelUS\" type=\"String\" value=\"[in]\"/>", wrap: true);
                    WriteContentToRecords("<field name=\"LabelSI\" type=\"String\" value=\"[mm]\"/>", wrap: true);
                    WriteContentToRecords("<field name=\"IsUserInput\" type=\"Boolean\" value=\"0\"/>", wrap: true);
                    WriteContentToRecords("</serializable>", wrap: true);
                    WriteContentToRecords("<serializable name=\"ClearanceHeight\" type=\"CValue\">", wrap: true);
                    valueText = FormattableString.Invariant($"{traySectionData.Downcomers[2].Clearence.Value * 39.37007874015748}");
                    fieldLine = $"<field name=\"RawValue\" type=\"Double\" value=\"{valueText}\"/>";
                    WriteContentToRecords(fieldLine, wrap: true);
                    WriteContentToRecords("<field name=\"ConversionFactorToSI\" type=\"Double\" value=\"25.4\"/>", wrap: true);
                    WriteContentToRecords("<field name=\"ConversionOffsetToSI\" type=\"Double\" value=\"0\"/>", wrap: true);
                    WriteContentToRecords("<field name=\"LabelUS\" type=\"String\" value=\"[in]\"/>", wrap: true);
                    WriteContentToRecords("<field name=\"LabelSI\" type=\"String\" value=\"[mm]\"/>", wrap: true);
                    WriteContentToRecords("<field name=\"IsUserInput\" type=\"Boolean\" value=\"0\"/>", wrap: true);
                    WriteContentToRecords("</serializable>", wrap: true);
                    WriteContentToRecords("<serializable name=\"ClearanceBlanking\" type=\"CValue\">", wrap: true);
                    WriteContentToRecords("<field name=\"RawValue\" type=\"Double\" value=\"0\"/>", wrap: true);
                    WriteContentToRecords("<field name=\"ConversionFactorToSI\" type=\"Double\" value=\"25.4\"/>", wrap: true);
                    WriteContentToRecords("<field name=\"ConversionOffsetToSI\" type=\"Double\" value=\"0\"/>", wrap: true);
                    WriteContentToRecords("<field name=\"LabelUS\" type=\"String\" value=\"[in]\"/>", wrap: true);
                    WriteContentToRecords("<field name=\"LabelSI\" type=\"String\" value=\"[mm]\"/>", wrap: true);
                    WriteContentToRecords("<field name=\"IsUserInput\" type=\"Boolean\" value=\"0\"/>", wrap: true);
                    WriteContentToRecords("</serializable>", wrap: true);
                    // The outlet weir height for Col_3 comes from Weirs[2], the same weir used for
                    // the inboard picketing below.
                    WriteContentToRecords("<serializable name=\"OutletWeirHeight\" type=\"CValue\">", wrap: true);
                    valueText = FormattableString.Invariant($"{traySectionData.Weirs[2].Height.Value * 39.37007874015748}");
                    fieldLine = $"<field name=\"RawValue\" type=\"Double\" value=\"{valueText}\"/>";
                    WriteContentToRecords(fieldLine, wrap: true);
                    WriteContentToRecords("<field name=\"ConversionFactorToSI\" type=\"Double\" value=\"25.4\"/>", wrap: true);
                    WriteContentToRecords("<field name=\"ConversionOffsetToSI\" type=\"Double\" value=\"0\"/>", wrap: true);
                    WriteContentToRecords("<field name=\"LabelUS\" type=\"String\" value=\"[in]\"/>", wrap: true);
                    WriteContentToRecords("<field name=\"LabelSI\" type=\"String\" value=\"[mm]\"/>", wrap: true);
                    WriteContentToRecords("<field name=\"IsUserInput\" type=\"Boolean\" value=\"0\"/>", wrap: true);
                    WriteContentToRecords("</serializable>", wrap: true);
                    if (traySectionData.PicketOutletWeirsMultipassTraysIntValue.Value == 1)
                    {
                        // The outboard picketing comes from Weirs[3] and the inboard picketing
                        // from Weirs[2]. Each uses the (1 − fraction) × width formula without the
                        // doubling applied to Col_2.
                        WriteContentToRecords("<serializable name=\"OutletWeirPicketingOutboard\" type=\"CValue\">", wrap: true);
                        valueText = FormattableString.Invariant($"{(1.0 - traySectionData.Weirs[3].PicketingFraction.Value) * traySectionData.Weirs[3].Width.Value * 39.37007874015748}");
                        fieldLine = $"<field name=\"RawValue\" type=\"Double\" value=\"{valueText}\"/>";
                        WriteContentToRecords(fieldLine, wrap: true);
                        WriteContentToRecords("<field name=\"ConversionFactorToSI\" type=\"Double\" value=\"25.4\"/>", wrap: true);
                        WriteContentToRecords("<field name=\"ConversionOffsetToSI\" type=\"Double\" value=\"0\"/>", wrap: true);
                        WriteContentToRecords("<field name=\"LabelUS\" type=\"String\" value=\"[in]\"/>", wrap: true);
                        WriteContentToRecords("<field name=\"LabelSI\" type=\"String\" value=\"[mm]\"/>", wrap: true);
                        WriteContentToRecords("<field name=\"IsUserInput\" type=\"Boolean\" value=\"0\"/>", wrap: true);
                        WriteContentToRecords("</serializable>", wrap: true);
                        WriteContentToRecords("<serializable name=\"OutletWeirPicketingInboard\" type=\"CValue\">", wrap: true);
                        valueText = FormattableString.Invariant($"{(1.0 - traySectionData.Weirs[2].PicketingFraction.Value) * traySectionData.Weirs[2].Width.Value * 39.37007874015748}");
                        fieldLine = $"<field name=\"RawValue\" type=\"Double\" value=\"{valueText}\"/>";
                        WriteContentToRecords(fieldLine, wrap: true);
                        WriteContentToRecords("<field name=\"ConversionFactorToSI\" type=\"Double\" value=\"25.4\"/>", wrap: true);
                        WriteContentToRecords("<field name=\"ConversionOffsetToSI\" type=\"Double\" value=\"0\"/>", wrap: true);
                        WriteContentToRecords("<field name=\"LabelUS\" type=\"String\" value=\"[in]\"/>", wrap: true);
                        WriteContentToRecords("<field name=\"LabelSI\" type=\"String\" value=\"[mm]\"/>", wrap: true);
                        WriteContentToRecords("<field name=\"IsUserInput\" type=\"Boolean\" value=\"0\"/>", wrap: true);
                        WriteContentToRecords("</serializable>", wrap: true);
                    }

                    WriteContentToRecords("</serializable>", wrap: true);
                    WriteContentToRecords("</collection>", wrap: true);
                    WriteContentToRecords("</serializable>", wrap: true);
                    // Valve thickness, material and lift are written only for
                    // CANutterFloatValveTraySection. Each block repeats the same cast, so all
                    // three are either present or absent together.
                    CANutterFloatValveTraySection thicknessNutterSection = traySectionData as CANutterFloatValveTraySection;
                    if (thicknessNutterSection != null)
                    {
                        ValveTrayLayout thicknessLayout = thicknessNutterSection.TrayLayout;
                        WriteContentToRecords("<serializable name=\"ValveThickness\" type=\"CValue\">", wrap: true);
                        // The stored thickness code is parsed into
                        // GlitschBallastValveThicknessEnum, converted to a length by EnumHeper,
                        // and then multiplied by 39.37 like the other metre values.
                        WriteContentToRecords(FormattableString.Invariant($"<field name=\"RawValue\" type=\"Double\" value=\"{GetValveThickness(thicknessLayout.ValveThickness.Value) * 39.37007874015748}\"/>"), wrap: true);
                        WriteContentToRecords("<field name=\"ConversionFactorToSI\" type=\"Double\" value=\"25.4\"/>", wrap: true);
                        WriteContentToRecords("<field name=\"ConversionOffsetToSI\" type=\"Double\" value=\"0\"/>", wrap: true);
                        WriteContentToRecords("<field name=\"LabelUS\" type=\"String\" value=\"[in]\"/>", wrap: true);
                        WriteContentToRecords("<field name=\"LabelSI\" type=\"String\" value=\"[mm]\"/>", wrap: true);
                        WriteContentToRecords("<field name=\"IsUserInput\" type=\"Boolean\" value=\"0\"/>", wrap: true);
                        WriteContentToRecords("</serializable>", wrap: true);
                    }

                    CANutterFloatValveTraySection materialNutterSection = traySectionData as CANutterFloatValveTraySection;
                    if (materialNutterSection != null)
                    {
                        ValveTrayLayout materialLayout = materialNutterSection.TrayLayout;
                        WriteContentToRecords("<serializable name=\"MaterialType\" type=\"CStringValue\">", wrap: true);
                        // The material is written as a display name. Codes that are not one of the
                        // five mapped materials become "Other...".
                        WriteContentToRecords($"<field name=\"RawValue\" type=\"String\" value=\"{GetValveMaterial(materialLayout.ValveMaterial.Value)}\"/>", wrap: true);
                        WriteContentToRecords("</serializable>", wrap: true);
                    }

                    CANutterFloatValveTraySection liftNutterSection = traySectionData as CANutterFloatValveTraySection;
                    if (liftNutterSection != null)
                    {
                        ValveTrayLayout liftLayout = liftNutterSection.TrayLayout;
                        WriteContentToRecords("<serializable name=\"ValveLift\" type=\"CValue\">", wrap: true);
                        // No multiplier is applied here, because GetValveLiftDoubleValue already
                        // returns inches. For example, Z375IN is written as 0.375 with the 25.4
                        // factor to SI.
                        WriteContentToRecords(FormattableString.Invariant($"<field name=\"RawValue\" type=\"Double\" value=\"{GetValveLiftDoubleValue(liftLayout.ValveLift.Value)}\"/>"), wrap: true);
                        WriteContentToRecords("<field name=\"ConversionFactorToSI\" type=\"Double\" value=\"25.4\"/>", wrap: true);
                        WriteContentToRecords("<field name=\"ConversionOffsetToSI\" type=\"Double\" value=\"0\"/>", wrap: true);
                        WriteContentToRecords("<field name=\"LabelUS\" type=\"String\" value=\"[in]\"/>", wrap: true);
                        WriteContentToRecords("<field name=\"LabelSI\" type=\"String\" value=\"[mm]\"/>", wrap: true);
                        WriteContentToRecords("<field name=\"IsUserInput\" type=\"Boolean\" value=\"0\"/>", wrap: true);
                        WriteContentToRecords("</serializable>", wrap: true);
                    }

                    // The swept-back weir type and its dimensions are written only when
                    // SweptBackENAB is 1. Each of A, B and S is added only if it has a value,
                    // converted from metres to inches.
                    if (traySectionData.SweptBackENAB.Value == 1)
                    {
                        WriteContentToRecords("<serializable name=\"WeirType\" type=\"CStringValue\">", wrap: true);
                        WriteContentToRecords("<field name=\"RawValue\" type=\"String\" value=\"Swept Back\"/>", wrap: true);
                        WriteContentToRecords("</serializable>", wrap: true);
                        if (!traySectionData.SweptBackDimensionA.IsEmpty())
                        {
                            WriteContentToRecords("<serializable name=\"SweptBackA\" type=\"CValue\">", wrap: true);
                            WriteContentToRecords(FormattableString.Invariant($"<field name=\"RawValue\" type=\"Double\" value=\"{traySectionData.SweptBackDimensionA.Value * 39.37007874015748}\"/>"), wrap: true);
                            WriteContentToRecords("<field name=\"ConversionFactorToSI\" type=\"Double\" value=\"25.4\"/>", wrap: true);
                            WriteContentToRecords("<field name=\"ConversionOffsetToSI\" type=\"Double\" value=\"0\"/>", wrap: true);
                            WriteContentToRecords("<field name=\"LabelUS\" type=\"String\" value=\"[in]\"/>", wrap: true);
                            WriteContentToRecords("<field name=\"LabelSI\" type=\"String\" value=\"[mm]\"/>", wrap: true);
                            WriteContentToRecords("<field name=\"IsUserInput\" type=\"Boolean\" value=\"1\"/>", wrap: true);
                            WriteContentToRecords("</serializable>", wrap: true);
                        }

                        if (!traySectionData.SweptBackDimensionB.IsEmpty())
                        {
                            WriteContentToRecords("<serializable name=\"SweptBackB\" type=\"CValue\">", wrap: true);
                            WriteContentToRecords(FormattableString.Invariant($"<field name=\"RawValue\" type=\"Double\" value=\"{traySectionData.SweptBackDimensionB.Value * 39.37007874015748}\"/>"), wrap: true);
                            WriteContentToRecords("<field name=\"ConversionFactorToSI\" type=\"Double\" value=\"25.4\"/>", wrap: true);
                            WriteContentToRecords("<field name=\"ConversionOffsetToSI\" type=\"Double\" value=\"0\"/>", wrap: true);
                            WriteContentToRecords("<field name=\"LabelUS\" type=\"String\" value=\"[in]\"/>", wrap: true);
                            WriteContentToRecords("<field name=\"LabelSI\" type=\"String\" value=\"[mm]\"/>", wrap: true);
                            WriteContentToRecords("<field name=\"IsUserInput\" type=\"Boolean\" value=\"1\"/>", wrap: true);
                            WriteContentToRecords("</serializable>", wrap: true);
                        }

                        if (!traySectionData.SweptBackDimensionS.IsEmpty())
                        {
                            WriteContentToRecords("<serializable name=\"SweptBackS\" type=\"CValue\">", wrap: true);
                            WriteContentToRecords(FormattableString.Invariant($"<field name=\"RawValue\" type=\"Double\" value=\"{traySectionData.SweptBackDimensionS.Value * 39.37007874015748}\"/>"), wrap: true);
                            WriteContentToRecords("<field name=\"ConversionFactorToSI\" type=\"Double\" value=\"25.4\"/>", wrap: true);
                            WriteContentToRecords("<field name=\"ConversionOffsetToSI\" type=\"Double\" value=\"0\"/>", wrap: true);
                            WriteContentToRecords("<field name=\"LabelUS\" type=\"String\" value=\"[in]\"/>", wrap: true);
                            WriteContentToRecords("<field name=\"LabelSI\" type=\"String\" value=\"[mm]\"/>", wrap: true);
                            WriteContentToRecords("<field name=\"IsUserInput\" type=\"Boolean\" value=\"1\"/>", wrap: true);
                            WriteContentToRecords("</serializable>", wrap: true);
                        }
                    }

                    // The perforation count is taken from whichever layout the tray type has:
                    // valves for the three valve tray types, holes for sieve trays, and caps for
                    // bubble-cap trays.
                    WriteContentToRecords("<serializable name=\"NumberOfPerforations\" type=\"CValue\">", wrap: true);
                    WriteContentToRecords("<field name=\"RawValue\" type=\"Double\" value=\"", wrap: false);
                    // Pattern matching stops at the first match, so the order of these branches
                    // only matters if one section type derives from another.
                    if (traySectionData is CANutterFloatValveTraySection valveNutterSection)
                    {
                        valueText = $"{valveNutterSection.TrayLayout.NumberOfValves.Value}";
                    }
                    else if (traySectionData is CAGlitschBallastValveTraySection glitschSection)
                    {
                        valueText = $"{glitschSection.TrayLayout.NumberOfValves.Value}";
                    }
                    else if (traySectionData is CAKochFlexitrayValveTraySection kochSection)
                    {
                        valueText = $"{kochSection.TrayLayout.NumberOfValves.Value}";
                    }
                    else if (traySectionData is CASieveTraySectionData sieveSection)
                    {
                        valueText = $"{sieveSection.TrayLayout.NumberOfHoles.Value}";
                    }
                    else if (traySectionData is CABubbleCapTraySection bubbleCapSection)
                    {
                        valueText = $"{bubbleCapSection.TrayLayout.BubbleCap.NumberOfCaps.Value}";
                    }

                    WriteContentToRecords(valueText, wrap: false);
                    WriteContentToRecords("\"/>", wrap: true);
                    WriteContentToRecords("<field name=\"ConversionFactorToSI\" type=\"Double\" value=\"1\"/>", wrap: true);
                    WriteContentToRecords("<field name=\"ConversionOffsetToSI\" type=\"Double\" value=\"0\"/>", wrap: true);
                    WriteContentToRecords("<field name=\"LabelUS\" type=\"String\" value=\"[#]\"/>", wrap: true);
                    WriteContentToRecords("<field name=\"LabelSI\" type=\"String\" value=\"[#]\"/>", wrap: true);
                    WriteContentToRecords("<field name=\"IsUserInput\" type=\"Boolean\" value=\"0\"/>", wrap: true);
                    WriteContentToRecords("</serializable>", wrap: true);
                    // FPAsInput is fixed at 0.
                    WriteContentToRecords("<serializable name=\"FPAsInput\" type=\"BoolValue\">", wrap: true);
                    WriteContentToRecords("<field name=\"RawValue\" type=\"Boolean\" value=\"0\"/>", wrap: true);
                    WriteContentToRecords("</serializable>", wrap: true);
                    WriteContentToRecords("<serializable name=\"TraySpacing\" type=\"CValue\">", wrap: true);
                    WriteContentToRecords("<field name=\"RawValue\" type=\"Double\" value=\"", wrap: false);
                    // Tray spacing is converted from metres to inches. For example, 0.61 is
                    // written as about 24.02.
                    valueText = FormattableString.Invariant($"{traySectionData.TraySpacing.Value * 39.37007874015748}");
                    WriteContentToRecords(valueText, wrap: false);
                    WriteContentToRecords("\"/>", wrap: true);
                    WriteContentToRecords("<field name=\"ConversionFactorToSI\" type=\"Double\" value=\"25.4\"/>", wrap: true);
                    WriteContentToRecords("<field name=\"ConversionOffsetToSI\" type=\"Double\" value=\"0\"/>", wrap: true);
                    WriteContentToRecords("<field name=\"LabelUS\" type=\"String\" value=\"[in]\"/>", wrap: true);
                    WriteContentToRecords("<field name=\"LabelSI\" type=\"String\" value=\"[mm]\"/>", wrap: true);
                    WriteContentToRecords("<field name=\"IsUserInput\" type=\"Boolean\" value=\"1\"/>", wrap: true);
                    WriteContentToRecords("</serializable>", wrap: true);
                    WriteContentToRecords("<serializable name=\"Thickness\" type=\"CValue\">", wrap: true);
                    WriteContentToRecords($"<field name=\"RawValue\" type=\"Double\" value=\"", wrap: false);
                    // Deck thickness is converted from metres to inches in the same way, and it is
                    // marked as user input.
                    valueText = FormattableString.Invariant($"{traySectionData.DeckThicknessRealValue.Value * 39.37007874015748}");
                    WriteContentToRecords(valueText, wrap: false);
                    WriteContentToRecords("\"/>", wrap: true);
                    WriteContentToRecords("<field name=\"ConversionFactorToSI\" type=\"Double\" value=\"25.4\"/>", wrap: true);
                    WriteContentToRecords("<field name=\"ConversionOffsetToSI\" type=\"Double\" value=\"0\"/>", wrap: true);
                    WriteContentToRecords("<field name=\"LabelUS\" type=\"String\" value=\"[in]\"/>", wrap: true);
                    WriteContentToRecords("<field name=\"LabelSI\" type=\"String\" value=\"[mm]\"/>", wrap: true);
                    WriteContentToRecords("<field name=\"IsUserInput\" type=\"Boolean\" value=\"1\"/>", wrap: true);
                    WriteContentToRecords("</serializable>", wrap: true);
                    // Closes TrayGeometry. Packing and tray sections then share the SectionType,
                    // SectionName and SectionId fields written below.
                    WriteContentToRecords("</serializable>", wrap: true);
                }

                // The SectionType code is 1 for packing and 2 for trays.
                if (_sectionType == SectionType.Packing)
                {
                    WriteContentToRecords("<field name=\"SectionType\" type=\"Long\" value=\"1\"/>", wrap: true);
                }
                else
                {
                    WriteContentToRecords("<field name=\"SectionType\" type=\"Long\" value=\"2\"/>", wrap: true);
                }

                if (_sectionType == SectionType.Packing)
                {
                    WriteContentToRecords("<field name=\"SectionName\" type=\"String\" value=\"Packing", wrap: false);
                }
                else
                {
                    WriteContentToRecords("<field name=\"SectionName\" type=\"String\" value=\"Tray", wrap: false);
                }

                WriteContentToRecords(sectionIndexText, wrap: false);
                WriteContentToRecords("\"/>", wrap: true);
                // Packing sections get an empty TrayCases collection. Both branches close the
                // Sections_n serializable opened at the top of the pass.
                if (_sectionType == SectionType.Packing)
                {
                    WriteContentToRecords("<field name=\"SectionId\" type=\"String\" value=\"Packing", wrap: false);
                    WriteContentToRecords(sectionIndexText, wrap: false);
                    WriteContentToRecords("\"/>", wrap: true);
                    WriteContentToRecords("<collection name=\"TrayCases\" type=\"Collection\"/>", wrap: true);
                    WriteContentToRecords("<field name=\"TotalView\" type=\"Boolean\" value=\"1\"/>", wrap: true);
                    WriteContentToRecords("</serializable>", wrap: true);
                }
                else
                {
                    WriteContentToRecords("<field name=\"SectionId\" type=\"String\" value=\"Tray", wrap: false);
                    WriteContentToRecords(sectionIndexText, wrap: false);
                    WriteContentToRecords("\"/>", wrap: true);
                    // Trays get one tray case per load. Each case refers to Load1 or Load2 by Id
                    // and sets both flow multipliers to a fixed 100.
                    WriteContentToRecords("<collection name=\"TrayCases\" type=\"Collection\">", wrap: true);
                    WriteContentToRecords("<serializable name=\"TrayCases_1\" type=\"CTrayCase\">", wrap: true);
                    WriteContentToRecords("<field name=\"Id\" type=\"String\" value=\"Load", wrap: false);
                    WriteContentToRecords(firstLoadId, wrap: false);
                    WriteContentToRecords("\"/>", wrap: true);
                    WriteContentToRecords("<serializable name=\"FlowmultiplierGas\" type=\"CIntegerValue\">", wrap: true);
                    WriteContentToRecords("<field name=\"RawValue\" type=\"Integer\" value=\"100\"/>", wrap: true);
                    WriteContentToRecords("</serializable>", wrap: true);
                    WriteContentToRecords("<serializable name=\"FlowmultiplierLiquid\" type=\"CIntegerValue\">", wrap: true);
                    WriteContentToRecords("<field name=\"RawValue\" type=\"Integer\" value=\"100\"/>", wrap: true);
                    WriteContentToRecords("</serializable>", wrap: true);
                    WriteContentToRecords("</serializable>", wrap: true);
                    WriteContentToRecords("<serializable name=\"TrayCases_2\" type=\"CTrayCase\">", wrap: true);
                    WriteContentToRecords("<field name=\"Id\" type=\"String\" value=\"Load", wrap: false);
                    WriteContentToRecords(secondLoadId, wrap: false);
                    WriteContentToRecords("\"/>", wrap: true);
                    WriteContentToRecords("<serializable name=\"FlowmultiplierGas\" type=\"CIntegerValue\">", wrap: true);
                    WriteContentToRecords("<field name=\"RawValue\" type=\"Integer\" value=\"100\"/>", wrap: true);
                    WriteContentToRecords("</serializable>", wrap: true);
                    WriteContentToRecords("<serializable name=\"FlowmultiplierLiquid\" type=\"CIntegerValue\">", wrap: true);
                    WriteContentToRecords("<field name=\"RawValue\" type=\"Integer\" value=\"100\"/>", wrap: true);
                    WriteContentToRecords("</serializable>", wrap: true);
                    WriteContentToRecords("</serializable>", wrap: true);
                    WriteContentToRecords("</collection>", wrap: true);
                    WriteContentToRecords("<field name=\"TotalView\" type=\"Boolean\" value=\"1\"/>", wrap: true);
                    WriteContentToRecords("</serializable>", wrap: true);
                }
            }

            // Closes the Sections collection opened in WriteHeader. Everything from here on is
            // constant text that does not depend on the sections that were written.
            WriteContentToRecords("</collection>", wrap: true);
            // Empty geometry and fluid clipboard collections are written, followed by closing
            // SectionController.
            WriteContentToRecords("<serializable name=\"GeometryClipboard\" type=\"CGeomertyClipboard\">", wrap: true);
            WriteContentToRecords("<collection name=\"PackingGeometries\" type=\"Collection\"/>", wrap: true);
            WriteContentToRecords("<collection name=\"TrayGeometries\" type=\"Collection\"/>", wrap: true);
            WriteContentToRecords("</serializable>", wrap: true);
            WriteContentToRecords("<serializable name=\"FluidClipboard\" type=\"CFluidClippboard\">", wrap: true);
            WriteContentToRecords("<collection name=\"Fluids\" type=\"Collection\"/>", wrap: true);
            WriteContentToRecords("</serializable>", wrap: true);
            WriteContentToRecords("</serializable>", wrap: true);
            WriteContentToRecords("<serializable name=\"Info\" type=\"CProjektInfo\">", wrap: true);
            WriteContentToRecords("<field name=\"ApplicationRevision\" type=\"String\" value=\"2.0.9\"/>", wrap: true);
            WriteContentToRecords("</serializable>", wrap: true);
            // The Column block with two transitions is copied verbatim, including its GUID strings
            // and fixed elevation and height values. None of it reflects the exported column.
            WriteContentToRecords("<serializable name=\"Column\" type=\"Column\">", wrap: true);
            WriteContentToRecords("<serializable name=\"TransitionController\" type=\"TransitionController\">", wrap: true);
            WriteContentToRecords("<list name=\"Transitions\" type=\"Transition\">", wrap: true);
            WriteContentToRecords("<serializable name=\"Transitions_1\" type=\"Transition\">", wrap: true);
            WriteContentToRecords("<field name=\"GUID\" type=\"String\" value=\"62e6a720-847e-4f5a-848c-9c22b4d0b32e\"/>", wrap: true);
            WriteContentToRecords("<field name=\"SectionAboveGUID\" type=\"String\" value=\"\"/>", wrap: true);
            WriteContentToRecords("<field name=\"SectionBelowGUID\" type=\"String\" value=\"8987651e-554b-44ec-8af9-9774d13751b8\"/>", wrap: true);
            WriteContentToRecords("<serializable name=\"CustomisedGeometryData\" type=\"CustomisedGeometryData\">", wrap: true);
            WriteContentToRecords("<serializable name=\"Elevation\" type=\"CValue\">", wrap: true);
            WriteContentToRecords("<field name=\"RawValue\" type=\"Double\" value=\"48.0157480314961\"/>", wrap: true);
            WriteContentToRecords("<field name=\"ConversionFactorToSI\" type=\"Double\" value=\"25.4\"/>", wrap: true);
            WriteContentToRecords("<field name=\"LabelUS\" type=\"String\" value=\"[in]\"/>", wrap: true);
            WriteContentToRecords("<field name=\"IsUserInput\" type=\"Boolean\" value=\"0\"/>", wrap: true);
            WriteContentToRecords("</serializable>", wrap: true);
            WriteContentToRecords("<serializable name=\"DefaultElevation\" type=\"CValue\">", wrap: true);
            WriteContentToRecords("<field name=\"RawValue\" type=\"Double\" value=\"48.0157480314961\"/>", wrap: true);
            WriteContentToRecords("<field name=\"ConversionFactorToSI\" type=\"Double\" value=\"25.4\"/>", wrap: true);
            WriteContentToRecords("<field name=\"LabelUS\" type=\"String\" value=\"[in]\"/>", wrap: true);
            WriteContentToRecords("<field name=\"IsUserInput\" type=\"Boolean\" value=\"0\"/>", wrap: true);
            WriteContentToRecords("</serializable>", wrap: true);
            WriteContentToRecords("<serializable name=\"Height\" type=\"CValue\">", wrap: true);
            WriteContentToRecords("<field name=\"RawValue\" type=\"Double\" value=\"55.1181102362205\"/>", wrap: true);
            WriteContentToRecords("<field name=\"ConversionFactorToSI\" type=\"Double\" value=\"25.4\"/>", wrap: true);
            WriteContentToRecords("<field name=\"LabelUS\" type=\"String\" value=\"[in]\"/>", wrap: true);
            WriteContentToRecords("<field name=\"IsUserInput\" type=\"Boolean\" value=\"0\"/>", wrap: true);
            WriteContentToRecords("</serializable>", wrap: true);
            WriteContentToRecords("<serializable name=\"DefaultHeight\" type=\"CValue\">", wrap: true);
            WriteContentToRecords("<field name=\"RawValue\" type=\"Double\" value=\"55.1181102362205\"/>", wrap: true);
            WriteContentToRecords("<field name=\"ConversionFactorToSI\" type=\"Double\" value=\"25.4\"/>", wrap: true);
            WriteContentToRecords("<field name=\"LabelUS\" type=\"String\" value=\"[in]\"/>", wrap: true);
            WriteContentToRecords("<field name=\"IsUserInput\" type=\"Boolean\" value=\"0\"/>", wrap: true);
            WriteContentToRecords("</serializable>", wrap: true);
            WriteContentToRecords("<serializable name=\"Orientation\" type=\"CValue\">", wrap: true);
            WriteContentToRecords("<field name=\"RawValue\" type=\"Double\" value=\"0\"/>", wrap: true);
            WriteContentToRecords("<field name=\"ConversionFactorToSI\" type=\"Double\" value=\"1\"/>", wrap: true);
            WriteContentToRecords("<field name=\"LabelUS\" type=\"String\" value=\"[°]\"/>", wrap: true);
            WriteContentToRecords("<field name=\"IsUserInput\" type=\"Boolean\" value=\"0\"/>", wrap: true);
            WriteContentToRecords("</serializable>", wrap: true);
            WriteContentToRecords("<serializable name=\"DefaultOrientation\" type=\"CValue\">", wrap: true);
            WriteContentToRecords("<field name=\"RawValue\" type=\"Double\" value=\"0\"/>", wrap: true);
            WriteContentToRecords("<field name=\"ConversionFactorToSI\" type=\"Double\" value=\"1\"/>", wrap: true);
            WriteContentToRecords("<field name=\"LabelUS\" type=\"String\" value=\"[°]\"/>", wrap: true);
            WriteContentToRecords("<field name=\"IsUserInput\" type=\"Boolean\" value=\"0\"/>", wrap: true);
            WriteContentToRecords("</serializable>", wrap: true);
            WriteContentToRecords("<serializable name=\"SupportOffset\" type=\"CValue\">", wrap: true);
            WriteContentToRecords("<field name=\"RawValue\" type=\"Double\" value=\"0\"/>", wrap: true);
            WriteContentToRecords("<field name=\"ConversionFactorToSI\" type=\"Double\" value=\"25.4\"/>", wrap: true);
            WriteContentToRecords("<field name=\"LabelUS\" type=\"String\" value=\"[in]\"/>", wrap: true);
            WriteContentToRecords("<field name=\"IsUserInput\" type=\"Boolean\" value=\"0\"/>", wrap: true);
            WriteContentToRecords("</serializable>", wrap: true);
            WriteContentToRecords("<serializable name=\"BottomOffset\" type=\"CValue\">", wrap: true);
            WriteContentToRecords("<field name=\"RawValue\" type=\"Double\" value=\"0\"/>", wrap: true);
            WriteContentToRecords("<field name=\"ConversionFactorToSI\" type=\"Double\" value=\"25.4\"/>", wrap: true);
            WriteContentToRecords("<field name=\"LabelUS\" type=\"String\" value=\"[in]\"/>", wrap: true);
            WriteContentToRecords("<field name=\"IsUserInput\" type=\"Boolean\" value=\"0\"/>", wrap: true);
            WriteContentToRecords("</serializable>", wrap: true);
            WriteContentToRecords("</serializable>", wrap: true);
            WriteContentToRecords("</serializable>", wrap: true);
            // The second transition mirrors the first. Its SectionAboveGUID matches the first
            // transition's SectionBelowGUID.
            WriteContentToRecords("<serializable name=\"Transitions_2\" type=\"Transition\">", wrap: true);
            WriteContentToRecords("<field name=\"GUID\" type=\"String\" value=\"58f12c62-75f2-48a4-9a30-9d7366ddcf2e\"/>", wrap: true);
            WriteContentToRecords("<field name=\"SectionAboveGUID\" type=\"String\" value=\"8987651e-554b-44ec-8af9-9774d13751b8\"/>", wrap: true);
            WriteContentToRecords("<field name=\"SectionBelowGUID\" type=\"String\" value=\"\"/>", wrap: true);
            WriteContentToRecords("<serializable name=\"CustomisedGeometryData\" type=\"CustomisedGeometryData\">", wrap: true);
            WriteContentToRecords("<serializable name=\"Elevation\" type=\"CValue\">", wrap: true);
            WriteContentToRecords("<field name=\"RawValue\" type=\"Double\" value=\"0\"/>", wrap: true);
            WriteContentToRecords("<field name=\"ConversionFactorToSI\" type=\"Double\" value=\"25.4\"/>", wrap: true);
            WriteContentToRecords("<field name=\"LabelUS\" type=\"String\" value=\"[in]\"/>", wrap: true);
            WriteContentToRecords("<field name=\"IsUserInput\" type=\"Boolean\" value=\"0\"/>", wrap: true);
            WriteContentToRecords("</serializable>", wrap: true);
            WriteContentToRecords("<serializable name=\"DefaultElevation\" type=\"CValue\">", wrap: true);
            WriteContentToRecords("<field name=\"RawValue\" type=\"Double\" value=\"0\"/>", wrap: true);
            WriteContentToRecords("<field name=\"ConversionFactorToSI\" type=\"Double\" value=\"25.4\"/>", wrap: true);
            WriteContentToRecords("<field name=\"LabelUS\" type=\"String\" value=\"[in]\"/>", wrap: true);
            WriteContentToRecords("<field name=\"IsUserInput\" type=\"Boolean\" value=\"0\"/>", wrap: true);
            WriteContentToRecords("</serializable>", wrap: true);
            WriteContentToRecords("<serializable name=\"Height\" type=\"CValue\">", wrap: true);
            WriteContentToRecords("<field name=\"RawValue\" type=\"Double\" value=\"24.0157480314961\"/>", wrap: true);
            WriteContentToRecords("<field name=\"ConversionFactorToSI\" type=\"Double\" value=\"25.4\"/>", wrap: true);
            WriteContentToRecords("<field name=\"LabelUS\" type=\"String\" value=\"[in]\"/>", wrap: true);
            WriteContentToRecords("<field name=\"IsUserInput\" type=\"Boolean\" value=\"0\"/>", wrap: true);
            WriteContentToRecords("</serializable>", wrap: true);
            WriteContentToRecords("<serializable name=\"DefaultHeight\" type=\"CValue\">", wrap: true);
            WriteContentToRecords("<field name=\"RawValue\" type=\"Double\" value=\"24.0157480314961\"/>", wrap: true);
            WriteContentToRecords("<field name=\"ConversionFactorToSI\" type=\"Double\" value=\"25.4\"/>", wrap: true);
            WriteContentToRecords("<field name=\"LabelUS\" type=\"String\" value=\"[in]\"/>", wrap: true);
            WriteContentToRecords("<field name=\"IsUserInput\" type=\"Boolean\" value=\"0\"/>", wrap: true);
            WriteContentToRecords("</serializable>", wrap: true);
            WriteContentToRecords("<serializable name=\"Orientation\" type=\"CValue\">", wrap: true);
            WriteContentToRecords("<field name=\"RawValue\" type=\"Double\" value=\"0\"/>", wrap: true);
            WriteContentToRecords("<field name=\"ConversionFactorToSI\" type=\"Double\" value=\"1\"/>", wrap: true);
            WriteContentToRecords("<field name=\"LabelUS\" type=\"String\" value=\"[°]\"/>", wrap: true);
            WriteContentToRecords("<field name=\"IsUserInput\" type=\"Boolean\" value=\"0\"/>", wrap: true);
            WriteContentToRecords("</serializable>", wrap: true);
            WriteContentToRecords("<serializable name=\"DefaultOrientation\" type=\"CValue\">", wrap: true);
            WriteContentToRecords("<field name=\"RawValue\" type=\"Double\" value=\"0\"/>", wrap: true);
            WriteContentToRecords("<field name=\"ConversionFactorToSI\" type=\"Double\" value=\"1\"/>", wrap: true);
            WriteContentToRecords("<field name=\"LabelUS\" type=\"String\" value=\"[°]\"/>", wrap: true);
            WriteContentToRecords("<field name=\"IsUserInput\" type=\"Boolean\" value=\"0\"/>", wrap: true);
            WriteContentToRecords("</serializable>", wrap: true);
            WriteContentToRecords("<serializable name=\"SupportOffset\" type=\"CValue\">", wrap: true);
            WriteContentToRecords("<field name=\"RawValue\" type=\"Double\" value=\"0\"/>", wrap: true);
            WriteContentToRecords("<field name=\"ConversionFactorToSI\" type=\"Double\" value=\"25.4\"/>", wrap: true);
            WriteContentToRecords("<field name=\"LabelUS\" type=\"String\" value=\"[in]\"/>", wrap: true);
            WriteContentToRecords("<field name=\"IsUserInput\" type=\"Boolean\" value=\"0\"/>", wrap: true);
            WriteContentToRecords("</serializable>", wrap: true);
            WriteContentToRecords("<serializable name=\"BottomOffset\" type=\"CValue\">", wrap: true);
            WriteContentToRecords("<field name=\"RawValue\" type=\"Double\" value=\"0\"/>", wrap: true);
            WriteContentToRecords("<field name=\"ConversionFactorToSI\" type=\"Double\" value=\"25.4\"/>", wrap: true);
            WriteContentToRecords("<field name=\"LabelUS\" type=\"String\" value=\"[in]\"/>", wrap: true);
            WriteContentToRecords("<field name=\"IsUserInput\" type=\"Boolean\" value=\"0\"/>", wrap: true);
            WriteContentToRecords("</serializable>", wrap: true);
            WriteContentToRecords("</serializable>", wrap: true);
            WriteContentToRecords("</serializable>", wrap: true);
            WriteContentToRecords("</list>", wrap: true);
            WriteContentToRecords("</serializable>", wrap: true);
            WriteContentToRecords("</serializable>", wrap: true);
            // Closes the object and objects elements opened in WriteHeader, completing the
            // document.
            WriteContentToRecords("</object>", wrap: true);
            WriteContentToRecords("</objects>", wrap: true);
            // Any accepted warning makes the result false even though the document is complete. A
            // caller can tell this case apart from a cancel by checking bContinue.
            if (exportWarning == 1)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Saves whatever the builder holds. Calling this before ValidateExportToSulColFile would
        /// save an empty document, and calling it after an early return would save an incomplete
        /// one.
        /// </summary>
        public void ExportToSulColFile(string fileName)
        {
            _vendorExportHelper.SaveExportedFile(fileName, _recordsBuilder);
        }

        /// <summary>
        /// Writes the XML declaration, an inline DTD for the objects, object, field, serializable,
        /// array, arrayelement, collection, dictionary and list elements, and then opens the
        /// project, section controller and Sections collection. The elements it opens are closed by
        /// the trailer in ValidateExportToSulColFile.
        /// </summary>
        private void WriteHeader()
        {
            WriteContentToRecords("<?xml version=\"1.0\" encoding=\"utf-8\"?>", wrap: true);
            WriteContentToRecords("<!DOCTYPE objects [", wrap: true);
            WriteContentToRecords("<!ELEMENT objects ( object* ) >", wrap: true);
            WriteContentToRecords("<!ELEMENT object ( field | serializable )* >", wrap: true);
            WriteContentToRecords("<!ATTLIST object name ID #REQUIRED>", wrap: true);
            WriteContentToRecords("<!ELEMENT field EMPTY >", wrap: true);
            WriteContentToRecords("<!ATTLIST field", wrap: true);
            WriteContentToRecords("name CDATA #REQUIRED", wrap: true);
            WriteContentToRecords("type CDATA #REQUIRED", wrap: true);
            WriteContentToRecords("value CDATA #REQUIRED", wrap: true);
            WriteContentToRecords(">", wrap: true);
            WriteContentToRecords("<!ELEMENT serializable ( field | serializable | collection | dictionary | list)* >", wrap: true);
            WriteContentToRecords("<!ATTLIST serializable", wrap: true);
            WriteContentToRecords("name CDATA #REQUIRED", wrap: true);
            WriteContentToRecords("type CDATA #REQUIRED", wrap: true);
            WriteContentToRecords(">", wrap: true);
            WriteContentToRecords("<!ELEMENT array ( arrayelement* ) >", wrap: true);
            WriteContentToRecords("<!ATTLIST array", wrap: true);
            WriteContentToRecords("name CDATA #REQUIRED", wrap: true);
            WriteContentToRecords("type CDATA #REQUIRED", wrap: true);
            WriteContentToRecords("ubound CDATA #REQUIRED", wrap: true);
            WriteContentToRecords(">", wrap: true);
            WriteContentToRecords("<!ELEMENT arrayelement ( serializable* ) >", wrap: true);
            WriteContentToRecords("<!ATTLIST arrayelement", wrap: true);
            WriteContentToRecords("name CDATA #REQUIRED", wrap: true);
            WriteContentToRecords("index CDATA #REQUIRED", wrap: true);
            WriteContentToRecords(">", wrap: true);
            WriteContentToRecords("<!ELEMENT collection ( serializable* ) >", wrap: true);
            WriteContentToRecords("<!ATTLIST collection", wrap: true);
            WriteContentToRecords("name CDATA #REQUIRED", wrap: true);
            WriteContentToRecords("type CDATA #REQUIRED", wrap: true);
            WriteContentToRecords(">", wrap: true);
            WriteContentToRecords("<!ELEMENT dictionary ( serializable* ) >", wrap: true);
            WriteContentToRecords("<!ATTLIST dictionary", wrap: true);
            WriteContentToRecords("name CDATA #REQUIRED", wrap: true);
            WriteContentToRecords("type CDATA #REQUIRED", wrap: true);
            WriteContentToRecords(">", wrap: true);
            WriteContentToRecords("<!ELEMENT list ( serializable* ) >", wrap: true);
            WriteContentToRecords("<!ATTLIST list", wrap: true);
            WriteContentToRecords("name CDATA #REQUIRED", wrap: true);
            WriteContentToRecords("type CDATA #REQUIRED", wrap: true);
            WriteContentToRecords(">", wrap: true);
            // Ends the internal DTD subset. The elements that follow are the document body.
            WriteContentToRecords("]>", wrap: true);
            WriteContentToRecords("<objects>", wrap: true);
            WriteContentToRecords("<object name=\"CProject\">", wrap: true);
            WriteContentToRecords("<serializable name=\"SectionController\" type=\"CSectionController\">", wrap: true);
            WriteContentToRecords("<collection name=\"Sections\" type=\"Collection\">", wrap: true);
        }

        /// <summary>
        /// Returns "BDP" for NutterValveType 10 and "BDH" for 11, and an empty string for any other
        /// code or any other tray type. The caller replaces an empty result with "BDH".
        /// </summary>
        private string GetTrayType(CATraySectionData traySectionData)
        {
            string result = string.Empty;
            if (traySectionData is CANutterFloatValveTraySection nutterSection)
            {
                switch (nutterSection.TrayLayout.NutterValveType.Value)
                {
                    case 10:
                        result = "BDP";
                        break;
                    case 11:
                        result = "BDH";
                        break;
                }
            }

            return result;
        }

        /// <summary>
        /// Turns the stored integer back into its enum by parsing its decimal text. EnumHeper then
        /// supplies the length in metres that the caller converts to inches.
        /// </summary>
        private double GetValveThickness(int p)
        {
            return EnumHeper.GetDoubleOfValveThicknessEnum((GlitschBallastValveThicknessEnum)Enum.Parse(typeof(GlitschBallastValveThicknessEnum), p.ToString(), true));
        }

        /// <summary>
        /// Maps the stored material code to the display string written into MaterialType. Any other
        /// code gives "Other...".
        /// </summary>
        private string GetValveMaterial(int p)
        {
            return (ValveMaterialEnum)Enum.ToObject(typeof(ValveMaterialEnum), p) switch
            {
                ValveMaterialEnum.ALUMINUM => "Aluminum",
                ValveMaterialEnum.MONEL => "Monel",
                ValveMaterialEnum.COPPER => "Copper",
                ValveMaterialEnum.CS => "Carbon Steel",
                ValveMaterialEnum.TI => "Titanium Gr. 1",
                _ => "Other...",
            };
        }

        /// <summary>
        /// Returns the valve lift in inches for the four lift codes. Any other code returns the
        /// smallest lift, 0.3125.
        /// </summary>
        private double GetValveLiftDoubleValue(int p)
        {
            return (NutterFloatValveLiftEnum)Enum.ToObject(typeof(NutterFloatValveLiftEnum), p) switch
            {
                NutterFloatValveLiftEnum.Z313IN => 0.3125,
                NutterFloatValveLiftEnum.Z375IN => 0.375,
                NutterFloatValveLiftEnum.Z438IN => 0.4375,
                NutterFloatValveLiftEnum.Z500IN => 0.5,
                _ => 0.3125,
            };
        }

        private bool IsSulColInstalled()
        {
            return true;
        }

        /// <summary>
        /// Classifies the section by runtime type and records the result in _sectionType for the
        /// rest of the loop pass. A tray section sets Tray and returns the tray view. Every other
        /// section sets Packing and returns `section as CAPackingSectionData`, which is null when
        /// the cast fails.
        /// </summary>
        private void MakeSureSectionType(SimSectionDataBase section, out CATraySectionData traySectionData, out CAPackingSectionData packingSectionData)
        {
            if (section is CATraySectionData traySection)
            {
                _sectionType = SectionType.Tray;
                traySectionData = traySection;
                packingSectionData = null;
            }
            else
            {
                _sectionType = SectionType.Packing;
                traySectionData = null;
                packingSectionData = section as CAPackingSectionData;
            }
        }
    }
}
