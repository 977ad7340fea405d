/*
 * Exposes localized texts as static read-only string properties. Each getter passes its own name,
 * written as a string literal, to ResourceManager.GetString together with resourceCulture, and
 * returns whatever that call yields. The class is partial, so these getters sit beside the rest of
 * TormedorResources and use its ResourceManager and resourceCulture rather than holding any state
 * of their own. Nothing is cached, so each read repeats the lookup and reflects the value
 * resourceCulture holds at that moment. Entries run in name order and are grouped by their shared
 * prefixes.
 */
namespace BelneLia.LanroVex.Localization
{
	public partial class TormedorResources
	{
		/// <summary>
		/// The string literal given to GetString is the resource key, and it must match the
		/// resource entry exactly, character for character. It is a separate copy of the property
		/// name. A rename of MMPolymers_Charact_Attrib_MMFContent18 that skips string literals
		/// leaves this getter asking for the old key.
		/// </summary>
		public static string MMPolymers_Charact_Attrib_MMFContent18 => ResourceManager.GetString("MMPolymers_Charact_Attrib_MMFContent18", resourceCulture);

		/// <summary>
		/// Names here are compared character by character, not by numeric value, so MMFContent19 is
		/// followed by MMFContent2. At the first position where they differ, '1' comes before '2',
		/// and the digits after that never matter.
		/// </summary>
		public static string MMPolymers_Charact_Attrib_MMFContent19 => ResourceManager.GetString("MMPolymers_Charact_Attrib_MMFContent19", resourceCulture);

		/// <summary>
		/// MMFContent2 falls between 19 and 20 because it is a prefix of MMFContent20, and a name
		/// that matches the start of a longer one sorts first. By the same rule, a new
		/// MMFContent200 would go right after MMFContent20 and before MMFContent21, since '0'
		/// precedes '1'.
		/// </summary>
		public static string MMPolymers_Charact_Attrib_MMFContent2 => ResourceManager.GetString("MMPolymers_Charact_Attrib_MMFContent2", resourceCulture);

		/// <summary>
		/// The getter body is an expression, so it runs on every read. A caller that stores this
		/// property's value in a variable keeps the text for the culture in force at that time. A
		/// caller that reads the property again after resourceCulture changes gets the text for the
		/// new culture.
		/// </summary>
		public static string MMPolymers_Charact_Attrib_MMFContent20 => ResourceManager.GetString("MMPolymers_Charact_Attrib_MMFContent20", resourceCulture);

		public static string MMPolymers_Charact_Attrib_MMFContent21 => ResourceManager.GetString("MMPolymers_Charact_Attrib_MMFContent21", resourceCulture);

		public static string MMPolymers_Charact_Attrib_MMFContent22 => ResourceManager.GetString("MMPolymers_Charact_Attrib_MMFContent22", resourceCulture);

		public static string MMPolymers_Charact_Attrib_MMFContent23 => ResourceManager.GetString("MMPolymers_Charact_Attrib_MMFContent23", resourceCulture);

		public static string MMPolymers_Charact_Attrib_MMFContent24 => ResourceManager.GetString("MMPolymers_Charact_Attrib_MMFContent24", resourceCulture);

		/// <summary>
		/// Each getter is static, so callers read it through the type name, as in
		/// TormedorResources.MMPolymers_Charact_Attrib_MMFContent25, with no instance. The culture
		/// used comes from resourceCulture, not from the caller.
		/// </summary>
		public static string MMPolymers_Charact_Attrib_MMFContent25 => ResourceManager.GetString("MMPolymers_Charact_Attrib_MMFContent25", resourceCulture);

		public static string MMPolymers_Charact_Attrib_MMFContent26 => ResourceManager.GetString("MMPolymers_Charact_Attrib_MMFContent26", resourceCulture);

		public static string MMPolymers_Charact_Attrib_MMFContent27 => ResourceManager.GetString("MMPolymers_Charact_Attrib_MMFContent27", resourceCulture);

		public static string MMPolymers_Charact_Attrib_MMFContent28 => ResourceManager.GetString("MMPolymers_Charact_Attrib_MMFContent28", resourceCulture);

		public static string MMPolymers_Charact_Attrib_MMFContent29 => ResourceManager.GetString("MMPolymers_Charact_Attrib_MMFContent29", resourceCulture);

