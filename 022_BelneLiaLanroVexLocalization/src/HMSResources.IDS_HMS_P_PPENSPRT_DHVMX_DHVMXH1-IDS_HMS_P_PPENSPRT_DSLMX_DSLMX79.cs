/*
 * Exposes a set of localized strings as static read-only properties. Each property looks up one
 * resource by a fixed key through the class's shared ResourceManager, using the shared
 * resourceCulture field. This part of the class stores no values, so every read performs its own
 * lookup and returns text for whatever resourceCulture holds at that moment. The properties do not
 * depend on one another and can be read in any order. Keys fall into three prefixed groups, DHVMX,
 * DSL and DSLMX, listed in alphabetical key order.
 */
namespace BelneLia.LanroVex.Localization
{
    public partial class HMSResources
    {
        /// <summary>
        /// The getter passes the key string and resourceCulture to ResourceManager.GetString and
        /// returns the result unchanged. There is no fallback text, null check or caching here, so
        /// whatever the lookup yields reaches the caller directly. The literal key must stay
        /// character-for-character equal to the resource name. Renaming the property alone leaves
        /// the lookup intact, but editing the literal breaks it even though the code still
        /// compiles.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DHVMX_DHVMXH1 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHVMX_DHVMXH1", resourceCulture); } }

        /// <summary>
        /// H1 through H5 are five separate lookups with their own keys, and nothing here links
        /// them. Reading H3 does not require reading H1 or H2 first, and each key can be localized
        /// independently. Being static, every property is read without creating an instance of the
        /// class.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DHVMX_DHVMXH2 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHVMX_DHVMXH2", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DHVMX_DHVMXH3 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHVMX_DHVMXH3", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DHVMX_DHVMXH4 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHVMX_DHVMXH4", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DHVMX_DHVMXH5 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHVMX_DHVMXH5", resourceCulture); } }

        /// <summary>
        /// HLK follows H5 because, after the shared H, the digit 5 sorts before the letter L. That
        /// rule places any new DHVMX entry: digits come ahead of letters at the first character
        /// where two keys differ.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DHVMX_DHVMXHLK { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHVMX_DHVMXHLK", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DHVMX_DHVMXMLS { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHVMX_DHVMXMLS", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DHVMX_DHVMXPA { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHVMX_DHVMXPA", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DHVMX_DHVMXPC { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHVMX_DHVMXPC", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DHVMX_DHVMXPS { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHVMX_DHVMXPS", resourceCulture); } }

        /// <summary>
        /// The R01 to R08 keys use two-digit, zero-padded numbers, so their alphabetical order
        /// matches their numeric order. A new R09 would go after R08 and before RP, since the digit
        /// 9 sorts before the letter P.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DHVMX_DHVMXR01 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHVMX_DHVMXR01", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DHVMX_DHVMXR02 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHVMX_DHVMXR02", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DHVMX_DHVMXR03 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHVMX_DHVMXR03", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DHVMX_DHVMXR04 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHVMX_DHVMXR04", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DHVMX_DHVMXR05 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHVMX_DHVMXR05", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DHVMX_DHVMXR06 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHVMX_DHVMXR06", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DHVMX_DHVMXR07 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHVMX_DHVMXR07", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DHVMX_DHVMXR08 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHVMX_DHVMXR08", resourceCulture); } }

        /// <summary>
        /// RP comes right after the R-numbered keys because, after the shared R, the letter P sorts
        /// after every digit.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DHVMX_DHVMXRP { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHVMX_DHVMXRP", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DHVMX_DHVMXSF { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHVMX_DHVMXSF", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DHVMX_DHVMXSL { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHVMX_DHVMXSL", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DHVMX_DHVMXUSR { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHVMX_DHVMXUSR", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DHVMX_DHVMXVT { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHVMX_DHVMXVT", resourceCulture); } }

        /// <summary>
        /// W95 closes the DHVMX group. The next property starts the DSL group, since DH sorts
        /// before DS.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DHVMX_DHVMXW95 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHVMX_DHVMXW95", resourceCulture); } }

