using BelneLia.EDR.Components.UtilityForms;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonTools;
using ATVInterfacesVB;
using System;
using System.Windows;

namespace BelneLia.EDR.Modules.PropertiesViews
{
    /// <summary>
    /// user interface interface Class for Tasc
    /// instance of this class handle the UI features for each stream
    /// </summary>
    internal class CUIPropInterface
    {
        /// <summary>
        /// Name of the component-name array that forms the first column of every interaction grid
        /// and whose size gives the component count.
        /// </summary>
        private static readonly string C_StrBuff = "StrBuff";
        private static readonly string C_sTitle = "Aspen EDR";
		private short _Stream;

		/// <summary>
		/// The stream number is narrowed to short because the array APIs take the stream by ref as
		/// a short; values beyond short range would wrap.
		/// </summary>
		internal CUIPropInterface(IATVApp pApp, int stream)
		{
			App = pApp;
			_Stream = (short)stream;
		}

		/// <summary>
		/// Validate the Filename using IATVApp validation function, 
		/// whatever results App.szValue is saved.
		/// </summary>
		/// <returns></returns>
		internal bool ValidateAPFilename()
		{
			string apFilename;
			short aprStreamNumber;
			
			return ValidateAPFilename(out apFilename, out aprStreamNumber);
		}

		/// <summary>
		/// Validate the Filename using IATVApp validation function, 
		/// whatever results App.szValue is saved.
		/// </summary>
		/// <returns></returns>
		internal bool ValidateAPFilename(out string fileName, out short stream)
		{
            bool aspenFileNameIsValid = false;
			fileName = string.Empty;
			stream = 0;
            IATVScalar scalarASPFileName = null;
            IATVArray arrayASPFileName = null;

			// Non-legacy streams share the file chosen for stream 1, so the reported stream falls
			// back to 1 unless this stream keeps its own legacy properties.
			stream = (short)(App.get_LegacyCalvoVan(_Stream) ? _Stream : 1);			

			if (App.Name == "Tasc" || App.Name == "Acol")
			{
				// for Tasc and Acol, get value from Scalar
				string strSide = PropertiesViewsHelper.GetSide(App, Stream);
				scalarASPFileName = App.Scalars[String.Concat("AspenFileName", strSide)];
				scalarASPFileName.Enabled = false;

				// for non-legacy streams, need to copy the value from stream#1
                if (Stream > 1 && !App.get_LegacyCalvoVan(_Stream))
				{
					// The copy must happen before validation, so that a non-legacy stream is
					// validated against the stream 1 file name and not a stale value of its own.
					scalarASPFileName.szValue = App.Scalars[String.Concat("AspenFileName", PropertiesViewsHelper.GetSide(App, 1))].szValue;
				}

				// Validation takes _Stream and strSide by ref, so the called code may change the
				// stream number this instance uses afterwards.
				aspenFileNameIsValid = App.ValidateAPFilename(ref scalarASPFileName, ref _Stream, ref strSide);
			}
			else
			{
				// otherwise get value from Array
				arrayASPFileName = App.Arrays["AspenFileName"];
				arrayASPFileName.Enabled = false;

				// for non-legacy streams, need to copy the value from stream#1
                if (Stream > 1 && !App.get_LegacyCalvoVan(_Stream))
				{
					// Arrays are indexed per stream; element 1 holds the shared file name that
					// later streams copy.
					arrayASPFileName.set_szValues(Stream, arrayASPFileName.get_szValues(1));
				}

				aspenFileNameIsValid = App.ValidateAPFilenameForStream(ref arrayASPFileName, ref _Stream);
			}

			if (aspenFileNameIsValid)
			{
                // The file name is read back only after successful validation; on failure the
                // caller gets an empty string and stream stays as computed above.
                fileName = App.Name == "Tasc" || App.Name == "Acol" ? scalarASPFileName.szValue : arrayASPFileName.get_szValues(Stream);
			}

			return aspenFileNameIsValid;
		}