		/// <summary>
		/// MMFContent3 follows MMFContent29 for the same character-by-character reason. At the
		/// first digit, '2' precedes '3', so the single-digit 3 comes after the whole run of
		/// twenties and ahead of 30.
		/// </summary>
		public static string MMPolymers_Charact_Attrib_MMFContent3 => ResourceManager.GetString("MMPolymers_Charact_Attrib_MMFContent3", resourceCulture);

		public static string MMPolymers_Charact_Attrib_MMFContent30 => ResourceManager.GetString("MMPolymers_Charact_Attrib_MMFContent30", resourceCulture);

		public static string MMPolymers_Charact_Attrib_MMFContent31 => ResourceManager.GetString("MMPolymers_Charact_Attrib_MMFContent31", resourceCulture);

		public static string MMPolymers_Charact_Attrib_MMFContent32 => ResourceManager.GetString("MMPolymers_Charact_Attrib_MMFContent32", resourceCulture);

		public static string MMPolymers_Charact_Attrib_MMFContent33 => ResourceManager.GetString("MMPolymers_Charact_Attrib_MMFContent33", resourceCulture);

		public static string MMPolymers_Charact_Attrib_MMFContent34 => ResourceManager.GetString("MMPolymers_Charact_Attrib_MMFContent34", resourceCulture);

		public static string MMPolymers_Charact_Attrib_MMFContent35 => ResourceManager.GetString("MMPolymers_Charact_Attrib_MMFContent35", resourceCulture);

		public static string MMPolymers_Charact_Attrib_MMFContent36 => ResourceManager.GetString("MMPolymers_Charact_Attrib_MMFContent36", resourceCulture);

		public static string MMPolymers_Charact_Attrib_MMFContent37 => ResourceManager.GetString("MMPolymers_Charact_Attrib_MMFContent37", resourceCulture);

		public static string MMPolymers_Charact_Attrib_MMFContent38 => ResourceManager.GetString("MMPolymers_Charact_Attrib_MMFContent38", resourceCulture);

		public static string MMPolymers_Charact_Attrib_MMFContent39 => ResourceManager.GetString("MMPolymers_Charact_Attrib_MMFContent39", resourceCulture);

		/// <summary>
		/// Placement here only affects how the listing reads. Each getter looks up its own key, so
		/// its position never changes the result. To keep the groups together, place a new key by
		/// its first differing character: MMFContent4 goes after 39 and before 40.
		/// </summary>
		public static string MMPolymers_Charact_Attrib_MMFContent4 => ResourceManager.GetString("MMPolymers_Charact_Attrib_MMFContent4", resourceCulture);

		public static string MMPolymers_Charact_Attrib_MMFContent40 => ResourceManager.GetString("MMPolymers_Charact_Attrib_MMFContent40", resourceCulture);

		public static string MMPolymers_Charact_Attrib_MMFContent41 => ResourceManager.GetString("MMPolymers_Charact_Attrib_MMFContent41", resourceCulture);

		public static string MMPolymers_Charact_Attrib_MMFContent42 => ResourceManager.GetString("MMPolymers_Charact_Attrib_MMFContent42", resourceCulture);

		public static string MMPolymers_Charact_Attrib_MMFContent43 => ResourceManager.GetString("MMPolymers_Charact_Attrib_MMFContent43", resourceCulture);

		public static string MMPolymers_Charact_Attrib_MMFContent44 => ResourceManager.GetString("MMPolymers_Charact_Attrib_MMFContent44", resourceCulture);

		public static string MMPolymers_Charact_Attrib_MMFContent45 => ResourceManager.GetString("MMPolymers_Charact_Attrib_MMFContent45", resourceCulture);

		public static string MMPolymers_Charact_Attrib_MMFContent46 => ResourceManager.GetString("MMPolymers_Charact_Attrib_MMFContent46", resourceCulture);

		public static string MMPolymers_Charact_Attrib_MMFContent47 => ResourceManager.GetString("MMPolymers_Charact_Attrib_MMFContent47", resourceCulture);

		public static string MMPolymers_Charact_Attrib_MMFContent48 => ResourceManager.GetString("MMPolymers_Charact_Attrib_MMFContent48", resourceCulture);

		public static string MMPolymers_Charact_Attrib_MMFContent49 => ResourceManager.GetString("MMPolymers_Charact_Attrib_MMFContent49", resourceCulture);

