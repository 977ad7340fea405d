/*
 * Holds case-wide relief-sizing settings, stored in an AcsSeCaseConfiguration record, and the
 * shared lists of relief orifices, pipe fitting templates, pipe materials and custom detailed
 * relief devices. CreateNew builds the record's sub-records, wraps them in process variables,
 * stamps the current revision, resets values to defaults, and then seeds the built-in orifices,
 * fittings and materials. Relief orifices sit in a dictionary keyed by each orifice's Name value.
 * Each user-defined PSV orifice is paired with a DetailedReliefDevice, and renames and removals
 * keep the keys and pairings in step. On recall, the stored revision decides which missing
 * sub-records are created, which settings are reset to defaults and which data migrations run in
 * CustomRecallFixUp.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Globalization;

using BelneLia.Adb.Acs;
using BelneLia.Adb.Interfaces;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Resources;

namespace BelneLia.EquipmentAnalysis.Models
{
    /// <summary>
    /// Outside subclasses, instances come from CreateNew or ReInstantiate, because the constructor
    /// is protected; both wrap an AcsSeCaseConfiguration record that holds every persisted value.
    /// </summary>
    public class CaseConfiguration : BaseModel
    {
        /// <summary>
        /// Relief orifices keyed by ro.Name.Value and backed by CcDataModel.ReliefOrifices. This is
        /// built in CustomInitialize rather than BoilerplateInitialize, and renames reach the keys
        /// through KeyUpdated in ReliefOrificeRenamed and CustomRecallFixUp.
        /// </summary>
        private MockedKeyChildRefDict<string, ReliefOrifice, AcsSeReliefOrifice> _reliefOrifices;
        private PipeFittingTemplateChildren _pipeFittingTemplates;
        private PipeMaterialChildren _pipeMaterials;
        /// <summary>
        /// Built in BoilerplateInitialize over CcDataModel.CustomDetailedReliefDevices; within this
        /// class new entries are added only by CreatePsvOrifice, and RemoveReliefOrifice drops
        /// those that point at a removed orifice.
        /// </summary>
        private DetailedReliefDeviceChildren _customDetailedReliefDevices;
        
        /// <summary>
        /// A read-only view, so additions and removals go through CreatePsvOrifice and
        /// RemoveReliefOrifice, which also keep the paired detailed relief devices in step.
        /// </summary>
        public IReadOnlyDictionary<string, ReliefOrifice> ReliefOrifices => _reliefOrifices.AsReadOnlyDictionary();
        /// <summary>
        /// Set in CustomInitialize, then set again in CustomCreateNew once the underlying record
        /// has been replaced, so it always wraps the record currently held in CcDataModel.
        /// </summary>
        public ProcessDoubleRepresentation DefaultDoubleRepresentation { get; private set; }
        /// <summary>
        /// A new DoubleRepresentation is built on each read, so a caller that changes the returned
        /// object does not change what the next caller gets.
        /// </summary>
        public static DoubleRepresentation DefaultDefaultDoubleRepresentation => 
            new DoubleRepresentation(NumberFormat.NormalNoZero, 4, 1, true, true, true);

        /// <summary>
        /// Despite its name, this fills _reliefOrifices with built-in orifices: 14 API PSV
        /// orifices, then 29 rupture disk orifices given by diameter, all marked SystemDefault and
        /// built-in.
        /// </summary>
        private void CreateStandardDetailedReliefDevices()
        {
            // Each API orifice is keyed by its designation name, so ApiDesignation.D gets the key
            // "D"; areas are given in cm2 and converted by the Area type as needed.
            CreateApiStandardReliefOrifice(ApiDesignation.D, new Area(0.709, Units.cm2));
            CreateApiStandardReliefOrifice(ApiDesignation.E, new Area(1.264, Units.cm2));
            CreateApiStandardReliefOrifice(ApiDesignation.F, new Area(1.98, Units.cm2));
            CreateApiStandardReliefOrifice(ApiDesignation.G, new Area(3.245, Units.cm2));
            CreateApiStandardReliefOrifice(ApiDesignation.H, new Area(5.064, Units.cm2));
            CreateApiStandardReliefOrifice(ApiDesignation.J, new Area(8.303, Units.cm2));
            CreateApiStandardReliefOrifice(ApiDesignation.K, new Area(11.858, Units.cm2));
            CreateApiStandardReliefOrifice(ApiDesignation.L, new Area(18.406, Units.cm2));
            CreateApiStandardReliefOrifice(ApiDesignation.M, new Area(23.225, Units.cm2));
            CreateApiStandardReliefOrifice(ApiDesignation.N, new Area(28.000, Units.cm2));
            CreateApiStandardReliefOrifice(ApiDesignation.P, new Area(41.161, Units.cm2));
            CreateApiStandardReliefOrifice(ApiDesignation.Q, new Area(71.290, Units.cm2));
            CreateApiStandardReliefOrifice(ApiDesignation.R, new Area(103.225, Units.cm2));
            CreateApiStandardReliefOrifice(ApiDesignation.T, new Area(167.742, Units.cm2));
            
            // Rupture disk keys come from the diameter in inches, for example "0.5", "0.75" or
            // "48", so they cannot clash with the letter keys above.
            CreateRdBuiltInReliefOrifice(new Distance(0.5, Units.inch));
            CreateRdBuiltInReliefOrifice(new Distance(0.75, Units.inch));
            CreateRdBuiltInReliefOrifice(new Distance(1, Units.inch));
            CreateRdBuiltInReliefOrifice(new Distance(1.5, Units.inch));
            CreateRdBuiltInReliefOrifice(new Distance(2, Units.inch));
            CreateRdBuiltInReliefOrifice(new Distance(2.5, Units.inch));
            CreateRdBuiltInReliefOrifice(new Distance(3, Units.inch));
            CreateRdBuiltInReliefOrifice(new Distance(4, Units.inch));
            CreateRdBuiltInReliefOrifice(new Distance(6, Units.inch));
            CreateRdBuiltInReliefOrifice(new Distance(8, Units.inch));
            CreateRdBuiltInReliefOrifice(new Distance(10, Units.inch));
            CreateRdBuiltInReliefOrifice(new Distance(12, Units.inch));
            CreateRdBuiltInReliefOrifice(new Distance(14, Units.inch));
            CreateRdBuiltInReliefOrifice(new Distance(16, Units.inch));
            CreateRdBuiltInReliefOrifice(new Distance(18, Units.inch));
            CreateRdBuiltInReliefOrifice(new Distance(20, Units.inch));
            CreateRdBuiltInReliefOrifice(new Distance(22, Units.inch));
            CreateRdBuiltInReliefOrifice(new Distance(24, Units.inch));
            CreateRdBuiltInReliefOrifice(new Distance(26, Units.inch));
            CreateRdBuiltInReliefOrifice(new Distance(28, Units.inch));
            CreateRdBuiltInReliefOrifice(new Distance(30, Units.inch));
            CreateRdBuiltInReliefOrifice(new Distance(32, Units.inch));
            CreateRdBuiltInReliefOrifice(new Distance(34, Units.inch));
            CreateRdBuiltInReliefOrifice(new Distance(36, Units.inch));
            CreateRdBuiltInReliefOrifice(new Distance(38, Units.inch));
            CreateRdBuiltInReliefOrifice(new Distance(40, Units.inch));
            CreateRdBuiltInReliefOrifice(new Distance(42, Units.inch));
            CreateRdBuiltInReliefOrifice(new Distance(44, Units.inch));
            CreateRdBuiltInReliefOrifice(new Distance(48, Units.inch));
        }

        /// <summary>
        /// Builds one built-in PSV orifice. Every field uses a CalculationSpecifier, unlike the
        /// user orifices in CreatePsvOrifice, whose values come from UserSpecifier.
        /// </summary>
        private void CreateApiStandardReliefOrifice(ApiDesignation designation, Area orificeArea)
        {
            PsvOrifice reliefOrifice = PsvOrifice.CreateNew(AdbTop);
            
            // Name must be set before the Add below, because the dictionary takes its key from
            // Name.Value.
            reliefOrifice.Name.Specify(designation.ToString(), new CalculationSpecifier());
            reliefOrifice.Designation.Specify(designation, new CalculationSpecifier());
            reliefOrifice.OrificeArea.Specify(orificeArea, new CalculationSpecifier());
            reliefOrifice.Source.Specify(ReliefOrificeSource.SystemDefault, new CalculationSpecifier());
            reliefOrifice.IsBuiltInOrifice.Specify(true, new CalculationSpecifier());
            
            _reliefOrifices.Add(reliefOrifice);
        }
        
        /// <summary>
        /// Builds one built-in rupture disk orifice whose name and area both derive from the
        /// diameter.
        /// </summary>
        private void CreateRdBuiltInReliefOrifice(Distance diameter)
        {
            RuptureDiskOrifice reliefOrifice = RuptureDiskOrifice.CreateNew(AdbTop);
            // The invariant culture and "0.##" give keys such as "0.75", "1.5" or "2" whatever the
            // machine's locale; GetRdBuiltInReliefOrifice and the revision 5 migration rely on
            // this same form.
            reliefOrifice.Name.Specify(diameter.ValueIn(Units.inch).ToString("0.##", CultureInfo.InvariantCulture),
                new CalculationSpecifier());
            // Rupture disk orifices get no API designation, unlike those from
            // CreateApiStandardReliefOrifice.
            reliefOrifice.Designation.Specify(null, new CalculationSpecifier());
            reliefOrifice.Diameter.Specify(diameter, new CalculationSpecifier());
            // The area is derived from the diameter rather than passed in, so the two stored
            // values agree.
            reliefOrifice.OrificeArea.Specify(reliefOrifice.CalculateAreaFromDiameter(diameter), new CalculationSpecifier());
            reliefOrifice.Source.Specify(ReliefOrificeSource.SystemDefault, new CalculationSpecifier());
            reliefOrifice.IsBuiltInOrifice.Specify(true, new CalculationSpecifier());
            _reliefOrifices.Add(reliefOrifice);
        }

        /// <summary>
        /// Rebuilds the key exactly as CreateRdBuiltInReliefOrifice does, so new Distance(0.75,
        /// Units.inch) looks up "0.75". If the key names an orifice that is not a
        /// RuptureDiskOrifice, the as cast returns null.
        /// </summary>
        public RuptureDiskOrifice GetRdBuiltInReliefOrifice(Distance diameter)
        {
            string orificeDiameterKey = diameter.ValueIn(Units.inch).ToString("0.##", CultureInfo.InvariantCulture);
            
            _reliefOrifices.TryGetValue(orificeDiameterKey, out ReliefOrifice reliefOrifice);
            
            return reliefOrifice as RuptureDiskOrifice;
        }
        
        /// <summary>
        /// Seeds the built-in pipe fitting templates. In each call exactly one of lOverD and k is a
        /// number, the other is double.NaN, and the calculation type names the value that was
        /// given.
        /// </summary>
        private void CreateBuiltInFittings()
        {
            CreateBuiltInFitting("Elbow: 45 Std", 16, double.NaN, PressureDropCalculationType.LOverD, "Crane 410M, A-29");
            CreateBuiltInFitting("Elbow: 45 Long", double.NaN, 0.2, PressureDropCalculationType.CoeffND, "Perry 5th ed, Table 5-19");
            CreateBuiltInFitting("Elbow: 90 Std", 30, double.NaN, PressureDropCalculationType.LOverD, "Crane 410M, A-29");
            CreateBuiltInFitting("Elbow: 90 Long", double.NaN, 0.45, PressureDropCalculationType.CoeffND, "Perry 5th ed, Table 5-19");
            CreateBuiltInFitting("Bend: 90, r/d 1", 20, double.NaN, PressureDropCalculationType.LOverD, "Crane 410M, A-29");
            CreateBuiltInFitting("Bend: 90, r/d 1.5", 14, double.NaN, PressureDropCalculationType.LOverD, "Crane 410M, A-29");
            CreateBuiltInFitting("Bend: 90, r/d 2", 12, double.NaN, PressureDropCalculationType.LOverD, "Crane 410M, A-29");
            CreateBuiltInFitting("Bend: 90, r/d 3", 12, double.NaN, PressureDropCalculationType.LOverD, "Crane 410M, A-29");
            CreateBuiltInFitting("Bend: 90, r/d 4", 14, double.NaN, PressureDropCalculationType.LOverD, "Crane 410M, A-29");
            CreateBuiltInFitting("Bend: 90, r/d 6", 17, double.NaN, PressureDropCalculationType.LOverD, "Crane 410M, A-29");
            CreateBuiltInFitting("Bend: 90, r/d 8", 24, double.NaN, PressureDropCalculationType.LOverD, "Crane 410M, A-29");
            CreateBuiltInFitting("Bend: 90, r/d 10", 30, double.NaN, PressureDropCalculationType.LOverD, "Crane 410M, A-29");
            CreateBuiltInFitting("Bend: 90, r/d 12", 34, double.NaN, PressureDropCalculationType.LOverD, "Crane 410M, A-29");
            CreateBuiltInFitting("Bend: 90, r/d 14", 38, double.NaN, PressureDropCalculationType.LOverD, "Crane 410M, A-29");
            CreateBuiltInFitting("Bend: 90, r/d 16", 42, double.NaN, PressureDropCalculationType.LOverD, "Crane 410M, A-29");
            CreateBuiltInFitting("Bend: 90, r/d 20", 50, double.NaN, PressureDropCalculationType.LOverD, "Crane 410M, A-29");
            CreateBuiltInFitting("Elbow: 45 Mitre", 15, double.NaN, PressureDropCalculationType.LOverD, "Crane 410M, A-29");
            CreateBuiltInFitting("Elbow: 90 Mitre", 60, double.NaN, PressureDropCalculationType.LOverD, "Crane 410M, A-29");
            CreateBuiltInFitting("180 Degree Close Return", 50, double.NaN, PressureDropCalculationType.LOverD, "Crane 410M, A-29");
            CreateBuiltInFitting("Tee: Branch Blanked", 20, double.NaN, PressureDropCalculationType.LOverD, "Crane 410M, A-29");
            CreateBuiltInFitting("Tee: As Elbow", 60, double.NaN, PressureDropCalculationType.LOverD, "Crane 410M, A-29");
            CreateBuiltInFitting("Coupling/Union", double.NaN, 0.04, PressureDropCalculationType.CoeffND, "Perry 5th ed, Table 5-19");
            CreateBuiltInFitting("Gate Valve: Open", double.NaN, 0.17, PressureDropCalculationType.CoeffND, "Perry 5th ed, Table 5-19");
            CreateBuiltInFitting("Gate Valve: Three Quarter", double.NaN, 0.9, PressureDropCalculationType.CoeffND, "Perry 5th ed, Table 5-19");
            CreateBuiltInFitting("Gate Valve: Half", double.NaN, 4.5, PressureDropCalculationType.CoeffND, "Perry 5th ed, Table 5-19");
            CreateBuiltInFitting("Gate Valve: One Quarter", double.NaN, 24, PressureDropCalculationType.CoeffND, "Perry 5th ed, Table 5-19");
            CreateBuiltInFitting("Gate Valve, Crane: Open", 8, double.NaN, PressureDropCalculationType.LOverD, "Crane 410M, A-27");
            CreateBuiltInFitting("Diaphram Valve: Open", double.NaN, 2.3, PressureDropCalculationType.CoeffND, "Perry 5th ed, Table 5-19");
            CreateBuiltInFitting("Diaphram Valve: Three Quarter", double.NaN, 2.6, PressureDropCalculationType.CoeffND, "Perry 5th ed, Table 5-19");
            CreateBuiltInFitting("Diaphram Valve: Half", double.NaN, 4.3, PressureDropCalculationType.CoeffND, "Perry 5th ed, Table 5-19");
            CreateBuiltInFitting("Diaphram Valve: One Quarter", double.NaN, 21, PressureDropCalculationType.CoeffND, "Perry 5th ed, Table 5-19");
            CreateBuiltInFitting("Globe Valve: Open", double.NaN, 6, PressureDropCalculationType.CoeffND, "Perry 5th ed, Table 5-19");
            CreateBuiltInFitting("Globe Valve: Half", double.NaN, 9.5, PressureDropCalculationType.CoeffND, "Perry 5th ed, Table 5-19");
            CreateBuiltInFitting("Globe Valve, Crane: Open", 340, double.NaN, PressureDropCalculationType.LOverD, "Crane 410M, A-27");
            CreateBuiltInFitting("Angle Valve: Open", double.NaN, 2, PressureDropCalculationType.CoeffND, "Perry 5th ed, Table 5-19");
            CreateBuiltInFitting("Angle Valve, 45 deg: Open", 55, double.NaN, PressureDropCalculationType.LOverD, "Perry 5th ed, Table 5-19");
            CreateBuiltInFitting("Angle Valve, 90 deg: Open", 150, double.NaN, PressureDropCalculationType.LOverD, "Crane 410M, A-27");
            CreateBuiltInFitting("Blowoff Valve: Open", double.NaN, 3, PressureDropCalculationType.CoeffND, "Perry 5th ed, Table 5-19");
            CreateBuiltInFitting("Plug Cock: Angle 5", double.NaN, 0.05, PressureDropCalculationType.CoeffND, "Perry 5th ed, Table 5-19");
            CreateBuiltInFitting("Plug Cock: Angle 10", double.NaN, 0.29, PressureDropCalculationType.CoeffND, "Perry 5th ed, Table 5-19");
            CreateBuiltInFitting("Plug Cock: Angle 20", double.NaN, 1.56, PressureDropCalculationType.CoeffND, "Perry 5th ed, Table 5-19");
            CreateBuiltInFitting("Plug Cock: Angle 40", double.NaN, 17.3, PressureDropCalculationType.CoeffND, "Perry 5th ed, Table 5-19");
            CreateBuiltInFitting("Plug Cock: Angle 60", double.NaN, 206, PressureDropCalculationType.CoeffND, "Perry 5th ed, Table 5-19");
            CreateBuiltInFitting("Plug Cock: Open", 18, double.NaN, PressureDropCalculationType.LOverD, "Crane 410M, A-29");
            CreateBuiltInFitting("Butterfly Valve: Angle 5", double.NaN, 0.24, PressureDropCalculationType.CoeffND, "Perry 5th ed, Table 5-19");
            CreateBuiltInFitting("Butterfly Valve: Angle 10", double.NaN, 0.52, PressureDropCalculationType.CoeffND, "Perry 5th ed, Table 5-19");
            CreateBuiltInFitting("Butterfly Valve: Angle 20", double.NaN, 1.54, PressureDropCalculationType.CoeffND, "Perry 5th ed, Table 5-19");
            CreateBuiltInFitting("Butterfly Valve: Angle 40", double.NaN, 10.8, PressureDropCalculationType.CoeffND, "Perry 5th ed, Table 5-19");
            CreateBuiltInFitting("Butterfly Valve: Angle 60", double.NaN, 118, PressureDropCalculationType.CoeffND, "Perry 5th ed, Table 5-19");
            CreateBuiltInFitting("Butterfly Valve: 2-8in, Open", 45, double.NaN, PressureDropCalculationType.LOverD, "Crane 410M, A-28");
            CreateBuiltInFitting("Butterfly Valve: 10-14in, Open", 35, double.NaN, PressureDropCalculationType.LOverD, "Crane 410M, A-28");
            CreateBuiltInFitting("Butterfly Valve: 16-24in, Open", 25, double.NaN, PressureDropCalculationType.LOverD, "Crane 410M, A-28");
            CreateBuiltInFitting("Ball Valve: Open", 3, double.NaN, PressureDropCalculationType.LOverD, "Crane 410M, A-28");
            CreateBuiltInFitting("Check Valve: Swing", double.NaN, 2, PressureDropCalculationType.CoeffND, "Perry 5th ed, Table 5-19");
            CreateBuiltInFitting("Check Valve: Disk", double.NaN, 10, PressureDropCalculationType.CoeffND, "Perry 5th ed, Table 5-19");
            CreateBuiltInFitting("Check Valve: Ball", double.NaN, 70, PressureDropCalculationType.CoeffND, "Perry 5th ed, Table 5-19");
            CreateBuiltInFitting("Check Valve: Lift", 600, double.NaN, PressureDropCalculationType.LOverD, "Crane 410M, A-27");
            CreateBuiltInFitting("Check Valve: 45 deg Lift", 55, double.NaN, PressureDropCalculationType.LOverD, "Crane 410M, A-27");
            CreateBuiltInFitting("Foot Valve", double.NaN, 15, PressureDropCalculationType.CoeffND, "Perry 5th ed, Table 5-19");
            CreateBuiltInFitting("Foot Valve: Poppet disk", 420, double.NaN, PressureDropCalculationType.LOverD, "Crane 410M, A-28");
            CreateBuiltInFitting("Foot Valve: Hinged disk", 75, double.NaN, PressureDropCalculationType.LOverD, "Crane 410M, A-28");
            CreateBuiltInFitting("Water Meter: Disk", double.NaN, 7, PressureDropCalculationType.CoeffND, "Perry 5th ed, Table 5-19");
            CreateBuiltInFitting("Water Meter: Piston", double.NaN, 15, PressureDropCalculationType.CoeffND, "Perry 5th ed, Table 5-19");
            CreateBuiltInFitting("Water Meter: Rotary", double.NaN, 10, PressureDropCalculationType.CoeffND, "Perry 5th ed, Table 5-19");
            CreateBuiltInFitting("Water Meter: Turbine", double.NaN, 6, PressureDropCalculationType.CoeffND, "Perry 5th ed, Table 5-19");
        }
        
        /// <summary>
        /// Copies the arguments into a new template and adds it to _pipeFittingTemplates. The NaN
        /// placeholder for the unused coefficient is stored as given.
        /// </summary>
        private void CreateBuiltInFitting(string name, double lOverD, double k, PressureDropCalculationType? pdct, string notes)
        {
            PipeFittingTemplate pipeFittingTemplate = PipeFittingTemplate.CreateNew(AdbTop);
            pipeFittingTemplate.Name.Specify(name, new CalculationSpecifier());
            pipeFittingTemplate.LOverD.Specify(lOverD, new CalculationSpecifier());
            pipeFittingTemplate.K.Specify(k, new CalculationSpecifier());
            pipeFittingTemplate.DefaultPressureDropCalculationType.Specify(pdct, new CalculationSpecifier());
            pipeFittingTemplate.Notes.Specify(notes, new CalculationSpecifier());
            _pipeFittingTemplates.Add(pipeFittingTemplate);
        }

        /// <summary>
        /// Seeds two pipe materials: "Mild Steel" with a roughness of 0.0018 inch and "Smooth" with
        /// zero roughness.
        /// </summary>
        private void CreateBuiltInPipeMaterials()
        {
            CreateBuiltInPipeMaterial("Mild Steel", new Distance(0.0018, Units.inch));
            CreateBuiltInPipeMaterial("Smooth", new Distance(0, Units.inch));
        }
        
        /// <summary>
        /// Notes defaults to an empty string, so neither built-in material gets notes.
        /// </summary>
        private void CreateBuiltInPipeMaterial(string name, Distance roughness, string notes = "")
        {
            PipeMaterial pipeMaterial = PipeMaterial.CreateNew(AdbTop);
            pipeMaterial.Name.Specify(name, new CalculationSpecifier());
            pipeMaterial.Roughness.Specify(roughness, new CalculationSpecifier());
            pipeMaterial.Notes.Specify(notes, new CalculationSpecifier());
            _pipeMaterials.Add(pipeMaterial);
        }

        /// <summary>
        /// Creates a user-defined PSV orifice and wraps it in a new DetailedReliefDevice, which is
        /// added to the custom list and returned. It returns null, creating nothing, when the name
        /// is already a key in ReliefOrifices.
        /// </summary>
        public DetailedReliefDevice CreatePsvOrifice(string name, ApiDesignation? designation, Area orificeArea, string manufacturer = null)
        {
            // A null manufacturer is stored as an empty string.
            manufacturer = manufacturer ?? string.Empty;

            if (!IsUniqueReliefOrificeName(name))
                return null;

            PsvOrifice reliefOrifice = PsvOrifice.CreateNew(AdbTop);

            // Source and IsBuiltInOrifice are marked as calculated, while the values the caller
            // supplied carry a UserSpecifier.
            reliefOrifice.Source.Specify(ReliefOrificeSource.UserDefined, new CalculationSpecifier());
            reliefOrifice.Name.Specify(name, new UserSpecifier());
            reliefOrifice.Designation.Specify(designation, new UserSpecifier());
            reliefOrifice.OrificeArea.Specify(orificeArea, new UserSpecifier());
            reliefOrifice.Manufacturer.Specify(manufacturer, new UserSpecifier());
            reliefOrifice.IsBuiltInOrifice.Specify(false, new CalculationSpecifier());

            // The orifice must be in the dictionary before the device refers to it, so
            // RemoveReliefOrifice can later find both.
            _reliefOrifices.Add(reliefOrifice);

            DetailedReliefDevice reliefDevice = DetailedReliefDevice.CreateNew(AdbTop);
            reliefDevice.ReliefOrifice = reliefOrifice;
            _customDetailedReliefDevices.Add(reliefDevice);

            return reliefDevice;
        }

        /// <summary>
        /// Tries "New_0", "New_1" and so on, and returns the first name not yet a key. If "New_0"
        /// and "New_1" exist, the loop runs three times and returns "New_2".
        /// </summary>
        public string GetUniqueOrificeName()
        {
            int i = 0;

            const string formatter = "New_{0}";
            string orificeName = null;

            do
            {
                orificeName = string.Format(formatter, i);
                i++;
            } while (!IsUniqueReliefOrificeName(orificeName));

            return orificeName;
        }
        
        /// <summary>
        /// Drops every custom detailed relief device that points at this orifice, then removes the
        /// orifice by its current name. It returns whatever the dictionary's Remove returns.
        /// </summary>
        public bool RemoveReliefOrifice(ReliefOrifice reliefOrifice)
        {
            // ToList takes a snapshot, so removing devices does not change the sequence being
            // enumerated.
            foreach (DetailedReliefDevice drd in _customDetailedReliefDevices.Where(drd => drd.ReliefOrifice == reliefOrifice).ToList())
            {
                _customDetailedReliefDevices.Remove(drd);
            }

            // The key used is the orifice's current Name.Value, so a rename that has not gone
            // through ReliefOrificeRenamed would miss the entry.
            return _reliefOrifices.Remove(reliefOrifice.Name.Value);
        }

        /// <summary>
        /// Empties only the custom detailed relief device list; the orifices in _reliefOrifices
        /// stay as they are.
        /// </summary>
        internal void ClearCustomOrifices()
        {
            _customDetailedReliefDevices.Clear();
        }

        /// <summary>
        /// Checks against dictionary keys, so the comparison follows the dictionary's key comparer.
        /// </summary>
        public bool IsUniqueReliefOrificeName(string name)
        {
            return !ReliefOrifices.ContainsKey(name);
        }

        /// <summary>
        /// Called after an orifice's Name changes, so the dictionary can move the entry to its new
        /// key. It returns false for null, and also when the dictionary rejects the new key.
        /// </summary>
        internal bool ReliefOrificeRenamed(ReliefOrifice orifice)
        {
            if (orifice == null)
                return false;

            try
            {
                // KeyUpdated recomputes the key from Name.Value for this orifice.
                _reliefOrifices.KeyUpdated(orifice);
            }
            catch (MockedKeyUpdateException muex)
            {
                // On a rejected key the old name is written back, so the name and the dictionary
                // key match again. Note that it is restored with a UserSpecifier.
                orifice.Name.Specify(muex.OldKey as string, new UserSpecifier());
                return false;
            }

            return true;

        }

        /// <summary>
        /// Runs last in CreateNew, after ResetProcessVars, so the ambient pressure and built-in
        /// lists set here are not followed by a reset in that method.
        /// </summary>
        protected override void CustomCreateNew()
        {
            // Ambient pressure is set to 1 atm absolute for every new configuration.
            AmbientPressure.Specify(new Pressure(1, Units.atm, PressureReference.Absolute));
            CreateStandardDetailedReliefDevices();
            CreateBuiltInFittings();
            CreateBuiltInPipeMaterials();
            // This replaces the data record created in CreateConstiuentDataModels.
            // CustomInitialize has already built DefaultDoubleRepresentation from the earlier
            // record at this point, so the earlier record is deleted and the wrapper rebuilt.
            CcDataModel.DefaultDoubleRepresentation.Delete();
            CcDataModel.DefaultDoubleRepresentation = new AcsSeProcessDoubleRepresentation(AdbTop);
            DefaultDoubleRepresentation = new ProcessDoubleRepresentation(CcDataModel.DefaultDoubleRepresentation);
        }

        protected override void CustomInitialize()
        {
            base.CustomInitialize();
            // This wraps the DefaultDoubleRepresentation record that exists at initialization; for
            // a new model, CustomCreateNew replaces both the record and this wrapper.
            DefaultDoubleRepresentation = new ProcessDoubleRepresentation(CcDataModel.DefaultDoubleRepresentation);
            // The key selector makes each orifice's Name.Value its key, which is why names must be
            // unique and renames must go through ReliefOrificeRenamed.
            _reliefOrifices = new MockedKeyChildRefDict<string, ReliefOrifice, AcsSeReliefOrifice>(ModelRegistry, CcDataModel.ReliefOrifices, this, ro => ro.Name.Value);

            // Initialize the ProcessVar Assocations
            Api526Edition.AddAffectedProcessAction(ApiTableUpdater.GetSingleton());
            // Each setting gets a singleton updater as an affected process action. The same
            // backpressure updater instance is attached to both the balanced bellows and the
            // pilot-operated fractions.
            AmbientPressure.AddAffectedProcessAction(AmbientPressureUpdater.GetSingleton());
            BalancedBellowsMaxAllowedBackpressureFraction.AddAffectedProcessAction(MaxAllowBackpressureUpdater.GetSingleton());
            PilotOperatedMaxAllowedBackpressureFraction.AddAffectedProcessAction(MaxAllowBackpressureUpdater.GetSingleton());

        }

        protected override void CustomRecall()
        {
            base.CustomRecall();
            // The relief orifice dictionary is recalled here, while the other child lists are
            // recalled in BoilerplateRecall.
            _reliefOrifices.Recall();
        }

        protected override void CustomDelete()
        {
            // The DefaultDoubleRepresentation record is deleted here because BoilerplateDelete
            // does not delete it. The orifices are cleared before the base deletion runs.
            CcDataModel.DefaultDoubleRepresentation.Delete();
            _reliefOrifices.Clear();
            base.CustomDelete();
        }

        protected override void CustomRecallFixUp()
        {
            base.CustomRecallFixUp();

            // Revisions below 1: keys that parse as an ApiDesignation name, such as "D", get that
            // designation if it is empty, and are marked built-in.
            if (StoredCaseConfigurationRevision < 1)
            {
                // Update the 'Designation' and 'IsBuiltInOrifice' fields for built in orifices
                foreach (KeyValuePair<string, ReliefOrifice> kvp in _reliefOrifices)
                {
                    string key = kvp.Key;
                    ReliefOrifice reliefOrifice = kvp.Value;

                    // Enum.TryParse is case-sensitive with this overload, so only keys spelled
                    // like the enum member names match.
                    if (Enum.TryParse(key, out ApiDesignation designation))
                    {
                        // An existing designation is kept; only an empty one is filled in from the
                        // key.
                        if (reliefOrifice.Designation.IsEmpty)
                            reliefOrifice.Designation.Specify(designation, new CalculationSpecifier());

                        reliefOrifice.IsBuiltInOrifice.Specify(true, new CalculationSpecifier());
                    }
                }
            }
            
            if (StoredCaseConfigurationRevision < 2)
            {
                // Configurations stored before revision 2 get this specific API 526 edition, as a
                // user value, rather than the default.
                Api526Edition.Specify(BelneLia.EquipmentAnalysis.Infrastructure.Api526Ed.Table520_RelievingAreaInSqInch, new UserSpecifier());
            }

            if (StoredCaseConfigurationRevision < 5)
            {
                // Matches are collected first and renamed afterwards, so the keys are not changed
                // while the dictionary is being enumerated.
                List<(string oldKey, RuptureDiskOrifice orifice)> updatedOrificeKeys = new List<(string oldKey, RuptureDiskOrifice orifice)>();

                foreach (KeyValuePair<string, ReliefOrifice> kvp in _reliefOrifices)
                {
                    // An unset IsBuiltInOrifice counts as false through GetValueOrDefault, so only
                    // built-in rupture disk orifices whose key contains a comma are picked.
                    if (kvp.Value.IsBuiltInOrifice.Value.GetValueOrDefault() && kvp.Value is RuptureDiskOrifice rd && kvp.Key.Contains(','))
                    {
                        updatedOrificeKeys.Add((kvp.Key, rd));
                    }
                }

                foreach ((string oldKey, RuptureDiskOrifice orifice) in updatedOrificeKeys)
                {
                    // Replaces the comma with a period, so "0,75" becomes "0.75". This matches the
                    // invariant-culture keys that GetRdBuiltInReliefOrifice builds, and KeyUpdated
                    // then moves the entry to that key.
                    orifice.Name.Specify(oldKey.Replace(',', '.'), new CalculationSpecifier());
                    _reliefOrifices.KeyUpdated(orifice);
                }
            }

            if (StoredCaseConfigurationRevision < 6)
            {
                // Configurations stored before revision 6 get the ninth-edition API 520 Part 1
                // setting, as a user value.
                Api520Part1Edition.Specify(PSVSizingEngine.Api520Part1Edition.NinthEdition2014, new UserSpecifier());
            }


        }

        #region Private Properties

        protected CaseConfiguration(ModelRegistry modelRegistry, AcsSeCaseConfiguration dataModel) : base(modelRegistry, dataModel) { }

        /// <summary>
        /// The version blocks in the create, reset and recall fix-up methods compare the stored
        /// revision against this value. The highest block tests for less than 6.
        /// </summary>
        private static int ModelRevision => 6; //Increment by one to upate
        /// <summary>
        /// Every sub-record is reached through this cast of the base class's DataModel.
        /// </summary>
        private AcsSeCaseConfiguration CcDataModel => (AcsSeCaseConfiguration) DataModel;
        /// <summary>
        /// Lives in the data record, so the revision persists with the stored configuration;
        /// UpdateVersionNumber writes it.
        /// </summary>
        private int StoredCaseConfigurationRevision
        {
            get => CcDataModel.StoredCaseConfigurationRevision;
            set => CcDataModel.StoredCaseConfigurationRevision = value;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Each process variable below is assigned in BoilerplateInitialize, wrapping the matching
        /// sub-record of CcDataModel.
        /// </summary>
        public ProcessPressure AmbientPressure { get; private set; }
        public ProcessFraction ConventionalMaxAllowedBackpressureFraction { get; private set; }
        public ProcessFraction BalancedBellowsMaxAllowedBackpressureFraction { get; private set; }
        public ProcessFraction PilotOperatedMaxAllowedBackpressureFraction { get; private set; }
        public ProcessBool PsvStabilityWarningDisplayed { get; private set; }
        public ProcessFraction PsvStabilityRatedFlowFraction { get; private set; }
        public ProcessFraction SingleValveOverpressureFraction { get; private set; }
        public ProcessFraction MultiValveOverpressureFraction { get; private set; }
        public ProcessFraction FireOverpressureFraction { get; private set; }
        public ProcessEnum<ReliefTemperatureSource> NonCalcReliefTemperatureSource { get; private set; }
        public ProcessEnum<BuiltUpBackpressureSource> BuiltUpBackpressureSource { get; private set; }
        public ProcessFraction DefaultBuiltUpBackpressureFractionOfSet { get; private set; }
        public ProcessEnum<CpCvSelectionEnum> CpCvSelection { get; private set; }
        public ProcessEnum<BelneLia.EquipmentAnalysis.Infrastructure.Api526Ed> Api526Edition { get; private set; }
        public ProcessBool IncludeLightweightFlanges { get; private set; }
        public ProcessEnum<PSVSizingEngine.Api520Part1Edition> Api520Part1Edition { get; private set; }
        public ProcessBool StoreCompositionsForStepFireCalculations { get; private set; }

        /// <summary>
        /// Read-only views over the child lists built in BoilerplateInitialize.
        /// </summary>
        public IReadOnlyList<PipeFittingTemplate> PipeFittingTemplates => _pipeFittingTemplates.AsReadOnly();
        public IReadOnlyList<PipeMaterial> PipeMaterials => _pipeMaterials.AsReadOnly();
        public IReadOnlyList<DetailedReliefDevice> CustomDetailedReliefDevices => _customDetailedReliefDevices.AsReadOnly();
        #endregion

        #region Static Methods

        /// <summary>
        /// The order matters. Sub-records must exist before Initialize wraps them, the revision is
        /// stamped before defaults are applied, and CustomCreateNew seeds data only after the
        /// process variables hold their defaults. Registration happens last, so the model is
        /// complete when it is registered.
        /// </summary>
        public static CaseConfiguration CreateNew(IAdbTop adbTop)
        {
            AcsSeCaseConfiguration caseConfiguration = new AcsSeCaseConfiguration(adbTop);
            ModelRegistry modelRegistry = ModelRegistry.GetModelRegistry(adbTop);
            CaseConfiguration newCaseConfiguration = new CaseConfiguration(modelRegistry, caseConfiguration);
            // Creates every sub-record, since CreateConstiuentDataModels passes -1 to the
            // version-based creator.
            newCaseConfiguration.CreateConstiuentDataModels();
            // The GUID is written in "D" format: 32 hex digits in hyphenated groups.
            caseConfiguration.ModelTypeGuid = ModelBuilder.CaseConfigurationGuid.ToString("D");
            newCaseConfiguration.Initialize();
            newCaseConfiguration.UpdateVersionNumber();
            newCaseConfiguration.ResetProcessVars();
            newCaseConfiguration.CustomCreateNew();
            modelRegistry.RegisterNewModel(newCaseConfiguration);
            return newCaseConfiguration;
        }

        /// <summary>
        /// Only wraps an existing record and calls none of the creation steps that CreateNew runs,
        /// so stored values are not reset or reseeded here.
        /// </summary>
        public static CaseConfiguration ReInstantiate(ModelRegistry modelRegistry, IAdbRecord dataRecord)
        {
            AcsSeCaseConfiguration caseConfiguration = new AcsSeCaseConfiguration(dataRecord);
            return new CaseConfiguration(modelRegistry, caseConfiguration);
        }
        #endregion

        #region Boilerplate ProcessVar Code
        protected override void UpdateVersionNumber()
        {
            base.UpdateVersionNumber();
            // Stamps the current ModelRevision into the record, so later recalls skip the
            // migrations and creations for revisions already applied.
            StoredCaseConfigurationRevision = ModelRevision;
        }
        protected override void DataModelBoilerplateFixUp()
        {
            base.DataModelBoilerplateFixUp();
            // Creates sub-records added after the stored revision, so older stored data gains
            // records for settings introduced since.
            CreateCaseConfigurationProcessVarsByVersionAdded(StoredCaseConfigurationRevision);
        }
        /// <summary>
        /// Each block creates the records introduced at one revision and runs when the stored
        /// version is below it. For a stored revision of 3, only the revision 4 and revision 6
        /// blocks run. Revisions 1 and 5 added no records here and only changed data in
        /// CustomRecallFixUp.
        /// </summary>
        private void CreateCaseConfigurationProcessVarsByVersionAdded(int storedVersion)
        {
            // New with version 0
            if (storedVersion < 0)
            {
                // For a new model this block is reached through CreateConstiuentDataModels passing
                // -1. It also creates the DefaultDoubleRepresentation record, which
                // CustomCreateNew later replaces.
                CcDataModel.ConventionalMaxAllowedBackpressureFraction = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                CcDataModel.BalancedBellowsMaxAllowedBackpressureFraction = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                CcDataModel.PilotOperatedMaxAllowedBackpressureFraction = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                CcDataModel.PsvStabilityWarningDisplayed = new AcsSeProcessBool(ModelRegistry.AdbTop);
                CcDataModel.PsvStabilityRatedFlowFraction = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                CcDataModel.SingleValveOverpressureFraction = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                CcDataModel.MultiValveOverpressureFraction = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                CcDataModel.FireOverpressureFraction = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                CcDataModel.NonCalcReliefTemperatureSource = new AcsSeProcessInt(ModelRegistry.AdbTop);
                CcDataModel.BuiltUpBackpressureSource = new AcsSeProcessInt(ModelRegistry.AdbTop);
                CcDataModel.DefaultBuiltUpBackpressureFractionOfSet = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                CcDataModel.DefaultDoubleRepresentation = new AcsSeProcessDoubleRepresentation(ModelRegistry.AdbTop);
                CcDataModel.CpCvSelection = new AcsSeProcessInt(ModelRegistry.AdbTop);
            }

            // New with version 2
            if (storedVersion < 2)
            {
                // Revision 2 added the API 526 edition and the lightweight flange option;
                // CustomRecallFixUp then sets a specific API 526 edition for such files.
                CcDataModel.Api526Edition = new AcsSeProcessInt(ModelRegistry.AdbTop);
                CcDataModel.IncludeLightweightFlanges = new AcsSeProcessBool(ModelRegistry.AdbTop);
            }

            // New with version 3
            if (storedVersion < 3)
            {
                CcDataModel.AmbientPressure = new AcsSeProcessPressure(ModelRegistry.AdbTop);
            }

            // New with version 4
            if (storedVersion < 4)
            {
                CcDataModel.StoreCompositionsForStepFireCalculations = new AcsSeProcessBool(ModelRegistry.AdbTop);
            }

            // New with version 6
            if (storedVersion < 6)
            {
                // Revision 6 added the API 520 Part 1 edition; CustomRecallFixUp gives older files
                // the ninth edition.
                CcDataModel.Api520Part1Edition = new AcsSeProcessInt(ModelRegistry.AdbTop);
            }
        }
        #region Default ProcessVar Creator

        /// <summary>
        /// -1 is below every version threshold, so every sub-record is created for a new model.
        /// </summary>
        protected override void CreateConstiuentDataModels()
        {
            base.CreateConstiuentDataModels();
            CreateCaseConfigurationProcessVarsByVersionAdded(-1);
        }

        #endregion
        /// <summary>
        /// Wraps each sub-record in a typed process variable with a fixed GUID literal and a
        /// default from ModelRegistry.DefaultValueDefiner. Guid.ParseExact with "D" throws
        /// FormatException unless the literal is in hyphenated 32-digit form.
        /// </summary>
        protected override void BoilerplateInitialize()
        {
            base.BoilerplateInitialize();
            AmbientPressure = new ProcessPressure(this, CcDataModel.AmbientPressure, Guid.ParseExact("068E7B2D-ECCF-4777-96F2-76C7DEF9BE5F", "D"), ModelRegistry.DefaultValueDefiner.CaseConfiguration_AmbientPressure);
            ConventionalMaxAllowedBackpressureFraction = new ProcessFraction(this, CcDataModel.ConventionalMaxAllowedBackpressureFraction, Guid.ParseExact("4ADFF256-5C85-4CF2-A772-79E7C1C6BE1E", "D"), ModelRegistry.DefaultValueDefiner.CaseConfiguration_ConventionalMaxAllowedBackpressureFraction);
            BalancedBellowsMaxAllowedBackpressureFraction = new ProcessFraction(this, CcDataModel.BalancedBellowsMaxAllowedBackpressureFraction, Guid.ParseExact("133EC67A-85D7-42EC-9590-9D0AB6FF8EFE", "D"), ModelRegistry.DefaultValueDefiner.CaseConfiguration_BalancedBellowsMaxAllowedBackpressureFraction);
            PilotOperatedMaxAllowedBackpressureFraction = new ProcessFraction(this, CcDataModel.PilotOperatedMaxAllowedBackpressureFraction, Guid.ParseExact("62794EAC-349F-423C-97C1-5B65609E40C2", "D"), ModelRegistry.DefaultValueDefiner.CaseConfiguration_PilotOperatedMaxAllowedBackpressureFraction);
            PsvStabilityWarningDisplayed = new ProcessBool(this, CcDataModel.PsvStabilityWarningDisplayed, Guid.ParseExact("D8B6BE80-6BD7-4867-B755-873B003E1D05", "D"), ModelRegistry.DefaultValueDefiner.CaseConfiguration_PsvStabilityWarningDisplayed);
            PsvStabilityRatedFlowFraction = new ProcessFraction(this, CcDataModel.PsvStabilityRatedFlowFraction, Guid.ParseExact("AC31E269-5DBE-4328-B4C9-0FA71A01706D", "D"), ModelRegistry.DefaultValueDefiner.CaseConfiguration_PsvStabilityRatedFlowFraction);
            SingleValveOverpressureFraction = new ProcessFraction(this, CcDataModel.SingleValveOverpressureFraction, Guid.ParseExact("02D0D28B-B7F6-42E5-A007-1D8C00226EDE", "D"), ModelRegistry.DefaultValueDefiner.CaseConfiguration_SingleValveOverpressureFraction);
            MultiValveOverpressureFraction = new ProcessFraction(this, CcDataModel.MultiValveOverpressureFraction, Guid.ParseExact("F4989ACB-1ED0-4CDA-AEEE-DD8C6070E689", "D"), ModelRegistry.DefaultValueDefiner.CaseConfiguration_MultiValveOverpressureFraction);
            FireOverpressureFraction = new ProcessFraction(this, CcDataModel.FireOverpressureFraction, Guid.ParseExact("23644440-A1F9-45BF-9CE6-B0501FC02873", "D"), ModelRegistry.DefaultValueDefiner.CaseConfiguration_FireOverpressureFraction);
            NonCalcReliefTemperatureSource = new ProcessEnum<ReliefTemperatureSource>(this, CcDataModel.NonCalcReliefTemperatureSource, Guid.ParseExact("7AD0CA43-ED7B-404A-A2FB-84E982223C5A", "D"), ModelRegistry.DefaultValueDefiner.CaseConfiguration_NonCalcReliefTemperatureSource);
            BuiltUpBackpressureSource = new ProcessEnum<BuiltUpBackpressureSource>(this, CcDataModel.BuiltUpBackpressureSource, Guid.ParseExact("7C3E5371-3C4C-4052-9E00-EBB025736A21", "D"), ModelRegistry.DefaultValueDefiner.CaseConfiguration_BuiltUpBackpressureSource);
            DefaultBuiltUpBackpressureFractionOfSet = new ProcessFraction(this, CcDataModel.DefaultBuiltUpBackpressureFractionOfSet, Guid.ParseExact("63C9DB61-8022-442F-A2C1-5A97E529DF7F", "D"), ModelRegistry.DefaultValueDefiner.CaseConfiguration_DefaultBuiltUpBackpressureFractionOfSet);
            
            CpCvSelection = new ProcessEnum<CpCvSelectionEnum>(this, CcDataModel.CpCvSelection, Guid.ParseExact("DE2319AC-EA5E-4D22-A610-B0421664A1B5", "D"), ModelRegistry.DefaultValueDefiner.CaseConfiguration_CpCvSelection);
            // The generic argument is fully qualified, the same way as in the Api526Edition
            // property.
            Api526Edition = new ProcessEnum<BelneLia.EquipmentAnalysis.Infrastructure.Api526Ed>(this, CcDataModel.Api526Edition, Guid.ParseExact("0403C9E6-DC6A-45F1-833E-F427FDF3A1AD", "D"), ModelRegistry.DefaultValueDefiner.CaseConfiguration_Api526Edition);
            IncludeLightweightFlanges = new ProcessBool(this, CcDataModel.IncludeLightweightFlanges, Guid.ParseExact("41DCFAAE-5561-49FE-8EC5-6202113EAC42", "D"), ModelRegistry.DefaultValueDefiner.CaseConfiguration_IncludeLightweightFlanges);
            Api520Part1Edition = new ProcessEnum<PSVSizingEngine.Api520Part1Edition>(this, CcDataModel.Api520Part1Edition, Guid.ParseExact("1AA9699D-6E7B-4EF2-B3DE-FF5B5469B5A7", "D"), ModelRegistry.DefaultValueDefiner.CaseConfiguration_Api520Part1Edition);
            StoreCompositionsForStepFireCalculations = new ProcessBool(this, CcDataModel.StoreCompositionsForStepFireCalculations, Guid.ParseExact("95D54E2A-BD73-4EA6-A214-23E13042D329", "D"), ModelRegistry.DefaultValueDefiner.CaseConfiguration_StoreCompositionsForStepFireCalculations);

            // The child lists are built after the process variables and wrap the record lists that
            // BoilerplateRecall later loads.
            _pipeFittingTemplates = new PipeFittingTemplateChildren(this, CcDataModel.PipeFittingTemplates);
            _pipeMaterials = new PipeMaterialChildren(this, CcDataModel.PipeMaterials);
            _customDetailedReliefDevices = new DetailedReliefDeviceChildren(this, CcDataModel.CustomDetailedReliefDevices);
        }
        protected override void BoilerplateRecall()
        {
            // Loads the three child lists from their records; the relief orifice dictionary is
            // loaded separately in CustomRecall.
            base.BoilerplateRecall();
            _pipeFittingTemplates.Recall();
            _pipeMaterials.Recall();
            _customDetailedReliefDevices.Recall();
        }
        protected override void BoilerplateRecallFixUp()
        {
            base.BoilerplateRecallFixUp();
            // Resets only the settings added after the stored revision, so values saved in the
            // file are kept and newer settings start from their defaults.
            ResetCaseConfigurationProcessVarsByVersionAdded(StoredCaseConfigurationRevision);
        }

        /// <param name="storedVersion">
        /// Send to this method the version of the stored data model or -1 if there is no stored data model.
        /// </param>
        private void ResetCaseConfigurationProcessVarsByVersionAdded(int storedVersion)
        {
            // New with version 0
            if (storedVersion < 0)
            {
                // Mirrors the creation blocks: a setting is reset when the stored version is below
                // the revision that introduced it. A stored revision of 4 resets only
                // Api520Part1Edition, while -1 resets every setting.
                ConventionalMaxAllowedBackpressureFraction.Reset();
                BalancedBellowsMaxAllowedBackpressureFraction.Reset();
                PilotOperatedMaxAllowedBackpressureFraction.Reset();
                PsvStabilityWarningDisplayed.Reset();
                PsvStabilityRatedFlowFraction.Reset();
                SingleValveOverpressureFraction.Reset();
                MultiValveOverpressureFraction.Reset();
                FireOverpressureFraction.Reset();
                NonCalcReliefTemperatureSource.Reset();
                BuiltUpBackpressureSource.Reset();
                DefaultBuiltUpBackpressureFractionOfSet.Reset();
                CpCvSelection.Reset();
            }

            // New with version 2
            if (storedVersion < 2)
            {
                Api526Edition.Reset();
                IncludeLightweightFlanges.Reset();
            }

            // New with version 3
            if (storedVersion < 3)
            {
                AmbientPressure.Reset();
            }

            // New with version 4
            if (storedVersion < 4)
            {
                StoreCompositionsForStepFireCalculations.Reset();
            }

            // New with version 6
            if (storedVersion < 6)
            {
                Api520Part1Edition.Reset();
            }

        }
        /// <summary>
        /// Passing -1 resets every setting to its default; CreateNew relies on this happening
        /// before CustomCreateNew.
        /// </summary>
        protected override void BoilerplateResetProcessVars()
        {
            base.BoilerplateResetProcessVars();
            ResetCaseConfigurationProcessVarsByVersionAdded(-1);
        }
        /// <summary>
        /// Clears the three child lists, then deletes every process variable before the base
        /// deletion. DefaultDoubleRepresentation and the relief orifices are handled in
        /// CustomDelete instead.
        /// </summary>
        protected override void BoilerplateDelete()
        {
            _pipeFittingTemplates.Clear();
            _pipeMaterials.Clear();
            _customDetailedReliefDevices.Clear();
            AmbientPressure.Delete();
            ConventionalMaxAllowedBackpressureFraction.Delete();
            BalancedBellowsMaxAllowedBackpressureFraction.Delete();
            PilotOperatedMaxAllowedBackpressureFraction.Delete();
            PsvStabilityWarningDisplayed.Delete();
            PsvStabilityRatedFlowFraction.Delete();
            SingleValveOverpressureFraction.Delete();
            MultiValveOverpressureFraction.Delete();
            FireOverpressureFraction.Delete();
            NonCalcReliefTemperatureSource.Delete();
            BuiltUpBackpressureSource.Delete();
            DefaultBuiltUpBackpressureFractionOfSet.Delete();
            CpCvSelection.Delete();
            Api526Edition.Delete();
            IncludeLightweightFlanges.Delete();
            Api520Part1Edition.Delete();
            StoreCompositionsForStepFireCalculations.Delete();
            // The base deletion runs last, after every owned sub-record has been deleted.
            base.BoilerplateDelete();
        }
        #endregion
    }
}
