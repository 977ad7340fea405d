/*
 * Keeps two pairs of specification combo boxes on the granulator input tab in step with the
 * distribution option stored in the model. UpdateComboboxes reads the OPT_SUBPSD choice. For
 * "SUBSID" it reads a distribution ID and the SpecOpt2 parameter and fills cboSpecOpt_var1/var2;
 * for "OVERALL" it reads SUBDISTID2 and SpecOptAll2 and fills cboSpecOptAll_var1/var2. Each
 * distribution ID stands for two quantities: the one already named by the parameter stays in var2,
 * and var1 gets the other. One varOptDependencies watch is reused across calls: the method
 * detaches its handler, empties it, lets the distribution-ID read record into it, and reattaches
 * the handler only if something was recorded.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.Engineering.GridControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Granulator
{
    public partial class MMGranulator_Input_Specif_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Takes no arguments and returns nothing; all input comes from the model data paths and
        /// resolved parameters, and all output goes through ResolveUpdateViewPropertyPath writes
        /// plus the varOptDependencies field. Repeated calls leave at most one handler subscription
        /// on the watch, because the handler is removed first and added again only at the end of a
        /// branch.
        /// </summary>
        private void UpdateComboboxes()
        {
            // Detaching here pairs with the += after each switch. Without it, each call would
            // stack another subscription. For example, two calls in SUBSID mode would then run the
            // handler twice for one change of a watched property.
            if (varOptDependencies != null)
            {
                varOptDependencies.PropertyDependencyChanged -= varOptDependencies_PropertyDependencyChangedHandler;
            }
            // An existing watch is emptied and reused. A new one is created only when the field is
            // null, either on the first call or after an earlier call set it to null because
            // nothing was recorded.
            if (varOptDependencies != null)
            {
                varOptDependencies.Clear();
            }
            else
            {
                varOptDependencies = new CxvPropertyWatch();
            }
            // This mode read is not given the watch, so OPT_SUBPSD itself is never recorded in
            // varOptDependencies. Only the distribution-ID reads below feed it. If the converted
            // value is null, neither branch runs, and the watch is left emptied, non-null and
            // without a handler.
            string text = CxsConverter.ValueToString(base.ExpandDataPathAndGet("@main.Input.OPT_SUBPSD", "value"));
            // A null text also fails the "OVERALL" comparison further down, so a missing mode
            // value changes no combo box at all.
            if (text != null)
            {
                // Only the exact string "SUBSID" selects the per-substream combo boxes; any other
                // text, including a different letter case, falls through to the "OVERALL" check.
                if (text == "SUBSID")
                {
                    // This call and the one in the OVERALL branch are the only calls given the
                    // watch, so the IsEmpty test after the switch reflects only what this lookup
                    // recorded.
                    string text2 = CxsConverter.ValueToString(base.ExpandDataPathAndGet("@main.Input.SPEC_SUBOPT.@SUBATTRID.@SUBDISTID", "value", null, varOptDependencies));
                    // The flag is false only while the combo box writes below run and is set back
                    // to true after the switch. Code that reads _needUpdateVar during those writes
                    // sees false. There is no try/finally, so an exception from a write leaves the
                    // flag false.
                    _needUpdateVar = false;
                    // The value resolved for SpecOpt2 is only compared against the quantity names
                    // below. It decides which member of the selected pair keeps its place in var2.
                    string text3 = CxsConverter.ValueToString(base.ResolveParameter("SpecOpt2"));
                    // Every case names a pair and checks one member of it. If text3 equals that
                    // member, it goes to var2 and its partner to var1; otherwise the checked
                    // member goes to var1 and its partner to var2. For example, "MD50" with text3
                    // "D50" takes the else path and gives var1 "Maximum particle diameter" and
                    // var2 "D50". An ID that matches no case leaves both combo boxes as they were.
                    switch (text2)
                    {
                        // Pairs D63 with the GGS dispersion parameter. With text3 "GGS Dispersion
                        // parameter" the else path runs, giving var1 "D63" and var2 "GGS
                        // Dispersion parameter", so var2 keeps its value here too.
                        case "D63GGS":
                        {
                            if (text3 == "D63")
                            {
                                ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "GGS Dispersion parameter");
                                ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "D63");
                            }
                            else
                            {
                                ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "D63");
                                ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "GGS Dispersion parameter");
                            }
                            break;
                        }
                        // Pairs maximum particle diameter with the GGS dispersion parameter,
                        // checking the diameter; any other text3 puts the diameter in var1.
                        case "MGGS":
                        {
                            if (text3 == "Maximum particle diameter")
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
                        }
                        // Pairs D63 with D50, checking D63. With text3 "D50" the result is var1
                        // "D63", var2 "D50".
                        case "D63D50":
                        {
                            if (text3 == "D63")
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
                        }
                        // Pairs maximum particle diameter with D50; the diameter is the member
                        // tested against text3.
                        case "MD50":
                        {
                            if (text3 == "Maximum particle diameter")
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
                        }
                        // Pairs D50 with the GGS dispersion parameter, checking D50.
                        case "D50GGS":
                        {
                            if (text3 == "D50")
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
                        }
                        // Pairs maximum particle diameter with D63, checking the diameter.
                        case "MD63":
                        {
                            if (text3 == "Maximum particle diameter")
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
                        }
                        // Pairs D50 with Steepness; text3 "D50" keeps D50 in var2 and puts
                        // Steepness in var1.
                        case "D50EDER":
                        {
                            if (text3 == "D50")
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
                        }
                        // Pairs D63 with Steepness, checking D63.
                        case "D63EDER":
                        {
                            if (text3 == "D63")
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
                        }
                        // Pairs D50 with the RRSB dispersion parameter, checking D50.
                        case "D50RRSB":
                        {
                            if (text3 == "D50")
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
                        }
                        // Pairs D63 with the RRSB dispersion parameter. The matching branch writes
                        // var2 before var1, while the other cases write var1 first; the final
                        // values follow the same rule as the other cases.
                        case "D63RRSB":
                        {
                            if (text3 == "D63")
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
                        }
                        // Pairs D50 with the geometric mean deviation, checking D50.
                        case "D50GMV":
                        {
                            if (text3 == "D50")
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
                        }
                        // Pairs D63 with the geometric mean deviation, checking D63.
                        case "D63GMV":
                        {
                            if (text3 == "D63")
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
                        }
                        // Pairs D50 with the standard deviation, checking D50.
                        case "D50SV":
                        {
                            if (text3 == "D50")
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
                        }
                        // Pairs D63 with the standard deviation, checking D63.
                        case "D63SV":
                        {
                            if (text3 == "D63")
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
                        }
                    }
                    // Restored even when no case matched, because it sits after the switch rather
                    // than inside a case.
                    _needUpdateVar = true;
                    // A non-empty watch gets the handler back, so a later change to a recorded
                    // property reaches varOptDependencies_PropertyDependencyChangedHandler. An
                    // empty watch is dropped instead.
                    if (!varOptDependencies.IsEmpty)
                    {
                        varOptDependencies.PropertyDependencyChanged += varOptDependencies_PropertyDependencyChangedHandler;
                    }
                    else
                    {
                        // Nulling the field makes both null checks at the top of the next call
                        // skip the detach and the clear, and a fresh watch is created there.
                        varOptDependencies = null;
                    }
                }
            }
            // This is a separate if, not an else. Text can equal "OVERALL" only when the SUBSID
            // branch was skipped, so varOptDependencies is still the emptied, non-null watch at
            // this point.
            if (text == "OVERALL")
            {
                // Reads the overall distribution ID and records into the same watch, so the
                // handler is reattached below only if this lookup added something.
                string text4 = CxsConverter.ValueToString(base.ExpandDataPathAndGet("@main.Input.SPEC_OVOPT.@SUBDISTID2", "value", null, varOptDependencies));
                // Held false across the cboSpecOptAll writes, as in the SUBSID branch, and
                // restored after the switch.
                _needUpdateVar = false;
                // SpecOptAll2 plays the same part here as SpecOpt2 does above: it decides which
                // member of the pair stays in var2.
                string text5 = CxsConverter.ValueToString(base.ResolveParameter("SpecOptAll2"));
                // Uses the same pair table and placement rule as the SUBSID switch, applied to the
                // cboSpecOptAll combo boxes. An unmatched ID writes nothing.
                switch (text4)
                {
                    // Pairs D63 with the GGS dispersion parameter. With text3 "D63" the result is
                    // var1 "GGS Dispersion parameter", var2 "D63".
                    case "D63GGS":
                    {
                        if (text5 == "D63")
                        {
                            ResolveUpdateViewPropertyPath("cboSpecOptAll_var1.Value", "GGS Dispersion parameter");
                            ResolveUpdateViewPropertyPath("cboSpecOptAll_var2.Value", "D63");
                        }
                        else
                        {
                            ResolveUpdateViewPropertyPath("cboSpecOptAll_var1.Value", "D63");
                            ResolveUpdateViewPropertyPath("cboSpecOptAll_var2.Value", "GGS Dispersion parameter");
                        }
                        break;
                    }
                    case "MGGS":
                    {
                        if (text5 == "Maximum particle diameter")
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
                    }
                    // Pairs D63 with D50. The matching branch writes var2 first, and the final
                    // values are the same as with the other write order.
                    case "D63D50":
                    {
                        if (text5 == "D63")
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
                    }
                    // With text5 "Maximum particle diameter" the result is var1 "D50", var2
                    // "Maximum particle diameter".
                    case "MD50":
                    {
                        if (text5 == "Maximum particle diameter")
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
                    }
                    case "D50GGS":
                    {
                        if (text5 == "D50")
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
                    }
                    case "MD63":
                    {
                        if (text5 == "Maximum particle diameter")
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
                    }
                    // Pairs D50 with Steepness, checking D50.
                    case "D50EDER":
                    {
                        if (text5 == "D50")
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
                    }
                    case "D63EDER":
                    {
                        if (text5 == "D63")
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
                    }
                    // Pairs D50 with the RRSB dispersion parameter, checking D50.
                    case "D50RRSB":
                    {
                        if (text5 == "D50")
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
                    }
                    // Pairs D63 with the RRSB dispersion parameter; as in the SUBSID branch, the
                    // matching branch writes var2 first.
                    case "D63RRSB":
                    {
                        if (text5 == "D63")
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
                    }
                    // Pairs D50 with the geometric mean deviation, checking D50.
                    case "D50GMV":
                    {
                        if (text5 == "D50")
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
                    }
                    case "D63GMV":
                    {
                        if (text5 == "D63")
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
                    }
                    // Pairs D50 with the standard deviation, checking D50.
                    case "D50SV":
                    {
                        if (text5 == "D50")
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
                    }
                    case "D63SV":
                    {
                        if (text5 == "D63")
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
                    }
                }
                // Set back to true after the switch, whether or not a case matched.
                _needUpdateVar = true;
                // Same rule as in the SUBSID branch: resubscribe when the lookup recorded
                // something, otherwise null the field so the next call creates a new watch.
                if (!varOptDependencies.IsEmpty)
                {
                    varOptDependencies.PropertyDependencyChanged += varOptDependencies_PropertyDependencyChangedHandler;
                }
                else
                {
                    varOptDependencies = null;
                }
            }
        }
    }
}