		/// <summary>
		/// Single-digit suffixes are interleaved with two-digit ones, so Content5 stands between 49
		/// and 50. The numeric value of a suffix never decides where a getter appears.
		/// </summary>
		public static string MMPolymers_Charact_Attrib_MMFContent5 => ResourceManager.GetString("MMPolymers_Charact_Attrib_MMFContent5", resourceCulture);

		public static string MMPolymers_Charact_Attrib_MMFContent50 => ResourceManager.GetString("MMPolymers_Charact_Attrib_MMFContent50", resourceCulture);

		public static string MMPolymers_Charact_Attrib_MMFContent51 => ResourceManager.GetString("MMPolymers_Charact_Attrib_MMFContent51", resourceCulture);

		public static string MMPolymers_Charact_Attrib_MMFContent52 => ResourceManager.GetString("MMPolymers_Charact_Attrib_MMFContent52", resourceCulture);

		public static string MMPolymers_Charact_Attrib_MMFContent53 => ResourceManager.GetString("MMPolymers_Charact_Attrib_MMFContent53", resourceCulture);

		public static string MMPolymers_Charact_Attrib_MMFContent54 => ResourceManager.GetString("MMPolymers_Charact_Attrib_MMFContent54", resourceCulture);

		public static string MMPolymers_Charact_Attrib_MMFContent55 => ResourceManager.GetString("MMPolymers_Charact_Attrib_MMFContent55", resourceCulture);

		public static string MMPolymers_Charact_Attrib_MMFContent56 => ResourceManager.GetString("MMPolymers_Charact_Attrib_MMFContent56", resourceCulture);

		public static string MMPolymers_Charact_Attrib_MMFContent57 => ResourceManager.GetString("MMPolymers_Charact_Attrib_MMFContent57", resourceCulture);

		public static string MMPolymers_Charact_Attrib_MMFContent58 => ResourceManager.GetString("MMPolymers_Charact_Attrib_MMFContent58", resourceCulture);

		public static string MMPolymers_Charact_Attrib_MMFContent59 => ResourceManager.GetString("MMPolymers_Charact_Attrib_MMFContent59", resourceCulture);

		/// <summary>
		/// The getter returns GetString's result directly, with no fallback text and no null check.
		/// Whatever the lookup yields for a key that has no entry reaches the caller unchanged.
		/// </summary>
		public static string MMPolymers_Charact_Attrib_MMFContent6 => ResourceManager.GetString("MMPolymers_Charact_Attrib_MMFContent6", resourceCulture);

		public static string MMPolymers_Charact_Attrib_MMFContent60 => ResourceManager.GetString("MMPolymers_Charact_Attrib_MMFContent60", resourceCulture);

		public static string MMPolymers_Charact_Attrib_MMFContent61 => ResourceManager.GetString("MMPolymers_Charact_Attrib_MMFContent61", resourceCulture);

		public static string MMPolymers_Charact_Attrib_MMFContent62 => ResourceManager.GetString("MMPolymers_Charact_Attrib_MMFContent62", resourceCulture);

		public static string MMPolymers_Charact_Attrib_MMFContent63 => ResourceManager.GetString("MMPolymers_Charact_Attrib_MMFContent63", resourceCulture);

		public static string MMPolymers_Charact_Attrib_MMFContent64 => ResourceManager.GetString("MMPolymers_Charact_Attrib_MMFContent64", resourceCulture);

		public static string MMPolymers_Charact_Attrib_MMFContent65 => ResourceManager.GetString("MMPolymers_Charact_Attrib_MMFContent65", resourceCulture);

		public static string MMPolymers_Charact_Attrib_MMFContent66 => ResourceManager.GetString("MMPolymers_Charact_Attrib_MMFContent66", resourceCulture);

		public static string MMPolymers_Charact_Attrib_MMFContent67 => ResourceManager.GetString("MMPolymers_Charact_Attrib_MMFContent67", resourceCulture);

		public static string MMPolymers_Charact_Attrib_MMFContent68 => ResourceManager.GetString("MMPolymers_Charact_Attrib_MMFContent68", resourceCulture);

		public static string MMPolymers_Charact_Attrib_MMFContent69 => ResourceManager.GetString("MMPolymers_Charact_Attrib_MMFContent69", resourceCulture);