		/// <summary>
		/// Check tabs status based on the selected input database.
		/// </summary>
		internal bool CheckTabsStatus()
		{
            // Only the Acol second-stream branch sets success, and it sets it to false, so every
            // path returns false.
            bool success = false;

			switch (PropertiesViewsHelper.GetCurrentDatabase(App, Stream))
			{
				case 1:
					{
						// enable Positionable tabs - all tabs
						// show all tabs 
						CompForm.TabPropertyMethods.TabVisibility = Visibility.Visible;
						CompForm.TabInteractionParameters.TabVisibility = Visibility.Visible;
						CompForm.TabNRTL.TabVisibility = Visibility.Visible;
						CompForm.TabUniquac.TabVisibility = Visibility.Visible;
						// Source 1 shows every tab except Advanced Options, which only source 2
						// shows.
						CompForm.TabAdvancedOptions.TabVisibility = Visibility.Collapsed;

                        // For Acol, stream 2 hides every property tab even when the built-in
                        // database is selected.
                        if (App.Name == "Acol" && Stream == 2)
						{
							CompForm.TabPropertyMethods.TabVisibility = Visibility.Collapsed;
							CompForm.TabInteractionParameters.TabVisibility = Visibility.Collapsed;
							CompForm.TabNRTL.TabVisibility = Visibility.Collapsed;
							CompForm.TabUniquac.TabVisibility = Visibility.Collapsed;
                            success = false;
						}
						else
						{					
							int dataArray = PropertiesViewsHelper.GetVLEMethod(App, Stream);
							// VLE methods below 5 use no interaction parameters; 8 enables only
							// NRTL, 5 only UNIQUAC, and 6 or 7 only the general interaction tab.
							if (dataArray < 5)
							{
								CompForm.TabInteractionParameters.TabIsEnabled = false;
								CompForm.TabNRTL.TabIsEnabled = false;
								CompForm.TabUniquac.TabIsEnabled = false;
							}
							else
							{
								CompForm.TabInteractionParameters.TabIsEnabled = true;

								if (dataArray == 8)
								{
									CompForm.TabNRTL.TabIsEnabled = true;
									CompForm.TabUniquac.TabIsEnabled = false;
								}
								else if (dataArray == 5)
								{
									CompForm.TabNRTL.TabIsEnabled = false;
									CompForm.TabUniquac.TabIsEnabled = true;
								}
								else
								{
									CompForm.TabNRTL.TabIsEnabled = false;
									CompForm.TabUniquac.TabIsEnabled = false;
								}
							}
						}
					}
					break;
				// Source 2 keeps its property method on the Advanced Options tab instead of the
				// parameter tabs.
				case 2:
					{
						// enable Property tab, disable Interaction parameters, NRTL, UNIQUAC
						CompForm.TabPropertyMethods.TabVisibility = Visibility.Visible;
						CompForm.TabInteractionParameters.TabVisibility = Visibility.Collapsed;
						CompForm.TabNRTL.TabVisibility = Visibility.Collapsed;
						CompForm.TabUniquac.TabVisibility = Visibility.Collapsed;
						CompForm.TabAdvancedOptions.TabVisibility = Visibility.Visible;
					}
					break;
				case 3:
					{
						// TabIsEnabled is reset here because an earlier source 1 pass with a low
						// VLE method may have left this tab disabled.
						CompForm.TabInteractionParameters.TabIsEnabled = true;
						CompForm.TabPropertyMethods.TabVisibility = Visibility.Visible;
						CompForm.TabInteractionParameters.TabVisibility = Visibility.Visible;
						CompForm.TabNRTL.TabVisibility = Visibility.Collapsed;
						CompForm.TabUniquac.TabVisibility = Visibility.Collapsed;
						CompForm.TabAdvancedOptions.TabVisibility = Visibility.Collapsed;
					}
					break;
				// Any other source, including 4 and 5, hides every property tab.
				default:
					{
						CompForm.TabPropertyMethods.TabVisibility = Visibility.Collapsed;
						CompForm.TabInteractionParameters.TabVisibility = Visibility.Collapsed;
						CompForm.TabNRTL.TabVisibility = Visibility.Collapsed;
						CompForm.TabUniquac.TabVisibility = Visibility.Collapsed;
						CompForm.TabAdvancedOptions.TabVisibility = Visibility.Collapsed;
					}
					break;
			}

			return success;
		}

        /// <summary>
		/// Gets or sets IATVApp
		/// </summary>
		internal IATVApp App { get; set; }

		/// <summary>
		/// Gets or sets stream number
		/// </summary>
		internal short Stream
		{
			get
			{
				return _Stream;
			}
			set
			{
				_Stream = value;
			}
		}

