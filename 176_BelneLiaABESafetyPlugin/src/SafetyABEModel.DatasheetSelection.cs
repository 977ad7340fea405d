/*
 * Matches safety-analysis records to datasheet objects on the server and opens the chosen
 * datasheet in the web editor. _TryPickDatasheetAsync builds the object name the server is
 * expected to hold for a record, using the record's kind, its owning relief scenario and the
 * scenario's calculation method. It returns that object's Id only when exactly one object matches.
 * _GetApplicableDatasheetsAsync first refreshes the record's mapped server id through
 * _UpdateMappedOidsForObject, then narrows the server's datasheet list to the templates that fit
 * the record's calculation method and caches the result per record. _OpenDatasheet creates a
 * datasheet that does not exist yet, then returns its editor URL.
 */
using BelneLia.ABE.SafetyPlugin.Infrastructure;
using BelneLia.ABE.SafetyPlugin.Resources;
using BelneLia.ABE.SafetyPlugin.XmlHelpers;
using BelneLia.Adb.Acs;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;

namespace BelneLia.ABE.SafetyPlugin
{
    public sealed partial class SafetyABEModel : ISafetyPluginModel, INotifyPropertyChanged, IDisposable
    {
        /// <summary>
        ///     Identifies the datasheet that should be associated with the specified ADS record.
        /// </summary>
        private async Task<int?> _TryPickDatasheetAsync(AcsSeBaseModel record, AcsSePressureProtectionRequirement parentSystem, object refRecord)
        {
            // Each branch below fills only the locals it needs, and the rest stay null.
            AcsSePsvOrificeSizing orificeSizing = null;
            AcsSeReliefScenario scenario = null;
            AcsSeLineRating lineRating = null;
            AcsSeReliefDevice device = null;
            string expectedName;
            string part2 = null, part3 = null, part4 = null, part5 = null;
            string abeSpecificType = null;
            // This is an exact runtime-type comparison, so a type derived from
            // AcsSePsvOrificeSizing does not take this branch; the later branches use "is" and do
            // accept derived types.
            if (record.GetType() == typeof(AcsSePsvOrificeSizing))
            {
                orificeSizing = (AcsSePsvOrificeSizing)record;
                // Finds the first scenario with a PRD constraint definition whose orifice sizing
                // wraps the same underlying Record instance, compared by reference and not by
                // value.
                scenario = (from r in parentSystem.ReliefScenarios.AsEnumerable()
                            from d in r.PrdConstraintsDefinitions.AsEnumerable()
                            where ReferenceEquals(d.OrificeSizing.Record, orificeSizing.Record)
                            select r).FirstOrDefault();
                // Without an owning scenario or a chosen orifice method, no name suffix can be
                // looked up, so no datasheet is picked.
                if (scenario == null || scenario.OrificeCalculationMethod.VarValue == null)
                    return null;
                // For example, system "S1", device "D1" and scenario "Fire" give "S1 D1 Fire
                // Orifice Sizing" followed by the method suffix.
                part2 = parentSystem.Name.VarValue + " ";
                if (refRecord != null)
                {
                    device = (AcsSeReliefDevice)refRecord;
                    part2 += device.DeviceName.VarValue;
                }
                part3 = " " + scenario.Name.VarValue + " Orifice Sizing";
                part4 = _OrificeMethodToSuffixMap[(AdsHelpers.OrificeSizingMethod)scenario.OrificeCalculationMethod.VarValue];
                // part5 is the server object class that is queried further down.
                part5 = "ReliefCase";
            }
            else if (record is AcsSeLineRating)
            {
                lineRating = (AcsSeLineRating)record;
                // The break inside the inner loop leaves only that loop, so the outer loop checks
                // scenario again to stop after the first match.
                foreach (var scenarioReview in parentSystem.ReliefScenarios.AsEnumerable())
                {
                    foreach (var constraintSpec in scenarioReview.PipeLineConstraintsDefinitions.AsEnumerable())
                        if (ReferenceEquals(constraintSpec.LineRating.Record, lineRating.Record))
                        {
                            scenario = scenarioReview;
                            device = constraintSpec.ReliefDevice;
                            break;
                        }
                    if (scenario != null)
                        break;
                }
                // A line sizing method of None is handled the same way as an unset one: no
                // datasheet is expected.
                if (scenario == null || scenario.LineSizingCalculationMethod.VarValue == null || scenario.LineSizingCalculationMethod.VarValue == (long)AdsHelpers.LineSizingMethod.None)
                    return null;
                // Here the device comes from the matching pipeline constraint and not from
                // refRecord.
                part2 = parentSystem.Name.VarValue + " " + device.DeviceName.VarValue;
                part3 = " " + scenario.Name.VarValue + " Line Sizing";
                part4 = _LineSizingMethodToSuffixMap[(AdsHelpers.LineSizingMethod)scenario.LineSizingCalculationMethod.VarValue];
                part5 = "LineRating";
            }
            else if (record is AcsSeReliefLoadCalculation)
            {
                var loadCalc = (AcsSeReliefLoadCalculation)record;
                foreach(var scenarioReview in parentSystem.ReliefScenarios.AsEnumerable())
                    if (ReferenceEquals(scenarioReview.ReliefDescription.SelectedReliefLoad.ReliefLoadCalculation.Record, loadCalc.Record))
                    {
                        scenario = scenarioReview;
                        break;
                    }
                if (scenario == null)
                    return null;
                // A null result from CastTo means the record is not that subtype; when it is
                // neither subtype, part4 stays null and the name is the system plus the scenario
                // only.
                var cvfTest = record.CastTo<AcsSeControlValveFailure>();
                var fireTest = record.CastTo<AcsSeFire>();
                if (cvfTest != null)
                {
                    if (cvfTest.MassFlowCalculationMethod.VarValue == null)
                        return null;
                    part4 = _ControlValveMethodToSuffixMap[(AdsHelpers.ControlValveSizingSource)cvfTest.MassFlowCalculationMethod.VarValue];
                }
                else if (fireTest != null)
                {
                    if (fireTest.CalculationMethod.VarValue == null)
                        return null;
                    part4 = _FireMethodToSuffixMap[(AdsHelpers.FireCalcMethod)fireTest.CalculationMethod.VarValue];
                }
                part2 = parentSystem.Name.VarValue;
                part3 = " " + scenario.Name.VarValue;
                part5 = "ReliefLoadCalculation";
                // The enum member's name becomes the required AbeSpecificType, which narrows the
                // match beyond the name.
                if (scenario.ReliefDescription.ReliefLoadCalculationType.VarValue != null)
                    abeSpecificType = ((AdsHelpers.ReliefLoadCalculationType)scenario.ReliefDescription.ReliefLoadCalculationType.VarValue).ToString();
            }
            else if (record is AcsSeReliefDevice)
            {
                device = (AcsSeReliefDevice)record;
                part2 = parentSystem.Name.VarValue;
                // With an empty device name, the expected name is just the system name.
                if (!string.IsNullOrEmpty(device.DeviceName.VarValue))
                {
                    part3 = " ";
                    part4 = device.DeviceName.VarValue;
                }
                part5 = "PressureReliefDevice";
                // Any device type other than Bursting is matched as a relief valve.
                if (device.OwnerSystem.ReliefDeviceType.VarValue == (long)AdsHelpers.ReliefDeviceType.Bursting)
                    abeSpecificType = "BurstingDisc";
                else
                    abeSpecificType = "ReliefValve";
            }
            else
                return null;
            // The null coalescing lets part3 and part4 be skipped, so only the parts that were set
            // appear in the name.
            expectedName = part2 + (part3 ?? string.Empty) + (part4 ?? string.Empty);
            // All server objects of the class named by part5 are fetched, then filtered locally.
            var aseObjects = await ABEMessaging.GetObjectsByClassAsync(_activeChannel, part5, string.Empty);
            if (aseObjects == null || !aseObjects.Any())
                return null;
            // Uses ordinal, case-sensitive string equality on the full built name.
            var filteredObjects = aseObjects.Where(p => p.Name == expectedName);
            if (!string.IsNullOrEmpty(abeSpecificType))
                filteredObjects = filteredObjects.Where(p => p.AbeSpecificType == abeSpecificType);
            if (!filteredObjects.Any())
                return null;
            // The enumerator takes the first match and checks for a second one without counting
            // every match.
            var enumeratedMatches = filteredObjects.GetEnumerator();
            enumeratedMatches.MoveNext();
            var candidateMatch = enumeratedMatches.Current;
            // An ambiguous match disables the live link with a status message and returns no id,
            // so no object is linked.
            if (enumeratedMatches.MoveNext()) // found more datasheet candidates than we anticipated
            {
                _DisableLiveLink(false, true, Resources.Status.MultipleCandidateObjects, null);
                return null;
            }
            return candidateMatch.Id;
        }
        /// <summary>
        /// Identifies the set of available datasheets that an object implicitly claims to be related to.
        /// </summary>
        private async Task<IEnumerable<Datasheet>> _GetApplicableDatasheetsAsync(AcsSeBaseModel record, AcsSePressureProtectionRequirement parentSystem, object refRecord)
        {
            // A scenario is handled through its selected relief load calculation, so its
            // datasheets are keyed to that calculation.
            var scenario = record as AcsSeReliefScenario;
            if (scenario != null)
                record = scenario.ReliefDescription.SelectedReliefLoad.ReliefLoadCalculation;
            if (record == null)
                return new Datasheet[] { };

            // This must run before the lookup below, because it fills the _lastServerMappedOids
            // map that the lookup reads.
            await _UpdateMappedOidsForObject(record, parentSystem, refRecord);

            int knownServerId;
            // A record that has no known server id has no datasheets.
            if (!_lastServerMappedOids.TryGetValue(record.Record, out knownServerId))
                return new Datasheet[] { };
            var datasheets = await ABEMessaging.GetAvailableDatasheetsForObjectAsync(_activeChannel, knownServerId);
            // The candidate names start as the names of every template not yet created; both
            // created and uncreated datasheets are later kept only when their name is still in
            // this set.
            var allCandidateNames = new HashSet<string>(datasheets.Where(ds => ds.Status == DatasheetStatus.NotCreated).Select(ds => ds.Name));
            // first, remove datasheet candidates _not_ associated to this particular record instance (be that scenario or something)
            if (record.GetType() == typeof(AcsSePsvOrificeSizing))
            {
                var orificeSizing = (AcsSePsvOrificeSizing)record;
                var definition = GetOrificeSizingMethod(orificeSizing, parentSystem);
                var preferredSheet = _OrificeMethodToTemplateNameMap[definition];
                var allKnownOrificeSizing = new HashSet<string>(_OrificeMethodToTemplateNameMap.Values);
                // Among orifice sizing templates, only the preferred one survives, while names
                // outside that map are untouched; with templates A, B and C and B preferred, A and
                // C are removed.
                allCandidateNames.RemoveWhere(x => allKnownOrificeSizing.Contains(x) && x != preferredSheet);
            }
            else if (record is AcsSeReliefLoadCalculation)
            {
                var loadCalc = (AcsSeReliefLoadCalculation)record;
                var fireTest = record.CastTo<AcsSeFire>();
                if (fireTest != null)
                {
                    var definition = (AdsHelpers.FireCalcMethod)fireTest.CalculationMethod.VarValue;
                    var preferredSheet = _FireMethodToTemplateNameMap[definition];
                    var allKnownFire = new HashSet<string>(_FireMethodToTemplateNameMap.Values);
                    allCandidateNames.RemoveWhere(x => allKnownFire.Contains(x) && x != preferredSheet);
                    // The fire disengagement report stays only for API521 fire calculations that
                    // have disengagement switched on.
                    if (definition != AdsHelpers.FireCalcMethod.API521 || fireTest.CalculateDisengagement.VarValue != true)
                        allCandidateNames.Remove(FireDisengagementReport);
                }
                var cvfTest = record.CastTo<AcsSeControlValveFailure>();
                if (cvfTest != null)
                {
                    var definition = (AdsHelpers.ControlValveSizingSource)cvfTest.MassFlowCalculationMethod.VarValue;
                    var preferredSheet = _ControlValveMethodToTemplateNameMap[definition];
                    var allKnownCvf = new HashSet<string>(_ControlValveMethodToTemplateNameMap.Values);
                    allCandidateNames.RemoveWhere(x => allKnownCvf.Contains(x) && x != preferredSheet);
                }
            }
            else if (record is AcsSeLineRating)
            {
                var lineRating = (AcsSeLineRating)record;
                var gaah = GetLineSizingMethod(lineRating, parentSystem);
                var templates = _LineSizingMethodToTemplateNameMap[gaah.lsm];
                // Each line sizing method maps to a template array: index 1 is used for
                // non-rigorous sizing when the orifice method is None or Steam, and index 0
                // otherwise.
                var preferredSheet = (gaah.lsm != AdsHelpers.LineSizingMethod.Rigorous && (gaah.osm == AdsHelpers.OrificeSizingMethod.None || gaah.osm == AdsHelpers.OrificeSizingMethod.Steam)) ? templates[1] : templates[0];
                var allKnownLineSizing = new HashSet<string>((_LineSizingMethodToTemplateNameMap.Values.SelectMany(x => x)));
                allCandidateNames.RemoveWhere(x => allKnownLineSizing.Contains(x) && x != preferredSheet);
            }

            // These are datasheets that already exist and whose names passed the filtering above.
            var candidateMatches = datasheets.Where(ds => ds.Status != DatasheetStatus.NotCreated && allCandidateNames.Contains(ds.Name));
            // These two checks remove template instantiations which have a different root name, but are keyed based upon this object (ie - line sizing where we don't want to know)
            var excludedFromCreation = new HashSet<string>(
                    candidateMatches.Where(ds => _excludedDatasheets.Contains(ds.Name)) // candidates created, but want un-creatable
                    .Select(ds => ds.Name));
            // An uncreated template is dropped when a created datasheet of the same name is in
            // _excludedDatasheets, so it cannot be created again.
            var uninstantiatedCandidates = datasheets.Where(ds => ds.Status == DatasheetStatus.NotCreated && allCandidateNames.Contains(ds.Name) && !(excludedFromCreation.Contains(ds.Name)));
            // Created datasheets come first, followed by the ones that can still be created.
            var matchedAndUnmatched = candidateMatches.Concat(uninstantiatedCandidates);
            // cache results for future
            List<Datasheet> lastKnown;
            // An existing list is refilled in place, so callers holding a list returned earlier
            // see the new contents.
            if (!_lastServerDatasheets.TryGetValue(record.Record, out lastKnown))
                _lastServerDatasheets.Add(record.Record, new List<Datasheet>(matchedAndUnmatched));
            else
            {
                lastKnown.Clear();
                lastKnown.AddRange(matchedAndUnmatched);
            }
            // Returns the cached list itself, not a copy.
            return _lastServerDatasheets[record.Record];
        }
        private async Task<Uri> _OpenDatasheet(Datasheet selectedDatasheet)
        {
            // Creating the datasheet on demand uses the saved case id, or the type's default value
            // when none is saved.
            if (selectedDatasheet.Status == DatasheetStatus.NotCreated)
            {
                var createdDatasheet = await ABEMessaging.CreateDatasheetAsync(_activeChannel, selectedDatasheet.ObjectId, _savedCaseId.GetValueOrDefault(), selectedDatasheet.TemplateId);
                // Updating the passed object in place also updates the entry held in the cached
                // list.
                selectedDatasheet.DocumentId = createdDatasheet.DocumentId;
                selectedDatasheet.Status = createdDatasheet.Status;
            }
            // The leading slash makes the path replace any path in the server URL;
            // nextAnnotationId is always 0 and the status is sent as its integer value.
            return new Uri(new Uri(_currentServerUrl), string.Format("/ixreRio.html#ABEDatasheetEditor?datasheetId={0}&datasheetStatus={1}&nextAnnotationId={2}&workspace={3}", selectedDatasheet.DocumentId, (int)selectedDatasheet.Status, 0, CurrentWorkspace));
        }
    }
}
