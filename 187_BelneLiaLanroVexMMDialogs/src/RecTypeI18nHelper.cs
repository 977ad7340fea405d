/*
 * Turns a record type shown in parentheses inside a display name into localized text. One method
 * pulls the text between the first '(' and the first ')'. The other looks up that type,
 * case-insensitively, in a fixed map of resource keys and fetches the string for the current UI
 * culture. Unknown types come back unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace BelneLia.LanroVex.MMDialogs
{
    public class RecTypeI18nHelper
    {
        /// <summary>
        /// Keys are lower-case record types, and lookups lower-case their input to match. Values
        /// are resource names in the record-type resource set.
        /// </summary>
        public static readonly Dictionary<String, String> RecordTypeDictionary = new Dictionary<String, String>()
        {
            {"material", "rectype_streams_material"},
            {"heat", "rectype_streams_heat"},
            {"work", "rectype_streams_work"},
            {"generic", "rectype_analysis_generic"},
            {"ptenvelope", "rectype_analysis_ptenvelope"},
            {"residue", "rectype_analysis_residue"},
            {"terdiagram", "rectype_analysis_terdiagram"},
            {"assay", "rectype_assay_blend_assay"},
            {"blend", "rectype_assay_blend_blend"},
            {"broyden", "rectype_convergence_broyden"},
            {"complex", "rectype_convergence_complex"},
            {"direct", "rectype_convergence_direct"},
            {"newton", "rectype_convergence_newton"},
            {"secant", "rectype_convergence_secant"},
            {"sqp", "rectype_convergence_sqp"},
            {"wegstein", "rectype_convergence_wegstein"},
            {"mixture", "rectype_data_mixture"},
            {"pure-comp", "rectype_data_pure_comp"},
            {"point-data", "rectype_data_set_point_data"},
            {"profile-data", "rectype_data_set_profile_data"},
            {"custom", "rectype_objective_custom"},
            {"linear", "rectype_objective_linear"},
            {"sumofsquares", "rectype_objective_sumofsquares"},
            {"emulsion", "rectype_reactions_emulsion"},
            {"free-rad", "rectype_reactions_free_rad"},
            {"general", "rectype_reactions_general"},
            {"ionic", "rectype_reactions_ionic"},
            {"lhhw", "rectype_reactions_lhhw"},
            {"powerlaw", "rectype_reactions_powerlaw"},
            {"reac-dist", "rectype_reactions_reac_dist"},
            {"segment-bas", "rectype_reactions_segment_bas"},
            {"step-growth", "rectype_reactions_step_growth"},
            {"user", "rectype_reactions_user"},
            {"useracm", "rectype_reactions_useracm"},
            {"ziegler-nat", "rectype_reactions_ziegler_nat"},
            {"constraint", "rectype_model_analysis_constraint"},
            {"optimization", "rectype_model_analysis_optimization"},
            {"regression", "rectype_model_analysis_regression"},
            {"nc-params", "rectype__nc_params"},
            {"pair", "rectype__pair"},
            {"scalar", "rectype__scalar"},
            {"t-dependent", "rectype__t_dependent"},
            {"unifac-group", "rectype__unifac_group"}
        };

        /// <summary>
        /// For example, "MATERIAL" is lowered to "material", mapped to "rectype_streams_material",
        /// and fetched for the thread's current UI culture. An unmapped type, such as "foo", is
        /// returned as passed in. A null argument throws on ToLower.
        /// </summary>
        public static String GetTranslatedRecType(String recType)
        {
            if (RecordTypeDictionary.Keys.Contains(recType.ToLower()))
            {
                return Localization.TormedorRecTypeResource.ResourceManager.GetString(RecordTypeDictionary[recType.ToLower()], System.Threading.Thread.CurrentThread.CurrentUICulture);
            }
            return recType;
        }

        /// <summary>
        /// Takes the text between the first '(' and the first ')'. For example, "B1 (material)" has
        /// '(' at 3 and ')' at 12, giving Substring(4, 8) = "material". If ')' does not come after
        /// '(', or either sits at index 0, the result is empty.
        /// </summary>
        public static String GetRecTypeFromDisplayName(String displayName)
        {
            string strDef = string.Empty;
            int nStart = displayName.IndexOf('(');
            int nEnd = displayName.IndexOf(')');
            if (nStart != 0 && nEnd != 0 && nEnd > nStart)
            {
                strDef = displayName.Substring(nStart + 1, nEnd - nStart - 1);
            }
            return strDef;
        }
    }
}