		/// <summary>
		/// Gets or sets CompFormVM
		/// </summary>
		internal CompositionFormViewModel CompForm { get; set; }

		/// <summary>
		/// Gets or sets IATVService
		/// </summary>
		internal IATVService Service { get; set; }

		/// <summary>
		/// Gets or sets the component symbol array for showing in grid.
		/// </summary>
		internal IATVArray ComponentSymb { get; set; }

		/// <summary>
		/// Gets or sets the component type array for showing in grid.
		/// </summary>
		internal IATVArray ComponentType { get; set; }

		/// <summary>
		/// Gets or sets the source for component compostion grid.
		/// </summary>
		internal EDRInputColumnDataGridViewModel ComponentGrid { get; set; }

		/// <summary>
		/// Gets or sets the thermo info.
		/// </summary>
		internal EDR.ATVThermoInfo.ATVInfoContainer ThermoInfo { get; set; }

		/// <summary>
		/// This function enables/disables according variables
		/// </summary>
		/// <param name="DBToBeUsed"></param>
		/// <param name="isAspenFileNameValid"></param>
		/// <param name="aspenFileName"></param>
		internal void CheckContorlsEnabled(int DBToBeUsed, bool isAspenFileNameValid = false, string aspenFileName = "")
		{
			// adjust According GUI control visibility
			switch (DBToBeUsed)
			{
				case 1:
					// Each case points ComponentSymb and ComponentGrid at the source's own arrays;
					// the Refresh methods later read ComponentSymb, so this must run before them.
					ComponentSymb = App.Arrays["JaldeVikDBSymbol"];
					ComponentSymb.CurrentSet = _Stream;
					ComponentGrid = CompForm.CompositionViewModel.JaldevikCompViewModel;
					CompForm.CompTypeCheck();
					CompForm.CompositionViewModel.ButtonEnabled = true;
					break;
				case 2:
					ComponentSymb = App.Arrays["AspenDBSymbol"];
					ComponentSymb.CurrentSet = _Stream;
					ComponentGrid = CompForm.CompositionViewModel.AspenCompViewModel;

					// Enable only if the selected Aspenfilename is APRBKP
					CompForm.CompositionViewModel.ButtonEnabled = (isAspenFileNameValid ? PropertiesViewsHelper.CompareRight(aspenFileName, "APRBKP") : false);
					LockAspenVariables();
					break;
				case 3:
					ComponentSymb = App.Arrays["ComThermoDBSymbols"];
					ComponentSymb.CurrentSet = _Stream;
					ComponentGrid = CompForm.CompositionViewModel.ThermoCompViewModel;
					CompForm.CompositionViewModel.ButtonEnabled = true;
					LockComThermoVariables();
					break;
				// Sources 4 and 5 keep the previous ComponentSymb and ComponentGrid; only the
				// button is turned off.
				case 4:
				case 5:
					CompForm.CompositionViewModel.ButtonEnabled = false;
					break;
				default:
					// An unknown source falls back to the built-in symbol array but hides the
					// button instead of disabling it.
					ComponentSymb = App.Arrays["JaldeVikDBSymbol"];
					ComponentSymb.CurrentSet = _Stream;
					CompForm.CompositionViewModel.ButtonVisible = Visibility.Collapsed;
					break;
			}

			CompForm.CompositionViewModel.UpdateTextVisibility();
		}

		/// <summary>
		/// This function enables/disables Aspen database
		/// </summary>
		internal void LockAspenVariables()
		{
			// Simulator compounds come from the file, so the symbol and name columns are made
			// read-only and the grid is redrawn.
			App.Arrays["AspenDBSymbol"].Enabled = false;
			App.Arrays["AspenDBName"].Enabled = false;
			if (CompForm.CompositionViewModel.AspenCompViewModel != null)
			{
				((EDRResultsColumnDataGridViewModel)CompForm.CompositionViewModel.AspenCompViewModel).UpdateData(true);
			}
		}

		/// <summary>
		/// Locks the COMThermo Variables.
		/// </summary>
		internal void LockComThermoVariables()
		{
			// Thermo-package compounds come from the selection form, so symbols and IDs are locked
			// against direct editing.
			App.Arrays["ComThermoDBSymbols"].Enabled = false;
			App.Arrays["ComThermoDBHypID"].Enabled = false;
			if (CompForm.CompositionViewModel.ThermoCompViewModel != null)
			{
				((EDRResultsColumnDataGridViewModel)CompForm.CompositionViewModel.ThermoCompViewModel).UpdateData(true);
			}
		}

