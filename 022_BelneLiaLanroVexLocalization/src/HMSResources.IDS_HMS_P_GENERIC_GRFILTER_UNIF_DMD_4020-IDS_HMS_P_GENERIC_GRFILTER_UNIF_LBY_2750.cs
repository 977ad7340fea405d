/*
 * Exposes localized text as static read-only string properties. Each one asks ResourceManager for
 * the entry whose key is the same as the property's own name, passing resourceCulture as the
 * culture. No property stores a value: every read runs a new lookup, so the text a caller gets
 * reflects whatever resourceCulture holds at that moment. The properties form two runs, keys with
 * the DMD prefix and keys with the LBY prefix, declared in ascending key order, though nothing in
 * the code depends on that order. Callers read them as HMSResources.Name without creating an
 * instance.
 */
namespace BelneLia.LanroVex.Localization {
    public partial class HMSResources {
        
        /// <summary>
        /// The getter is the whole behaviour. It returns exactly what ResourceManager.GetString
        /// yields for the literal key and the current resourceCulture, and adds no fallback,
        /// formatting or caching of its own.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_4020 {
            get {
                // The key is a plain string literal, not nameof, so the compiler does not tie it
                // to the property name. Renaming either side alone still compiles, but the lookup
                // then asks for a different entry than the name suggests.
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_4020", resourceCulture);
            }
        }
        
