/*
 * Declares the data surface of one tab page as static property registrations with read-only
 * getters. Each registration takes one of three forms. A CxvParameterProperty names a parameter by
 * a string, a CxvVariableProperty points at a data path under "@main", and a CxvTabItemProperty
 * lists "@" references to the variable properties declared above it. The getters only forward to
 * the inherited GetValue, so values are read and resolved by the base view-model machinery rather
 * than stored in this class. Apart from the wiring between tab items and variable properties, the
 * members are independent of one another.
 */
using System.Windows.Controls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    /// <summary>
    /// Derives from MMTabPageViewModel and adds no constructor, instance fields or setters. All
    /// per-instance state therefore sits behind the inherited GetValue, keyed by the static
    /// declarations below. Static field initializers run in textual order when the type is first
    /// initialized, so every Register call here happens once per type, before any instance is used.
    /// </summary>
    public class MMRadfrac_Profil_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Registration pattern for a parameter-backed value: Register takes the registered name,
		/// the owning type and a descriptor. The name comes from nameof, so a rename through
		/// refactoring updates it automatically. The Parameter string is a plain literal that is
		/// not updated that way, so after such a rename the two no longer match unless the literal
		/// is edited by hand.
		/// </summary>
		public static readonly CxvPropertyDeclaration _3kvalue_Property = CxvPropertyDeclaration.Register(nameof(_3kvalue), typeof(MMRadfrac_Profil_ViewModel), new CxvParameterProperty
		{
			Parameter = "_3kvalue",
		});

		/// <summary>
		/// Typed as object, so a caller must cast or convert the result itself. With no setter
		/// here, this class offers no write path; any change to the value has to go through the
		/// base class or the descriptor.
		/// </summary>
		public object _3kvalue
		{
			get { return GetValue(_3kvalue_Property); }
		}

		/// <summary>
		/// Same pattern as _3kvalue, with the leading digit changed. Each of the two is registered
		/// under its own declaration, so neither value is derived from the other.
		/// </summary>
		public static readonly CxvPropertyDeclaration _2kvalue_Property = CxvPropertyDeclaration.Register(nameof(_2kvalue), typeof(MMRadfrac_Profil_ViewModel), new CxvParameterProperty
		{
			Parameter = "_2kvalue",
		});

		public object _2kvalue
		{
			get { return GetValue(_2kvalue_Property); }
		}

		/// <summary>
		/// The literal "_2comp" matches the nameof result exactly, including the leading underscore
		/// that makes the name a legal C# identifier; keep both in step when editing.
		/// </summary>
		public static readonly CxvPropertyDeclaration _2comp_Property = CxvPropertyDeclaration.Register(nameof(_2comp), typeof(MMRadfrac_Profil_ViewModel), new CxvParameterProperty
		{
			Parameter = "_2comp",
		});

		public object _2comp
		{
			get { return GetValue(_2comp_Property); }
		}

		/// <summary>
		/// Declared after _2comp but registered independently; the order of these static fields
		/// sets only their initialization order, not any link between the values.
		/// </summary>
		public static readonly CxvPropertyDeclaration _3comp_Property = CxvPropertyDeclaration.Register(nameof(_3comp), typeof(MMRadfrac_Profil_ViewModel), new CxvParameterProperty
		{
			Parameter = "_3comp",
		});

		public object _3comp
		{
			get { return GetValue(_3comp_Property); }
		}

		/// <summary>
		/// bcomp and bcomp2 are separate parameter entries; the trailing digit is part of the
		/// parameter string, not an index into bcomp.
		/// </summary>
		public static readonly CxvPropertyDeclaration bcomp_Property = CxvPropertyDeclaration.Register(nameof(bcomp), typeof(MMRadfrac_Profil_ViewModel), new CxvParameterProperty
		{
			Parameter = "bcomp",
		});

		public object bcomp
		{
			get { return GetValue(bcomp_Property); }
		}

		public static readonly CxvPropertyDeclaration bcomp2_Property = CxvPropertyDeclaration.Register(nameof(bcomp2), typeof(MMRadfrac_Profil_ViewModel), new CxvParameterProperty
		{
			Parameter = "bcomp2",
		});

		public object bcomp2
		{
			get { return GetValue(bcomp2_Property); }
		}

		/// <summary>
		/// _3tpfq is paired by name with _3tpfqbasis just below. Each has its own parameter string
		/// and declaration, so reading one never reads the other.
		/// </summary>
		public static readonly CxvPropertyDeclaration _3tpfq_Property = CxvPropertyDeclaration.Register(nameof(_3tpfq), typeof(MMRadfrac_Profil_ViewModel), new CxvParameterProperty
		{
			Parameter = "_3tpfq",
		});

		public object _3tpfq
		{
			get { return GetValue(_3tpfq_Property); }
		}

		public static readonly CxvPropertyDeclaration _3tpfqbasis_Property = CxvPropertyDeclaration.Register(nameof(_3tpfqbasis), typeof(MMRadfrac_Profil_ViewModel), new CxvParameterProperty
		{
			Parameter = "_3tpfqbasis",
		});

		public object _3tpfqbasis
		{
			get { return GetValue(_3tpfqbasis_Property); }
		}

		/// <summary>
		/// The _2tpfq and _2tpfqbasis pair mirrors the _3 pair above with the same descriptor type
		/// and the same naming rule.
		/// </summary>
		public static readonly CxvPropertyDeclaration _2tpfq_Property = CxvPropertyDeclaration.Register(nameof(_2tpfq), typeof(MMRadfrac_Profil_ViewModel), new CxvParameterProperty
		{
			Parameter = "_2tpfq",
		});

		public object _2tpfq
		{
			get { return GetValue(_2tpfq_Property); }
		}

		public static readonly CxvPropertyDeclaration _2tpfqbasis_Property = CxvPropertyDeclaration.Register(nameof(_2tpfqbasis), typeof(MMRadfrac_Profil_ViewModel), new CxvParameterProperty
		{
			Parameter = "_2tpfqbasis",
		});

		public object _2tpfqbasis
		{
			get { return GetValue(_2tpfqbasis_Property); }
		}

		/// <summary>
		/// "property" is an ordinary identifier in C#, not a keyword, so it works as a member name.
		/// Its field follows the usual suffix rule and ends up as property_Property.
		/// </summary>
		public static readonly CxvPropertyDeclaration property_Property = CxvPropertyDeclaration.Register(nameof(property), typeof(MMRadfrac_Profil_ViewModel), new CxvParameterProperty
		{
			Parameter = "property",
		});

		public object property
		{
			get { return GetValue(property_Property); }
		}

		/// <summary>
		/// Parameter-backed like the entries above; the string "propcomp" must stay equal to the
		/// member name for the pattern to hold.
		/// </summary>
		public static readonly CxvPropertyDeclaration propcomp_Property = CxvPropertyDeclaration.Register(nameof(propcomp), typeof(MMRadfrac_Profil_ViewModel), new CxvParameterProperty
		{
			Parameter = "propcomp",
		});

		public object propcomp
		{
			get { return GetValue(propcomp_Property); }
		}

		/// <summary>
		/// Start of a series of number-word parameter entries that runs from one to twelve here. It
		/// resumes at thirteen after ext28 and at eighteen after CRXNR, so the series is not
		/// contiguous in the file.
		/// </summary>
		public static readonly CxvPropertyDeclaration one_Property = CxvPropertyDeclaration.Register(nameof(one), typeof(MMRadfrac_Profil_ViewModel), new CxvParameterProperty
		{
			Parameter = "one",
		});

		public object one
		{
			get { return GetValue(one_Property); }
		}

		/// <summary>
		/// Same descriptor type and naming rule as one; the number words are only identifiers and
		/// carry no numeric value into GetValue.
		/// </summary>
		public static readonly CxvPropertyDeclaration two_Property = CxvPropertyDeclaration.Register(nameof(two), typeof(MMRadfrac_Profil_ViewModel), new CxvParameterProperty
		{
			Parameter = "two",
		});

		public object two
		{
			get { return GetValue(two_Property); }
		}

		/// <summary>
		/// The parameter string "three" is spelled out in full, matching nameof(three).
		/// </summary>
		public static readonly CxvPropertyDeclaration three_Property = CxvPropertyDeclaration.Register(nameof(three), typeof(MMRadfrac_Profil_ViewModel), new CxvParameterProperty
		{
			Parameter = "three",
		});

		public object three
		{
			get { return GetValue(three_Property); }
		}

		public static readonly CxvPropertyDeclaration four_Property = CxvPropertyDeclaration.Register(nameof(four), typeof(MMRadfrac_Profil_ViewModel), new CxvParameterProperty
		{
			Parameter = "four",
		});

		public object four
		{
			get { return GetValue(four_Property); }
		}

		public static readonly CxvPropertyDeclaration five_Property = CxvPropertyDeclaration.Register(nameof(five), typeof(MMRadfrac_Profil_ViewModel), new CxvParameterProperty
		{
			Parameter = "five",
		});

		public object five
		{
			get { return GetValue(five_Property); }
		}

		public static readonly CxvPropertyDeclaration six_Property = CxvPropertyDeclaration.Register(nameof(six), typeof(MMRadfrac_Profil_ViewModel), new CxvParameterProperty
		{
			Parameter = "six",
		});

		public object six
		{
			get { return GetValue(six_Property); }
		}

		public static readonly CxvPropertyDeclaration seven_Property = CxvPropertyDeclaration.Register(nameof(seven), typeof(MMRadfrac_Profil_ViewModel), new CxvParameterProperty
		{
			Parameter = "seven",
		});

		public object seven
		{
			get { return GetValue(seven_Property); }
		}

		/// <summary>
		/// Like the rest of the series, "eight" has no setter and is typed as object.
		/// </summary>
		public static readonly CxvPropertyDeclaration eight_Property = CxvPropertyDeclaration.Register(nameof(eight), typeof(MMRadfrac_Profil_ViewModel), new CxvParameterProperty
		{
			Parameter = "eight",
		});

		public object eight
		{
			get { return GetValue(eight_Property); }
		}

		public static readonly CxvPropertyDeclaration nine_Property = CxvPropertyDeclaration.Register(nameof(nine), typeof(MMRadfrac_Profil_ViewModel), new CxvParameterProperty
		{
			Parameter = "nine",
		});

		public object nine
		{
			get { return GetValue(nine_Property); }
		}

		public static readonly CxvPropertyDeclaration ten_Property = CxvPropertyDeclaration.Register(nameof(ten), typeof(MMRadfrac_Profil_ViewModel), new CxvParameterProperty
		{
			Parameter = "ten",
		});

		public object ten
		{
			get { return GetValue(ten_Property); }
		}

		public static readonly CxvPropertyDeclaration eleven_Property = CxvPropertyDeclaration.Register(nameof(eleven), typeof(MMRadfrac_Profil_ViewModel), new CxvParameterProperty
		{
			Parameter = "eleven",
		});

		public object eleven
		{
			get { return GetValue(eleven_Property); }
		}

		/// <summary>
		/// twelve closes the first stretch of the number-word series; the next entry switches to a
		/// variable descriptor.
		/// </summary>
		public static readonly CxvPropertyDeclaration twelve_Property = CxvPropertyDeclaration.Register(nameof(twelve), typeof(MMRadfrac_Profil_ViewModel), new CxvParameterProperty
		{
			Parameter = "twelve",
		});

		public object twelve
		{
			get { return GetValue(twelve_Property); }
		}

		public static readonly CxvPropertyDeclaration B_TEMP_Property = CxvPropertyDeclaration.Register(nameof(B_TEMP), typeof(MMRadfrac_Profil_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Output.B_TEMP",
		});

		public object B_TEMP
		{
			get { return GetValue(B_TEMP_Property); }
		}

		public static readonly CxvPropertyDeclaration B_PRES_Property = CxvPropertyDeclaration.Register(nameof(B_PRES), typeof(MMRadfrac_Profil_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Output.B_PRES",
		});

		public object B_PRES
		{
			get { return GetValue(B_PRES_Property); }
		}

		public static readonly CxvPropertyDeclaration Y_Property = CxvPropertyDeclaration.Register(nameof(Y), typeof(MMRadfrac_Profil_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Output.Y",
		});

		public object Y
		{
			get { return GetValue(Y_Property); }
		}

		public static readonly CxvPropertyDeclaration X_Property = CxvPropertyDeclaration.Register(nameof(X), typeof(MMRadfrac_Profil_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Output.X",
		});

		public object X
		{
			get { return GetValue(X_Property); }
		}

		public static readonly CxvPropertyDeclaration K1_Property = CxvPropertyDeclaration.Register(nameof(K1), typeof(MMRadfrac_Profil_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Output.K1",
		});

		public object K1
		{
			get { return GetValue(K1_Property); }
		}

		public static readonly CxvPropertyDeclaration K2_Property = CxvPropertyDeclaration.Register(nameof(K2), typeof(MMRadfrac_Profil_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Output.K2",
		});

		public object K2
		{
			get { return GetValue(K2_Property); }
		}

		public static readonly CxvPropertyDeclaration B_K_Property = CxvPropertyDeclaration.Register(nameof(B_K), typeof(MMRadfrac_Profil_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Output.B_K",
		});

		public object B_K
		{
			get { return GetValue(B_K_Property); }
		}

		/// <summary>
		/// HYD_LMF and HYD_VVF are declared next to each other and grouped together in tab3.
		/// </summary>
		public static readonly CxvPropertyDeclaration HYD_LMF_Property = CxvPropertyDeclaration.Register(nameof(HYD_LMF), typeof(MMRadfrac_Profil_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Output.HYD_LMF",
		});

		public object HYD_LMF
		{
			get { return GetValue(HYD_LMF_Property); }
		}

		public static readonly CxvPropertyDeclaration HYD_VVF_Property = CxvPropertyDeclaration.Register(nameof(HYD_VVF), typeof(MMRadfrac_Profil_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Output.HYD_VVF",
		});

		public object HYD_VVF
		{
			get { return GetValue(HYD_VVF_Property); }
		}

		/// <summary>
		/// RXN_GEN is declared far from CRXNR but shares tab4 with it, so grouping into tabs is
		/// independent of the order of declaration.
		/// </summary>
		public static readonly CxvPropertyDeclaration RXN_GEN_Property = CxvPropertyDeclaration.Register(nameof(RXN_GEN), typeof(MMRadfrac_Profil_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Output.RXN_GEN",
		});

		public object RXN_GEN
		{
			get { return GetValue(RXN_GEN_Property); }
		}

		/// <summary>
		/// The only Output path with an extra segment: "Prop Data" contains a space and sits
		/// between Output and TRAY_REP. The whole string is passed as one literal, so the space
		/// must be kept exactly.
		/// </summary>
		public static readonly CxvPropertyDeclaration TRAY_REP_Property = CxvPropertyDeclaration.Register(nameof(TRAY_REP), typeof(MMRadfrac_Profil_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Output.Prop Data.TRAY_REP",
		});

		public object TRAY_REP
		{
			get { return GetValue(TRAY_REP_Property); }
		}

		/// <summary>
		/// hyd12 through hyd15 are parameter-backed despite the nearby HYD variables. Their names
		/// and strings differ in case and form, so they do not refer to those paths.
		/// </summary>
		public static readonly CxvPropertyDeclaration hyd12_Property = CxvPropertyDeclaration.Register(nameof(hyd12), typeof(MMRadfrac_Profil_ViewModel), new CxvParameterProperty
		{
			Parameter = "hyd12",
		});

		public object hyd12
		{
			get { return GetValue(hyd12_Property); }
		}

		public static readonly CxvPropertyDeclaration hyd13_Property = CxvPropertyDeclaration.Register(nameof(hyd13), typeof(MMRadfrac_Profil_ViewModel), new CxvParameterProperty
		{
			Parameter = "hyd13",
		});

		public object hyd13
		{
			get { return GetValue(hyd13_Property); }
		}

		public static readonly CxvPropertyDeclaration hyd14_Property = CxvPropertyDeclaration.Register(nameof(hyd14), typeof(MMRadfrac_Profil_ViewModel), new CxvParameterProperty
		{
			Parameter = "hyd14",
		});

		public object hyd14
		{
			get { return GetValue(hyd14_Property); }
		}

		public static readonly CxvPropertyDeclaration hyd15_Property = CxvPropertyDeclaration.Register(nameof(hyd15), typeof(MMRadfrac_Profil_ViewModel), new CxvParameterProperty
		{
			Parameter = "hyd15",
		});

		public object hyd15
		{
			get { return GetValue(hyd15_Property); }
		}

		/// <summary>
		/// _2effvalue and _3effvalue follow the same leading-digit naming as _2kvalue and _3kvalue,
		/// each registered on its own.
		/// </summary>
		public static readonly CxvPropertyDeclaration _2effvalue_Property = CxvPropertyDeclaration.Register(nameof(_2effvalue), typeof(MMRadfrac_Profil_ViewModel), new CxvParameterProperty
		{
			Parameter = "_2effvalue",
		});

		public object _2effvalue
		{
			get { return GetValue(_2effvalue_Property); }
		}

		public static readonly CxvPropertyDeclaration _3effvalue_Property = CxvPropertyDeclaration.Register(nameof(_3effvalue), typeof(MMRadfrac_Profil_ViewModel), new CxvParameterProperty
		{
			Parameter = "_3effvalue",
		});

		public object _3effvalue
		{
			get { return GetValue(_3effvalue_Property); }
		}

		/// <summary>
		/// EFF_PH is the only entry of tab5, so that tab item exposes a single data path.
		/// </summary>
		public static readonly CxvPropertyDeclaration EFF_PH_Property = CxvPropertyDeclaration.Register(nameof(EFF_PH), typeof(MMRadfrac_Profil_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Output.EFF_PH",
		});

		public object EFF_PH
		{
			get { return GetValue(EFF_PH_Property); }
		}

		/// <summary>
		/// ENTHALPY appears alone in tab8. Its path segment matches its name, as with most Output
		/// variables.
		/// </summary>
		public static readonly CxvPropertyDeclaration ENTHALPY_Property = CxvPropertyDeclaration.Register(nameof(ENTHALPY), typeof(MMRadfrac_Profil_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Output.ENTHALPY",
		});

		public object ENTHALPY
		{
			get { return GetValue(ENTHALPY_Property); }
		}

		/// <summary>
		/// vmin, vact and vmax are three separate parameter entries; nothing here checks or
		/// enforces any relation between their values.
		/// </summary>
		public static readonly CxvPropertyDeclaration vmin_Property = CxvPropertyDeclaration.Register(nameof(vmin), typeof(MMRadfrac_Profil_ViewModel), new CxvParameterProperty
		{
			Parameter = "vmin",
		});

		public object vmin
		{
			get { return GetValue(vmin_Property); }
		}

		public static readonly CxvPropertyDeclaration vact_Property = CxvPropertyDeclaration.Register(nameof(vact), typeof(MMRadfrac_Profil_ViewModel), new CxvParameterProperty
		{
			Parameter = "vact",
		});

		public object vact
		{
			get { return GetValue(vact_Property); }
		}

		public static readonly CxvPropertyDeclaration vmax_Property = CxvPropertyDeclaration.Register(nameof(vmax), typeof(MMRadfrac_Profil_ViewModel), new CxvParameterProperty
		{
			Parameter = "vmax",
		});

		public object vmax
		{
			get { return GetValue(vmax_Property); }
		}

		/// <summary>
		/// Parameter-backed; the string "hydanabasis" is matched to the member name by hand, not by
		/// nameof.
		/// </summary>
		public static readonly CxvPropertyDeclaration hydanabasis_Property = CxvPropertyDeclaration.Register(nameof(hydanabasis), typeof(MMRadfrac_Profil_ViewModel), new CxvParameterProperty
		{
			Parameter = "hydanabasis",
		});

		public object hydanabasis
		{
			get { return GetValue(hydanabasis_Property); }
		}

		public static readonly CxvPropertyDeclaration HYDA1_Property = CxvPropertyDeclaration.Register(nameof(HYDA1), typeof(MMRadfrac_Profil_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.HYDA1",
		});

		public object HYDA1
		{
			get { return GetValue(HYDA1_Property); }
		}

		public static readonly CxvPropertyDeclaration hydlock_Property = CxvPropertyDeclaration.Register(nameof(hydlock), typeof(MMRadfrac_Profil_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Output.VAP_ACT",
		});

		public object hydlock
		{
			get { return GetValue(hydlock_Property); }
		}

		public static readonly CxvPropertyDeclaration propkeys_Property = CxvPropertyDeclaration.Register(nameof(propkeys), typeof(MMRadfrac_Profil_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Output.KEYMAP",
		});

		public object propkeys
		{
			get { return GetValue(propkeys_Property); }
		}

		/// <summary>
		/// Parameter-backed entry with a leading digit, registered like the other _2 entries.
		/// </summary>
		public static readonly CxvPropertyDeclaration _2hydraulic_Property = CxvPropertyDeclaration.Register(nameof(_2hydraulic), typeof(MMRadfrac_Profil_ViewModel), new CxvParameterProperty
		{
			Parameter = "_2hydraulic",
		});

		public object _2hydraulic
		{
			get { return GetValue(_2hydraulic_Property); }
		}

		/// <summary>
		/// Start of the ext series of parameter entries, ext1 through ext26 here. It continues
		/// after extcount with ext27 and ext28, and again with ext29 and ext30 after twentyone.
		/// </summary>
		public static readonly CxvPropertyDeclaration ext1_Property = CxvPropertyDeclaration.Register(nameof(ext1), typeof(MMRadfrac_Profil_ViewModel), new CxvParameterProperty
		{
			Parameter = "ext1",
		});

		public object ext1
		{
			get { return GetValue(ext1_Property); }
		}

		/// <summary>
		/// Each ext entry has its own declaration and parameter string, so removing or renumbering
		/// one does not shift the others.
		/// </summary>
		public static readonly CxvPropertyDeclaration ext2_Property = CxvPropertyDeclaration.Register(nameof(ext2), typeof(MMRadfrac_Profil_ViewModel), new CxvParameterProperty
		{
			Parameter = "ext2",
		});

		public object ext2
		{
			get { return GetValue(ext2_Property); }
		}

		public static readonly CxvPropertyDeclaration ext3_Property = CxvPropertyDeclaration.Register(nameof(ext3), typeof(MMRadfrac_Profil_ViewModel), new CxvParameterProperty
		{
			Parameter = "ext3",
		});

		public object ext3
		{
			get { return GetValue(ext3_Property); }
		}

		public static readonly CxvPropertyDeclaration ext4_Property = CxvPropertyDeclaration.Register(nameof(ext4), typeof(MMRadfrac_Profil_ViewModel), new CxvParameterProperty
		{
			Parameter = "ext4",
		});

		public object ext4
		{
			get { return GetValue(ext4_Property); }
		}

		public static readonly CxvPropertyDeclaration ext5_Property = CxvPropertyDeclaration.Register(nameof(ext5), typeof(MMRadfrac_Profil_ViewModel), new CxvParameterProperty
		{
			Parameter = "ext5",
		});

		public object ext5
		{
			get { return GetValue(ext5_Property); }
		}

		public static readonly CxvPropertyDeclaration ext6_Property = CxvPropertyDeclaration.Register(nameof(ext6), typeof(MMRadfrac_Profil_ViewModel), new CxvParameterProperty
		{
			Parameter = "ext6",
		});

		public object ext6
		{
			get { return GetValue(ext6_Property); }
		}

		public static readonly CxvPropertyDeclaration ext7_Property = CxvPropertyDeclaration.Register(nameof(ext7), typeof(MMRadfrac_Profil_ViewModel), new CxvParameterProperty
		{
			Parameter = "ext7",
		});

		public object ext7
		{
			get { return GetValue(ext7_Property); }
		}

		public static readonly CxvPropertyDeclaration ext8_Property = CxvPropertyDeclaration.Register(nameof(ext8), typeof(MMRadfrac_Profil_ViewModel), new CxvParameterProperty
		{
			Parameter = "ext8",
		});

		public object ext8
		{
			get { return GetValue(ext8_Property); }
		}

		public static readonly CxvPropertyDeclaration ext9_Property = CxvPropertyDeclaration.Register(nameof(ext9), typeof(MMRadfrac_Profil_ViewModel), new CxvParameterProperty
		{
			Parameter = "ext9",
		});

		public object ext9
		{
			get { return GetValue(ext9_Property); }
		}

		public static readonly CxvPropertyDeclaration ext10_Property = CxvPropertyDeclaration.Register(nameof(ext10), typeof(MMRadfrac_Profil_ViewModel), new CxvParameterProperty
		{
			Parameter = "ext10",
		});

		public object ext10
		{
			get { return GetValue(ext10_Property); }
		}

		/// <summary>
		/// Parameter string and nameof result must stay equal, as for every ext entry.
		/// </summary>
		public static readonly CxvPropertyDeclaration ext11_Property = CxvPropertyDeclaration.Register(nameof(ext11), typeof(MMRadfrac_Profil_ViewModel), new CxvParameterProperty
		{
			Parameter = "ext11",
		});

		public object ext11
		{
			get { return GetValue(ext11_Property); }
		}

		public static readonly CxvPropertyDeclaration ext12_Property = CxvPropertyDeclaration.Register(nameof(ext12), typeof(MMRadfrac_Profil_ViewModel), new CxvParameterProperty
		{
			Parameter = "ext12",
		});

		public object ext12
		{
			get { return GetValue(ext12_Property); }
		}

		public static readonly CxvPropertyDeclaration ext13_Property = CxvPropertyDeclaration.Register(nameof(ext13), typeof(MMRadfrac_Profil_ViewModel), new CxvParameterProperty
		{
			Parameter = "ext13",
		});

		public object ext13
		{
			get { return GetValue(ext13_Property); }
		}

		public static readonly CxvPropertyDeclaration ext14_Property = CxvPropertyDeclaration.Register(nameof(ext14), typeof(MMRadfrac_Profil_ViewModel), new CxvParameterProperty
		{
			Parameter = "ext14",
		});

		public object ext14
		{
			get { return GetValue(ext14_Property); }
		}

		public static readonly CxvPropertyDeclaration ext15_Property = CxvPropertyDeclaration.Register(nameof(ext15), typeof(MMRadfrac_Profil_ViewModel), new CxvParameterProperty
		{
			Parameter = "ext15",
		});

		public object ext15
		{
			get { return GetValue(ext15_Property); }
		}

		public static readonly CxvPropertyDeclaration ext16_Property = CxvPropertyDeclaration.Register(nameof(ext16), typeof(MMRadfrac_Profil_ViewModel), new CxvParameterProperty
		{
			Parameter = "ext16",
		});

		public object ext16
		{
			get { return GetValue(ext16_Property); }
		}

		public static readonly CxvPropertyDeclaration ext17_Property = CxvPropertyDeclaration.Register(nameof(ext17), typeof(MMRadfrac_Profil_ViewModel), new CxvParameterProperty
		{
			Parameter = "ext17",
		});

		public object ext17
		{
			get { return GetValue(ext17_Property); }
		}

		public static readonly CxvPropertyDeclaration ext18_Property = CxvPropertyDeclaration.Register(nameof(ext18), typeof(MMRadfrac_Profil_ViewModel), new CxvParameterProperty
		{
			Parameter = "ext18",
		});

		public object ext18
		{
			get { return GetValue(ext18_Property); }
		}

		public static readonly CxvPropertyDeclaration ext19_Property = CxvPropertyDeclaration.Register(nameof(ext19), typeof(MMRadfrac_Profil_ViewModel), new CxvParameterProperty
		{
			Parameter = "ext19",
		});

		public object ext19
		{
			get { return GetValue(ext19_Property); }
		}

		public static readonly CxvPropertyDeclaration ext20_Property = CxvPropertyDeclaration.Register(nameof(ext20), typeof(MMRadfrac_Profil_ViewModel), new CxvParameterProperty
		{
			Parameter = "ext20",
		});

		public object ext20
		{
			get { return GetValue(ext20_Property); }
		}

		public static readonly CxvPropertyDeclaration ext21_Property = CxvPropertyDeclaration.Register(nameof(ext21), typeof(MMRadfrac_Profil_ViewModel), new CxvParameterProperty
		{
			Parameter = "ext21",
		});

		public object ext21
		{
			get { return GetValue(ext21_Property); }
		}

		public static readonly CxvPropertyDeclaration ext22_Property = CxvPropertyDeclaration.Register(nameof(ext22), typeof(MMRadfrac_Profil_ViewModel), new CxvParameterProperty
		{
			Parameter = "ext22",
		});

		public object ext22
		{
			get { return GetValue(ext22_Property); }
		}

		public static readonly CxvPropertyDeclaration ext23_Property = CxvPropertyDeclaration.Register(nameof(ext23), typeof(MMRadfrac_Profil_ViewModel), new CxvParameterProperty
		{
			Parameter = "ext23",
		});

		public object ext23
		{
			get { return GetValue(ext23_Property); }
		}

		public static readonly CxvPropertyDeclaration ext24_Property = CxvPropertyDeclaration.Register(nameof(ext24), typeof(MMRadfrac_Profil_ViewModel), new CxvParameterProperty
		{
			Parameter = "ext24",
		});

		public object ext24
		{
			get { return GetValue(ext24_Property); }
		}

		public static readonly CxvPropertyDeclaration ext25_Property = CxvPropertyDeclaration.Register(nameof(ext25), typeof(MMRadfrac_Profil_ViewModel), new CxvParameterProperty
		{
			Parameter = "ext25",
		});

		public object ext25
		{
			get { return GetValue(ext25_Property); }
		}

		/// <summary>
		/// ext26 is the last ext entry before extcount breaks the numbered run.
		/// </summary>
		public static readonly CxvPropertyDeclaration ext26_Property = CxvPropertyDeclaration.Register(nameof(ext26), typeof(MMRadfrac_Profil_ViewModel), new CxvParameterProperty
		{
			Parameter = "ext26",
		});

		public object ext26
		{
			get { return GetValue(ext26_Property); }
		}

		/// <summary>
		/// extcount is registered like the ext entries, through its own parameter string. Nothing
		/// in this class ties its value to how many ext declarations exist.
		/// </summary>
		public static readonly CxvPropertyDeclaration extcount_Property = CxvPropertyDeclaration.Register(nameof(extcount), typeof(MMRadfrac_Profil_ViewModel), new CxvParameterProperty
		{
			Parameter = "extcount",
		});

		public object extcount
		{
			get { return GetValue(extcount_Property); }
		}

		/// <summary>
		/// ext27 resumes the numbered run after extcount; its place in the file has no effect on
		/// how it is looked up.
		/// </summary>
		public static readonly CxvPropertyDeclaration ext27_Property = CxvPropertyDeclaration.Register(nameof(ext27), typeof(MMRadfrac_Profil_ViewModel), new CxvParameterProperty
		{
			Parameter = "ext27",
		});

		public object ext27
		{
			get { return GetValue(ext27_Property); }
		}

		public static readonly CxvPropertyDeclaration ext28_Property = CxvPropertyDeclaration.Register(nameof(ext28), typeof(MMRadfrac_Profil_ViewModel), new CxvParameterProperty
		{
			Parameter = "ext28",
		});

		public object ext28
		{
			get { return GetValue(ext28_Property); }
		}

		/// <summary>
		/// thirteen through seventeen resume the number-word series that stopped at twelve.
		/// </summary>
		public static readonly CxvPropertyDeclaration thirteen_Property = CxvPropertyDeclaration.Register(nameof(thirteen), typeof(MMRadfrac_Profil_ViewModel), new CxvParameterProperty
		{
			Parameter = "thirteen",
		});

		public object thirteen
		{
			get { return GetValue(thirteen_Property); }
		}

		public static readonly CxvPropertyDeclaration fourteen_Property = CxvPropertyDeclaration.Register(nameof(fourteen), typeof(MMRadfrac_Profil_ViewModel), new CxvParameterProperty
		{
			Parameter = "fourteen",
		});

		public object fourteen
		{
			get { return GetValue(fourteen_Property); }
		}

		public static readonly CxvPropertyDeclaration fifteen_Property = CxvPropertyDeclaration.Register(nameof(fifteen), typeof(MMRadfrac_Profil_ViewModel), new CxvParameterProperty
		{
			Parameter = "fifteen",
		});

		public object fifteen
		{
			get { return GetValue(fifteen_Property); }
		}

		public static readonly CxvPropertyDeclaration sixteen_Property = CxvPropertyDeclaration.Register(nameof(sixteen), typeof(MMRadfrac_Profil_ViewModel), new CxvParameterProperty
		{
			Parameter = "sixteen",
		});

		public object sixteen
		{
			get { return GetValue(sixteen_Property); }
		}

		public static readonly CxvPropertyDeclaration seventeen_Property = CxvPropertyDeclaration.Register(nameof(seventeen), typeof(MMRadfrac_Profil_ViewModel), new CxvParameterProperty
		{
			Parameter = "seventeen",
		});

		public object seventeen
		{
			get { return GetValue(seventeen_Property); }
		}

		/// <summary>
		/// BUBBLE_TEMP and DEW_TEMP read from sibling Output paths and are grouped together in
		/// tab10.
		/// </summary>
		public static readonly CxvPropertyDeclaration BUBBLE_TEMP_Property = CxvPropertyDeclaration.Register(nameof(BUBBLE_TEMP), typeof(MMRadfrac_Profil_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Output.BUBBLE_TEMP",
		});

		public object BUBBLE_TEMP
		{
			get { return GetValue(BUBBLE_TEMP_Property); }
		}

		public static readonly CxvPropertyDeclaration DEW_TEMP_Property = CxvPropertyDeclaration.Register(nameof(DEW_TEMP), typeof(MMRadfrac_Profil_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Output.DEW_TEMP",
		});

		public object DEW_TEMP
		{
			get { return GetValue(DEW_TEMP_Property); }
		}

		/// <summary>
		/// phaser is parameter-backed; its string matches its name exactly.
		/// </summary>
		public static readonly CxvPropertyDeclaration phaser_Property = CxvPropertyDeclaration.Register(nameof(phaser), typeof(MMRadfrac_Profil_ViewModel), new CxvParameterProperty
		{
			Parameter = "phaser",
		});

		public object phaser
		{
			get { return GetValue(phaser_Property); }
		}

		/// <summary>
		/// CRXNR is declared here but grouped with RXN_GEN in tab4, which lists it first because of
		/// alphabetical order.
		/// </summary>
		public static readonly CxvPropertyDeclaration CRXNR_Property = CxvPropertyDeclaration.Register(nameof(CRXNR), typeof(MMRadfrac_Profil_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Output.CRXNR",
		});

		public object CRXNR
		{
			get { return GetValue(CRXNR_Property); }
		}

		/// <summary>
		/// eighteen through twentyone continue the number-word series after CRXNR.
		/// </summary>
		public static readonly CxvPropertyDeclaration eighteen_Property = CxvPropertyDeclaration.Register(nameof(eighteen), typeof(MMRadfrac_Profil_ViewModel), new CxvParameterProperty
		{
			Parameter = "eighteen",
		});

		public object eighteen
		{
			get { return GetValue(eighteen_Property); }
		}

		public static readonly CxvPropertyDeclaration nineteen_Property = CxvPropertyDeclaration.Register(nameof(nineteen), typeof(MMRadfrac_Profil_ViewModel), new CxvParameterProperty
		{
			Parameter = "nineteen",
		});

		public object nineteen
		{
			get { return GetValue(nineteen_Property); }
		}

		public static readonly CxvPropertyDeclaration twenty_Property = CxvPropertyDeclaration.Register(nameof(twenty), typeof(MMRadfrac_Profil_ViewModel), new CxvParameterProperty
		{
			Parameter = "twenty",
		});

		public object twenty
		{
			get { return GetValue(twenty_Property); }
		}

		public static readonly CxvPropertyDeclaration twentyone_Property = CxvPropertyDeclaration.Register(nameof(twentyone), typeof(MMRadfrac_Profil_ViewModel), new CxvParameterProperty
		{
			Parameter = "twentyone",
		});

		public object twentyone
		{
			get { return GetValue(twentyone_Property); }
		}

		/// <summary>
		/// ext29 and ext30 are the last ext entries and sit after the number words, not with the
		/// rest of the series.
		/// </summary>
		public static readonly CxvPropertyDeclaration ext29_Property = CxvPropertyDeclaration.Register(nameof(ext29), typeof(MMRadfrac_Profil_ViewModel), new CxvParameterProperty
		{
			Parameter = "ext29",
		});

		public object ext29
		{
			get { return GetValue(ext29_Property); }
		}

		public static readonly CxvPropertyDeclaration ext30_Property = CxvPropertyDeclaration.Register(nameof(ext30), typeof(MMRadfrac_Profil_ViewModel), new CxvParameterProperty
		{
			Parameter = "ext30",
		});

		public object ext30
		{
			get { return GetValue(ext30_Property); }
		}

		public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register(nameof(tab0_var), typeof(MMRadfrac_Profil_ViewModel), new CxvTabItemProperty
		{
			AccessibleDataPaths = { "@B_PRES", "@B_TEMP" },
		});

		/// <summary>
		/// Typed as object and read through GetValue like the other properties. The descriptor
		/// type, not the getter, is what sets tab entries apart.
		/// </summary>
		public object tab0_var
		{
			get { return GetValue(tab0_var_Property); }
		}

		/// <summary>
		/// Two entries in alphabetical order, X before Y, even though Y is declared first.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register(nameof(tab1_var), typeof(MMRadfrac_Profil_ViewModel), new CxvTabItemProperty
		{
			AccessibleDataPaths = { "@X", "@Y" },
		});

		public object tab1_var
		{
			get { return GetValue(tab1_var_Property); }
		}

		public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register(nameof(tab2_var), typeof(MMRadfrac_Profil_ViewModel), new CxvTabItemProperty
		{
			AccessibleDataPaths = { "@B_K", "@K1", "@K2", "@KLL_OUT2" },
		});

		public object tab2_var
		{
			get { return GetValue(tab2_var_Property); }
		}

		/// <summary>
		/// Groups the two HYD Output variables; the parameter-backed hyd12 to hyd15 are not
		/// referenced here, and no parameter property appears in any tab list.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register(nameof(tab3_var), typeof(MMRadfrac_Profil_ViewModel), new CxvTabItemProperty
		{
			AccessibleDataPaths = { "@HYD_LMF", "@HYD_VVF" },
		});

		public object tab3_var
		{
			get { return GetValue(tab3_var_Property); }
		}

		public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register(nameof(tab4_var), typeof(MMRadfrac_Profil_ViewModel), new CxvTabItemProperty
		{
			AccessibleDataPaths = { "@CRXNR", "@RXN_GEN" },
		});

		public object tab4_var
		{
			get { return GetValue(tab4_var_Property); }
		}

		/// <summary>
		/// Single-entry list; the collection initializer still runs as one Add call.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab5_var_Property = CxvPropertyDeclaration.Register(nameof(tab5_var), typeof(MMRadfrac_Profil_ViewModel), new CxvTabItemProperty
		{
			AccessibleDataPaths = { "@EFF_PH" },
		});

		public object tab5_var
		{
			get { return GetValue(tab5_var_Property); }
		}

		/// <summary>
		/// Refers to TRAY_REP by its registered name, so the longer "Prop Data" path is not
		/// repeated in this list.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab6_var_Property = CxvPropertyDeclaration.Register(nameof(tab6_var), typeof(MMRadfrac_Profil_ViewModel), new CxvTabItemProperty
		{
			AccessibleDataPaths = { "@TRAY_REP" },
		});

		public object tab6_var
		{
			get { return GetValue(tab6_var_Property); }
		}

		public static readonly CxvPropertyDeclaration tab7_var_Property = CxvPropertyDeclaration.Register(nameof(tab7_var), typeof(MMRadfrac_Profil_ViewModel), new CxvTabItemProperty
		{
			AccessibleDataPaths = { "@propkeys" },
		});

		public object tab7_var
		{
			get { return GetValue(tab7_var_Property); }
		}

		/// <summary>
		/// Single entry for ENTHALPY, whose name and path segment match.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab8_var_Property = CxvPropertyDeclaration.Register(nameof(tab8_var), typeof(MMRadfrac_Profil_ViewModel), new CxvTabItemProperty
		{
			AccessibleDataPaths = { "@ENTHALPY" },
		});

		public object tab8_var
		{
			get { return GetValue(tab8_var_Property); }
		}

		public static readonly CxvPropertyDeclaration tab9_var_Property = CxvPropertyDeclaration.Register(nameof(tab9_var), typeof(MMRadfrac_Profil_ViewModel), new CxvTabItemProperty
		{
			AccessibleDataPaths = { "@hydlock" },
		});

		public object tab9_var
		{
			get { return GetValue(tab9_var_Property); }
		}

		/// <summary>
		/// Last tab item; it groups BUBBLE_TEMP and DEW_TEMP. Every variable property except HYDA1
		/// appears in exactly one of the 11 tab lists.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab10_var_Property = CxvPropertyDeclaration.Register(nameof(tab10_var), typeof(MMRadfrac_Profil_ViewModel), new CxvTabItemProperty
		{
			AccessibleDataPaths = { "@BUBBLE_TEMP", "@DEW_TEMP" },
		});

		public object tab10_var
		{
			get { return GetValue(tab10_var_Property); }
		}
	}
}