		/// <summary>
		/// This function enables/disables grids and according variables of composition
		/// </summary>
		/// <param name="DBToBeUsed"></param>
		internal void CheckVariablesEnabled(int DBToBeUsed)
		{
			// Exactly one source-specific group is enabled for any source 1 to 3; the others are
			// disabled, and flow-rate reference is enabled only for source 5.
			CheckComponentTypeVariablesEnabled(DBToBeUsed);
			CheckJaldevikVariablesEnabled(DBToBeUsed == 1);
			CheckAspenVariablesEnabled(DBToBeUsed == 2);
			CheckComThermoVariablesEnabled(DBToBeUsed == 3);
			CheckCompSpecVariablesEnabled(DBToBeUsed == 1 || DBToBeUsed == 2 || DBToBeUsed == 3);
			CheckFlowRateRefVariableEnabled(DBToBeUsed == 5);
		}

		/// <summary>
		/// Check the enable status of Component Type variable.
		/// </summary>
		/// <param name="DBToBeUsed"></param>
		private void CheckComponentTypeVariablesEnabled(int DBToBeUsed)
		{
			// Component type is editable only for sources 1 and 3.
			ComponentType = App.Arrays["ComponentType"];
			ComponentType.CurrentSet = _Stream;
			ComponentType.EnabledDataset(ref _Stream, DBToBeUsed == 1 || DBToBeUsed == 3);
		}

		/// <summary>
		/// Checks the jaldevik variables enabled.
		/// </summary>
		/// <param name="enabled">if set to <c>true</c> [enabled].</param>
		private void CheckJaldevikVariablesEnabled(bool enabled)
		{
			App.Arrays["JaldeVikDBSymbol"].EnabledDataset(ref _Stream, enabled);
			App.Arrays["JaldeVikDBComposition"].EnabledDataset(ref _Stream, enabled);
			// The VLE method array may be absent in some applications, so it is checked before its
			// element is enabled.
			if (App.Arrays["VLECalculationMethod"] != null)
			{
				App.Arrays["VLECalculationMethod"].set_EnabledElement(_Stream, enabled);
			}
			((EDRResultsColumnDataGridViewModel)CompForm.CompositionViewModel.JaldevikCompViewModel).UpdateData(true);
		}

		/// <summary>
		/// Checks the aspen variables enabled.
		/// </summary>
		/// <param name="enabled">if set to <c>true</c> [enabled].</param>
		private void CheckAspenVariablesEnabled(bool enabled)
		{
			// Tasc and Acol keep one scalar per side, while the other applications keep one array
			// element per stream.
			if (App.Name == "Tasc" || App.Name == "Acol")
			{
				App.Scalars[String.Concat("FlashOption", PropertiesViewsHelper.GetSide(App, _Stream))].Enabled = enabled;
				App.Scalars[String.Concat("PropMethod", PropertiesViewsHelper.GetSide(App, _Stream))].Enabled = enabled;
				App.Scalars[String.Concat("FreeWaterMethod", PropertiesViewsHelper.GetSide(App, _Stream))].Enabled = enabled;
				App.Scalars[String.Concat("Solubility", PropertiesViewsHelper.GetSide(App, _Stream))].Enabled = enabled;
			}
			else
			{
				App.Arrays["FlashOption"].set_EnabledElement(_Stream, enabled);
				App.Arrays["PropertyMethod"].set_EnabledElement(_Stream, enabled);
				App.Arrays["FreeWaterMethod"].set_EnabledElement(_Stream, enabled);
				App.Arrays["Solubility"].set_EnabledElement(_Stream, enabled);
			}

			App.Arrays["AspenDBComposition"].EnabledDataset(ref _Stream, enabled);
			((EDRResultsColumnDataGridViewModel)CompForm.CompositionViewModel.AspenCompViewModel).UpdateData(true);
		}

		/// <summary>
		/// Checks the thermo variables enabled.
		/// </summary>
		/// <param name="enabled">if set to <c>true</c> [enabled].</param>
		private void CheckComThermoVariablesEnabled(bool enabled)
		{
			App.Arrays["ComThermoDBComposition"].EnabledDataset(ref _Stream, enabled);
			((EDRResultsColumnDataGridViewModel)CompForm.CompositionViewModel.ThermoCompViewModel).UpdateData(true);
		}