		/// <summary>
		/// MMFContent7 follows 69 and precedes 70. The pattern repeats for every decade: 0 through
		/// 9 each open the tens block that starts with the same digit.
		/// </summary>
		public static string MMPolymers_Charact_Attrib_MMFContent7 => ResourceManager.GetString("MMPolymers_Charact_Attrib_MMFContent7", resourceCulture);

		public static string MMPolymers_Charact_Attrib_MMFContent70 => ResourceManager.GetString("MMPolymers_Charact_Attrib_MMFContent70", resourceCulture);

		public static string MMPolymers_Charact_Attrib_MMFContent71 => ResourceManager.GetString("MMPolymers_Charact_Attrib_MMFContent71", resourceCulture);

		public static string MMPolymers_Charact_Attrib_MMFContent72 => ResourceManager.GetString("MMPolymers_Charact_Attrib_MMFContent72", resourceCulture);

		public static string MMPolymers_Charact_Attrib_MMFContent73 => ResourceManager.GetString("MMPolymers_Charact_Attrib_MMFContent73", resourceCulture);

		public static string MMPolymers_Charact_Attrib_MMFContent74 => ResourceManager.GetString("MMPolymers_Charact_Attrib_MMFContent74", resourceCulture);

		public static string MMPolymers_Charact_Attrib_MMFContent75 => ResourceManager.GetString("MMPolymers_Charact_Attrib_MMFContent75", resourceCulture);

		public static string MMPolymers_Charact_Attrib_MMFContent76 => ResourceManager.GetString("MMPolymers_Charact_Attrib_MMFContent76", resourceCulture);

		public static string MMPolymers_Charact_Attrib_MMFContent77 => ResourceManager.GetString("MMPolymers_Charact_Attrib_MMFContent77", resourceCulture);

		public static string MMPolymers_Charact_Attrib_MMFContent78 => ResourceManager.GetString("MMPolymers_Charact_Attrib_MMFContent78", resourceCulture);

		public static string MMPolymers_Charact_Attrib_MMFContent79 => ResourceManager.GetString("MMPolymers_Charact_Attrib_MMFContent79", resourceCulture);

		public static string MMPolymers_Charact_Attrib_MMFContent8 => ResourceManager.GetString("MMPolymers_Charact_Attrib_MMFContent8", resourceCulture);

		public static string MMPolymers_Charact_Attrib_MMFContent80 => ResourceManager.GetString("MMPolymers_Charact_Attrib_MMFContent80", resourceCulture);

		public static string MMPolymers_Charact_Attrib_MMFContent81 => ResourceManager.GetString("MMPolymers_Charact_Attrib_MMFContent81", resourceCulture);

		public static string MMPolymers_Charact_Attrib_MMFContent82 => ResourceManager.GetString("MMPolymers_Charact_Attrib_MMFContent82", resourceCulture);

		public static string MMPolymers_Charact_Attrib_MMFContent83 => ResourceManager.GetString("MMPolymers_Charact_Attrib_MMFContent83", resourceCulture);

		public static string MMPolymers_Charact_Attrib_MMFContent84 => ResourceManager.GetString("MMPolymers_Charact_Attrib_MMFContent84", resourceCulture);

		public static string MMPolymers_Charact_Attrib_MMFContent85 => ResourceManager.GetString("MMPolymers_Charact_Attrib_MMFContent85", resourceCulture);

		public static string MMPolymers_Charact_Attrib_MMFContent86 => ResourceManager.GetString("MMPolymers_Charact_Attrib_MMFContent86", resourceCulture);

		public static string MMPolymers_Charact_Attrib_MMFContent87 => ResourceManager.GetString("MMPolymers_Charact_Attrib_MMFContent87", resourceCulture);

		public static string MMPolymers_Charact_Attrib_MMFContent88 => ResourceManager.GetString("MMPolymers_Charact_Attrib_MMFContent88", resourceCulture);

		public static string MMPolymers_Charact_Attrib_MMFContent89 => ResourceManager.GetString("MMPolymers_Charact_Attrib_MMFContent89", resourceCulture);

		/// <summary>
		/// MMFContent9 follows 89 and opens the nineties, which run up to 99 and close the Attrib_
		/// keys.
		/// </summary>
		public static string MMPolymers_Charact_Attrib_MMFContent9 => ResourceManager.GetString("MMPolymers_Charact_Attrib_MMFContent9", resourceCulture);

