/*
 * Keeps two pairs of specification comboboxes in step with the stored distribution type.
 * UpdateComboboxes first detaches the shared varOptDependencies watch and clears it, or creates
 * one. It then reads OPT_SUBPSD. For SUBSID or OVERALL it reads the matching distribution
 * identifier through that watch and writes two parameter names into the var1 and var2 comboboxes
 * of that mode. The _needUpdateVar flag is held false while those writes run. Afterwards the
 * change handler is attached again only if the watch is not empty; an empty watch is set to null,
 * so the next call creates a fresh one.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Crystallizer
{
    using System.Collections.Generic;
    using BelneLia.CydaRa;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.Engineering.GridControls;
    using BelneLia;
    #region MMCryst_Setup_PSD_PSD_ViewModel [Public Class]
    /// <summary>
    /// MMCryst_Setup_PSD_PSD_ViewModel ViewModel class
    /// </summary>
    public partial class MMCryst_Setup_PSD_PSD_ViewModel : MMTabPageViewModel
    {
        #region Methods [Private]

        //Update the comboboxes

        private void UpdateComboboxes()
        {
            // Remove previous property watch
            if (varOptDependencies != null)
                varOptDependencies.PropertyDependencyChanged -= varOptDependencies_PropertyDependencyChangedHandler;

            // Clear the property watch or create a new one
            if (varOptDependencies != null)
                varOptDependencies.Clear();
            else
                varOptDependencies = new CxvPropertyWatch();

            // This read does not pass the watch, unlike the identifier reads inside the branches.
            // Any value other than SUBSID or OVERALL runs neither branch. In that case the watch
            // is left cleared and allocated, with its handler still detached from the top of the
            // method.
            string opt_SUBPSD = CxsConverter.ValueToString(ExpandDataPathAndGet(@"@main.Input.OPT_SUBPSD", "value"));
            // This branch fills the cboSpecOpt pair. It ends by deciding whether
            // varOptDependencies keeps a handler or becomes null.
            if (opt_SUBPSD == "SUBSID")
            {
                // The identifier picks which two parameters are shown; for example, D63GGS pairs
                // D63 with GGS Dispersion parameter. Passing varOptDependencies as the last
                // argument is what can fill the watch that the IsEmpty check after the switch
                // inspects.
                string SUBDISTID = CxsConverter.ValueToString(ExpandDataPathAndGet(@"@main.Input.SPEC_SUBOPT.@SUBATTRID.@SUBDISTID", "value", null, varOptDependencies));
                // Stays false until after the switch, so any code that checks _needUpdateVar sees
                // false while the combobox values below are written. It is set back to true even
                // when no case matches.
                _needUpdateVar = false;
                // SpecOpt2 is read once, before any combobox is written, and decides the order in
                // every case. When it equals the case's tested name, that name goes to var2 and
                // the other name to var1. Otherwise the order is reversed, so an empty or
                // unrelated value gives the else order.
                string specOpt2 = CxsConverter.ValueToString(ResolveParameter("SpecOpt2"));
                // Matching is exact and case-sensitive. An identifier with no case leaves both
                // comboboxes as they were, but the watch and flag handling after the switch still
                // runs.
                switch (SUBDISTID)
                {
                    // Worked example: with SpecOpt2 = "D63", var1 becomes GGS Dispersion parameter
                    // and var2 becomes D63. With SpecOpt2 = "GGS Dispersion parameter", or any
                    // other value, var1 becomes D63 and var2 becomes GGS Dispersion parameter.
                    case "D63GGS":
                        if (specOpt2 == "D63")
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
                    // The tested name is Maximum particle diameter, so it stays in var2 only when
                    // SpecOpt2 already holds it. In every other case it moves to var1 and the GGS
                    // parameter goes to var2.
                    case "MGGS":
                        if (specOpt2 == "Maximum particle diameter")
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
                    // Both names here are diameters. SpecOpt2 = "D63" gives var1 D50 and var2 D63.
                    // Any other value, including "D50", gives var1 D63 and var2 D50.
                    case "D63D50":
                        if ( specOpt2 == "D63")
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
                    // Same test as MGGS. D50 is the partner name, placed in var1 when the maximum
                    // diameter is kept in var2.
                    case "MD50":
                        if (specOpt2 == "Maximum particle diameter")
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
                    // The test switches to D50, which is the diameter named in this identifier.
                    // The GGS parameter moves to var1 only when SpecOpt2 equals "D50".
                    case "D50GGS":
                        if (specOpt2 == "D50")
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
                    // With SpecOpt2 = "Maximum particle diameter", var1 becomes D63 and var2 keeps
                    // the maximum diameter. Any other value swaps them.
                    case "MD63":
                        if (specOpt2 == "Maximum particle diameter")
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
                    // The EDER identifiers pair a diameter with Steepness. Only the diameter is
                    // tested, so a SpecOpt2 of "Steepness" still takes the else order, which puts
                    // Steepness in var2.
                    case "D50EDER":
                        if (specOpt2 == "D50")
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
                    // Same shape as D50EDER, with D63 as the tested diameter.
                    case "D63EDER":
                        if (specOpt2 == "D63")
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
                    // RRSB pairs the diameter with RRSB Dispersion parameter. SpecOpt2 = "D50"
                    // puts the dispersion parameter in var1.
                    case "D50RRSB":
                        if (specOpt2 == "D50")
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
                    // The first branch writes var2 before var1. The final pair still follows the
                    // other cases: RRSB Dispersion parameter in var1 and D63 in var2.
                    case "D63RRSB":
                        if (specOpt2 == "D63")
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
                    // GMV pairs the diameter with Geometric mean deviation. The tested name is
                    // D50, as in the other D50 cases.
                    case "D50GMV":
                        if (specOpt2 == "D50")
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
                    // Same as D50GMV, with D63 as the tested name.
                    case "D63GMV":
                        if (specOpt2 == "D63")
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
                    // SV pairs the diameter with Standard deviation. SpecOpt2 = "D50" gives var1
                    // Standard deviation and var2 D50.
                    case "D50SV":
                        if (specOpt2 == "D50")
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
                    // This is the last SUBSID identifier. It tests D63 and puts Standard deviation
                    // in var2 for any other SpecOpt2.
                    case "D63SV":
                        if (specOpt2 == "D63")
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
                // Restored on every path out of the switch. After this, the watch gets its handler
                // back only if the identifier read above added something to it.
                _needUpdateVar = true;

                // List not empty
                if (!varOptDependencies.IsEmpty)
                    varOptDependencies.PropertyDependencyChanged += varOptDependencies_PropertyDependencyChangedHandler;
                else
                    varOptDependencies = null;
            }

            // This is a separate if, not an else-if. Both conditions test the same string, so at
            // most one branch runs. When this one runs, varOptDependencies is still the non-null
            // watch prepared at the top of the method.
            if (opt_SUBPSD == "OVERALL")
            {
                // For the overall distribution the identifier is read from SUBDISTID2 under
                // SPEC_OVOPT instead of the SPEC_SUBOPT path. The result goes to the cboSpecOptAll
                // pair. The identifiers and name pairs handled are the same fourteen as in the
                // SUBSID branch.
                string SUBDISTID = CxsConverter.ValueToString(ExpandDataPathAndGet(@"@main.Input.SPEC_OVOPT.@SUBDISTID2", "value", null, varOptDependencies));
                // Held false around the cboSpecOptAll writes and restored after the switch,
                // exactly as in the SUBSID branch.
                _needUpdateVar = false;
                // SpecOptAll2 plays the role SpecOpt2 plays above. When it equals the case's
                // tested name, that name goes to var2; otherwise to var1.
                string SpecOption = CxsConverter.ValueToString(ResolveParameter("SpecOptAll2"));
                // An unmatched identifier writes nothing. The flag is still restored and the watch
                // still re-evaluated.
                switch (SUBDISTID)
                {
                    // Worked example: SpecOption = "D63" gives var1 GGS Dispersion parameter and
                    // var2 D63. SpecOption = "GGS Dispersion parameter" gives var1 D63 and var2
                    // GGS Dispersion parameter.
                    case "D63GGS":
                        if (SpecOption == "D63")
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
                    case "MGGS":
                        if (SpecOption == "Maximum particle diameter")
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
                    // The first branch writes var2 before var1. The end state is var1 D50 and var2
                    // D63, the same pair the SUBSID branch produces for this identifier.
                    case "D63D50":
                        if (SpecOption == "D63")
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
                    // The tested name is Maximum particle diameter. D50 goes to var2 whenever
                    // SpecOption holds anything else.
                    case "MD50":
                        if (SpecOption == "Maximum particle diameter")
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
                    case "D50GGS":
                        if (SpecOption == "D50")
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
                    case "MD63":
                        if (SpecOption == "Maximum particle diameter")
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
                    // Only D50 is tested, so a SpecOption of "Steepness" falls to the else order,
                    // which already keeps Steepness in var2.
                    case "D50EDER":
                        if (SpecOption == "D50")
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
                        if (SpecOption == "D63")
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
                    case "D50RRSB":
                        if (SpecOption == "D50")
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
                    // The first branch writes var2 first. It leaves RRSB Dispersion parameter in
                    // var1 and D63 in var2, matching D50RRSB's pattern.
                    case "D63RRSB":
                        if (SpecOption == "D63")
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
                    // The GMV cases mirror the SUBSID branch, with D50 as the tested name here and
                    // D63 in the next case.
                    case "D50GMV":
                        if (SpecOption == "D50")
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
                        if (SpecOption == "D63")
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
                    case "D50SV":
                        if (SpecOption == "D50")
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
                    // This is the last identifier handled for the overall distribution. SpecOption
                    // = "D63" keeps D63 in var2, and anything else puts Standard deviation there.
                    case "D63SV":
                        if (SpecOption == "D63")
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
                // Restored before the watch check. If the SUBDISTID2 read added nothing to the
                // watch, the watch is dropped to null and no handler remains attached.
                _needUpdateVar = true;

                // List not empty
                if (!varOptDependencies.IsEmpty)
                    varOptDependencies.PropertyDependencyChanged += varOptDependencies_PropertyDependencyChangedHandler;
                else
                    varOptDependencies = null;
            }
        }

        #endregion
    }

    #endregion
}