		/// <summary>
		/// Check the enabled status of the composition specification variable.
		/// </summary>
		/// <param name="enabled"></param>
		private void CheckCompSpecVariablesEnabled(bool enabled)
		{
			if (App.Name == "Tasc" || App.Name == "Acol")
			{
				App.Scalars[String.Concat("CompSpc", PropertiesViewsHelper.GetSide(App, _Stream))].Enabled = enabled;
			}
			else
			{
				App.Arrays["CompositionSpecification"].set_EnabledElement(_Stream, enabled);
			}
		}

		private void CheckFlowRateRefVariableEnabled(bool enabled)
		{
			if (App.Name == "Tasc" || App.Name == "Acol")
			{
				App.Scalars[String.Concat("FlRaRef", PropertiesViewsHelper.GetSide(App, _Stream))].Enabled = enabled;
			}
			else
			{
				App.Arrays["FlowRateRef"].set_EnabledElement(_Stream, enabled);
			}
		}

		/// <summary>
		/// Refreshes the interaction.
		/// </summary>
		/// <param name="needRefresh">if set to <c>true</c> [need refresh].</param>
		internal void RefreshInteraction(bool needRefresh)
		{
			// StrBuff size is the number of selected components; zero means nothing is selected
			// and no grid is rebuilt.
			Int32 nSize = App.Arrays[C_StrBuff].GetSize();
			if (nSize == 0)
			{
				// when not selected any component, array length is 0
				return;
			}

			// Only as many EqInter columns are shown as there are valid components, with a maximum
			// of 10.
			var nActualNC = ComponentSymb.GetValidSize(ref _Stream);
			string sArrayMaxList = C_StrBuff;
			for (int nIndex = 1; nIndex <= 10; nIndex++)
			{
				// prepare for EqInter01 - EqInter10
				string sArray = "EqInter" + nIndex.ToString("0#");
				var ptrArray = App.Arrays[sArray];

				// for non-JALDEVIK streams or earlier V8 EDR files, need to resize the arrays so that we can get the list of components (based on StrBuff)
				if (_Stream == ptrArray.Sets)
				{
					// The array is resized only when this stream is its last set, so the last set
					// holds exactly nSize entries; with 2 sets of 20 and 4 components the size
					// becomes 20 + 4 = 24.
					ptrArray.SetSize((Int16)(((ptrArray.Sets - 1) * ptrArray.SizePerSet) + nSize), null, false);
				}

				// use ComponentCount here to determine how many EqInterNo will be used
				if (nIndex <= nActualNC)
				{
					// get the max list
					sArrayMaxList = sArrayMaxList + "," + sArray;
				}
			}

			// The list is comma separated, starting with StrBuff; with 3 components it reads
			// StrBuff,EqInter01,EqInter02,EqInter03.
			CompForm.InteractionParametersViewModel.CreateJaldevikInteractionViewModel(sArrayMaxList);
		}

		/// <summary>
		/// Refreshes the NRTL.
		/// </summary>
		/// <param name="needRefresh">if set to <c>true</c> [need refresh].</param>
		internal void RefreshNRTL(bool needRefresh)
		{
			Int32 nSize = App.Arrays[C_StrBuff].GetSize();
			if (nSize == 0)
			{
				// when not selected any component, array length is 0
				return;
			}

			// This follows the same rules as RefreshInteraction, but uses the EqNRTL arrays.
			var nActualNC = ComponentSymb.GetValidSize(ref _Stream);
			string sArrayMaxList = C_StrBuff;
			for (int nIndex = 1; nIndex <= 10; nIndex++)
			{
				// prepare for EqNRTL01 - EqNRTL10
				string sArray = "EqNRTL" + nIndex.ToString("0#");
				var ptrArray = App.Arrays[sArray];

				// for non-JALDEVIK streams or earlier V8 EDR files, need to resize the arrays so that we can get the list of components (based on StrBuff)
				if (_Stream == ptrArray.Sets)
				{
					ptrArray.SetSize((Int16)(((ptrArray.Sets - 1) * ptrArray.SizePerSet) + nSize), null, false);
				}

				// use ComponentCount here to determine how many EqNRTLNo will be used
				if (nIndex <= nActualNC)
				{
					// get the max list
					sArrayMaxList = sArrayMaxList + "," + sArray;
				}
			}

			CompForm.NRTLViewModel.CreateNRTLGrdViewModel(sArrayMaxList);
		}

