/*
 * Turns a pair of selections in two linked combo boxes into one sub-distribution id string and
 * writes it into the input data tree. OnSubPropertyDataChanged reads @main.Input.OPT_SUBPSD to
 * choose which combo pair applies and where the id goes. SUBSID uses the cboSpecOpt pair and
 * SPEC_SUBOPT.@SUBATTRID.@SUBDISTID. OVERALL uses the cboSpecOptAll pair and
 * SPEC_OVOPT.@SUBDISTID2. Two flags kept across calls gate the work: _needUpdateVar decides
 * whether combo changes are remapped at all, and _needUpdateCombos is lowered around each write.
 * The base handler runs last on every call.
 */
using System;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization.Properties;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Flubed
{
	public partial class MMflubed_Input_PSD_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Starts true and is cleared as soon as either _menSubstr_distall_sel or
		/// _menSubstr_distsub_sel changes. Nothing in this method sets it back, so from then on
		/// combo changes no longer produce a new id here.
		/// </summary>
		private bool _needUpdateVar = true;
		/// <summary>
		/// Lowered to false only for the span of each id write and cache refresh below, and raised
		/// again right after.
		/// </summary>
		private bool _needUpdateCombos = true;
		public MMflubed_Input_PSD_ViewModel()
		{
		}

		/// <summary>
		/// Runs for every sub-property change, not only the combos, so the mode lookup below
		/// happens on each call. The remap finishes before the base handler is called.
		/// </summary>
		protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
		{
			// Checked before the mode test, so a change to either selector clears the flag in any
			// mode, including a mode that does no remap.
			if (pd.Name == "_menSubstr_distall_sel" || pd.Name == "_menSubstr_distsub_sel")
			{
				_needUpdateVar = false;
			}
			// The mode is read fresh on each call. Any value other than SUBSID or OVERALL,
			// including null or empty, skips straight to the base handler.
			string optSubPsd = CxsConverter.ValueToString(ExpandDataPathAndGet(@"@main.Input.OPT_SUBPSD", "value"));
			// SUBSID and OVERALL use separate combo pairs and separate target paths, but share the
			// same two flags.
			if (optSubPsd == "SUBSID")
			{
				// Only the two SUBSID combos start a remap; other properties fall through to the
				// base handler.
				if (pd.Name == "cboSpecOpt_var1" || pd.Name == "cboSpecOpt_var2")
				{
					// Only changes to Value count, and only while _needUpdateVar is still true.
					if (subPropertyName == "Value" && _needUpdateVar)
					{
						// Both combo properties must be CxvAdvCollectionPropertyData. Otherwise
						// the as cast gives null and reading SelectedItem then throws a
						// NullReferenceException.
						CxvAdvCollectionPropertyData advCollection1 = this.cboSpecOpt_AdvCollection1 as CxvAdvCollectionPropertyData;
						CxvAdvCollectionPropertyData advCollection2 = this.cboSpecOpt_AdvCollection2 as CxvAdvCollectionPropertyData;
						// Stays null when the pair of selections is not in the table below, and a
						// null id suppresses any write.
						string subdistId = null;
						// The lookup compares SelectedItem with the localized display text from
						// Resources, first on the first combo, then on the second. Most pairs give
						// the same id in either order: DIAM then GGSN gives MGGS, and GGSN then
						// DIAM also gives MGGS. A pair of the same item, such as D50 and D50,
						// matches nothing.
						if (advCollection1.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_DIAM)
						{
							if (advCollection2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_GGSN)
							{
								subdistId = "MGGS";
							}
							else if (advCollection2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D50)
							{
								subdistId = "MD50";
							}
							else if (advCollection2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D63)
							{
								subdistId = "MD63";
							}
						}
						else if (advCollection1.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D63)
						{
							if (advCollection2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_GGSN)
							{
								subdistId = "D63GGS";
							}
							else if (advCollection2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D50)
							{
								subdistId = "D63D50";
							}
							else if (advCollection2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_DIAM)
							{
								// D63 then DIAM gives MD63, the same id as DIAM then D63.
								subdistId = "MD63";
							}
							else if (advCollection2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_RRSBN)
							{
								subdistId = "D63RRSB";
							}
							else if (advCollection2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_EDER)
							{
								subdistId = "D63EDER";
							}
							else if (advCollection2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_GMV)
							{
								subdistId = "D63GMV";
							}
							else if (advCollection2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_SV)
							{
								subdistId = "D63SV";
							}
						}
						else if (advCollection1.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_GGSN)
						{
							if (advCollection2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_DIAM)
							{
								subdistId = "MGGS";
							}
							else if (advCollection2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D63)
							{
								subdistId = "D63GGS";
							}
							else if (advCollection2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D50)
							{
								subdistId = "D50GGS";
							}
						}
						else if (advCollection1.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D50)
						{
							if (advCollection2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_DIAM)
							{
								subdistId = "MD50";
							}
							else if (advCollection2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D63)
							{
								subdistId = "D63D50";
							}
							else if (advCollection2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_GGSN)
							{
								subdistId = "D50GGS";
							}
							else if (advCollection2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_RRSBN)
							{
								subdistId = "D50RRSB";
							}
							else if (advCollection2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_EDER)
							{
								subdistId = "D50EDER";
							}
							else if (advCollection2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_GMV)
							{
								subdistId = "D50GMV";
							}
							else if (advCollection2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_SV)
							{
								subdistId = "D50SV";
							}
						}
						else if (advCollection1.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_RRSBN)
						{
							// RRSBN, EDER, GMV and SV as first choice pair only with D63 or D50.
							// With any other second choice, such as DIAM, the id stays null and
							// nothing is written.
							if (advCollection2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D63)
							{
								subdistId = "D63RRSB";
							}
							else if (advCollection2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D50)
							{
								subdistId = "D50RRSB";
							}
						}
						else if (advCollection1.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_EDER)
						{
							if (advCollection2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D63)
							{
								subdistId = "D63EDER";
							}
							else if (advCollection2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D50)
							{
								subdistId = "D50EDER";
							}
						}
						else if (advCollection1.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_GMV)
						{
							if (advCollection2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D63)
							{
								subdistId = "D63GMV";
							}
							else if (advCollection2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D50)
							{
								subdistId = "D50GMV";
							}
						}
						else if (advCollection1.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_SV)
						{
							if (advCollection2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D63)
							{
								subdistId = "D63SV";
							}
							else if (advCollection2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D50)
							{
								subdistId = "D50SV";
							}
						}

						// The stored id is read so that an unchanged value causes neither a write
						// nor a cache refresh.
						string currentSubdistId = CxsConverter.ValueToString(ExpandDataPathAndGet(@"@main.Input.SPEC_SUBOPT.@SUBATTRID.@SUBDISTID", "value"));
						// Example: DIAM then D50 yields MD50. If the stored id is already MD50,
						// the block is skipped; if it is MD63, MD50 is written. A null id never
						// reaches the write.
						if (!String.IsNullOrEmpty(subdistId) && currentSubdistId != subdistId)
						{
							//updates needed but we want switch controls off. Maybe multiple properties have changed
							_needUpdateCombos = false;
							// Writes the new id into the SUBSID attribute path, the same path read
							// just above.
							ExpandDataPathAndSet(@"@main.Input.SPEC_SUBOPT.@SUBATTRID.@SUBDISTID", "value", subdistId);
							// The cache refresh comes after the write, so the refreshed data
							// includes the new id.
							ResolvedCxsProvider.UpdateDataCache();
							// There is no try/finally here, so if the write or refresh throws, the
							// flag stays false.
							_needUpdateCombos = true;
						}
					}
				}
			}
			else if (optSubPsd == "OVERALL")
			{
				// In OVERALL mode the cboSpecOptAll pair drives the remap, and the id is stored
				// under a different path from the SUBSID branch.
				if (pd.Name == "cboSpecOptAll_var1" || pd.Name == "cboSpecOptAll_var2")
				{
					// Uses the same Value and _needUpdateVar gate as the SUBSID branch.
					if (subPropertyName == "Value" && _needUpdateVar)
					{
						CxvAdvCollectionPropertyData advCollection1 = this.cboSpecOptAll_AdvCollection1 as CxvAdvCollectionPropertyData;
						CxvAdvCollectionPropertyData advCollection2 = this.cboSpecOptAll_AdvCollection2 as CxvAdvCollectionPropertyData;
						string subdistId = null;
						// This table matches the SUBSID one except when DIAM is the first choice:
						// here DIAM also pairs with RRSBN, EDER, GMV and SV.
						if (advCollection1.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_DIAM)
						{
							if (advCollection2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_GGSN)
							{
								subdistId = "MGGS";
							}
							else if (advCollection2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D50)
							{
								subdistId = "MD50";
							}
							else if (advCollection2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D63)
							{
								subdistId = "MD63";
							}
							else if (advCollection2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_RRSBN)
							{
								// DIAM then RRSBN gives D63RRSB, the same id as D63 then RRSBN.
								// RRSBN then DIAM still matches nothing, so the order matters for
								// this pair.
								subdistId = "D63RRSB";
							}
							else if (advCollection2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_EDER)
							{
								subdistId = "D63EDER";
							}
							else if (advCollection2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_GMV)
							{
								subdistId = "D63GMV";
							}
							else if (advCollection2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_SV)
							{
								subdistId = "D63SV";
							}
						}
						else if (advCollection1.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D63)
						{
							if (advCollection2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_GGSN)
							{
								subdistId = "D63GGS";
							}
							else if (advCollection2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D50)
							{
								subdistId = "D63D50";
							}
							else if (advCollection2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_DIAM)
							{
								subdistId = "MD63";
							}
							else if (advCollection2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_RRSBN)
							{
								subdistId = "D63RRSB";
							}
							else if (advCollection2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_EDER)
							{
								subdistId = "D63EDER";
							}
							else if (advCollection2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_GMV)
							{
								subdistId = "D63GMV";
							}
							else if (advCollection2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_SV)
							{
								subdistId = "D63SV";
							}
						}
						else if (advCollection1.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_GGSN)
						{
							if (advCollection2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_DIAM)
							{
								subdistId = "MGGS";
							}
							else if (advCollection2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D63)
							{
								subdistId = "D63GGS";
							}
							else if (advCollection2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D50)
							{
								subdistId = "D50GGS";
							}
						}
						else if (advCollection1.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D50)
						{
							if (advCollection2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_DIAM)
							{
								subdistId = "MD50";
							}
							else if (advCollection2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D63)
							{
								subdistId = "D63D50";
							}
							else if (advCollection2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_GGSN)
							{
								subdistId = "D50GGS";
							}
							else if (advCollection2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_RRSBN)
							{
								subdistId = "D50RRSB";
							}
							else if (advCollection2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_EDER)
							{
								subdistId = "D50EDER";
							}
							else if (advCollection2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_GMV)
							{
								subdistId = "D50GMV";
							}
							else if (advCollection2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_SV)
							{
								subdistId = "D50SV";
							}
						}
						else if (advCollection1.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_RRSBN)
						{
							if (advCollection2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D63)
							{
								subdistId = "D63RRSB";
							}
							else if (advCollection2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D50)
							{
								subdistId = "D50RRSB";
							}
						}
						else if (advCollection1.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_EDER)
						{
							if (advCollection2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D63)
							{
								subdistId = "D63EDER";
							}
							else if (advCollection2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D50)
							{
								subdistId = "D50EDER";
							}
						}
						else if (advCollection1.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_GMV)
						{
							if (advCollection2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D63)
							{
								subdistId = "D63GMV";
							}
							else if (advCollection2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D50)
							{
								subdistId = "D50GMV";
							}
						}
						else if (advCollection1.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_SV)
						{
							if (advCollection2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D63)
							{
								subdistId = "D63SV";
							}
							else if (advCollection2.SelectedItem == Resources.MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D50)
							{
								subdistId = "D50SV";
							}
						}

						// Read from SPEC_OVOPT.@SUBDISTID2, the same path written below, so only a
						// real change is stored.
						string currentSubdistId = CxsConverter.ValueToString(ExpandDataPathAndGet(@"@main.Input.SPEC_OVOPT.@SUBDISTID2", "value"));
						if (!String.IsNullOrEmpty(subdistId) && currentSubdistId != subdistId)
						{
							//updates needed but we want switch controls off. Maybe multiple properties have changed
							_needUpdateCombos = false;
							ExpandDataPathAndSet(@"@main.Input.SPEC_OVOPT.@SUBDISTID2", "value", subdistId);
							// Same order as in the SUBSID branch: write first, then refresh the
							// cache, with _needUpdateCombos lowered for both steps.
							ResolvedCxsProvider.UpdateDataCache();
							_needUpdateCombos = true;
						}
					}
				}
			}
			// Always reached, whatever the mode, property name or remap result, so the base
			// handling follows any id write made above.
			base.OnSubPropertyDataChanged(pd, subPropertyName);
		}
	}
}
