using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace BelneLia.EquipmentAnalysis.Models
{
	/// <summary>
	/// Represents an error that occurred during the import or export of set of PSV default or default sections.
	/// </summary>
	/// <remarks>
	/// <para>This exception provides the user-interface with information on the error, such as: the type of error, the name of the file, and an optional reference value.</para>
	/// </remarks>
	public sealed class ImportExportException : Exception
	{
		/// <summary>
		/// Represents the type of an error that occurred during the import or export of set of PSV default or default sections.
		/// </summary>
		public enum ErrorClassification
		{
			Unknown,
			MissingSectionGroup,
			MissingSection, CannotLoadGroup = MissingSectionGroup, CannotLoadSection = MissingSection
		}

		/// <summary>
		/// Type of error that has occurred.
		/// </summary>
		public ErrorClassification ErrorType { get; private set; }

		/// <summary>
		/// Name of the file that raised the error.
		/// </summary>
		public string Filename { get; private set; }

		/// <summary>
		/// Optional reference value provided by the exception raiser. Can be used to further describe the error.
		/// </summary>
		public string Reference { get; private set; }

		/// <summary>
		/// Initializes a new instance of the <see cref="ImportExportException"/> class.
		/// </summary>
		/// <param name="errorType">Type of error that is being raised.</param>
		/// <param name="filename">Name of the file that raised the error.</param>
		/// <param name="reference">Optional reference value that provides more information about the error.</param>
		public ImportExportException(ErrorClassification errorType, string filename, string reference = null)
		{
			ErrorType = errorType;
			Filename = filename;
			// Reference is never null, so callers can display it without checking.
			Reference = reference ?? String.Empty;
		}
	}

	static class DefaultValuesImportExport
	{
		#region Default value export

		/// <summary>
		/// Walks the elements in pre-order without recursion and yields those that match. It keeps
		/// a stack of parent enumerators to resume after a subtree ends. The result is lazy, so
		/// every enumeration walks the tree again.
		/// </summary>
		static IEnumerable<XElement> _DepthFirstEnumWhere(IEnumerable<XElement> parent, Func<XElement, bool> match)
		{
			var prev = new Stack<IEnumerator<XElement>>();
			var current = parent.GetEnumerator();
			while (true)
			{
				bool r = current.MoveNext();
				while (!r && prev.Count > 0)
				{
					current = prev.Pop();
					r = current.MoveNext();
				}
				if (!r)
					// There are no more, or no prior tag to unwind into.
					yield break;

				if (match(current.Current))
					yield return current.Current;
				// The parent enumerator is pushed before descending, so the walk continues with
				// the parent's next sibling once this child's children are exhausted.
				if (current.Current.HasElements)
				{
					prev.Push(current);
					current = current.Current.Elements().GetEnumerator();
				}
			}
		}

		/// <summary>
		/// Saves all default values for PSV to an external file.
		/// </summary>
		/// <param name="path">File path that identifies where the defaults will be stored.</param>
		/// <param name="theCase">Case that is used as a metering method to translate the units of the default values in the exported file.</param>
		/// <seealso cref="System.IO.File"/>
		internal static void ExportDefaultsToFile(string path, SafetyAnalysisCase theCase)
		{
			if (path == null)
				throw new ArgumentNullException("path");
			if (theCase == null)
				throw new ArgumentNullException("theCase");
			Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoamingAndLocal);
			// The file holds only the groups added below, not those inherited from the user
			// configuration.
			config.SectionGroups.Clear(); // Don't save additional section groups from other libraries.
			// Add the PSV defaults section to the bottom of this config file that holds psv defaults.
			var psvSectionGroup = new ConfigurationSectionGroup(); config.SectionGroups.Add("PSV.Defaults", psvSectionGroup);
			var csrSectionGroup = new ConfigurationSectionGroup(); psvSectionGroup.SectionGroups.Add("ScenarioDefaults", csrSectionGroup);

			// Transfer Preferences Sections Second
            VersionInfoSection versionInfo = new VersionInfoSection(); versionInfo.Version = Assembly.GetAssembly(typeof(DefaultValuesImportExport)).GetName().Version;
            // VersionInfo records the assembly version that wrote the file. Import compares it
            // with the running version to decide whether section failures become warnings.
            psvSectionGroup.Sections.Add("VersionInfo", versionInfo);
            GeneralSettingsSection generalSettings = new GeneralSettingsSection(); generalSettings.TransferFromModel(theCase);
            psvSectionGroup.Sections.Add("GeneralSettings", generalSettings);
            GeneralDefaultSection generalDef = new GeneralDefaultSection(); generalDef.TransferFromModel(theCase);
			psvSectionGroup.Sections.Add("GeneralDefaults", generalDef);
            // Preference sections are added before the scenario defaults, matching the order the
            // importer applies them.
            LineSizingDefaultSection lineSetting = new LineSizingDefaultSection(); lineSetting.TransferFromModel(theCase);
            psvSectionGroup.Sections.Add("LineSizing", lineSetting);
            TankDefaultSection tankDefault = new TankDefaultSection(); tankDefault.TransferFromModel(theCase);
			psvSectionGroup.Sections.Add("Tanks", tankDefault);

			// Transfer Scenario Defaults Last
			ControlValveDefaultSection conValveDef = new ControlValveDefaultSection(); conValveDef.TransferFromModel(theCase);
			csrSectionGroup.Sections.Add("ControlValveFailure", conValveDef);
			FireDefaultSection fireDefs = new FireDefaultSection(); fireDefs.TransferFromModel(theCase);
			csrSectionGroup.Sections.Add("Fire", fireDefs);
			ExchangerTubeRuptureDefaultSection exchangerTubeRuptureDef = new ExchangerTubeRuptureDefaultSection(); exchangerTubeRuptureDef.TransferFromModel(theCase);
			csrSectionGroup.Sections.Add("ExchangerTubeRupture", exchangerTubeRuptureDef);

			OrificeSettingsSection orificeDef = new OrificeSettingsSection(); orificeDef.TransferFromModel(theCase);
			psvSectionGroup.Sections.Add("OrificeSettings", orificeDef);

			// Full mode writes every property, including ones equal to their defaults, so each
			// setting is explicit in the file.
			config.SaveAs(path, ConfigurationSaveMode.Full);
		}

		#endregion

		#region Default value import

		/// <summary>
		/// Loads all default values for PSV from an external file.
		/// </summary>
		/// <param name="path">File path that specifies what file to use for the defaults.</param>
		/// <param name="theCase">Case that is used as a metering method to translate the units of the default values in the external file.</param>
		/// <param name="loadVersion">Version of the library that the imported sections were generated under, only populated if a successful import occurs where the imported sections were from a later version.</param>
		/// <param name="warningSections">Return of the name of all sections that were from a later library version, but were successfully imported.</param>
		/// <param name="warningMessages">Return of the error messages corresponding to the sections that were successfully imported despite being from a later library version.</param>
		/// <seealso cref="System.IO.File"/>
		internal static void ImportDefaultsFromFile(string path, SafetyAnalysisCase theCase, ref string loadVersion, out IEnumerable<string> warningSections, out IEnumerable<string> warningMessages)
		{
			if (path == null)
				throw new ArgumentNullException("path");

			bool isTempFile = false;
			var indivSections = new List<string>();
			var sectionWarnings = new List<string>();
			warningSections = indivSections;
			warningMessages = sectionWarnings;

			// Load the file into an XML document so that section types from the old assembly can be redirected.
			XElement config = XElement.Load(path);
			// Finds section declarations whose type still names the PSVDatabase namespace. Once
			// rewritten, an element no longer matches because its prefix becomes Models.
			IEnumerable<XElement> errors = _DepthFirstEnumWhere(config.Elements("configSections"), (el) =>
				el.Attribute("type") != null && ((string)el.Attribute("type")).StartsWith("BelneLia.EquipmentAnalysis.PSVDatabase"));
			try
			{
				if (errors.Any())
				{
					// If Any of the import types are pointing at the old dll, change it to the new assembly:
					var currentAssemblyName = Assembly.GetExecutingAssembly().FullName;
					foreach (XElement error in errors)
					{
						// Fix the type reference to be compatible with new dll.
						string fixedTypeRef = ((string)error.Attribute("type")).Split(new char[] { ',' }, 2)[0].Replace("PSVDatabase", "Models") + ", " + currentAssemblyName;
						error.SetAttributeValue("type", fixedTypeRef);
					}
					// Write the modified XML back out into a temporary file.
					path = Path.GetTempFileName();
					config.Save(path);
					isTempFile = true;
				}

                // Open the file from either the main path or temporary path.
                var loader = ConfigurationManager.OpenMappedExeConfiguration(new ExeConfigurationFileMap { ExeConfigFilename = path }, ConfigurationUserLevel.None);
				ConfigurationSectionGroup psvDefaults = null;
				try { psvDefaults = loader.GetSectionGroup("PSV.Defaults"); }
				catch (ArgumentException)
				{
					// An ArgumentException from the lookup is reported as a missing PSV.Defaults
					// group. Any other failure is wrapped as Unknown with its message.
					string fileName = Path.GetFileName(path);
					throw new ImportExportException(ImportExportException.ErrorClassification.MissingSectionGroup, fileName, "PSV.Defaults");
				}
				catch (Exception e)
				{
					string fileName = Path.GetFileName(path);
					throw new ImportExportException(ImportExportException.ErrorClassification.Unknown, fileName, e.Message);
				}

				if (psvDefaults == null)
					throw new ImportExportException(ImportExportException.ErrorClassification.MissingSectionGroup, Path.GetFileName(path), "PSV.Defaults");

				// Compare the version numbers and decide if the version info is correct.
				Version currentVersion = Assembly.GetAssembly(typeof(DefaultValuesImportExport)).GetName().Version;
                VersionInfoSection versionInfoSection = psvDefaults.Sections["VersionInfo"] as VersionInfoSection;
                if (versionInfoSection == null)
                    throw new ImportExportException(ImportExportException.ErrorClassification.MissingSection, Path.GetFileName(path), "VersionInfo");
                Version loadedVersion = versionInfoSection.Version;
                bool issueOlderVersionWarnings = false;
				// Failures are only tolerated when the file's major version is higher. For
				// example, a 3.0 file loaded by 2.4 yields warnings, while a 2.9 file loaded by
				// 2.4 throws on the first bad section.
				if (currentVersion != loadedVersion && loadedVersion.Major > currentVersion.Major)
				{
					// We should be able to load the file, but it has version warnings with what should be available:
					loadVersion = loadedVersion.ToString();
					issueOlderVersionWarnings = true;
				}

				// Iterate through defaults, adding errors to sectionWarnings for each one of the import failures.
				var sectionsToImport = new List<AttributedSectionBase>();
				// Load preferences sections first.
				try
				{
					GeneralSettingsSection genSection = psvDefaults.Sections["GeneralSettings"] as GeneralSettingsSection;
					if (genSection == null)
					{
						string fileName = Path.GetFileName(path);
						throw new ImportExportException(ImportExportException.ErrorClassification.MissingSection, fileName, "GeneralSettings");
					}
					sectionsToImport.Add(genSection);
				}
				catch (ConfigurationErrorsException ex) { if (issueOlderVersionWarnings) { indivSections.Add("GeneralSettings"); sectionWarnings.Add(ex.Message); } else { throw; } }
				try
				{
					GeneralDefaultSection genDefSection = psvDefaults.Sections["GeneralDefaults"] as GeneralDefaultSection;
					if (genDefSection == null)
					{
						string fileName = Path.GetFileName(path);
						throw new ImportExportException(ImportExportException.ErrorClassification.MissingSection, fileName, "GeneralDefaults");
					}
					sectionsToImport.Add(genDefSection);
				}
				catch (ConfigurationErrorsException ex) { if (issueOlderVersionWarnings) { indivSections.Add("GeneralDefaults"); sectionWarnings.Add(ex.Message); } else { throw; } }
				try
				{
					LineSizingDefaultSection lineSizingSection = psvDefaults.Sections["LineSizing"] as LineSizingDefaultSection;
					if (lineSizingSection == null)
					{
						string fileName = Path.GetFileName(path);
						throw new ImportExportException(ImportExportException.ErrorClassification.MissingSection, fileName, "LineSizing");
					}
					sectionsToImport.Add(lineSizingSection);
				}
				catch (ConfigurationErrorsException ex) { if (issueOlderVersionWarnings) { indivSections.Add("LineSizing"); sectionWarnings.Add(ex.Message); } else { throw; } }
				try
				{
					TankDefaultSection tankDefaultSection = psvDefaults.Sections["Tanks"] as TankDefaultSection;
					if (tankDefaultSection == null)
					{
						string fileName = Path.GetFileName(path);
						throw new ImportExportException(ImportExportException.ErrorClassification.MissingSection, fileName, "Tanks");
					}
					sectionsToImport.Add(tankDefaultSection);
				}
				catch (ConfigurationErrorsException ex) { if (issueOlderVersionWarnings) { indivSections.Add("Tanks"); sectionWarnings.Add(ex.Message); } else { throw; } }

				// Then Scenario defaults last, in case they access the preferences section parameters.
				var scenarioSection = psvDefaults.SectionGroups["ScenarioDefaults"];
				if (scenarioSection == null)
					throw new ImportExportException(ImportExportException.ErrorClassification.MissingSectionGroup, Path.GetFileName(path), "ScenarioDefaults");
				try
				{
					ControlValveDefaultSection conValveSection = scenarioSection.Sections["ControlValveFailure"] as ControlValveDefaultSection;
					if (conValveSection == null)
					{
						string fileName = Path.GetFileName(path);
						throw new ImportExportException(ImportExportException.ErrorClassification.MissingSection, fileName, "ControlValveFailure");
					}
					sectionsToImport.Add(conValveSection);
				}
				catch (ConfigurationErrorsException ex) { if (issueOlderVersionWarnings) { indivSections.Add("ControlValveFailure"); sectionWarnings.Add(ex.Message); } else { throw; } }
				try
				{
					FireDefaultSection fireSection = scenarioSection.Sections["Fire"] as FireDefaultSection;
					if (fireSection == null)
					{
						string fileName = Path.GetFileName(path);
						throw new ImportExportException(ImportExportException.ErrorClassification.MissingSection, fileName, "Fire");
					}
					sectionsToImport.Add(fireSection);
				}
				catch (ConfigurationErrorsException ex) { if (issueOlderVersionWarnings) { indivSections.Add("Fire"); sectionWarnings.Add(ex.Message); } else { throw; } }
				try
				{
					ExchangerTubeRuptureDefaultSection exchangerTubeRuptureSection = scenarioSection.Sections["ExchangerTubeRupture"] as ExchangerTubeRuptureDefaultSection;
					if (exchangerTubeRuptureSection == null)
					{
						string fileName = Path.GetFileName(path);
						throw new ImportExportException(ImportExportException.ErrorClassification.MissingSection, fileName, "ExchangerTubeRupture");
					}
					sectionsToImport.Add(exchangerTubeRuptureSection);
				}
				catch (ConfigurationErrorsException ex) { if (issueOlderVersionWarnings) { indivSections.Add("ExchangerTubeRupture"); sectionWarnings.Add(ex.Message); } else { throw; } }

				// Actually perform the imports.
				foreach (AttributedSectionBase secToImport in sectionsToImport)
				{
					try
					{
						secToImport.TransferToModel(theCase);
					}
					catch (TargetInvocationException ex) when (ex.InnerException is FormatException)
					{
						if (issueOlderVersionWarnings)
						{
							// The reported name is the section's own configuration name, which
							// matches the keys used when reading it.
							indivSections.Add(secToImport.SectionInformation.Name);
							sectionWarnings.Add(ex.InnerException.Message);
						}
						else
							throw;
					}
				}

				// Then do the actual orifice settings, since its not a 'default' section.
				try
				{
					// Orifices are applied separately, after the default sections, and directly
					// rather than through the shared list.
					OrificeSettingsSection orificeImport = psvDefaults.Sections["OrificeSettings"] as OrificeSettingsSection;
					if (orificeImport == null)
					{
						string fileName = Path.GetFileName(path);
						throw new ImportExportException(ImportExportException.ErrorClassification.MissingSection, fileName, "OrificeSettings");
					}
                    orificeImport.TransferToModel(theCase);
                }
				catch (ConfigurationErrorsException ex) { if (issueOlderVersionWarnings) { indivSections.Add("OrificeSettings"); sectionWarnings.Add(ex.Message); } else { throw; } }
				catch (TargetInvocationException ex) when (ex.InnerException is FormatException)
				{
					if (issueOlderVersionWarnings)
					{
						indivSections.Add("OrificeSettings");
						sectionWarnings.Add(ex.InnerException.Message);
					}
					else
						throw;
				}
			}
			finally
			{
				// We only want to remove the file if it was a modified temp file.
				try { if (isTempFile) File.Delete(path); } catch { }   // Ignore if we can't delete it.
			}
		}
		#endregion
	}
}