        /// <summary>
        /// This key is the bare group prefix with no suffix. It sits ahead of every DSL_ key
        /// because a string sorts before any longer string that begins with it. It is a single
        /// lookup like the others, not a container for the entries below.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSL { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSL", resourceCulture); } }

        /// <summary>
        /// DSL004 and DSL006 sort before DSL01 because the comparison is character by character,
        /// not numeric. After DSL0, the next characters are 0 and 1, and 0 comes first. Placing a
        /// new numbered key therefore means comparing its digits one at a time rather than by
        /// value.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSL_DSL004 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSL_DSL004", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSL_DSL006 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSL_DSL006", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSL_DSL01 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSL_DSL01", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSL_DSL02 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSL_DSL02", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSL_DSL03 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSL_DSL03", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSL_DSL04 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSL_DSL04", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSL_DSL05 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSL_DSL05", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSL_DSL06 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSL_DSL06", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSL_DSL07 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSL_DSL07", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSL_DSL08 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSL_DSL08", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSL_DSL09 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSL_DSL09", resourceCulture); } }

        /// <summary>
        /// DSL0E and DSL0EN follow DSL09 because, after DSL0, the letter E sorts after every digit.
        /// DSL0EN then follows DSL0E as the longer string with the same start.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSL_DSL0E { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSL_DSL0E", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSL_DSL0EN { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSL_DSL0EN", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSL_DSL10 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSL_DSL10", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSL_DSL11 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSL_DSL11", resourceCulture); } }

        /// <summary>
        /// DSL121 sits between DSL11 and DSL19. All three begin with DSL1, and the characters that
        /// follow, 1, 2 and 9, decide the order, so the value 121 has no effect on placement.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSL_DSL121 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSL_DSL121", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSL_DSL19 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSL_DSL19", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSL_DSL20 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSL_DSL20", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSL_DSL21 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSL_DSL21", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSL_DSL22 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSL_DSL22", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSL_DSL23 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSL_DSL23", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSL_DSL24 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSL_DSL24", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSL_DSL25 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSL_DSL25", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSL_DSL26 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSL_DSL26", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSL_DSL40 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSL_DSL40", resourceCulture); } }

        /// <summary>
        /// DSL901 is the last digit-led key of the group. DSLCPA follows because, after the shared
        /// DSL, digits sort before letters.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSL_DSL901 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSL_DSL901", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSL_DSLCPA { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSL_DSLCPA", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSL_DSLELC1 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSL_DSLELC1", resourceCulture); } }

        /// <summary>
        /// DSLGE08 mixes letters and digits in its suffix. The letters GE fix its place between
        /// DSLELC1 and DSLH1, and the trailing 08 would matter only against another key beginning
        /// DSLGE.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSL_DSLGE08 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSL_DSLGE08", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSL_DSLH1 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSL_DSLH1", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSL_DSLH2 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSL_DSLH2", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSL_DSLH3 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSL_DSLH3", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSL_DSLH4 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSL_DSLH4", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSL_DSLH5 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSL_DSLH5", resourceCulture); } }

        /// <summary>
        /// DSLHCAV comes after DSLH5 because, after DSLH, the letter C sorts after the digit 5.
        /// Keys sharing a prefix are grouped by that prefix first, whether the next character is a
        /// digit or a letter.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSL_DSLHCAV { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSL_DSLHCAV", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSL_DSLHLK { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSL_DSLHLK", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSL_DSLIF97 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSL_DSLIF97", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSL_DSLMLS { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSL_DSLMLS", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSL_DSLPA { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSL_DSLPA", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSL_DSLPC { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSL_DSLPC", resourceCulture); } }