		public static string MMPolymers_Charact_Attrib_MMFContent90 => ResourceManager.GetString("MMPolymers_Charact_Attrib_MMFContent90", resourceCulture);

		public static string MMPolymers_Charact_Attrib_MMFContent91 => ResourceManager.GetString("MMPolymers_Charact_Attrib_MMFContent91", resourceCulture);

		public static string MMPolymers_Charact_Attrib_MMFContent92 => ResourceManager.GetString("MMPolymers_Charact_Attrib_MMFContent92", resourceCulture);

		public static string MMPolymers_Charact_Attrib_MMFContent93 => ResourceManager.GetString("MMPolymers_Charact_Attrib_MMFContent93", resourceCulture);

		public static string MMPolymers_Charact_Attrib_MMFContent94 => ResourceManager.GetString("MMPolymers_Charact_Attrib_MMFContent94", resourceCulture);

		public static string MMPolymers_Charact_Attrib_MMFContent95 => ResourceManager.GetString("MMPolymers_Charact_Attrib_MMFContent95", resourceCulture);

		public static string MMPolymers_Charact_Attrib_MMFContent96 => ResourceManager.GetString("MMPolymers_Charact_Attrib_MMFContent96", resourceCulture);

		public static string MMPolymers_Charact_Attrib_MMFContent97 => ResourceManager.GetString("MMPolymers_Charact_Attrib_MMFContent97", resourceCulture);

		public static string MMPolymers_Charact_Attrib_MMFContent98 => ResourceManager.GetString("MMPolymers_Charact_Attrib_MMFContent98", resourceCulture);

		/// <summary>
		/// MMFContent99 is the last Attrib_ key. The next group starts with Attribc because, at the
		/// character after Attrib, '_' sorts before 'c' in this listing.
		/// </summary>
		public static string MMPolymers_Charact_Attrib_MMFContent99 => ResourceManager.GetString("MMPolymers_Charact_Attrib_MMFContent99", resourceCulture);

		/// <summary>
		/// MMPolymers_Charact_Attribc_MMF_Content0 and the MMFContent0 getter two entries below
		/// differ only by the underscore after MMF. They are still distinct keys with distinct
		/// texts, so choosing the wrong spelling returns a different entry. In this listing the
		/// underscored spelling is placed first.
		/// </summary>
		public static string MMPolymers_Charact_Attribc_MMF_Content0 => ResourceManager.GetString("MMPolymers_Charact_Attribc_MMF_Content0", resourceCulture);

		public static string MMPolymers_Charact_Attribc_MMF_Content1 => ResourceManager.GetString("MMPolymers_Charact_Attribc_MMF_Content1", resourceCulture);

		/// <summary>
		/// The Attribc MMFContent run shows the character ordering with a short range. Suffixes 0
		/// to 12 are listed as 0, 1, 10, 11, 12, 2, 3, 4, 5, 6, 7, 8, 9, because 10 through 12
		/// share the leading '1' with 1 and sort after it.
		/// </summary>
		public static string MMPolymers_Charact_Attribc_MMFContent0 => ResourceManager.GetString("MMPolymers_Charact_Attribc_MMFContent0", resourceCulture);

		public static string MMPolymers_Charact_Attribc_MMFContent1 => ResourceManager.GetString("MMPolymers_Charact_Attribc_MMFContent1", resourceCulture);

		public static string MMPolymers_Charact_Attribc_MMFContent10 => ResourceManager.GetString("MMPolymers_Charact_Attribc_MMFContent10", resourceCulture);

		public static string MMPolymers_Charact_Attribc_MMFContent11 => ResourceManager.GetString("MMPolymers_Charact_Attribc_MMFContent11", resourceCulture);

		public static string MMPolymers_Charact_Attribc_MMFContent12 => ResourceManager.GetString("MMPolymers_Charact_Attribc_MMFContent12", resourceCulture);

		public static string MMPolymers_Charact_Attribc_MMFContent2 => ResourceManager.GetString("MMPolymers_Charact_Attribc_MMFContent2", resourceCulture);

		public static string MMPolymers_Charact_Attribc_MMFContent3 => ResourceManager.GetString("MMPolymers_Charact_Attribc_MMFContent3", resourceCulture);

