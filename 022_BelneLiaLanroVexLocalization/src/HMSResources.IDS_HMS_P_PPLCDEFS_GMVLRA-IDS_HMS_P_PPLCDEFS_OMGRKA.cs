/*
 * Exposes localized text as static, get-only string properties on the partial HMSResources class,
 * one property per resource key. Each getter passes a string literal equal to its own property
 * name, together with the class's resourceCulture member, to ResourceManager.GetString and returns
 * that call's result unchanged. No getter stores a result or changes any state. The properties
 * therefore need no particular call order among themselves; they rely only on ResourceManager and
 * resourceCulture being readable whenever a getter runs. The keys here run from
 * IDS_HMS_P_PPLCDEFS_GMVLRA to IDS_HMS_P_PPLCDEFS_OMGRKA, and every one begins with the
 * IDS_HMS_P_PPLCDEFS_ prefix.
 */
namespace BelneLia.LanroVex.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class HMSResources {
        
        /// <summary>
        /// Callers bind to the property name at compile time, but the lookup uses only the quoted
        /// key inside the getter. The two are kept identical by hand. Renaming the property without
        /// the literal, or the literal without the property, makes this getter fetch a different
        /// entry or none at all, and the compiler reports nothing.
        /// </summary>
        public static string IDS_HMS_P_PPLCDEFS_GMVLRA {
            get {
                // resourceCulture is read on every call rather than captured once, so a change to
                // it takes effect on the next read of any property here. A caller that read the
                // string earlier keeps the text it already received; nothing here refreshes it.
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GMVLRA", resourceCulture);
            }
        }
        
        /// <summary>
        /// GMVLRA through GMVLRD differ only in their final letter. When a getter is copied to add
        /// another, both the property name and the literal must be edited. If only the name
        /// changes, two properties silently return the same entry.
        /// </summary>
        public static string IDS_HMS_P_PPLCDEFS_GMVLRB {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GMVLRB", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_GMVLRC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GMVLRC", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter adds no null or empty check. If the lookup finds no text for this key,
        /// whatever GetString yields for a missing entry reaches the caller as is. Code that
        /// formats or concatenates the result should allow for that.
        /// </summary>
        public static string IDS_HMS_P_PPLCDEFS_GMVLRD {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GMVLRD", resourceCulture);
            }
        }
        
        /// <summary>
        /// GMWIPB, GMWIPO, GMWIPR and GMWIPS share a stem, but each one is a separate lookup with
        /// its own full key. Nothing is shared or derived between them, so removing one entry from
        /// the resource data affects only its own property.
        /// </summary>
        public static string IDS_HMS_P_PPLCDEFS_GMWIPB {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GMWIPB", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_GMWIPO {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GMWIPO", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_GMWIPR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GMWIPR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_GMWIPS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GMWIPS", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter takes no argument and performs no formatting. If the stored text holds
        /// placeholders, the caller must fill them, for example with string.Format, after reading
        /// the property.
        /// </summary>
        public static string IDS_HMS_P_PPLCDEFS_GMWSNA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GMWSNA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_GMWSNB {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GMWSNB", resourceCulture);
            }
        }
        
