/*
 * Fills one of two pairs of specification comboboxes on the crusher input tab from stored
 * distribution settings. UpdateComboboxes reads an option type. For "SUBSID" or "OVERALL" it then
 * reads a distribution code and a target-spec parameter, and writes two parameter labels into the
 * matching combobox pair. When the target spec is one of the two labels, it goes into the second
 * box. The varOptDependencies watch is rebuilt on every call, handed to the code read, and kept
 * with a change handler only if it ends up non-empty; _needUpdateVar is held false while the boxes
 * are written.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.Engineering.GridControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Crusher
{
    public partial class MMCrusher_Input_Specif_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Can be called again and again: it first detaches and empties the watch, then refills it.
        /// When the option type is neither "SUBSID" nor "OVERALL", no combobox is written and the
        /// cleared watch stays allocated with no handler attached.
        /// </summary>
        private void UpdateComboboxes()
        {
            // The handler is removed before the watch is reused so that the later += cannot stack
            // a second subscription. Without this, each call would add one more handler, and a
            // single dependency change would invoke it several times.
            if (varOptDependencies != null)
                varOptDependencies.PropertyDependencyChanged -= varOptDependencies_PropertyDependencyChangedHandler;

            // An existing watch is emptied in place. A null one, left when an earlier call found
            // nothing to watch, is replaced by a new instance, so the reads below always get a
            // non-null watch.
            if (varOptDependencies != null)
                varOptDependencies.Clear();
            else
                varOptDependencies = new CxvPropertyWatch();

            // This read passes no watch, so the option type itself is not registered in
            // varOptDependencies; only the distribution-code read inside the chosen branch
            // receives the watch.
            string optType = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.OPT_SUBPSD", "value"));

            // The comparison is ordinal and case-sensitive; any other value, including a null
            // result, matches neither this branch nor the "OVERALL" one.
            if (optType == "SUBSID")
            {
                // This is the read that receives the watch, so whether the handler is attached
                // after the switch depends on the watch's IsEmpty once this read and the writes
                // are done.
                string subDistType = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.SPEC_SUBOPT.@SUBATTRID.@SUBDISTID", "value", null, varOptDependencies));

                // Stays false across every combobox write in the switch and is set back to true
                // afterwards, whichever case ran, including the default.
                _needUpdateVar = false;
                // This value only decides the order of the pair. In every case, when targetSpec
                // equals one of the two labels it lands in var2; when it equals neither, the else
                // order is used.
                string targetSpec = CxsConverter.ValueToString(ResolveParameter("SpecOpt2"));
                // Example trace: for "D50RRSB" with targetSpec "D50" the boxes become RRSB
                // Dispersion parameter then D50. With targetSpec "RRSB Dispersion parameter" they
                // become D50 then RRSB Dispersion parameter, and with an unrelated targetSpec such
                // as "D63" the same else order applies.
                switch (subDistType)
                {
                    case "D63GGS":
                        if (targetSpec == "D63")
                        {
                            //Set GGS to first combobox and D63 to second combobox
                            ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "GGS Dispersion parameter");
                            ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "D63");
                        }
                        else
                        {
                            // The else branch also covers a targetSpec that names neither member
                            // of the pair, so GGS Dispersion parameter is the default label for
                            // the second box.
                            ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "D63");
                            ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "GGS Dispersion parameter");
                        }
                        break;
                    
                    // The test uses the full label "Maximum particle diameter", so targetSpec must
                    // match that exact text for the maximum diameter to move into the second box.
                    case "MGGS":
                        if (targetSpec == "Maximum particle diameter")
                        {
                            ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "GGS Dispersion parameter");
                            ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Maximum particle diameter");
                        }
                        else
                        {
                            ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Maximum particle diameter");
                            ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "GGS Dispersion parameter");
                        }
                        break;

                    // Example: targetSpec "D63" gives D50 then D63, while targetSpec "D50" falls
                    // to the else branch and gives D63 then D50, so in both cases the target sits
                    // in var2.
                    case "D63D50":
                        if (targetSpec == "D63")
                        {
                            ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "D50");
                            ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "D63");
                        }
                        else
                        {
                            ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "D63");
                            ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "D50");
                        }
                        break;

                    // Same rule with D50 as the partner: targetSpec "D50" takes the else branch,
                    // so D50 ends in the second box.
                    case "MD50":
                        if (targetSpec == "Maximum particle diameter")
                        {
                            ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "D50");
                            ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Maximum particle diameter");
                        }
                        else
                        {
                            ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Maximum particle diameter");
                            ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "D50");
                        }
                        break;

                    // Example: targetSpec "GGS Dispersion parameter" is not "D50", so the else
                    // branch gives D50 then GGS Dispersion parameter.
                    case "D50GGS":
                        if (targetSpec == "D50")
                        {
                            ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "GGS Dispersion parameter");
                            ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "D50");
                        }
                        else
                        {
                            ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "D50");
                            ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "GGS Dispersion parameter");
                        }
                        break;

                    // A targetSpec of "D63" goes to the else branch, which already puts D63 in the
                    // second box.
                    case "MD63":
                        if (targetSpec == "Maximum particle diameter")
                        {
                            ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "D63");
                            ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Maximum particle diameter");
                        }
                        else
                        {
                            ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Maximum particle diameter");
                            ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "D63");
                        }
                        break;

                    // "Steepness" is the partner label for this code, and it is what var2 holds
                    // whenever targetSpec is anything other than "D50".
                    case "D50EDER":
                        if (targetSpec == "D50")
                        {
                            ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Steepness");
                            ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "D50");
                        }
                        else
                        {
                            ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "D50");
                            ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Steepness");
                        }
                        break;

                    // Mirrors D50EDER with D63 as the diameter label.
                    case "D63EDER":
                        if (targetSpec == "D63")
                        {
                            ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Steepness");
                            ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "D63");
                        }
                        else
                        {
                            ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "D63");
                            ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Steepness");
                        }
                        break;

                    // When targetSpec is "RRSB Dispersion parameter", the else branch puts it in
                    // var2.
                    case "D50RRSB":
                        if (targetSpec == "D50")
                        {
                            ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "RRSB Dispersion parameter");
                            ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "D50");
                        }
                        else
                        {
                            ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "D50");
                            ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "RRSB Dispersion parameter");
                        }
                        break;

                    // In the first branch var2 is written before var1, unlike the other cases; the
                    // values that end up in the boxes still follow the rule, RRSB Dispersion
                    // parameter then D63.
                    case "D63RRSB":
                        if (targetSpec == "D63")
                        {
                            ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "D63");
                            ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "RRSB Dispersion parameter");
                        }
                        else
                        {
                            ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "D63");
                            ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "RRSB Dispersion parameter");
                        }
                        break;

                    // "Geometric mean deviation" is the partner label for this code and for
                    // D63GMV.
                    case "D50GMV":
                        if (targetSpec == "D50")
                        {
                            ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Geometric mean deviation");
                            ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "D50");
                        }
                        else
                        {
                            ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "D50");
                            ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Geometric mean deviation");
                        }
                        break;

                    case "D63GMV":
                        if (targetSpec == "D63")
                        {
                            ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Geometric mean deviation");
                            ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "D63");
                        }
                        else
                        {
                            ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "D63");
                            ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Geometric mean deviation");
                        }
                        break;

                    // "Standard deviation" is the partner label here and for D63SV; with
                    // targetSpec "Standard deviation" the result is D50 then Standard deviation.
                    case "D50SV":
                        if (targetSpec == "D50")
                        {
                            ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Standard deviation");
                            ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "D50");
                        }
                        else
                        {
                            ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "D50");
                            ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Standard deviation");
                        }
                        break;

                    case "D63SV":
                        if (targetSpec == "D63")
                        {
                            ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Standard deviation");
                            ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "D63");
                        }
                        else
                        {
                            ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "D63");
                            ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Standard deviation");
                        }
                        break;
                    // An unrecognised code, or an empty string from the read, leaves both
                    // comboboxes with whatever values they held; the flag reset and watch handling
                    // below still run.
                    default:
                        break;
                }
                // Set back only after all writes, so code that checks this flag during the writes
                // sees false.
                _needUpdateVar = true;

                // The handler is attached only when the read registered something in the watch;
                // because of the detach at the top of the method, it is never attached twice.
                if (!varOptDependencies.IsEmpty)
                {
                    varOptDependencies.PropertyDependencyChanged += varOptDependencies_PropertyDependencyChangedHandler;
                }
                else
                {
                    // A null watch here makes the next call skip the detach and create a fresh
                    // CxvPropertyWatch.
                    varOptDependencies = null;
                }
            }

            // A separate if rather than else-if. Since optType holds a single string, at most one
            // block runs per call, so setting the watch to null above cannot affect this block.
            if (optType == "OVERALL")
            {
                // Same pattern as the sub-distribution block, but it reads SUBDISTID2 under
                // SPEC_OVOPT and, in the switch below, writes the cboSpecOptAll pair.
                string targetDistType = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.SPEC_OVOPT.@SUBDISTID2", "value", null, varOptDependencies));

                // Held false across the writes to the overall comboboxes, as in the
                // sub-distribution block, and set back to true after the switch.
                _needUpdateVar = false;
                // SpecOptAll2 plays the role that SpecOpt2 plays for the sub-distribution boxes,
                // deciding which label goes into the second overall box.
                string targetSpec = CxsConverter.ValueToString(ResolveParameter("SpecOptAll2"));
                // Same thirteen codes as the switch above, each mapping to the same pair of labels
                // with the same ordering rule.
                switch (targetDistType)
                {
                    case "D63GGS":
                        if (targetSpec == "D63")
                        {
                            //Set GGS to first combobox and D63 to second combobox
                            ResolveUpdateViewPropertyPath("cboSpecOptAll_var1.Value", "GGS Dispersion parameter");
                            ResolveUpdateViewPropertyPath("cboSpecOptAll_var2.Value", "D63");
                        }
                        else
                        {
                            ResolveUpdateViewPropertyPath("cboSpecOptAll_var1.Value", "D63");
                            ResolveUpdateViewPropertyPath("cboSpecOptAll_var2.Value", "GGS Dispersion parameter");
                        }
                        break;

                    case "MGGS":
                        if (targetSpec == "Maximum particle diameter")
                        {
                            ResolveUpdateViewPropertyPath("cboSpecOptAll_var1.Value", "GGS Dispersion parameter");
                            ResolveUpdateViewPropertyPath("cboSpecOptAll_var2.Value", "Maximum particle diameter");
                        }
                        else
                        {
                            ResolveUpdateViewPropertyPath("cboSpecOptAll_var1.Value", "Maximum particle diameter");
                            ResolveUpdateViewPropertyPath("cboSpecOptAll_var2.Value", "GGS Dispersion parameter");
                        }
                        break;

                    // In the first branch var2 is written before var1; the result is still D50
                    // then D63, matching the sub-distribution block.
                    case "D63D50":
                        if (targetSpec == "D63")
                        {
                            ResolveUpdateViewPropertyPath("cboSpecOptAll_var2.Value", "D63");
                            ResolveUpdateViewPropertyPath("cboSpecOptAll_var1.Value", "D50");
                        }
                        else
                        {
                            ResolveUpdateViewPropertyPath("cboSpecOptAll_var1.Value", "D63");
                            ResolveUpdateViewPropertyPath("cboSpecOptAll_var2.Value", "D50");
                        }
                        break;

                    // targetSpec "Maximum particle diameter" gives D50 then Maximum particle
                    // diameter; anything else gives the reverse.
                    case "MD50":
                        if (targetSpec == "Maximum particle diameter")
                        {
                            ResolveUpdateViewPropertyPath("cboSpecOptAll_var1.Value", "D50");
                            ResolveUpdateViewPropertyPath("cboSpecOptAll_var2.Value", "Maximum particle diameter");
                        }
                        else
                        {
                            ResolveUpdateViewPropertyPath("cboSpecOptAll_var1.Value", "Maximum particle diameter");
                            ResolveUpdateViewPropertyPath("cboSpecOptAll_var2.Value", "D50");
                        }
                        break;

                    // Example: targetSpec "D50" gives GGS Dispersion parameter then D50;
                    // targetSpec "D63" gives D50 then GGS Dispersion parameter.
                    case "D50GGS":
                        if (targetSpec == "D50")
                        {
                            ResolveUpdateViewPropertyPath("cboSpecOptAll_var1.Value", "GGS Dispersion parameter");
                            ResolveUpdateViewPropertyPath("cboSpecOptAll_var2.Value", "D50");
                        }
                        else
                        {
                            ResolveUpdateViewPropertyPath("cboSpecOptAll_var1.Value", "D50");
                            ResolveUpdateViewPropertyPath("cboSpecOptAll_var2.Value", "GGS Dispersion parameter");
                        }
                        break;

                    // As in the other maximum-diameter cases, the target test is against the full
                    // label text.
                    case "MD63":
                        if (targetSpec == "Maximum particle diameter")
                        {
                            ResolveUpdateViewPropertyPath("cboSpecOptAll_var1.Value", "D63");
                            ResolveUpdateViewPropertyPath("cboSpecOptAll_var2.Value", "Maximum particle diameter");
                        }
                        else
                        {
                            ResolveUpdateViewPropertyPath("cboSpecOptAll_var1.Value", "Maximum particle diameter");
                            ResolveUpdateViewPropertyPath("cboSpecOptAll_var2.Value", "D63");
                        }
                        break;

                    // Steepness pairs with D50 here and with D63 in the next case.
                    case "D50EDER":
                        if (targetSpec == "D50")
                        {
                            ResolveUpdateViewPropertyPath("cboSpecOptAll_var1.Value", "Steepness");
                            ResolveUpdateViewPropertyPath("cboSpecOptAll_var2.Value", "D50");
                        }
                        else
                        {
                            ResolveUpdateViewPropertyPath("cboSpecOptAll_var1.Value", "D50");
                            ResolveUpdateViewPropertyPath("cboSpecOptAll_var2.Value", "Steepness");                            
                        }
                        break;

                    case "D63EDER":
                        if (targetSpec == "D63")
                        {
                            ResolveUpdateViewPropertyPath("cboSpecOptAll_var1.Value", "Steepness");
                            ResolveUpdateViewPropertyPath("cboSpecOptAll_var2.Value", "D63");                            
                        }
                        else
                        {
                            ResolveUpdateViewPropertyPath("cboSpecOptAll_var1.Value", "D63");
                            ResolveUpdateViewPropertyPath("cboSpecOptAll_var2.Value", "Steepness");                            
                        }
                        break;

                    // Example: targetSpec "D50" gives RRSB Dispersion parameter then D50.
                    case "D50RRSB":
                        if (targetSpec == "D50")
                        {
                            ResolveUpdateViewPropertyPath("cboSpecOptAll_var1.Value", "RRSB Dispersion parameter");
                            ResolveUpdateViewPropertyPath("cboSpecOptAll_var2.Value", "D50");
                        }
                        else
                        {
                            ResolveUpdateViewPropertyPath("cboSpecOptAll_var1.Value", "D50");
                            ResolveUpdateViewPropertyPath("cboSpecOptAll_var2.Value", "RRSB Dispersion parameter");
                        }
                        break;

                    // Writes var2 first in the matching branch; the final pair is RRSB Dispersion
                    // parameter then D63.
                    case "D63RRSB":
                        if (targetSpec == "D63")
                        {
                            ResolveUpdateViewPropertyPath("cboSpecOptAll_var2.Value", "D63");
                            ResolveUpdateViewPropertyPath("cboSpecOptAll_var1.Value", "RRSB Dispersion parameter");                           
                        }
                        else
                        {
                            ResolveUpdateViewPropertyPath("cboSpecOptAll_var1.Value", "D63");
                            ResolveUpdateViewPropertyPath("cboSpecOptAll_var2.Value", "RRSB Dispersion parameter");  
                        }
                        break;

                    // Geometric mean deviation pairs with D50 here and with D63 in the next case.
                    case "D50GMV":
                        if (targetSpec == "D50")
                        {
                            ResolveUpdateViewPropertyPath("cboSpecOptAll_var1.Value", "Geometric mean deviation");
                            ResolveUpdateViewPropertyPath("cboSpecOptAll_var2.Value", "D50");                            
                        }
                        else
                        {
                            ResolveUpdateViewPropertyPath("cboSpecOptAll_var1.Value", "D50");
                            ResolveUpdateViewPropertyPath("cboSpecOptAll_var2.Value", "Geometric mean deviation");  
                        }
                        break;

                    case "D63GMV":
                        if (targetSpec == "D63")
                        {
                            ResolveUpdateViewPropertyPath("cboSpecOptAll_var1.Value", "Geometric mean deviation");
                            ResolveUpdateViewPropertyPath("cboSpecOptAll_var2.Value", "D63");
                        }
                        else
                        {
                            ResolveUpdateViewPropertyPath("cboSpecOptAll_var1.Value", "D63");
                            ResolveUpdateViewPropertyPath("cboSpecOptAll_var2.Value", "Geometric mean deviation");
                        }
                        break;

                    // Standard deviation pairs with D50 here and with D63 in the next case.
                    case "D50SV":
                        if (targetSpec == "D50")
                        {
                            ResolveUpdateViewPropertyPath("cboSpecOptAll_var1.Value", "Standard deviation");
                            ResolveUpdateViewPropertyPath("cboSpecOptAll_var2.Value", "D50");
                        }
                        else
                        {
                            ResolveUpdateViewPropertyPath("cboSpecOptAll_var1.Value", "D50");
                            ResolveUpdateViewPropertyPath("cboSpecOptAll_var2.Value", "Standard deviation");
                        }
                        break;

                    case "D63SV":
                        if (targetSpec == "D63")
                        {
                            ResolveUpdateViewPropertyPath("cboSpecOptAll_var1.Value", "Standard deviation");
                            ResolveUpdateViewPropertyPath("cboSpecOptAll_var2.Value", "D63");
                        }
                        else
                        {
                            ResolveUpdateViewPropertyPath("cboSpecOptAll_var1.Value", "D63");
                            ResolveUpdateViewPropertyPath("cboSpecOptAll_var2.Value", "Standard deviation");
                        }
                        break;

                    // An unrecognised overall code leaves the cboSpecOptAll boxes unchanged.
                    default:
                        break;
                }
                // Restored after every case, including the default.
                _needUpdateVar = true;

                // Same attach-or-drop rule as the sub-distribution block, so the watch is either
                // subscribed once or set to null when this call returns.
                if (!varOptDependencies.IsEmpty)
                {
                    varOptDependencies.PropertyDependencyChanged += varOptDependencies_PropertyDependencyChangedHandler;
                }
                else
                {
                    // Dropped when empty; the next call creates a new watch before reading.
                    varOptDependencies = null;
                }
            }
        }
    }
}