        /// <summary>
        /// Only the key argument differs from the neighbouring property. The numeric part of the
        /// name is just characters inside that key: it is never parsed or compared, so 4050
        /// following 4020 has no meaning at lookup time.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_4050 {
            get {
                // resourceCulture is read on every call rather than captured once. Two reads of
                // this property with a change to resourceCulture between them can therefore return
                // text for two different cultures.
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_4050", resourceCulture);
            }
        }
        
        /// <summary>
        /// To add an entry, copy one of these properties and change the property name and the
        /// literal together. They are the only two places a new key appears here.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_4060 {
            get {
                // Whatever comes back from GetString, including null or an empty string, goes
                // straight to the caller. Nothing in this getter checks or replaces the result.
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_4060", resourceCulture);
            }
        }
        
        /// <summary>
        /// Numbered keys in this run are not evenly spaced: 4060 is followed by 4065 and then 4100.
        /// So no key can be computed from its neighbours; each one must be listed explicitly.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_4065 {
            get {
                // The culture argument is the same shared field for every property in this class.
                // Changing it affects all of them at once, not just this one.
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_4065", resourceCulture);
            }
        }
        
        /// <summary>
        /// Because the property is static and has no setter, code outside cannot assign a different
        /// string to it. The only way to change what it returns is through the looked-up resource
        /// or resourceCulture.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_4100 {
            get {
                // The literal must match the stored key character for character. A typo here still
                // compiles and is only noticed when the getter runs.
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_4100", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_4105 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_4105", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each getter does its own lookup, so reading several of these in a loop repeats the
        /// lookup each time. Store the result in a local variable if the same text is needed
        /// repeatedly.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_4110 {
            get {
                // The call passes resourceCulture explicitly instead of using an overload without
                // a culture argument. The culture used is therefore the one held in that field,
                // not some other culture chosen implicitly.
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_4110", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_4115 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_4115", resourceCulture);
            }
        }
        
        /// <summary>
        /// Declared order follows the key text, which is also the order in which entries appear to
        /// a reader. Moving a property within the class does not change its result.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_4120 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_4120", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_4125 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_4125", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_4130 {
            get {
                // The getter touches no state of its own and writes nothing. It can be read from
                // several threads at once, each read using the resourceCulture value current at
                // that instant.
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_4130", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_4135 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_4135", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like its neighbours, this property only forwards a fixed key. Whether that key exists,
        /// and what text it maps to, is decided by the resources ResourceManager reads, not by this
        /// code.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_4140 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_4140", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_4145 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_4145", resourceCulture);
            }
        }
        
        /// <summary>
        /// The 4150 to 4210 keys step by 5 without gaps, unlike the wider jumps near 4210 and 4250.
        /// Only the exact name passed here matters, so a missing number in the sequence is simply
        /// never requested.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_4150 {
            get {
                // The returned string is used as-is. If a caller needs to insert values into it,
                // that happens after this getter returns; this code does no substitution.
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_4150", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_4155 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_4155", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_4160 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_4160", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_4165 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_4165", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_4170 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_4170", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_4175 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_4175", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_4180 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_4180", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_4185 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_4185", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_4190 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_4190", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_4195 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_4195", resourceCulture);
            }
        }
        
        /// <summary>
        /// Callers that compare the returned text against a fixed value will see different results
        /// as resourceCulture changes. To tell entries apart, compare property identities, not
        /// returned strings.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_4200 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_4200", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_4205 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_4205", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_4210 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_4210", resourceCulture);
            }
        }
        
        /// <summary>
        /// After 4210 the DMD keys jump to 4250 and then in larger steps up to 4650. As elsewhere,
        /// each key is listed on its own and none is derived from another.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_4250 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_4250", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_4255 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_4255", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_4300 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_4300", resourceCulture);
            }
        }
        
        /// <summary>
        /// Exactly the same shape as the 4300 property above. Only the key literal separates them.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_4350 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_4350", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_4355 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_4355", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_4400 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_4400", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_4405 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_4405", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_4450 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_4450", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_4455 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_4455", resourceCulture);
            }
        }
        
        /// <summary>
        /// From here to 4650 the DMD keys step by 50 with no 5-offset companions, except 4350/4355,
        /// 4400/4405 and 4450/4455 earlier in the run. The spacing has no effect on how the getter
        /// works.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_4500 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_4500", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_4550 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_4550", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_4600 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_4600", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the last DMD property in the class. The next property starts the LBY run.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_4650 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_4650", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key has no numeric suffix. It is a separate key of its own, not a prefix: nothing
        /// here combines it with the suffixed LBY entries that follow, and its lookup is
        /// independent of theirs.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY {
            get {
                // The literal ends at LBY with nothing after it. It must stay exactly that way to
                // keep asking for the unsuffixed entry and not one of the numbered ones.
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY", resourceCulture);
            }
        }
        
        /// <summary>
        /// The numbered LBY run starts at 1000 and goes up to 2750. Each property repeats the same
        /// single lookup with its own literal key.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1000 {
            get {
                // Like every getter in this class, this one passes the shared resourceCulture. The
                // LBY entries follow culture changes in the same way as the DMD entries.
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1000", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1005 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1005", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1010 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1010", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1015 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1015", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1020 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1020", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1025 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1025", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1030 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1030", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1035 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1035", resourceCulture);
            }
        }
        
        /// <summary>
        /// The LBY keys between 1035 and 1050 and other gaps in the sequence are simply absent
        /// here. Requesting a number that has no property means calling ResourceManager directly
        /// with that key.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1050 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1050", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1055 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1055", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1060 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1060", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1065 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1065", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1070 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1070", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1075 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1075", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1100 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1100", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1105 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1105", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1150 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1150", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1155 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1155", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1160 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1160", resourceCulture);
            }
        }
        
        /// <summary>
        /// The 1200, 1210 and 1220 keys step by 10, not by 5 or 50. Spacing varies throughout this
        /// run, so never assume the next key from the previous one.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1200 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1200", resourceCulture);
            }
        }
        
        /// <summary>
        /// Keeping the property name and the literal identical is what lets a reader find a key by
        /// searching for the property name alone. Any mismatch hides the real key from that search.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1210 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1210", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1220 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1220", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1250 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1250", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1300 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1300", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1350 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1350", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1400 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1400", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1405 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1405", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1450 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1450", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1500 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1500", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1505 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1505", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1550 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1550", resourceCulture);
            }
        }
        
        /// <summary>
        /// The 1600 to 1630 keys form the longest unbroken run of 5-steps in the LBY group. Each is
        /// still its own property with its own literal.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1600 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1600", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1605 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1605", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1610 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1610", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1615 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1615", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1620 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1620", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1625 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1625", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1630 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1630", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1650 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1650", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1655 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1655", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1660 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1660", resourceCulture);
            }
        }
        
        /// <summary>
        /// The 1670 and 1680 keys step by 10, after 1650, 1655 and 1660. As with the DMD keys, the
        /// number is never interpreted.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1670 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1670", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1680 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1680", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1700 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1700", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1705 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1705", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1710 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1710", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1750 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1750", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1755 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1755", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter body is one statement with no branches. Its result depends only on the key
        /// literal, resourceCulture and what ResourceManager returns.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1800 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1800", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1850 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1850", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1855 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1855", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1860 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1860", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1900 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1900", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1905 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1905", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1950 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1950", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1955 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_1955", resourceCulture);
            }
        }
        
        /// <summary>
        /// The 2000 to 2010 keys step by 5. The key is passed as a constant string, so the lookup
        /// request is identical on every call apart from the culture.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_2000 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_2000", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_2005 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_2005", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_2010 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_2010", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_2050 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_2050", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_2055 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_2055", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_2060 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_2060", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_2100 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_2100", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_2105 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_2105", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_2150 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_2150", resourceCulture);
            }
        }
        
        /// <summary>
        /// From 2150 the LBY keys mostly step by 50, with 5-offset entries after 2250, 2400 and
        /// 2650. This layout affects only how the properties are listed.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_2200 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_2200", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_2250 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_2250", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_2255 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_2255", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_2260 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_2260", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_2300 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_2300", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_2350 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_2350", resourceCulture);
            }
        }
        
        /// <summary>
        /// Read at startup and again after resourceCulture changes, this property can return two
        /// different strings. Code that stores the first result will not see the later culture.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_2400 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_2400", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_2405 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_2405", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_2450 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_2450", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_2500 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_2500", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_2550 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_2550", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_2600 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_2600", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_2650 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_2650", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same forwarding pattern as the 2650 property above. The two differ only in the last
        /// digits of the key literal.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_2655 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_2655", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_2660 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_2660", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_2700 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_2700", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the last property in the class and the highest LBY key. Adding a later key means
        /// appending another property of the same shape after this one.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_2750 {
            get {
                // Like every getter above, this returns the lookup result directly. Nothing in
                // this class checks whether the key exists or falls back to another key.
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_LBY_2750", resourceCulture);
            }
        }
    }
}