        /// <summary>
        /// DSLPR78 falls between DSLPC and DSLPS because only the character after DSLP decides its
        /// place. R sorts after C and before S, and the digits 78 play no part in the order.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSL_DSLPR78 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSL_DSLPR78", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSL_DSLPS { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSL_DSLPS", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSL_DSLR01 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSL_DSLR01", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSL_DSLR02 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSL_DSLR02", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSL_DSLR03 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSL_DSLR03", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSL_DSLR04 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSL_DSLR04", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSL_DSLR05 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSL_DSLR05", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSL_DSLR06 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSL_DSLR06", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSL_DSLR07 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSL_DSLR07", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSL_DSLR08 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSL_DSLR08", resourceCulture); } }

        /// <summary>
        /// DSLRP follows the DSLR01 to DSLR08 run, as RP does in the DHVMX group. This group
        /// repeats several suffixes seen there, such as HLK, MLS, PA, PC, PS, SF, SL and VT. Each
        /// is still a distinct key with its own lookup and its own localized text.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSL_DSLRP { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSL_DSLRP", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSL_DSLSF { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSL_DSLSF", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSL_DSLSL { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSL_DSLSL", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSL_DSLVT { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSL_DSLVT", resourceCulture); } }

        /// <summary>
        /// DSLWS95 closes the DSL_ keys. Its W puts it after DSLVT, the same position W95 holds in
        /// the DHVMX group.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSL_DSLWS95 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSL_DSLWS95", resourceCulture); } }

        /// <summary>
        /// The DSLMX prefix property comes after every DSL_ key, which shows the ordering treats
        /// the underscore as sorting before letters. A plain code-unit comparison would reverse
        /// this, because the underscore has a higher code than M. New entries therefore must not be
        /// placed by ordinal order.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSLMX { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMHCAV { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMHCAV", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMIF97 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMIF97", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMPR78 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMPR78", resourceCulture); } }

        /// <summary>
        /// DSLMX00 starts the numbered run. Like the rest of the class, it reads the current
        /// resourceCulture on each access. A caller that keeps the returned string keeps the text
        /// of the culture that was in force when it was read.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMX00 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMX00", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMX01 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMX01", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMX02 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMX02", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMX03 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMX03", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMX04 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMX04", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMX05 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMX05", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMX06 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMX06", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMX07 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMX07", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMX08 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMX08", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMX09 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMX09", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMX10 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMX10", resourceCulture); } }

        /// <summary>
        /// DSLMX100 to DSLMX106 sit after DSLMX10 and before DSLMX11. Each begins with DSLMX10, so
        /// it follows the shorter DSLMX10. It precedes DSLMX11 because 0 sorts before 1 at the
        /// seventh suffix character.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMX100 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMX100", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMX101 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMX101", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMX102 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMX102", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMX103 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMX103", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMX104 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMX104", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMX105 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMX105", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMX106 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMX106", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMX11 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMX11", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMX12 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMX12", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMX13 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMX13", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMX14 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMX14", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMX17 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMX17", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMX18 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMX18", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMX19 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMX19", resourceCulture); } }

        /// <summary>
        /// From DSLMX00 onward, the two-digit suffixes are zero-padded, so alphabetical and numeric
        /// order agree. The one exception is where three-digit keys interleave, as DSLMX100 to
        /// DSLMX106 do after DSLMX10.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMX20 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMX20", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMX21 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMX21", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMX28 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMX28", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMX29 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMX29", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMX30 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMX30", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMX31 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMX31", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMX32 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMX32", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMX33 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMX33", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMX34 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMX34", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMX47 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMX47", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMX48 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMX48", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMX49 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMX49", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMX50 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMX50", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMX51 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMX51", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMX57 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMX57", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMX58 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMX58", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMX59 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMX59", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMX60 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMX60", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMX61 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMX61", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMX67 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMX67", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMX68 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMX68", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMX69 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMX69", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMX70 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMX70", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMX71 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMX71", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMX77 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMX77", resourceCulture); } }

        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMX78 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMX78", resourceCulture); } }

        /// <summary>
        /// DSLMX79 is the final property. Adding a key needs both a new property and a resource
        /// with exactly the same name; otherwise the lookup finds no entry for it.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMX79 { get { return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMX79", resourceCulture); } }
    }
}
