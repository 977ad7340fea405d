// Stand-in for the engine's component, databank and electrolyte-chemistry entry points behind SmgeHelper and
// APEDInstalled. No engine runs here: the document's components, parameters, structures and records are kept in
// memory; no engine databank is open (no reaction databanks, no species or reactions are generated), and the
// component databank is the APED stand-in, so APED counts as installed.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

internal partial class Module1
{
    internal class UserComponent
    {
        public string Id, Type, Formula;
    }

    internal static readonly List<UserComponent> components = new List<UserComponent>();
    internal static readonly Dictionary<string, KeyValuePair<string, int>> parameters = new Dictionary<string, KeyValuePair<string, int>>();
    internal static readonly Dictionary<string, string[]> molFiles = new Dictionary<string, string[]>();
    internal static readonly Dictionary<string, string> records = new Dictionary<string, string>();
    internal static readonly Dictionary<string, int> selectedSpecies = new Dictionary<string, int>();
    internal static readonly List<string> aqueousSpecies = new List<string>(), salts = new List<string>(), reactions = new List<string>();
    internal static readonly IntPtr load_reg_result = NewInt(), load_estimation_result = NewInt(), load_retrieved_result = NewInt(), purge_incomplete_params = NewInt();

    private static IntPtr NewInt()
    {
        IntPtr p = Marshal.AllocHGlobal(sizeof(int));
        Marshal.WriteInt32(p, 0);
        return p;
    }

    internal static int getaped() { return 1; }
    internal static int SMestiUserDef(int @checked) { return 0; }
    internal static int check_water() { return components.Exists(c => c.Id == "H2O" || c.Formula == "H2O") ? 1 : 0; }
    internal static int GetTotalNumberOfReacDatabanks() { return 0; }
    internal static void set_gen_new_comps(int value) { SetFlag("gennewcomps", value); }
    internal static int get_base_comps() { return components.Count; }
    internal static void clear_alloced_rxn_space() { aqueousSpecies.Clear(); salts.Clear(); reactions.Clear(); }
    internal static void set_hydronium_is_H(int value) { SetFlag("hydroniumish", value); }
    internal static void set_include_salt(int value) { SetFlag("includesalt", value); }
    internal static void set_water_dissoc(int value) { SetFlag("waterdissoc", value); }
    internal static void set_ice_formation(int value) { SetFlag("iceformation", value); }
    internal static void rxninit() { clear_alloced_rxn_space(); }
    internal static void gen_rxns_afresh() { clear_alloced_rxn_space(); }
    internal static int get_num_rxns_possible() { return reactions.Count; }
    internal static void exclude_aq() { aqueousSpecies.Clear(); }
    internal static void exclude_salt() { salts.Clear(); }
    internal static void rem_rxns() { reactions.Clear(); }
    internal static void write_elec_wizard_flag(int n) { SetFlag("elecwizard", n); }
    internal static int SMchkmultiple(int nShowmultiple) { return 0; }
    internal static int CleanIwpInputParameters(int cleantype) { return 0; }
    internal static void SimBeginWaitCursor() { }
    internal static void SimEndWaitCursor() { }
    internal static void SMSetGlobalPropset() { }
    internal static void SMSuspendMessageBox(int val) { SetFlag("suspendmessagebox", val); }
    internal static void SMSetReturnCurrent(int val) { SetFlag("returncurrent", val); }
    internal static void LSfixsmg() { }
}