		/// <summary>
		/// Refreshes the uniquac.
		/// </summary>
		/// <param name="needRefresh">if set to <c>true</c> [need refresh].</param>
		internal void RefreshUniquac(bool needRefresh)
		{
			Int32 nSize = App.Arrays[C_StrBuff].GetSize();
			if (nSize == 0)
			{
				// when not selected any component, array length is 0
				return;
			}

			// prepare for EqSurPar
			var ptrEqSurPar = App.Arrays["EqSurPar"];
			// for non-JALDEVIK streams or earlier V8 EDR files, need to resize the arrays so that we can get the list of components (based on StrBuff)
			if (_Stream == ptrEqSurPar.Sets)
			{
				// UNIQUAC uses one surface and one volume parameter per component, so both arrays
				// are resized the same way when this stream is their last set.
				ptrEqSurPar.SetSize((Int16)(((ptrEqSurPar.Sets - 1) * ptrEqSurPar.SizePerSet) + nSize), null, false);
			}

			// prepare for EqVolPar
			var ptrEqVolPar = App.Arrays["EqVolPar"];
			// for non-JALDEVIK streams or earlier V8 EDR files, need to resize the arrays so that we can get the list of components (based on StrBuff)
			if (_Stream == ptrEqVolPar.Sets)
			{
				ptrEqVolPar.SetSize((Int16)(((ptrEqVolPar.Sets - 1) * ptrEqVolPar.SizePerSet) + nSize), null, false);
			}

			CompForm.UniquacViewModel.CreateUniquacGrdViewModel("StrBuff,EqSurPar,EqVolPar");
		}

		/// <summary>
		/// This function fill the list for jaldevik, according to the setting in EDR file
		/// </summary>
		internal void FillListForJaldevik()
		{
			// Launch ComponentSelectionForm to select component
			System.Collections.Generic.List<String> listVarNames = new System.Collections.Generic.List<string>();
			listVarNames.Add("JaldeVikDBSymbol");
			listVarNames.Add("JaldeVikDBComposition");
			listVarNames.Add("ComponentType");
			listVarNames.Add(App.Name);
			UtitlityLauncher linkButtonController = new UtitlityLauncher();
			// The count returned by the selection form is not used; the grid is redrawn
			// regardless.
			Int32 dummy = 0;
			linkButtonController.LaunchSearchChemDB(App, _Stream, listVarNames, out dummy);
			((EDRResultsColumnDataGridViewModel)CompForm.CompositionViewModel.JaldevikCompViewModel).UpdateData(true);
		}

		/// <summary>
		/// Refreshes the list for Thermo.
		/// </summary>
		internal void RefreshListForThermo()
		{
			//Remove all existing Compounds from comthermo objects
			RemoveCompoundsForThermo();
			//Setting the thermo information.
			Int16 col1 = _Stream;
			Int32 iCount = App.Arrays["ComThermoDBSymbols"].GetValidSize(ref col1);
			App.Arrays["ComThermoDBHypID"].CurrentSet = col1;
			for (Int32 iCompoundIndex = 1; iCompoundIndex <= iCount; iCompoundIndex++)
			{
				//Adding the selected component in the COM thermo
				Object value1 = App.Arrays["ComThermoDBHypID"].get_Values2(
					(short)iCompoundIndex, (short)0, string.Empty);
				// A missing ID becomes 0 and is still passed on; a load failure is only logged.
				Int32 Comp1Index = (value1 == null) ? 0 : Convert.ToInt32(value1);

				AddCompoundForThermo(Comp1Index);
			}
		}