		public static string MMPolymers_Charact_Attribc_MMFContent4 => ResourceManager.GetString("MMPolymers_Charact_Attribc_MMFContent4", resourceCulture);

		public static string MMPolymers_Charact_Attribc_MMFContent5 => ResourceManager.GetString("MMPolymers_Charact_Attribc_MMFContent5", resourceCulture);

		public static string MMPolymers_Charact_Attribc_MMFContent6 => ResourceManager.GetString("MMPolymers_Charact_Attribc_MMFContent6", resourceCulture);

		public static string MMPolymers_Charact_Attribc_MMFContent7 => ResourceManager.GetString("MMPolymers_Charact_Attribc_MMFContent7", resourceCulture);

		public static string MMPolymers_Charact_Attribc_MMFContent8 => ResourceManager.GetString("MMPolymers_Charact_Attribc_MMFContent8", resourceCulture);

		public static string MMPolymers_Charact_Attribc_MMFContent9 => ResourceManager.GetString("MMPolymers_Charact_Attribc_MMFContent9", resourceCulture);

		/// <summary>
		/// The Catal keys repeat both spellings: four MMF_Content entries numbered 0 to 3, then two
		/// MMFContent entries and three MMFHeader entries. Each one is a separate key.
		/// </summary>
		public static string MMPolymers_Charact_Catal_MMF_Content0 => ResourceManager.GetString("MMPolymers_Charact_Catal_MMF_Content0", resourceCulture);

		public static string MMPolymers_Charact_Catal_MMF_Content1 => ResourceManager.GetString("MMPolymers_Charact_Catal_MMF_Content1", resourceCulture);

		public static string MMPolymers_Charact_Catal_MMF_Content2 => ResourceManager.GetString("MMPolymers_Charact_Catal_MMF_Content2", resourceCulture);

		public static string MMPolymers_Charact_Catal_MMF_Content3 => ResourceManager.GetString("MMPolymers_Charact_Catal_MMF_Content3", resourceCulture);

		public static string MMPolymers_Charact_Catal_MMFContent0 => ResourceManager.GetString("MMPolymers_Charact_Catal_MMFContent0", resourceCulture);

		public static string MMPolymers_Charact_Catal_MMFContent1 => ResourceManager.GetString("MMPolymers_Charact_Catal_MMFContent1", resourceCulture);

		/// <summary>
		/// Header entries are looked up the same way as content entries. Whether a name says
		/// Header, Content or Label changes only the key string, not how the getter works.
		/// </summary>
		public static string MMPolymers_Charact_Catal_MMFHeader0 => ResourceManager.GetString("MMPolymers_Charact_Catal_MMFHeader0", resourceCulture);

		public static string MMPolymers_Charact_Catal_MMFHeader1 => ResourceManager.GetString("MMPolymers_Charact_Catal_MMFHeader1", resourceCulture);

		public static string MMPolymers_Charact_Catal_MMFHeader2 => ResourceManager.GetString("MMPolymers_Charact_Catal_MMFHeader2", resourceCulture);

		/// <summary>
		/// MMPolymers_Charact_MMFHeader0 to 5 have no group name between Charact and MMF. They
		/// follow the Catal group because, at that position, 'C' precedes 'M'.
		/// </summary>
		public static string MMPolymers_Charact_MMFHeader0 => ResourceManager.GetString("MMPolymers_Charact_MMFHeader0", resourceCulture);

		public static string MMPolymers_Charact_MMFHeader1 => ResourceManager.GetString("MMPolymers_Charact_MMFHeader1", resourceCulture);

		public static string MMPolymers_Charact_MMFHeader2 => ResourceManager.GetString("MMPolymers_Charact_MMFHeader2", resourceCulture);

		public static string MMPolymers_Charact_MMFHeader3 => ResourceManager.GetString("MMPolymers_Charact_MMFHeader3", resourceCulture);

		public static string MMPolymers_Charact_MMFHeader4 => ResourceManager.GetString("MMPolymers_Charact_MMFHeader4", resourceCulture);

		public static string MMPolymers_Charact_MMFHeader5 => ResourceManager.GetString("MMPolymers_Charact_MMFHeader5", resourceCulture);

		/// <summary>
		/// Oligom precedes Options: both start with 'O', and the next letters differ, with 'l'
		/// coming before 'p'.
		/// </summary>
		public static string MMPolymers_Charact_Oligom_MMF_Content0 => ResourceManager.GetString("MMPolymers_Charact_Oligom_MMF_Content0", resourceCulture);

