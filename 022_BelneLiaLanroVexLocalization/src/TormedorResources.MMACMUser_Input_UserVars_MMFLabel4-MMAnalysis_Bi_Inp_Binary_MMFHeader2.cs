namespace BelneLia.LanroVex.Localization
{
    public partial class TormedorResources
    {

        /// <summary>
        ///   Looks up a localized string similar to UPPER TRIANGULAR(1,1) -&gt; Collector(1,1)..
        /// </summary>
        public static string MMACMUser_Input_UserVars_MMFLabel4
        {
            // Each getter passes a string literal as the key, not the property's own name.
            // Renaming the property keeps the lookup working, while editing the literal points it
            // at a different resx entry.
            get
            {
                // Nothing is cached, and every read asks ResourceManager again with
                // resourceCulture. A change of culture therefore shows up the next time any of
                // these properties is read.
                return ResourceManager.GetString("MMACMUser_Input_UserVars_MMFLabel4", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to LOWER TRIANGULAR (1,1) -&gt; Collector(1,2).
        /// </summary>
        public static string MMACMUser_Input_UserVars_MMFLabel5
        {
            // The summary writes the arrow as -&gt; only because it is XML, and the stored value
            // holds a plain arrow. Label4 and Label5 are separate keys, so each language can word
            // them differently.
            get
            {
                // When resourceCulture has no entry under this key, ResourceManager falls back
                // through the parent cultures to the neutral resources. The call returns null only
                // when none of them holds the key.
                return ResourceManager.GetString("MMACMUser_Input_UserVars_MMFLabel5", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Block Options.
        /// </summary>
        public static string MMACMUser3_Blocko_MMFHeader0
        {
            // Header0 to Header5 are independent keys whose number only names the key. This class
            // does not order, group or count the headers.
            get
            {
                // If resourceCulture is null, ResourceManager looks the key up in the current
                // thread's UI culture.
                return ResourceManager.GetString("MMACMUser3_Blocko_MMFHeader0", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Calculation.
        /// </summary>
        public static string MMACMUser3_Blocko_MMFHeader1
        {
            get
            {
                // The key must match the resource name exactly, including case, unless IgnoreCase
                // is set on the ResourceManager.
                return ResourceManager.GetString("MMACMUser3_Blocko_MMFHeader1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to EO-Convergence.
        /// </summary>
        public static string MMACMUser3_Blocko_MMFHeader2
        {
            get
            {
                // When no resources can be found for the neutral culture at all, GetString throws
                // MissingManifestResourceException instead of returning null. A key missing from
                // otherwise present resources only yields null.
                return ResourceManager.GetString("MMACMUser3_Blocko_MMFHeader2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Convergence.
        /// </summary>
        public static string MMACMUser3_Blocko_MMFHeader3
        {
            get
            {
                // If the entry under this key is not a string, GetString throws
                // InvalidOperationException, so the value must be stored as a string entry.
                return ResourceManager.GetString("MMACMUser3_Blocko_MMFHeader3", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Diagnostics.
        /// </summary>
        public static string MMACMUser3_Blocko_MMFHeader4
        {
            get
            {
                return ResourceManager.GetString("MMACMUser3_Blocko_MMFHeader4", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Report.
        /// </summary>
        public static string MMACMUser3_Blocko_MMFHeader5
        {
            get
            {
                return ResourceManager.GetString("MMACMUser3_Blocko_MMFHeader5", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Simulation engine calculates flow profile of each pass in exchanger and then estimates pressure drop and calculates flow profile steady state.
        /// </summary>
        public static string MMACMUser3_BlockO_Simula_MMF_Content0
        {
            // This key spells BlockO with a capital O, while the headers above use Blocko. Since
            // lookup matches the literal exactly, each literal must match its own resx entry
            // letter for letter.
            get
            {
                return ResourceManager.GetString("MMACMUser3_BlockO_Simula_MMF_Content0", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Simulation engine options.
        /// </summary>
        public static string MMACMUser3_BlockO_Simula_MMFHeader0
        {
            get
            {
                // The header and the content text of the same block are looked up separately. A
                // culture may translate one and fall back to the neutral text for the other.
                return ResourceManager.GetString("MMACMUser3_BlockO_Simula_MMFHeader0", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Flowsheeting Options.
        /// </summary>
        public static string MMACMUser3_Input_Calcul_MMF_Content0
        {
            get
            {
                // The text names options, but this getter only returns the wording. Nothing here
                // reads or changes any option.
                return ResourceManager.GetString("MMACMUser3_Input_Calcul_MMF_Content0", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Report Options.
        /// </summary>
        public static string MMACMUser3_Input_Calcul_MMF_Content1
        {
            get
            {
                return ResourceManager.GetString("MMACMUser3_Input_Calcul_MMF_Content1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Calculation Options.
        /// </summary>
        public static string MMACMUser3_Input_Calcul_MMFHeader0
        {
            get
            {
                return ResourceManager.GetString("MMACMUser3_Input_Calcul_MMFHeader0", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Errors.
        /// </summary>
        public static string MMACMUser3_Result_MMFHeader0
        {
            get
            {
                // Errors and Warnings are distinct keys. If one is removed from the resources, its
                // getter returns null rather than failing.
                return ResourceManager.GetString("MMACMUser3_Result_MMFHeader0", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Warnings.
        /// </summary>
        public static string MMACMUser3_Result_MMFHeader1
        {
            get
            {
                return ResourceManager.GetString("MMACMUser3_Result_MMFHeader1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Result.
        /// </summary>
        public static string MMACMUser3_Result_Variab_MMFHeader0
        {
            get
            {
                return ResourceManager.GetString("MMACMUser3_Result_Variab_MMFHeader0", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to BDary Inside Heat Tr Area.
        /// </summary>
        public static string MMACMUser3_Result_Variab_MMFLabel0
        {
            get
            {
                return ResourceManager.GetString("MMACMUser3_Result_Variab_MMFLabel0", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Corrected LMTD.
        /// </summary>
        public static string MMACMUser3_Result_Variab_MMFLabel1
        {
            get
            {
                return ResourceManager.GetString("MMACMUser3_Result_Variab_MMFLabel1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Duty.
        /// </summary>
        public static string MMACMUser3_Result_Variab_MMFLabel2
        {
            get
            {
                return ResourceManager.GetString("MMACMUser3_Result_Variab_MMFLabel2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to U*A.
        /// </summary>
        public static string MMACMUser3_Result_Variab_MMFLabel3
        {
            get
            {
                return ResourceManager.GetString("MMACMUser3_Result_Variab_MMFLabel3", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to HOT BDARY Inside Film Coefficien.
        /// </summary>
        public static string MMACMUser3_Result_Variab_MMFLabel4
        {
            get
            {
                return ResourceManager.GetString("MMACMUser3_Result_Variab_MMFLabel4", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to COLD BDARY Inside Film Coeffici.
        /// </summary>
        public static string MMACMUser3_Result_Variab_MMFLabel5
        {
            get
            {
                return ResourceManager.GetString("MMACMUser3_Result_Variab_MMFLabel5", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Usage.
        /// </summary>
        public static string MMACMUser3_Result_Variab_MMFLabel6
        {
            get
            {
                return ResourceManager.GetString("MMACMUser3_Result_Variab_MMFLabel6", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Connections.
        /// </summary>
        public static string MMACMUser3_Setup_Connections_MMFHeader0
        {
            get
            {
                return ResourceManager.GetString("MMACMUser3_Setup_Connections_MMFHeader0", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Linking.
        /// </summary>
        public static string MMACMUser3_Setup_Connections_MMFHeader1
        {
            get
            {
                return ResourceManager.GetString("MMACMUser3_Setup_Connections_MMFHeader1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select an inlet stream that you want hot-side to flow into.
        /// </summary>
        public static string MMACMUser3_Setup_Connections_MMFLabel0
        {
            get
            {
                // Label0 to Label3 pair hot and cold sides with inlet and outlet by their suffix.
                // A translation must keep each key's side and direction, because nothing here
                // checks them.
                return ResourceManager.GetString("MMACMUser3_Setup_Connections_MMFLabel0", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select the outlet stream where you want hot-side outlet to flow.
        /// </summary>
        public static string MMACMUser3_Setup_Connections_MMFLabel1
        {
            get
            {
                return ResourceManager.GetString("MMACMUser3_Setup_Connections_MMFLabel1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select an inlet stream that you want cold-side to flow into.
        /// </summary>
        public static string MMACMUser3_Setup_Connections_MMFLabel2
        {
            get
            {
                return ResourceManager.GetString("MMACMUser3_Setup_Connections_MMFLabel2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select the outlet stream where you want cold-side outlet to flow.
        /// </summary>
        public static string MMACMUser3_Setup_Connections_MMFLabel3
        {
            get
            {
                return ResourceManager.GetString("MMACMUser3_Setup_Connections_MMFLabel3", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Model Options.
        /// </summary>
        public static string MMACMUser3_Setup_MMFHeader0
        {
            get
            {
                return ResourceManager.GetString("MMACMUser3_Setup_MMFHeader0", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Pressure Drop.
        /// </summary>
        public static string MMACMUser3_Setup_MMFHeader1
        {
            get
            {
                return ResourceManager.GetString("MMACMUser3_Setup_MMFHeader1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Optional Input/Output Variables.
        /// </summary>
        public static string MMACMUser3_Setup_MMFHeader2
        {
            get
            {
                return ResourceManager.GetString("MMACMUser3_Setup_MMFHeader2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Usage Variables  (See help text for details).
        /// </summary>
        public static string MMACMUser3_Setup_MMFHeader3
        {
            get
            {
                return ResourceManager.GetString("MMACMUser3_Setup_MMFHeader3", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Input Variables.
        /// </summary>
        public static string MMACMUser3_Setup_Variables_MMFHeader0
        {
            get
            {
                return ResourceManager.GetString("MMACMUser3_Setup_Variables_MMFHeader0", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to HOT BDARY Pressure Drop.
        /// </summary>
        public static string MMACMUser3_Setup_Variables_MMFLabel0
        {
            get
            {
                return ResourceManager.GetString("MMACMUser3_Setup_Variables_MMFLabel0", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to COLD BDARY Pressure Drop.
        /// </summary>
        public static string MMACMUser3_Setup_Variables_MMFLabel1
        {
            get
            {
                return ResourceManager.GetString("MMACMUser3_Setup_Variables_MMFLabel1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to HOT BDARY Inside Heat Transfer.
        /// </summary>
        public static string MMACMUser3_Setup_Variables_MMFLabel2
        {
            get
            {
                return ResourceManager.GetString("MMACMUser3_Setup_Variables_MMFLabel2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to COLD BDARY Inside Heat Transfer.
        /// </summary>
        public static string MMACMUser3_Setup_Variables_MMFLabel3
        {
            get
            {
                return ResourceManager.GetString("MMACMUser3_Setup_Variables_MMFLabel3", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Usage Variable 1 (See help text for details).
        /// </summary>
        public static string MMACMUser3_Setup_Variables_MMFLabel4
        {
            get
            {
                // Usage Variable n sits under key suffix Label(n+3), so Usage Variable 1 is
                // Label4, Usage Variable 2 is Label5 and Usage Variable 3 is Label6. A key built
                // from the variable number has to add that offset of three.
                return ResourceManager.GetString("MMACMUser3_Setup_Variables_MMFLabel4", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Usage Variable 2 (See help text for details).
        /// </summary>
        public static string MMACMUser3_Setup_Variables_MMFLabel5
        {
            get
            {
                return ResourceManager.GetString("MMACMUser3_Setup_Variables_MMFLabel5", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Usage Variable 3 (See help text for details).
        /// </summary>
        public static string MMACMUser3_Setup_Variables_MMFLabel6
        {
            get
            {
                return ResourceManager.GetString("MMACMUser3_Setup_Variables_MMFLabel6", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to User Auxiliary Variables (See help text).
        /// </summary>
        public static string MMACMUser3_Setup_Variables_MMFLabel7
        {
            get
            {
                return ResourceManager.GetString("MMACMUser3_Setup_Variables_MMFLabel7", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ADA Settings.
        /// </summary>
        public static string MMADAset_Analys_Advanc_MMF_Content0
        {
            get
            {
                return ResourceManager.GetString("MMADAset_Analys_Advanc_MMF_Content0", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Crude and Assay Alignment.
        /// </summary>
        public static string MMADAset_Analys_Advanc_MMF_Content1
        {
            get
            {
                return ResourceManager.GetString("MMADAset_Analys_Advanc_MMF_Content1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Vacuum Resid and Crude Component Alignment.
        /// </summary>
        public static string MMADAset_Analys_Advanc_MMF_Content2
        {
            get
            {
                return ResourceManager.GetString("MMADAset_Analys_Advanc_MMF_Content2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Advanced.
        /// </summary>
        public static string MMADAset_Analys_Advanc_MMFHeader0
        {
            get
            {
                return ResourceManager.GetString("MMADAset_Analys_Advanc_MMFHeader0", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Crude Assay Formation.
        /// </summary>
        public static string MMADAset_Analys_Assay_MMF_Content0
        {
            get
            {
                return ResourceManager.GetString("MMADAset_Analys_Assay_MMF_Content0", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Crude NCP.
        /// </summary>
        public static string MMADAset_Analys_Assay_MMF_Content1
        {
            get
            {
                return ResourceManager.GetString("MMADAset_Analys_Assay_MMF_Content1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Vacuum Resid Conversion.
        /// </summary>
        public static string MMADAset_Analys_Assay_MMF_Content2
        {
            get
            {
                return ResourceManager.GetString("MMADAset_Analys_Assay_MMF_Content2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Vacuum Resid CCR.
        /// </summary>
        public static string MMADAset_Analys_Assay_MMF_Content3
        {
            get
            {
                return ResourceManager.GetString("MMADAset_Analys_Assay_MMF_Content3", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Vacuum Resid Density.
        /// </summary>
        public static string MMADAset_Analys_Assay_MMF_Content4
        {
            get
            {
                return ResourceManager.GetString("MMADAset_Analys_Assay_MMF_Content4", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Vacuum Resid Viscosity.
        /// </summary>
        public static string MMADAset_Analys_Assay_MMF_Content5
        {
            get
            {
                return ResourceManager.GetString("MMADAset_Analys_Assay_MMF_Content5", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to nC7 Asphaltenes.
        /// </summary>
        public static string MMADAset_Analys_Assay_MMF_Content6
        {
            get
            {
                return ResourceManager.GetString("MMADAset_Analys_Assay_MMF_Content6", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Impurity Measurement Units.
        /// </summary>
        public static string MMADAset_Analys_Assay_MMF_Content7
        {
            get
            {
                return ResourceManager.GetString("MMADAset_Analys_Assay_MMF_Content7", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Assay.
        /// </summary>
        public static string MMADAset_Analys_Assay_MMFHeader0
        {
            get
            {
                return ResourceManager.GetString("MMADAset_Analys_Assay_MMFHeader0", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Option Handling.
        /// </summary>
        public static string MMADAset_Analys_Assay_MMFHeader1
        {
            get
            {
                return ResourceManager.GetString("MMADAset_Analys_Assay_MMFHeader1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Assay Specific Gravity Fluidity.
        /// </summary>
        public static string MMADAset_Analys_Assay_MMFHeader2
        {
            get
            {
                return ResourceManager.GetString("MMADAset_Analys_Assay_MMFHeader2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Blend.
        /// </summary>
        public static string MMADAset_Analys_Blend_MMFHeader0
        {
            get
            {
                return ResourceManager.GetString("MMADAset_Analys_Blend_MMFHeader0", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Calculation of Blend Cutpoints.
        /// </summary>
        public static string MMADAset_Analys_Blend_MMFLabel0
        {
            get
            {
                return ResourceManager.GetString("MMADAset_Analys_Blend_MMFLabel0", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Recalculate Blend Initial Specific Gravity.
        /// </summary>
        public static string MMADAset_Analys_Blend_MMFLabel1
        {
            get
            {
                return ResourceManager.GetString("MMADAset_Analys_Blend_MMFLabel1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Calculation of Blend CCR.
        /// </summary>
        public static string MMADAset_Analys_Blend_MMFLabel2
        {
            get
            {
                return ResourceManager.GetString("MMADAset_Analys_Blend_MMFLabel2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Calculation of Blend Impurities.
        /// </summary>
        public static string MMADAset_Analys_Blend_MMFLabel3
        {
            get
            {
                return ResourceManager.GetString("MMADAset_Analys_Blend_MMFLabel3", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Analysis.
        /// </summary>
        public static string MMADAset_Analys_MMFHeader0
        {
            get
            {
                return ResourceManager.GetString("MMADAset_Analys_MMFHeader0", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Initial Critical Temperature Estimation (Water, HC, Non-Elec, Electrolytes).
        /// </summary>
        public static string MMADAset_Analys_MMFHeader1
        {
            get
            {
                // The parenthesised list is part of one string, so a culture supplies and returns
                // it as a single piece.
                return ResourceManager.GetString("MMADAset_Analys_MMFHeader1", resourceCulture);
            }
        }

        /// <summary>
        /// Returns whatever is stored under MMADAset_Analys_MMFHeader2 for the culture, or null
        /// when no culture in the fallback chain has that key.
        /// </summary>
        public static string MMADAset_Analys_MMFHeader2
        {
            get
            {
                return ResourceManager.GetString("MMADAset_Analys_MMFHeader2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Inputs.
        /// </summary>
        public static string MMAdv_Tabp_Input_Data_MMF_Content0
        {
            get
            {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Data_MMF_Content0", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Characteristic Factor (UOP K).
        /// </summary>
        public static string MMAdv_Tabp_Input_Data_MMF_Content1
        {
            get
            {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Data_MMF_Content1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Calculated Values.
        /// </summary>
        public static string MMAdv_Tabp_Input_Data_MMF_Content2
        {
            get
            {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Data_MMF_Content2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Total in Mass% to 100.
        /// </summary>
        public static string MMAdv_Tabp_Input_Data_MMFHeader0
        {
            get
            {
                // This text and MMFHeader2 describe totals being brought to 100 mass percent. That
                // adjustment is not performed by these getters, which only supply the wording.
                return ResourceManager.GetString("MMAdv_Tabp_Input_Data_MMFHeader0", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Data Route.
        /// </summary>
        public static string MMAdv_Tabp_Input_Data_MMFHeader1
        {
            get
            {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Data_MMFHeader1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Values are adjusted if the Total in Mass% is not equal to 100.
        /// </summary>
        public static string MMAdv_Tabp_Input_Data_MMFHeader2
        {
            get
            {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Data_MMFHeader2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 1. Hydrocarbon Group Data.
        /// </summary>
        public static string MMAdv_Tabp_Input_Data_MMFLabel0
        {
            get
            {
                // The leading "1." is part of the stored text and is not added by the code. Label0
                // and Text0 carry the same phrase with and without it under separate keys.
                return ResourceManager.GetString("MMAdv_Tabp_Input_Data_MMFLabel0", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Histogram Type.
        /// </summary>
        public static string MMAdv_Tabp_Input_Data_MMFLabel1
        {
            get
            {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Data_MMFLabel1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Number of Components.
        /// </summary>
        public static string MMAdv_Tabp_Input_Data_MMFLabel2
        {
            get
            {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Data_MMFLabel2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Fractionation Efficiency.
        /// </summary>
        public static string MMAdv_Tabp_Input_Data_MMFLabel3
        {
            get
            {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Data_MMFLabel3", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Hydrocarbon Group Data.
        /// </summary>
        public static string MMAdv_Tabp_Input_Data_MMFText0
        {
            get
            {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Data_MMFText0", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to UOP K Calculation Method.
        /// </summary>
        public static string MMAdv_Tabp_Input_Data_MMFText1
        {
            get
            {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Data_MMFText1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Estimated UOP K - Volume.
        /// </summary>
        public static string MMAdv_Tabp_Input_Data_MMFText2
        {
            get
            {
                // Text2 and Text4 differ only in the Volume and Mass basis. They stay under
                // separate keys so each language can word the basis its own way.
                return ResourceManager.GetString("MMAdv_Tabp_Input_Data_MMFText2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Total in Mass %.
        /// </summary>
        public static string MMAdv_Tabp_Input_Data_MMFText3
        {
            get
            {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Data_MMFText3", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Estimated UOP K - Mass.
        /// </summary>
        public static string MMAdv_Tabp_Input_Data_MMFText4
        {
            get
            {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Data_MMFText4", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Estimated Mass Density - 15C.
        /// </summary>
        public static string MMAdv_Tabp_Input_Data_MMFText5
        {
            get
            {
                // The reference temperatures 15C and 60F are written into the text. Showing other
                // units needs different resource text, since this class converts nothing.
                return ResourceManager.GetString("MMAdv_Tabp_Input_Data_MMFText5", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Estimated Mass Density - 60F.
        /// </summary>
        public static string MMAdv_Tabp_Input_Data_MMFText6
        {
            get
            {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Data_MMFText6", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Estimated Sp. Gr. (60F/60F).
        /// </summary>
        public static string MMAdv_Tabp_Input_Data_MMFText7
        {
            get
            {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Data_MMFText7", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Estimated API Gravity.
        /// </summary>
        public static string MMAdv_Tabp_Input_Data_MMFText8
        {
            get
            {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Data_MMFText8", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Estimated Sp. Gr. - 15C.
        /// </summary>
        public static string MMAdv_Tabp_Input_Data_MMFText9
        {
            get
            {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Data_MMFText9", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Volume Fractions.
        /// </summary>
        public static string MMAdv_Tabp_Input_MMFHeader0
        {
            get
            {
                return ResourceManager.GetString("MMAdv_Tabp_Input_MMFHeader0", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Carbon Number Distribution Data.
        /// </summary>
        public static string MMAdv_Tabp_Input_MMFHeader1
        {
            get
            {
                return ResourceManager.GetString("MMAdv_Tabp_Input_MMFHeader1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Reference Point.
        /// </summary>
        public static string MMAdv_Tabp_Input_MMFHeader2
        {
            get
            {
                return ResourceManager.GetString("MMAdv_Tabp_Input_MMFHeader2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Calculated Values.
        /// </summary>
        public static string MMAdv_Tabp_Input_MMFHeader3
        {
            get
            {
                // "Calculated Values" is stored under two keys, here and under Input_Data
                // Content2. Each can change on its own, and merging them into one property would
                // force a single wording on both places.
                return ResourceManager.GetString("MMAdv_Tabp_Input_MMFHeader3", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Reference Data Type.
        /// </summary>
        public static string MMAdv_Tabp_Input_Ref_MMF_Content0
        {
            get
            {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Ref_MMF_Content0", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Method.
        /// </summary>
        public static string MMAdv_Tabp_Input_Ref_MMF_Content1
        {
            get
            {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Ref_MMF_Content1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Temperature.
        /// </summary>
        public static string MMAdv_Tabp_Input_Ref_MMF_Content2
        {
            get
            {
                // "Temperature" appears under several keys, this one and the LLE temperature keys
                // among them. The same English text does not make those keys interchangeable.
                return ResourceManager.GetString("MMAdv_Tabp_Input_Ref_MMF_Content2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Light Density - 15C.
        /// </summary>
        public static string MMAdv_Tabp_Input_Ref_MMF_Content3
        {
            get
            {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Ref_MMF_Content3", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Aromatic Ratio.
        /// </summary>
        public static string MMAdv_Tabp_Input_Ref_MMF_Content4
        {
            get
            {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Ref_MMF_Content4", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Molecular Weight.
        /// </summary>
        public static string MMAdv_Tabp_Input_Ref_MMF_Content5
        {
            get
            {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Ref_MMF_Content5", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Data Routes.
        /// </summary>
        public static string MMAdv_Tabp_Input_Ref_MMFHeader0
        {
            get
            {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Ref_MMFHeader0", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Starting Carbon Number.
        /// </summary>
        public static string MMAdv_Tabp_Input_Spec_MMF_Content0
        {
            get
            {
                // The start, end and increment labels come in triples: carbon number is Content0
                // to Content2, temperature is Content3 to Content5, and liquid volume percent is
                // Content6 to Content8.
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_MMF_Content0", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ending Carbon Number.
        /// </summary>
        public static string MMAdv_Tabp_Input_Spec_MMF_Content1
        {
            get
            {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_MMF_Content1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Carbon Number Increment.
        /// </summary>
        public static string MMAdv_Tabp_Input_Spec_MMF_Content2
        {
            get
            {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_MMF_Content2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Starting Temperature C.
        /// </summary>
        public static string MMAdv_Tabp_Input_Spec_MMF_Content3
        {
            get
            {
                // The C unit belongs to the label text only, and no value passes through this
                // getter.
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_MMF_Content3", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ending Temperature C.
        /// </summary>
        public static string MMAdv_Tabp_Input_Spec_MMF_Content4
        {
            get
            {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_MMF_Content4", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Temperature Increment.
        /// </summary>
        public static string MMAdv_Tabp_Input_Spec_MMF_Content5
        {
            get
            {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_MMF_Content5", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Starting Liquid Volume Percent.
        /// </summary>
        public static string MMAdv_Tabp_Input_Spec_MMF_Content6
        {
            get
            {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_MMF_Content6", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ending Liquid Volume Percent.
        /// </summary>
        public static string MMAdv_Tabp_Input_Spec_MMF_Content7
        {
            get
            {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_MMF_Content7", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Liquid Volume Percent Increment.
        /// </summary>
        public static string MMAdv_Tabp_Input_Spec_MMF_Content8
        {
            get
            {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_MMF_Content8", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Atmospheric pressure in atm.
        /// </summary>
        public static string MMAdv_Tabp_Input_Spec_MMF_Content9
        {
            get
            {
                // The unit atm is fixed in this text, and nothing is converted here.
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_MMF_Content9", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Specify the range of fractional dists.
        /// </summary>
        public static string MMAdv_Tabp_Input_Spec_MMFHeader0
        {
            get
            {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_MMFHeader0", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Range Specifications.
        /// </summary>
        public static string MMAdv_Tabp_Input_Spec_MMFHeader1
        {
            get
            {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_MMFHeader1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Reference Point.
        /// </summary>
        public static string MMAdv_Tabp_Input_Spec_MMFHeader2
        {
            get
            {
                // The text reads the same as MMAdv_Tabp_Input_MMFHeader2 but is a separate key, so
                // the two can diverge per culture.
                return ResourceManager.GetString("MMAdv_Tabp_Input_Spec_MMFHeader2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to When the UOPK Calculation Method of Record is Estimated - Volume, the UOPK of the components in the High Number Range are copies of the UOPK of the highest component in the Low Number Range, e.g. UOPK of C29 is copy of C23.
        /// </summary>
        public static string MMAnalysis_Bi_DB_Results_MMF_Content0
        {
            get
            {
                // Content0 and Content1 differ only in Volume versus Mass. The component names
                // inside them are plain text and come back exactly as stored.
                return ResourceManager.GetString("MMAnalysis_Bi_DB_Results_MMF_Content0", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to When the UOPK Calculation Method of Record is Estimated - Mass, the UOPK of the components in the High Number Range are copies of the UOPK of the highest component in the Low Number Range, e.g. UOPK of C29 is copy of C23.
        /// </summary>
        public static string MMAnalysis_Bi_DB_Results_MMF_Content1
        {
            get
            {
                return ResourceManager.GetString("MMAnalysis_Bi_DB_Results_MMF_Content1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Calculated Input Values.
        /// </summary>
        public static string MMAnalysis_Bi_DB_Results_MMFHeader0
        {
            get
            {
                return ResourceManager.GetString("MMAnalysis_Bi_DB_Results_MMFHeader0", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Data for liquid-liquid equilibrium ( LLE ) K-values.
        /// </summary>
        public static string MMAnalysis_Bi_Inp_Binary_LLE
        {
            get
            {
                // This text and MMFHeader1 open with the same phrase, with MMFHeader1 being the
                // longer form. Each is its own key and resolves on its own.
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Binary_LLE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Temperature.
        /// </summary>
        public static string MMAnalysis_Bi_Inp_Binary_LLELTemp
        {
            get
            {
                // LLELTemp and LLEUTemp both read Temperature in English, but their keys differ by
                // one letter, L versus U. Use the literal that matches the resx entry you mean,
                // because they are separate resources.
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Binary_LLELTemp", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Pressure.
        /// </summary>
        public static string MMAnalysis_Bi_Inp_Binary_LLEUPres
        {
            get
            {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Binary_LLEUPres", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Temperature.
        /// </summary>
        public static string MMAnalysis_Bi_Inp_Binary_LLEUTemp
        {
            get
            {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Binary_LLEUTemp", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Parameters for data regression.
        /// </summary>
        public static string MMAnalysis_Bi_Inp_Binary_MMF_Content0
        {
            get
            {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Binary_MMF_Content0", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Liquid-liquid equilibrium (LLE) K (I in spec sheet).
        /// </summary>
        public static string MMAnalysis_Bi_Inp_Binary_MMF_Content1
        {
            get
            {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Binary_MMF_Content1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to @PP Phase to which component i belongs in the first equilibrium set.
        /// </summary>
        public static string MMAnalysis_Bi_Inp_Binary_MMF_Content10
        {
            get
            {
                // The @PP and $PP prefixes in Content10 to Content13 are part of the stored text.
                // GetString returns them unchanged, so anything done with them is up to the
                // caller.
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Binary_MMF_Content10", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to $PP Phase to which component j belongs in the first equilibrium set.
        /// </summary>
        public static string MMAnalysis_Bi_Inp_Binary_MMF_Content11
        {
            get
            {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Binary_MMF_Content11", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to @PP Phase to which component i belongs in the second equilibrium set.
        /// </summary>
        public static string MMAnalysis_Bi_Inp_Binary_MMF_Content12
        {
            get
            {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Binary_MMF_Content12", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to $PP Phase to which component j belongs in the second equilibrium set.
        /// </summary>
        public static string MMAnalysis_Bi_Inp_Binary_MMF_Content13
        {
            get
            {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Binary_MMF_Content13", resourceCulture);
            }
        }

        /// <summary>
        /// Like every getter here, this returns the text under its own key, or null when no culture
        /// has it. The wording for Content14 to Content31 and for Content5 to Content9 is held in
        /// the resources.
        /// </summary>
        public static string MMAnalysis_Bi_Inp_Binary_MMF_Content14
        {
            get
            {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Binary_MMF_Content14", resourceCulture);
            }
        }

        public static string MMAnalysis_Bi_Inp_Binary_MMF_Content15
        {
            get
            {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Binary_MMF_Content15", resourceCulture);
            }
        }

        public static string MMAnalysis_Bi_Inp_Binary_MMF_Content16
        {
            get
            {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Binary_MMF_Content16", resourceCulture);
            }
        }

        public static string MMAnalysis_Bi_Inp_Binary_MMF_Content17
        {
            get
            {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Binary_MMF_Content17", resourceCulture);
            }
        }

        public static string MMAnalysis_Bi_Inp_Binary_MMF_Content18
        {
            get
            {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Binary_MMF_Content18", resourceCulture);
            }
        }

        public static string MMAnalysis_Bi_Inp_Binary_MMF_Content19
        {
            get
            {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Binary_MMF_Content19", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Equilibrium constant, after regression (LSTEP = FALSE), or input K.
        /// </summary>
        public static string MMAnalysis_Bi_Inp_Binary_MMF_Content2
        {
            get
            {
                // "LSTEP = FALSE" is wording inside the text, and reading it sets nothing.
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Binary_MMF_Content2", resourceCulture);
            }
        }

        /// <summary>
        /// Getters are ordered by a plain string sort of their key names, so Content20 follows
        /// Content2 and Content3 comes after Content29. Where a getter sits in the file says
        /// nothing about its number.
        /// </summary>
        public static string MMAnalysis_Bi_Inp_Binary_MMF_Content20
        {
            get
            {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Binary_MMF_Content20", resourceCulture);
            }
        }

        public static string MMAnalysis_Bi_Inp_Binary_MMF_Content21
        {
            get
            {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Binary_MMF_Content21", resourceCulture);
            }
        }

        public static string MMAnalysis_Bi_Inp_Binary_MMF_Content22
        {
            get
            {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Binary_MMF_Content22", resourceCulture);
            }
        }

        public static string MMAnalysis_Bi_Inp_Binary_MMF_Content23
        {
            get
            {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Binary_MMF_Content23", resourceCulture);
            }
        }

        public static string MMAnalysis_Bi_Inp_Binary_MMF_Content24
        {
            get
            {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Binary_MMF_Content24", resourceCulture);
            }
        }

        public static string MMAnalysis_Bi_Inp_Binary_MMF_Content25
        {
            get
            {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Binary_MMF_Content25", resourceCulture);
            }
        }

        public static string MMAnalysis_Bi_Inp_Binary_MMF_Content26
        {
            get
            {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Binary_MMF_Content26", resourceCulture);
            }
        }

        public static string MMAnalysis_Bi_Inp_Binary_MMF_Content27
        {
            get
            {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Binary_MMF_Content27", resourceCulture);
            }
        }

        public static string MMAnalysis_Bi_Inp_Binary_MMF_Content28
        {
            get
            {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Binary_MMF_Content28", resourceCulture);
            }
        }

        public static string MMAnalysis_Bi_Inp_Binary_MMF_Content29
        {
            get
            {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Binary_MMF_Content29", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to @COMM(Optional) 99.99-Char.
        /// </summary>
        public static string MMAnalysis_Bi_Inp_Binary_MMF_Content3
        {
            get
            {
                // The @COMM prefix and the "99.99-Char" part are returned exactly as stored, and
                // this getter neither strips nor checks them.
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Binary_MMF_Content3", resourceCulture);
            }
        }

        public static string MMAnalysis_Bi_Inp_Binary_MMF_Content30
        {
            get
            {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Binary_MMF_Content30", resourceCulture);
            }
        }

        public static string MMAnalysis_Bi_Inp_Binary_MMF_Content31
        {
            get
            {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Binary_MMF_Content31", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Required for UNIFAC and UNIQUAC only.
        /// </summary>
        public static string MMAnalysis_Bi_Inp_Binary_MMF_Content32
        {
            get
            {
                // The restriction to UNIFAC and UNIQUAC exists only in the wording. This getter
                // returns the same string whatever model is in use.
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Binary_MMF_Content32", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Interaction (NA), Thermo.
        /// </summary>
        public static string MMAnalysis_Bi_Inp_Binary_MMF_Content4
        {
            get
            {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Binary_MMF_Content4", resourceCulture);
            }
        }

        /// <summary>
        /// Content5 to Content9 follow the same lookup rule, each reading only its own key for the
        /// current resource culture.
        /// </summary>
        public static string MMAnalysis_Bi_Inp_Binary_MMF_Content5
        {
            get
            {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Binary_MMF_Content5", resourceCulture);
            }
        }

        public static string MMAnalysis_Bi_Inp_Binary_MMF_Content6
        {
            get
            {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Binary_MMF_Content6", resourceCulture);
            }
        }

        public static string MMAnalysis_Bi_Inp_Binary_MMF_Content7
        {
            get
            {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Binary_MMF_Content7", resourceCulture);
            }
        }

        public static string MMAnalysis_Bi_Inp_Binary_MMF_Content8
        {
            get
            {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Binary_MMF_Content8", resourceCulture);
            }
        }

        public static string MMAnalysis_Bi_Inp_Binary_MMF_Content9
        {
            get
            {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Binary_MMF_Content9", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Binary Parameters for Liquid-Liquid Equilibrium.
        /// </summary>
        public static string MMAnalysis_Bi_Inp_Binary_MMFHeader0
        {
            get
            {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Binary_MMFHeader0", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Data for liquid-liquid equilibrium (LLE) K-values, after regression (LSTEP = FALSE), or input K.
        /// </summary>
        public static string MMAnalysis_Bi_Inp_Binary_MMFHeader1
        {
            get
            {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Binary_MMFHeader1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to LLE data.
        /// </summary>
        public static string MMAnalysis_Bi_Inp_Binary_MMFHeader2
        {
            get
            {
                return ResourceManager.GetString("MMAnalysis_Bi_Inp_Binary_MMFHeader2", resourceCulture);
            }
        }
    }
}
