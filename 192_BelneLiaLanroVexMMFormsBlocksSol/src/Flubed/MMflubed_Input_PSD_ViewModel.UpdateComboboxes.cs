/*
 * Keeps two selector pairs of the particle size input in step with the stored distribution
 * specification. The pairs are cboSpecOpt_var1/var2 and cboSpecOptAll_var1/var2. UpdateComboboxes
 * reads the option in @main.Input.OPT_SUBPSD. For SUBSID or OVERALL, it reads a specification code
 * from the data tree and the current second-choice parameter, then writes the two quantities that
 * code names into the matching pair. The code lookup is tied to a shared CxvPropertyWatch,
 * varOptDependencies, whose change handler is detached at the start and attached again at the end
 * only if the watch holds something; _needUpdateVar is false while the combo values are written.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Flubed {
	using BelneLia.CydaRa;
	using BelneLia.CydaRa.CxsViewModel;
	using BelneLia.LanroVex.MMControls;
	using BelneLia.LanroVex.Localization;
	using BelneLia.Engineering.GridControls;
	using System;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Controls.Primitives;

	public partial class MMflubed_Input_PSD_ViewModel : MMTabPageViewModel {
		/// <summary>
		/// Can be called repeatedly, because each call rebuilds the watch and its subscription from
		/// scratch before reading any values.
		/// </summary>
		private void UpdateComboboxes() {
			// Detach first: the handler is added again with += further down, so skipping this step
			// would stack one more subscription on every call, and the handler would then fire
			// that many times per change.
			if (varOptDependencies != null)
				varOptDependencies.PropertyDependencyChanged -= varOptDependencies_PropertyDependencyChangedHandler;
			// Reuse the existing watch after emptying it, or create one on the first call or after
			// an earlier call set it to null because nothing was recorded.
			if (varOptDependencies != null)
				varOptDependencies.Clear();
			else
				varOptDependencies = new CxvPropertyWatch();
			// This lookup is not given the watch; only the specification-code lookups below are.
			String opt = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.OPT_SUBPSD", "value"));
			// SUBSID and OVERALL are matched by exact string equality. Any other value, null
			// included, runs neither block and leaves the watch cleared and without the handler.
			if (opt == "SUBSID") {
				// The @SUBATTRID and @SUBDISTID parts of the path are expanded by
				// ExpandDataPathAndGet. The watch is handed in, and whether it is empty afterward
				// decides at the end whether the handler is attached again.
				String subSpec1 = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.SPEC_SUBOPT.@SUBATTRID.@SUBDISTID", "value", (String)null, varOptDependencies));
				// Held false from here until the switch ends, so it covers every combo write
				// below.
				_needUpdateVar = false;
				// subSpec2 is the parameter currently chosen as the second variable, and it
				// decides which member of the pair stays in var2.
				String subSpec2 = CxsConverter.ValueToString(ResolveParameter("SpecOptSubDist2"));
				// Each case names a pair of quantities. If subSpec2 already equals the case's
				// tested member, that member goes to var2 and the other to var1. Otherwise, the
				// tested member goes to var1 and its partner to var2. Example: D63GGS with
				// subSpec2 D63 gives var1 GGS Dispersion parameter and var2 D63; with subSpec2 GGS
				// Dispersion parameter it gives var1 D63 and var2 GGS Dispersion parameter. A code
				// matching no case changes neither combo.
				switch (subSpec1) {
				case "D63GGS":
					if (subSpec2 == "D63") {
						ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "GGS Dispersion parameter");
						ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "D63");
					} else {
						ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "D63");
						ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "GGS Dispersion parameter");
					}
					break;
				// For the codes starting with M, the member tested against subSpec2 is Maximum
				// particle diameter rather than a D value.
				case "MGGS":
					if (subSpec2 == "Maximum particle diameter") {
						ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "GGS Dispersion parameter");
						ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Maximum particle diameter");
					} else {
						ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Maximum particle diameter");
						ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "GGS Dispersion parameter");
					}
					break;
				// D63D50 pairs two diameters and tests D63, so D50 lands in var1 when D63 is
				// already the second choice, and in var2 otherwise.
				case "D63D50":
					if (subSpec2 == "D63") {
						ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "D50");
						ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "D63");
					} else {
						ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "D63");
						ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "D50");
					}
					break;
				case "MD50":
					if (subSpec2 == "Maximum particle diameter") {
						ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "D50");
						ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Maximum particle diameter");
					} else {
						ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Maximum particle diameter");
						ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "D50");
					}
					break;
				case "D50GGS":
					if (subSpec2 == "D50") {
						ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "GGS Dispersion parameter");
						ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "D50");
					} else {
						ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "D50");
						ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "GGS Dispersion parameter");
					}
					break;
				case "MD63":
					if (subSpec2 == "Maximum particle diameter") {
						ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "D63");
						ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Maximum particle diameter");
					} else {
						ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Maximum particle diameter");
						ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "D63");
					}
					break;
				// The EDER codes pair a diameter with Steepness, and the RRSB, GMV and SV codes
				// below pair it with a dispersion or deviation parameter; in each of these the
				// diameter is the tested member.
				case "D50EDER":
					if (subSpec2 == "D50") {
						ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Steepness");
						ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "D50");
					} else {
						ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "D50");
						ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Steepness");
					}
					break;
				case "D63EDER":
					if (subSpec2 == "D63") {
						ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Steepness");
						ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "D63");
					} else {
						ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "D63");
						ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Steepness");
					}
					break;
				case "D50RRSB":
					if (subSpec2 == "D50") {
						ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "RRSB Dispersion parameter");
						ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "D50");
					} else {
						ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "D50");
						ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "RRSB Dispersion parameter");
					}
					break;
				case "D63RRSB":
					if (subSpec2 == "D63") {
						ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "D63");
						ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "RRSB Dispersion parameter");
					} else {
						ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "D63");
						ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "RRSB Dispersion parameter");
					}
					break;
				case "D50GMV":
					if (subSpec2 == "D50") {
						ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Geometric mean deviation");
						ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "D50");
					} else {
						ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "D50");
						ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Geometric mean deviation");
					}
					break;
				case "D63GMV":
					if (subSpec2 == "D63") {
						ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Geometric mean deviation");
						ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "D63");
					} else {
						ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "D63");
						ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Geometric mean deviation");
					}
					break;
				case "D50SV":
					if (subSpec2 == "D50") {
						ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Standard deviation");
						ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "D50");
					} else {
						ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "D50");
						ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Standard deviation");
					}
					break;
				case "D63SV":
					if (subSpec2 == "D63") {
						ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Standard deviation");
						ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "D63");
					} else {
						ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "D63");
						ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Standard deviation");
					}
					break;
				}
				// Restored after every SUBSID pass, whether or not a case matched.
				_needUpdateVar = true;
				// If the specification lookup recorded nothing, the watch is dropped to null so
				// the next call builds a fresh one; otherwise the handler is attached once to the
				// rebuilt watch.
				if (!varOptDependencies.IsEmpty)
					varOptDependencies.PropertyDependencyChanged += varOptDependencies_PropertyDependencyChangedHandler;
				else
					varOptDependencies = null;
			}
			// A separate if rather than else-if; since opt cannot equal both strings, at most one
			// of the two blocks runs per call.
			if (opt == "OVERALL") {
				// Same scheme as the SUBSID block, but the code comes from SPEC_OVOPT.@SUBDISTID2
				// and the writes go to the cboSpecOptAll pair.
				String subSpec1 = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.SPEC_OVOPT.@SUBDISTID2", "value", (String)null, varOptDependencies));
				_needUpdateVar = false;
				// SpecOptAll2 plays the part that SpecOptSubDist2 plays above: it is the current
				// second choice for the overall pair.
				String subSpec2 = CxsConverter.ValueToString(ResolveParameter("SpecOptAll2"));
				// The codes and the pairs they write match the SUBSID switch case for case, so a
				// code added to one switch needs adding to the other to keep both selector pairs
				// consistent.
				switch (subSpec1) {
				case "D63GGS":
					if (subSpec2 == "D63") {
						ResolveUpdateViewPropertyPath("cboSpecOptAll_var1.Value", "GGS Dispersion parameter");
						ResolveUpdateViewPropertyPath("cboSpecOptAll_var2.Value", "D63");
					} else {
						ResolveUpdateViewPropertyPath("cboSpecOptAll_var1.Value", "D63");
						ResolveUpdateViewPropertyPath("cboSpecOptAll_var2.Value", "GGS Dispersion parameter");
					}
					break;
				case "MGGS":
					if (subSpec2 == "Maximum particle diameter") {
						ResolveUpdateViewPropertyPath("cboSpecOptAll_var1.Value", "GGS Dispersion parameter");
						ResolveUpdateViewPropertyPath("cboSpecOptAll_var2.Value", "Maximum particle diameter");
					} else {
						ResolveUpdateViewPropertyPath("cboSpecOptAll_var1.Value", "Maximum particle diameter");
						ResolveUpdateViewPropertyPath("cboSpecOptAll_var2.Value", "GGS Dispersion parameter");
					}
					break;
				case "D63D50":
					if (subSpec2 == "D63") {
						ResolveUpdateViewPropertyPath("cboSpecOptAll_var2.Value", "D63");
						ResolveUpdateViewPropertyPath("cboSpecOptAll_var1.Value", "D50");
					} else {
						ResolveUpdateViewPropertyPath("cboSpecOptAll_var1.Value", "D63");
						ResolveUpdateViewPropertyPath("cboSpecOptAll_var2.Value", "D50");
					}
					break;
				case "MD50":
					if (subSpec2 == "Maximum particle diameter") {
						ResolveUpdateViewPropertyPath("cboSpecOptAll_var1.Value", "D50");
						ResolveUpdateViewPropertyPath("cboSpecOptAll_var2.Value", "Maximum particle diameter");
					} else {
						ResolveUpdateViewPropertyPath("cboSpecOptAll_var1.Value", "Maximum particle diameter");
						ResolveUpdateViewPropertyPath("cboSpecOptAll_var2.Value", "D50");
					}
					break;
				case "D50GGS":
					if (subSpec2 == "D50") {
						ResolveUpdateViewPropertyPath("cboSpecOptAll_var1.Value", "GGS Dispersion parameter");
						ResolveUpdateViewPropertyPath("cboSpecOptAll_var2.Value", "D50");
					} else {
						ResolveUpdateViewPropertyPath("cboSpecOptAll_var1.Value", "D50");
						ResolveUpdateViewPropertyPath("cboSpecOptAll_var2.Value", "GGS Dispersion parameter");
					}
					break;
				case "MD63":
					if (subSpec2 == "Maximum particle diameter") {
						ResolveUpdateViewPropertyPath("cboSpecOptAll_var1.Value", "D63");
						ResolveUpdateViewPropertyPath("cboSpecOptAll_var2.Value", "Maximum particle diameter");
					} else {
						ResolveUpdateViewPropertyPath("cboSpecOptAll_var1.Value", "Maximum particle diameter");
						ResolveUpdateViewPropertyPath("cboSpecOptAll_var2.Value", "D63");
					}
					break;
				// Example: D50EDER with subSpec2 D50 gives var1 Steepness and var2 D50; with
				// subSpec2 Steepness or any other value it gives var1 D50 and var2 Steepness.
				case "D50EDER":
					if (subSpec2 == "D50") {
						ResolveUpdateViewPropertyPath("cboSpecOptAll_var1.Value", "Steepness");
						ResolveUpdateViewPropertyPath("cboSpecOptAll_var2.Value", "D50");
					} else {
						ResolveUpdateViewPropertyPath("cboSpecOptAll_var1.Value", "D50");
						ResolveUpdateViewPropertyPath("cboSpecOptAll_var2.Value", "Steepness");
					}
					break;
				case "D63EDER":
					if (subSpec2 == "D63") {
						ResolveUpdateViewPropertyPath("cboSpecOptAll_var1.Value", "Steepness");
						ResolveUpdateViewPropertyPath("cboSpecOptAll_var2.Value", "D63");
					} else {
						ResolveUpdateViewPropertyPath("cboSpecOptAll_var1.Value", "D63");
						ResolveUpdateViewPropertyPath("cboSpecOptAll_var2.Value", "Steepness");
					}
					break;
				case "D50RRSB":
					if (subSpec2 == "D50") {
						ResolveUpdateViewPropertyPath("cboSpecOptAll_var1.Value", "RRSB Dispersion parameter");
						ResolveUpdateViewPropertyPath("cboSpecOptAll_var2.Value", "D50");
					} else {
						ResolveUpdateViewPropertyPath("cboSpecOptAll_var1.Value", "D50");
						ResolveUpdateViewPropertyPath("cboSpecOptAll_var2.Value", "RRSB Dispersion parameter");
					}
					break;
				case "D63RRSB":
					if (subSpec2 == "D63") {
						ResolveUpdateViewPropertyPath("cboSpecOptAll_var2.Value", "D63");
						ResolveUpdateViewPropertyPath("cboSpecOptAll_var1.Value", "RRSB Dispersion parameter");
					} else {
						ResolveUpdateViewPropertyPath("cboSpecOptAll_var1.Value", "D63");
						ResolveUpdateViewPropertyPath("cboSpecOptAll_var2.Value", "RRSB Dispersion parameter");
					}
					break;
				case "D50GMV":
					if (subSpec2 == "D50") {
						ResolveUpdateViewPropertyPath("cboSpecOptAll_var1.Value", "Geometric mean deviation");
						ResolveUpdateViewPropertyPath("cboSpecOptAll_var2.Value", "D50");
					} else {
						ResolveUpdateViewPropertyPath("cboSpecOptAll_var1.Value", "D50");
						ResolveUpdateViewPropertyPath("cboSpecOptAll_var2.Value", "Geometric mean deviation");
					}
					break;
				case "D63GMV":
					if (subSpec2 == "D63") {
						ResolveUpdateViewPropertyPath("cboSpecOptAll_var1.Value", "Geometric mean deviation");
						ResolveUpdateViewPropertyPath("cboSpecOptAll_var2.Value", "D63");
					} else {
						ResolveUpdateViewPropertyPath("cboSpecOptAll_var1.Value", "D63");
						ResolveUpdateViewPropertyPath("cboSpecOptAll_var2.Value", "Geometric mean deviation");
					}
					break;
				case "D50SV":
					if (subSpec2 == "D50") {
						ResolveUpdateViewPropertyPath("cboSpecOptAll_var1.Value", "Standard deviation");
						ResolveUpdateViewPropertyPath("cboSpecOptAll_var2.Value", "D50");
					} else {
						ResolveUpdateViewPropertyPath("cboSpecOptAll_var1.Value", "D50");
						ResolveUpdateViewPropertyPath("cboSpecOptAll_var2.Value", "Standard deviation");
					}
					break;
				// A code not listed in this switch leaves both cboSpecOptAll combos unchanged,
				// although the flag reset and the watch check below still run.
				case "D63SV":
					if (subSpec2 == "D63") {
						ResolveUpdateViewPropertyPath("cboSpecOptAll_var1.Value", "Standard deviation");
						ResolveUpdateViewPropertyPath("cboSpecOptAll_var2.Value", "D63");
					} else {
						ResolveUpdateViewPropertyPath("cboSpecOptAll_var1.Value", "D63");
						ResolveUpdateViewPropertyPath("cboSpecOptAll_var2.Value", "Standard deviation");
					}
					break;
				}
				// Set back to true on this path as well, whether or not a case matched.
				_needUpdateVar = true;
				// varOptDependencies cannot be null here: it was created or cleared at the top,
				// and the SUBSID block that may null it does not run when opt is OVERALL.
				if (!varOptDependencies.IsEmpty)
					varOptDependencies.PropertyDependencyChanged += varOptDependencies_PropertyDependencyChangedHandler;
				else
					varOptDependencies = null;
			}
		}
	}
}