		/// <summary>
		/// Fills the list for Thermo.
		/// </summary>
		internal void FillListForThermo()
		{
			// Launch Components selection form to select components           
			App.Arrays["ComThermoDBSymbols"].CurrentSet = _Stream;
			App.Arrays["ComThermoDBComposition"].CurrentSet = _Stream;
			App.Arrays["ComThermoDBHypID"].CurrentSet = _Stream;
			App.Arrays["ComThermoDBHypMW"].CurrentSet = _Stream;

			System.Collections.Generic.List<String> listVarNames = new System.Collections.Generic.List<string>();
			listVarNames.Add("ComThermoDBSymbols");
			listVarNames.Add("ComThermoDBComposition");
			listVarNames.Add("ComThermoDBHypID");
			listVarNames.Add("ComThermoDBHypMW");
			listVarNames.Add(App.Name);

			UtitlityLauncher linkButtonController = new UtitlityLauncher();
			linkButtonController.LaunchSearchCOMThermoDB(App, listVarNames, false);

			if (listVarNames.Count > 0)
			{
				((EDRResultsColumnDataGridViewModel)CompForm.CompositionViewModel.ThermoCompViewModel).UpdateData(true);
			}

			// Remove all existing Compounds from comthermo objects
			RemoveCompoundsForThermo();
			// Setting the thermo information.
			Int32 nCompCount = App.Arrays["ComThermoDBSymbols"].GetValidSize(ref _Stream);

			for (Int32 iCompoundIndex = 1; iCompoundIndex <= nCompCount; iCompoundIndex++)
			{
				//Adding the selected component in the COM thermo
				Int32 Comp1Index = Convert.ToInt32(
					App.Arrays["ComThermoDBHypID"].get_Values2((short)iCompoundIndex, (short)0, string.Empty));

				AddCompoundForThermo(Comp1Index);
			}
		}

		/// <summary>
		/// Removes the compounds for thermo.
		/// </summary>
		private void RemoveCompoundsForThermo()
		{
			// The count is read before removal starts, and removal is always from the end, so the
			// loop empties the container.
			int nNumComp = ((ThContainersLib.ICompoundCollection)ThermoInfo.CCD).NumberOfCompounds;
			var compMaintenance = (object)ThermoInfo.CCD as ThContainersLib.ICompoundManipulation;
			for (int nCompIndex = 0; nCompIndex < nNumComp; nCompIndex++)
			{
				compMaintenance.RemoveLastCompound();
			}
		}

		/// <summary>
		/// Adds the compound for thermo.
		/// </summary>
		/// <param name="nHyprotechID">The n hyprotech ID.</param>
		private void AddCompoundForThermo(Int32 nHyprotechID)
		{
			ThContainersLib.COTHCompound objCompound = new ThContainersLib.COTHCompoundClass();
			string sCOMThermoPath = string.Empty;
			// The database path is read from the machine registry on every add; if the key is
			// missing the path is empty.
			sCOMThermoPath = ReadValueFromReg(@"SOFTWARE\Hyprotech\COMThermo", @"DatabasesPath", "");
			LoadCompoundForThermo(sCOMThermoPath, objCompound, nHyprotechID);
			((object)ThermoInfo.CCD as ThContainersLib.ICompoundManipulation).AddLastCompoundLoadIPs(objCompound, sCOMThermoPath);
		}

		/// <summary>
		/// Loads the compound for thermo.
		/// </summary>
		/// <param name="hypDbPath">The hyp db path.</param>
		/// <param name="comp">The comp.</param>
		/// <param name="iCompID">The i comp ID.</param>
		private void LoadCompoundForThermo(string hypDbPath, ThContainersLib.COTHCompound comp, int iCompID)
		{
			// A failed load is logged without being shown, and the compound is still added to the
			// container afterwards.
			try
			{
				((object)comp as ThContainersLib.ICompoundInitFromHypDB).Init(hypDbPath, iCompID);
			}
			catch (Exception ex)
			{					
                ExceptionHelper.Log(ex, C_sTitle, "CUIPropInterface.LoadCompoundForThermo", false);
			}
		}

		/// <summary>
		/// Reads the value from Reg.
		/// </summary>
		/// <param name="subKey">The sub key.</param>
		/// <param name="valueName">Name of the value.</param>
		/// <param name="deflt">The deflt.</param>
		/// <returns></returns>		
		private string ReadValueFromReg(string subKey, string valueName, string deflt)
		{
			// If the key is missing, an empty string is returned instead of deflt; deflt applies
			// only when the key exists but the value does not.
			string sReturnValue = string.Empty;
			Microsoft.Win32.RegistryKey subRegKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(subKey);
			if (subRegKey != null)
			{
				sReturnValue = Convert.ToString(subRegKey.GetValue(valueName, deflt));
			}
			return sReturnValue;
		}
	}
}