		public static string MMPolymers_Charact_Oligom_MMF_Content1 => ResourceManager.GetString("MMPolymers_Charact_Oligom_MMF_Content1", resourceCulture);

		public static string MMPolymers_Charact_Oligom_MMF_Content2 => ResourceManager.GetString("MMPolymers_Charact_Oligom_MMF_Content2", resourceCulture);

		public static string MMPolymers_Charact_Oligom_MMF_Content3 => ResourceManager.GetString("MMPolymers_Charact_Oligom_MMF_Content3", resourceCulture);

		/// <summary>
		/// Oligom has a single header, numbered 0. A getter whose key has no matching entry still
		/// compiles, because the key is only a string, so a mismatch shows up only when the
		/// property is read.
		/// </summary>
		public static string MMPolymers_Charact_Oligom_MMFHeader0 => ResourceManager.GetString("MMPolymers_Charact_Oligom_MMFHeader0", resourceCulture);

		/// <summary>
		/// Options has one MMF_Content entry followed by two headers, 0 and 1. The underscored
		/// content key comes before the Header keys here, as it does in the other groups.
		/// </summary>
		public static string MMPolymers_Charact_Options_MMF_Content0 => ResourceManager.GetString("MMPolymers_Charact_Options_MMF_Content0", resourceCulture);

		public static string MMPolymers_Charact_Options_MMFHeader0 => ResourceManager.GetString("MMPolymers_Charact_Options_MMFHeader0", resourceCulture);

		public static string MMPolymers_Charact_Options_MMFHeader1 => ResourceManager.GetString("MMPolymers_Charact_Options_MMFHeader1", resourceCulture);

		/// <summary>
		/// The Polymer group holds five MMF_Content entries, 0 to 4, and three MMFHeader entries, 0
		/// to 2, in that order.
		/// </summary>
		public static string MMPolymers_Charact_Polymer_MMF_Content0 => ResourceManager.GetString("MMPolymers_Charact_Polymer_MMF_Content0", resourceCulture);

		public static string MMPolymers_Charact_Polymer_MMF_Content1 => ResourceManager.GetString("MMPolymers_Charact_Polymer_MMF_Content1", resourceCulture);

		public static string MMPolymers_Charact_Polymer_MMF_Content2 => ResourceManager.GetString("MMPolymers_Charact_Polymer_MMF_Content2", resourceCulture);

		public static string MMPolymers_Charact_Polymer_MMF_Content3 => ResourceManager.GetString("MMPolymers_Charact_Polymer_MMF_Content3", resourceCulture);

		public static string MMPolymers_Charact_Polymer_MMF_Content4 => ResourceManager.GetString("MMPolymers_Charact_Polymer_MMF_Content4", resourceCulture);

		public static string MMPolymers_Charact_Polymer_MMFHeader0 => ResourceManager.GetString("MMPolymers_Charact_Polymer_MMFHeader0", resourceCulture);

		public static string MMPolymers_Charact_Polymer_MMFHeader1 => ResourceManager.GetString("MMPolymers_Charact_Polymer_MMFHeader1", resourceCulture);

		public static string MMPolymers_Charact_Polymer_MMFHeader2 => ResourceManager.GetString("MMPolymers_Charact_Polymer_MMFHeader2", resourceCulture);

		/// <summary>
		/// Segment lists its header before its two labels because 'H' precedes 'L' at the first
		/// differing character.
		/// </summary>
		public static string MMPolymers_Charact_Segment_MMFHeader0 => ResourceManager.GetString("MMPolymers_Charact_Segment_MMFHeader0", resourceCulture);

		public static string MMPolymers_Charact_Segment_MMFLabel0 => ResourceManager.GetString("MMPolymers_Charact_Segment_MMFLabel0", resourceCulture);

		public static string MMPolymers_Charact_Segment_MMFLabel1 => ResourceManager.GetString("MMPolymers_Charact_Segment_MMFLabel1", resourceCulture);

		/// <summary>
		/// The Distrib keys follow the whole Charact set because 'D' comes after 'C' at that
		/// position. Inside Distrib, the Distrib_Distrib entries come before Distrib_MMFHeader0
		/// because 'D' precedes 'M'.
		/// </summary>
		public static string MMPolymers_Distrib_Distrib_MMF_Content0 => ResourceManager.GetString("MMPolymers_Distrib_Distrib_MMF_Content0", resourceCulture);