        /// <summary>
        /// GS0UA, GS2U2A, GS2UA and GSXSUA differ only after the GS stem. The same endings recur
        /// after GV, HL, HS, HV, KL, KS and KV, but each property is written out on its own. Adding
        /// an ending under one stem does not create it under the others.
        /// </summary>
        public static string IDS_HMS_P_PPLCDEFS_GS0UA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GS0UA", resourceCulture);
            }
        }
        
        /// <summary>
        /// GS2U2A and GS2UA are both real keys that differ by one character. A slip that drops the
        /// extra 2 from this literal still compiles, and because the shorter key exists, it returns
        /// real but wrong text instead of an obviously missing string.
        /// </summary>
        public static string IDS_HMS_P_PPLCDEFS_GS2U2A {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GS2U2A", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_GS2UA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GS2UA", resourceCulture);
            }
        }
        
        /// <summary>
        /// GSOMG contains the letter O where nearby keys such as GS0UA contain the digit zero. The
        /// literal must keep the exact character, because the two spellings are different keys.
        /// </summary>
        public static string IDS_HMS_P_PPLCDEFS_GSOMG {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GSOMG", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_GSPC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GSPC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_GSTC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GSTC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_GSXSUA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GSXSUA", resourceCulture);
            }
        }
        
        /// <summary>
        /// The GV stem has 0UA, 2U2A and 2UA entries but no XSUA entry within this range. A stem
        /// therefore need not carry every ending that other stems have. A new GVXSUA property would
        /// also need a matching resource entry, or its lookup finds nothing.
        /// </summary>
        public static string IDS_HMS_P_PPLCDEFS_GV0UA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GV0UA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_GV2U2A {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GV2U2A", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_GV2UA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GV2UA", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each property is static and has no setter. Callers can change the text they see in only
        /// two ways: edit the resource data for this key, or change the culture that the getter
        /// passes to the lookup.
        /// </summary>
        public static string IDS_HMS_P_PPLCDEFS_HANVOL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_HANVOL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_HCGEN {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_HCGEN", resourceCulture);
            }
        }
        
        /// <summary>
        /// HCOM is a prefix of HCOMB, which follows. The getter passes the full literal as the key,
        /// so reading HCOM never yields HCOMB's text, and the reverse also holds. Each key needs
        /// its own entry in the resource data.
        /// </summary>
        public static string IDS_HMS_P_PPLCDEFS_HCOM {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_HCOM", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_HCOMB {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_HCOMB", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_HCSOL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_HCSOL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_HCTYPE {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_HCTYPE", resourceCulture);
            }
        }
        
        /// <summary>
        /// Keys that read like ordinary words follow the same rule as the abbreviated ones. The
        /// whole literal, prefix included, is what the lookup receives, so the bare word on its own
        /// would not match.
        /// </summary>
        public static string IDS_HMS_P_PPLCDEFS_HENRY {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_HENRY", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_HFC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_HFC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_HFUS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_HFUS", resourceCulture);
            }
        }
        
        /// <summary>
        /// HL0UA, HL2U2A and HL2UA repeat the endings of the GS and GV groups under the HL stem.
        /// They are looked up independently, so each ending must exist under this stem in the
        /// resource data for every culture that should show it.
        /// </summary>
        public static string IDS_HMS_P_PPLCDEFS_HL0UA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_HL0UA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_HL2U2A {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_HL2U2A", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_HL2UA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_HL2UA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_HLCAVT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_HLCAVT", resourceCulture);
            }
        }
        
        /// <summary>
        /// HLXSUA shares its XSUA ending with GSXSUA, HSXSUA and others in this range. Sharing the
        /// ending does not share the text; each full key maps to its own entry.
        /// </summary>
        public static string IDS_HMS_P_PPLCDEFS_HLXSUA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_HLXSUA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_HMER {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_HMER", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_HMUVK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_HMUVK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_HOCETA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_HOCETA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_HPRKIJ {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_HPRKIJ", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_HS0UA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_HS0UA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_HS2U2A {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_HS2U2A", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_HS2UA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_HS2UA", resourceCulture);
            }
        }
        
        /// <summary>
        /// HSRKIJ sits among the HS keys by its stem, but nothing groups keys in code. The getter
        /// looks up only this one literal.
        /// </summary>
        public static string IDS_HMS_P_PPLCDEFS_HSRKIJ {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_HSRKIJ", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_HSXSUA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_HSXSUA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_HV0UA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_HV0UA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_HV2U2A {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_HV2U2A", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_HV2UA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_HV2UA", resourceCulture);
            }
        }
        
        /// <summary>
        /// Nothing here caches the returned string, so reading a property inside a loop repeats the
        /// GetString call on each pass. A caller that needs the same text many times can read it
        /// once into a local.
        /// </summary>
        public static string IDS_HMS_P_PPLCDEFS_HYDROGEN {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_HYDROGEN", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_ICHNUL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_ICHNUL", resourceCulture);
            }
        }
        
        /// <summary>
        /// IONMOB and IONMUB, which follows, differ in one letter. A one-letter slip in either
        /// literal still compiles and still returns existing text, only the wrong entry, so compare
        /// the literal with the property name whenever either is edited.
        /// </summary>
        public static string IDS_HMS_P_PPLCDEFS_IONMOB {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_IONMOB", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_IONMUB {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_IONMUB", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_IONRDL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_IONRDL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_IONTHG {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_IONTHG", resourceCulture);
            }
        }
        
        /// <summary>
        /// The literal is upper case like every key in this range. The getter does no case folding
        /// of its own, so it relies on the literal's case matching the stored key.
        /// </summary>
        public static string IDS_HMS_P_PPLCDEFS_IONTYP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_IONTYP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_IRON {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_IRON", resourceCulture);
            }
        }
        
        /// <summary>
        /// The underscore in K_SALT is part of the key. The literal and the resource entry must
        /// both keep it, since IDS_HMS_P_PPLCDEFS_KSALT would be a different key with no entry
        /// unless one is added.
        /// </summary>
        public static string IDS_HMS_P_PPLCDEFS_K_SALT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_K_SALT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_K_STOIC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_K_STOIC", resourceCulture);
            }
        }
        
        /// <summary>
        /// KL0UA, KL2U2A and KL2UA repeat the shared endings under the KL stem. KLDIP, KLPDS, KLPO,
        /// KLPPDS8, KLTMLPO and KLVKC through KLVKL are further KL keys that each stand alone.
        /// </summary>
        public static string IDS_HMS_P_PPLCDEFS_KL0UA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_KL0UA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_KL2U2A {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_KL2U2A", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_KL2UA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_KL2UA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_KLDIP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_KLDIP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_KLPDS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_KLPDS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_KLPO {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_KLPO", resourceCulture);
            }
        }
        
        /// <summary>
        /// The trailing 8 is part of the key name and not a parameter. The getter has no argument,
        /// so no other number can be passed in to select a sibling entry.
        /// </summary>
        public static string IDS_HMS_P_PPLCDEFS_KLPPDS8 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_KLPPDS8", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_KLTMLPO {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_KLTMLPO", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_KLVKC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_KLVKC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_KLVKG {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_KLVKG", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_KLVKL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_KLVKL", resourceCulture);
            }
        }
        
        /// <summary>
        /// KNOCKIDX follows the same one-key-per-getter rule. Because the shown code uses no index
        /// or value, the getter returns text only.
        /// </summary>
        public static string IDS_HMS_P_PPLCDEFS_KNOCKIDX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_KNOCKIDX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_KS0UA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_KS0UA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_KS2U2A {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_KS2U2A", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_KS2UA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_KS2UA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_KSPOLY {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_KSPOLY", resourceCulture);
            }
        }
        
        /// <summary>
        /// The KV stem has the same ending set as KL, plus KVLUA. The endings DIP, PDS, PO and
        /// TMLPO also appear under KL and MUV, but each is looked up by its full key.
        /// </summary>
        public static string IDS_HMS_P_PPLCDEFS_KV0UA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_KV0UA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_KV2U2A {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_KV2U2A", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_KV2UA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_KV2UA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_KVDIP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_KVDIP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_KVLUA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_KVLUA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_KVPDS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_KVPDS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_KVPO {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_KVPO", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_KVTMLPO {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_KVTMLPO", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_LJPAR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_LJPAR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_LKPKIJ {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_LKPKIJ", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_LKPZC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_LKPZC", resourceCulture);
            }
        }
        
        /// <summary>
        /// LNPR1 and LNPR2 are numbered siblings, each with its own property. No getter here
        /// accepts a number, so adding a third key of this shape needs a new property whose literal
        /// matches it exactly.
        /// </summary>
        public static string IDS_HMS_P_PPLCDEFS_LNPR1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_LNPR1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_LNPR2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_LNPR2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_LNVP1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_LNVP1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_LNVPEQ {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_LNVPEQ", resourceCulture);
            }
        }
        
        /// <summary>
        /// LOGPR1, LOGPR2 and LOGVP1 follow the same pattern as LNPR1, LNPR2 and LNVP1. The
        /// literals must keep the LOG and LN stems exactly, because a key with one stem does not
        /// fall back to the other.
        /// </summary>
        public static string IDS_HMS_P_PPLCDEFS_LOGPR1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_LOGPR1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_LOGPR2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_LOGPR2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_LOGVP1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_LOGVP1", resourceCulture);
            }
        }
        
        /// <summary>
        /// LUMI_NO carries an underscore inside the key, as MOC_NO does below. A literal written
        /// without it names a different key.
        /// </summary>
        public static string IDS_HMS_P_PPLCDEFS_LUMI_NO {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_LUMI_NO", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_LVOL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_LVOL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_MERCAPTA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_MERCAPTA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_METAL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_METAL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_MLQKIJ {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_MLQKIJ", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_MOC_NO {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_MOC_NO", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_MRKKIJ {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_MRKKIJ", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_MRKZRA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_MRKZRA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_MTSPC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_MTSPC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_MUKIJ {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_MUKIJ", resourceCulture);
            }
        }
        
        /// <summary>
        /// The MUL stem has 0UA and 2UA entries here, while its 2U2A-style entry is spelled MULU2A
        /// further down. Each exact spelling is its own key, so the shape of the other groups does
        /// not predict these names.
        /// </summary>
        public static string IDS_HMS_P_PPLCDEFS_MUL0UA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_MUL0UA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_MUL2UA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_MUL2UA", resourceCulture);
            }
        }
        
        /// <summary>
        /// MULAND through MULVK form a longer run under the MUL stem. Each getter passes only its
        /// own literal, so one of them can be renamed or removed without touching its neighbours,
        /// provided its callers and its resource entry change with it.
        /// </summary>
        public static string IDS_HMS_P_PPLCDEFS_MULAND {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_MULAND", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_MULBPS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_MULBPS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_MULDIP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_MULDIP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_MULIJ {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_MULIJ", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_MULIKC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_MULIKC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_MULMH {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_MULMH", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_MULNVE {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_MULNVE", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_MULOGF {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_MULOGF", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_MULPDS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_MULPDS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_MULPO {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_MULPO", resourceCulture);
            }
        }
        
        /// <summary>
        /// MULPPDS9 parallels KLPPDS8 in shape, but the two keys are unrelated in the code. Neither
        /// digit is computed or checked, and each is simply part of its key.
        /// </summary>
        public static string IDS_HMS_P_PPLCDEFS_MULPPDS9 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_MULPPDS9", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_MULU2A {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_MULU2A", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_MULVK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_MULVK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_MUP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_MUP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_MUPLUC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_MUPLUC", resourceCulture);
            }
        }
        
        /// <summary>
        /// MUV0UA and MUV2UA mirror MUL0UA and MUL2UA, and MUVU2A mirrors MULU2A. Editing one MUL
        /// key does not carry over to its MUV counterpart.
        /// </summary>
        public static string IDS_HMS_P_PPLCDEFS_MUV0UA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_MUV0UA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_MUV2UA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_MUV2UA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_MUVCEB {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_MUVCEB", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_MUVDIP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_MUVDIP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_MUVPDS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_MUVPDS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_MUVPO {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_MUVPO", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_MUVSUT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_MUVSUT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_MUVTMLPO {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_MUVTMLPO", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_MUVU2A {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_MUVU2A", resourceCulture);
            }
        }
        
        /// <summary>
        /// Short keys such as MW follow the same rule as long ones. IDS_HMS_P_PPLCDEFS_MW is the
        /// complete key, and a shorter or longer literal selects a different entry.
        /// </summary>
        public static string IDS_HMS_P_PPLCDEFS_MW {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_MW", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_NAPHTHEN {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_NAPHTHEN", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_NATOM {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_NATOM", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_NICKEL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_NICKEL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_NOATOM {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_NOATOM", resourceCulture);
            }
        }
        
        /// <summary>
        /// NRTL is a prefix of NRTLPA and NRTLXY. Each of the three is looked up by its full
        /// literal, so the text for the short key does not stand in for the longer ones.
        /// </summary>
        public static string IDS_HMS_P_PPLCDEFS_NRTL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_NRTL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_NRTLPA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_NRTLPA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_NRTLXY {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_NRTLXY", resourceCulture);
            }
        }
        
        /// <summary>
        /// NTHA, NTHDDH, NTHDH, NTHDS and NTHK share a stem but not their text. NTHDDH and NTHDH
        /// differ by one repeated letter, so edits to either literal need care.
        /// </summary>
        public static string IDS_HMS_P_PPLCDEFS_NTHA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_NTHA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_NTHDDH {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_NTHDDH", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_NTHDH {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_NTHDH", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_NTHDS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_NTHDS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_NTHK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_NTHK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_OLEFIN {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_OLEFIN", resourceCulture);
            }
        }
        
        /// <summary>
        /// OMEGA and the OMG keys that follow have similar spellings but are separate entries. The
        /// getter passes this literal alone, so a shortened spelling would reach a different key.
        /// </summary>
        public static string IDS_HMS_P_PPLCDEFS_OMEGA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_OMEGA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_OMEGHG {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_OMEGHG", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_OMGCLS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_OMGCLS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_OMGCTD {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_OMGCTD", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_OMGHPR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_OMGHPR", resourceCulture);
            }
        }
        
        /// <summary>
        /// OMGLK is a prefix of OMGLKP, as OMGPR is of OMGPRS. Each lookup uses the whole literal,
        /// so each pair needs two entries in the resource data.
        /// </summary>
        public static string IDS_HMS_P_PPLCDEFS_OMGLK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_OMGLK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_OMGLKP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_OMGLKP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_OMGPR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_OMGPR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_OMGPRS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_OMGPRS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_OMGRAP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_OMGRAP", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like every getter here, this one may run before or after any other property without
        /// affecting it. The range named in the file path ends at this key.
        /// </summary>
        public static string IDS_HMS_P_PPLCDEFS_OMGRKA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_OMGRKA", resourceCulture);
            }
        }
    }
}