		public static string MMPolymers_Distrib_Distrib_MMF_Content1 => ResourceManager.GetString("MMPolymers_Distrib_Distrib_MMF_Content1", resourceCulture);

		public static string MMPolymers_Distrib_Distrib_MMF_Content2 => ResourceManager.GetString("MMPolymers_Distrib_Distrib_MMF_Content2", resourceCulture);

		public static string MMPolymers_Distrib_Distrib_MMF_Content3 => ResourceManager.GetString("MMPolymers_Distrib_Distrib_MMF_Content3", resourceCulture);

		public static string MMPolymers_Distrib_Distrib_MMFHeader0 => ResourceManager.GetString("MMPolymers_Distrib_Distrib_MMFHeader0", resourceCulture);

		public static string MMPolymers_Distrib_Distrib_MMFHeader1 => ResourceManager.GetString("MMPolymers_Distrib_Distrib_MMFHeader1", resourceCulture);

		public static string MMPolymers_Distrib_MMFHeader0 => ResourceManager.GetString("MMPolymers_Distrib_MMFHeader0", resourceCulture);

		/// <summary>
		/// Every MMPowerlaw key comes after every MMPolymers key. The names agree up to MMPo, and
		/// then 'l' in Polymers precedes 'w' in Powerlaw.
		/// </summary>
		public static string MMPowerlaw_Input_Edit_MMF_Content0 => ResourceManager.GetString("MMPowerlaw_Input_Edit_MMF_Content0", resourceCulture);

		public static string MMPowerlaw_Input_Edit_MMF_Content1 => ResourceManager.GetString("MMPowerlaw_Input_Edit_MMF_Content1", resourceCulture);

		public static string MMPowerlaw_Input_Edit_MMF_Content2 => ResourceManager.GetString("MMPowerlaw_Input_Edit_MMF_Content2", resourceCulture);

		/// <summary>
		/// The Edit group holds three MMF_Content entries, then two MMFHeader entries, then six
		/// MMFLabel entries numbered 0 to 5.
		/// </summary>
		public static string MMPowerlaw_Input_Edit_MMFHeader0 => ResourceManager.GetString("MMPowerlaw_Input_Edit_MMFHeader0", resourceCulture);

		public static string MMPowerlaw_Input_Edit_MMFHeader1 => ResourceManager.GetString("MMPowerlaw_Input_Edit_MMFHeader1", resourceCulture);

		/// <summary>
		/// Label getters look up their keys in the same way. Because resourceCulture is read at the
		/// moment of access, a label read before and after a culture change can differ.
		/// </summary>
		public static string MMPowerlaw_Input_Edit_MMFLabel0 => ResourceManager.GetString("MMPowerlaw_Input_Edit_MMFLabel0", resourceCulture);

		public static string MMPowerlaw_Input_Edit_MMFLabel1 => ResourceManager.GetString("MMPowerlaw_Input_Edit_MMFLabel1", resourceCulture);

		public static string MMPowerlaw_Input_Edit_MMFLabel2 => ResourceManager.GetString("MMPowerlaw_Input_Edit_MMFLabel2", resourceCulture);

		public static string MMPowerlaw_Input_Edit_MMFLabel3 => ResourceManager.GetString("MMPowerlaw_Input_Edit_MMFLabel3", resourceCulture);

		public static string MMPowerlaw_Input_Edit_MMFLabel4 => ResourceManager.GetString("MMPowerlaw_Input_Edit_MMFLabel4", resourceCulture);

		public static string MMPowerlaw_Input_Edit_MMFLabel5 => ResourceManager.GetString("MMPowerlaw_Input_Edit_MMFLabel5", resourceCulture);

		/// <summary>
		/// MMPowerlaw_Input_Kineti_MMF_Content0 is the last getter here and the only Kineti entry.
		/// Like the others, it takes its text from ResourceManager under resourceCulture on each
		/// read and adds nothing of its own.
		/// </summary>
		public static string MMPowerlaw_Input_Kineti_MMF_Content0 => ResourceManager.GetString("MMPowerlaw_Input_Kineti_MMF_Content0", resourceCulture);
	}
}
