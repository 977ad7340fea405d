/*
 * Exposes a fixed set of read-only values to a tab-page view. Each property is a one-line getter
 * that reads its value through the inherited GetValue method, keyed by a static declaration made
 * with CxvPropertyDeclaration.Register. Every declaration passes the property's nameof name, this
 * class as owner, and one of three descriptors: a CxvParameterProperty naming a Parameter string,
 * a CxvVariableProperty giving a DataPath under "@main.Output", or a CxvTabItemProperty listing
 * AccessibleDataPaths. Static fields are set up before any getter can read them, and no property
 * has a setter, so every value lives behind GetValue. The tab declarations at the end refer to
 * other properties here by "@" plus the property name, so those names must stay in step.
 */
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    #region MMPetrofrac_SProfi_ViewModel class
    /// <summary>
    /// Declares no constructor, method or instance field of its own, and GetValue is not defined
    /// here, so it comes from the MMTabPageViewModel base chain. Adding a value takes two members:
    /// a getter, and a static field registered with typeof(MMPetrofrac_SProfi_ViewModel) as owner.
    /// If a field copied into another view model keeps this typeof, it still registers against this
    /// class.
    /// </summary>
    public class MMPetrofrac_SProfi_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
    {
        // <summary>
        // _3comp
        // </summary>
        public object _3comp
        {
            // The getter passes the static declaration object, not a string, and that object is
            // the only link to the registration below. If it named another declaration, this
            // property would show that other value with no compile error. The result is typed
            // object, and nothing here converts or checks it, so callers cast it themselves.
            get { return GetValue(_3comp_Property); }
        }

        /// <summary>
        /// Register takes nameof(_3comp), so the registered name follows a rename of the property,
        /// but the literal Parameter "_3comp" does not, and after a rename the two would differ
        /// until the literal is edited. In every CxvParameterProperty in this class, Parameter
        /// equals the property name character for character.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration _3comp_Property = CxvPropertyDeclaration.Register(nameof(_3comp), typeof(MMPetrofrac_SProfi_ViewModel), new CxvParameterProperty { Parameter = "_3comp" });
        // <summary>
        // _2comp
        // </summary>
        public object _2comp
        {
            // Reads the same way as _3comp. Only the declaration passed in differs, so a
            // copy-paste slip in this argument is the likeliest way to cross two values.
            get { return GetValue(_2comp_Property); }
        }

        /// <summary>
        /// Same descriptor kind and owner as _3comp_Property. Only the nameof target and the
        /// Parameter literal change, and both must be edited together when this line is copied.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration _2comp_Property = CxvPropertyDeclaration.Register(nameof(_2comp), typeof(MMPetrofrac_SProfi_ViewModel), new CxvParameterProperty { Parameter = "_2comp" });
        // <summary>
        // propcomp
        // </summary>
        public object propcomp
        {
            get { return GetValue(propcomp_Property); }
        }

        /// <summary>
        /// propcomp has no numeric prefix, but its declaration is built exactly like the numbered
        /// ones. Its Parameter is "propcomp".
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration propcomp_Property = CxvPropertyDeclaration.Register(nameof(propcomp), typeof(MMPetrofrac_SProfi_ViewModel), new CxvParameterProperty { Parameter = "propcomp" });
        // <summary>
        // _3kvalue
        // </summary>
        public object _3kvalue
        {
            get { return GetValue(_3kvalue_Property); }
        }

        /// <summary>
        /// Starts a second pair with the same "_3"/"_2" prefixes as the comp pair. Nothing in this
        /// class links the members of a pair, and each registers on its own.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration _3kvalue_Property = CxvPropertyDeclaration.Register(nameof(_3kvalue), typeof(MMPetrofrac_SProfi_ViewModel), new CxvParameterProperty { Parameter = "_3kvalue" });
        // <summary>
        // _2kvalue
        // </summary>
        public object _2kvalue
        {
            get { return GetValue(_2kvalue_Property); }
        }

        /// <summary>
        /// Parameter "_2kvalue" matches the property name, as the rule above for parameter-backed
        /// declarations requires.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration _2kvalue_Property = CxvPropertyDeclaration.Register(nameof(_2kvalue), typeof(MMPetrofrac_SProfi_ViewModel), new CxvParameterProperty { Parameter = "_2kvalue" });
        // <summary>
        // kprop
        // </summary>
        public object kprop
        {
            get { return GetValue(kprop_Property); }
        }

        /// <summary>
        /// kprop sits beside the kvalue pair but is registered independently. Its Parameter string
        /// is "kprop".
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration kprop_Property = CxvPropertyDeclaration.Register(nameof(kprop), typeof(MMPetrofrac_SProfi_ViewModel), new CxvParameterProperty { Parameter = "kprop" });
        // <summary>
        // _3tpfq
        // </summary>
        public object _3tpfq
        {
            get { return GetValue(_3tpfq_Property); }
        }

        /// <summary>
        /// Starts the tpfq group. This property and _2tpfq carry no further suffix, while the next
        /// two add "basis". Each one is its own parameter-backed declaration.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration _3tpfq_Property = CxvPropertyDeclaration.Register(nameof(_3tpfq), typeof(MMPetrofrac_SProfi_ViewModel), new CxvParameterProperty { Parameter = "_3tpfq" });
        // <summary>
        // _2tpfq
        // </summary>
        public object _2tpfq
        {
            get { return GetValue(_2tpfq_Property); }
        }

        /// <summary>
        /// Parameter "_2tpfq". A typo in this literal would still compile, because nothing checks
        /// it against the property name.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration _2tpfq_Property = CxvPropertyDeclaration.Register(nameof(_2tpfq), typeof(MMPetrofrac_SProfi_ViewModel), new CxvParameterProperty { Parameter = "_2tpfq" });
        // <summary>
        // _3tpfqbasis
        // </summary>
        public object _3tpfqbasis
        {
            get { return GetValue(_3tpfqbasis_Property); }
        }

        /// <summary>
        /// The "basis" variants are separate properties with their own Parameter strings,
        /// "_3tpfqbasis" here. They do not derive from _3tpfq in this class.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration _3tpfqbasis_Property = CxvPropertyDeclaration.Register(nameof(_3tpfqbasis), typeof(MMPetrofrac_SProfi_ViewModel), new CxvParameterProperty { Parameter = "_3tpfqbasis" });
        // <summary>
        // _2tpfqbasis
        // </summary>
        public object _2tpfqbasis
        {
            get { return GetValue(_2tpfqbasis_Property); }
        }

        /// <summary>
        /// Parameter "_2tpfqbasis", the last of the numbered-prefix parameter declarations before
        /// the word-named run.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration _2tpfqbasis_Property = CxvPropertyDeclaration.Register(nameof(_2tpfqbasis), typeof(MMPetrofrac_SProfi_ViewModel), new CxvParameterProperty { Parameter = "_2tpfqbasis" });
        // <summary>
        // one
        // </summary>
        public object one
        {
            get { return GetValue(one_Property); }
        }

        /// <summary>
        /// Begins a run of parameter-backed properties named as words. Their Parameter strings
        /// repeat those words exactly, for example "one" here.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration one_Property = CxvPropertyDeclaration.Register(nameof(one), typeof(MMPetrofrac_SProfi_ViewModel), new CxvParameterProperty { Parameter = "one" });
        // <summary>
        // two
        // </summary>
        public object two
        {
            get { return GetValue(two_Property); }
        }

        /// <summary>
        /// Parameter "two", registered independently of its neighbours. Order of declaration has no
        /// effect on lookup.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration two_Property = CxvPropertyDeclaration.Register(nameof(two), typeof(MMPetrofrac_SProfi_ViewModel), new CxvParameterProperty { Parameter = "two" });
        // <summary>
        // three
        // </summary>
        public object three
        {
            get { return GetValue(three_Property); }
        }

        /// <summary>
        /// Parameter "three". The getter above it passes three_Property, matching name for name.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration three_Property = CxvPropertyDeclaration.Register(nameof(three), typeof(MMPetrofrac_SProfi_ViewModel), new CxvParameterProperty { Parameter = "three" });
        // <summary>
        // five
        // </summary>
        public object five
        {
            get { return GetValue(five_Property); }
        }

        /// <summary>
        /// The word-named run continues here with "five". Each entry stands alone, so changing one
        /// does not shift the others.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration five_Property = CxvPropertyDeclaration.Register(nameof(five), typeof(MMPetrofrac_SProfi_ViewModel), new CxvParameterProperty { Parameter = "five" });
        // <summary>
        // six
        // </summary>
        public object six
        {
            get { return GetValue(six_Property); }
        }

        /// <summary>
        /// Parameter "six", same pattern as the rest of the run.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration six_Property = CxvPropertyDeclaration.Register(nameof(six), typeof(MMPetrofrac_SProfi_ViewModel), new CxvParameterProperty { Parameter = "six" });
        // <summary>
        // seven
        // </summary>
        public object seven
        {
            get { return GetValue(seven_Property); }
        }

        /// <summary>
        /// Parameter "seven".
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration seven_Property = CxvPropertyDeclaration.Register(nameof(seven), typeof(MMPetrofrac_SProfi_ViewModel), new CxvParameterProperty { Parameter = "seven" });
        // <summary>
        // eight
        // </summary>
        public object eight
        {
            get { return GetValue(eight_Property); }
        }

        /// <summary>
        /// Parameter "eight".
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration eight_Property = CxvPropertyDeclaration.Register(nameof(eight), typeof(MMPetrofrac_SProfi_ViewModel), new CxvParameterProperty { Parameter = "eight" });
        // <summary>
        // nine
        // </summary>
        public object nine
        {
            get { return GetValue(nine_Property); }
        }

        /// <summary>
        /// Parameter "nine".
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration nine_Property = CxvPropertyDeclaration.Register(nameof(nine), typeof(MMPetrofrac_SProfi_ViewModel), new CxvParameterProperty { Parameter = "nine" });
        // <summary>
        // ten
        // </summary>
        public object ten
        {
            get { return GetValue(ten_Property); }
        }

        /// <summary>
        /// Parameter "ten".
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration ten_Property = CxvPropertyDeclaration.Register(nameof(ten), typeof(MMPetrofrac_SProfi_ViewModel), new CxvParameterProperty { Parameter = "ten" });
        // <summary>
        // eleven
        // </summary>
        public object eleven
        {
            get { return GetValue(eleven_Property); }
        }

        /// <summary>
        /// Parameter "eleven".
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration eleven_Property = CxvPropertyDeclaration.Register(nameof(eleven), typeof(MMPetrofrac_SProfi_ViewModel), new CxvParameterProperty { Parameter = "eleven" });
        // <summary>
        // twelve
        // </summary>
        public object twelve
        {
            get { return GetValue(twelve_Property); }
        }

        /// <summary>
        /// Parameter "twelve". The run resumes later with thirteen through eighteen, declared after
        /// the ext and variable-backed members.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration twelve_Property = CxvPropertyDeclaration.Register(nameof(twelve), typeof(MMPetrofrac_SProfi_ViewModel), new CxvParameterProperty { Parameter = "twelve" });
        // <summary>
        // Y4
        // </summary>
        public object Y4
        {
            // This is the first getter backed by a CxvVariableProperty, but the getter itself
            // looks the same. Only the declaration tells the two kinds apart.
            get { return GetValue(Y4_Property); }
        }

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration Y4_Property = CxvPropertyDeclaration.Register(nameof(Y4), typeof(MMPetrofrac_SProfi_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.Y4.@id" });
        // <summary>
        // X5
        // </summary>
        public object X5
        {
            get { return GetValue(X5_Property); }
        }

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration X5_Property = CxvPropertyDeclaration.Register(nameof(X5), typeof(MMPetrofrac_SProfi_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.X5.@id" });
        // <summary>
        // HYD_LMF
        // </summary>
        public object HYD_LMF
        {
            get { return GetValue(HYD_LMF_Property); }
        }

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration HYD_LMF_Property = CxvPropertyDeclaration.Register(nameof(HYD_LMF), typeof(MMPetrofrac_SProfi_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HYD_LMF.@id" });
        // <summary>
        // HYD_VMF
        // </summary>
        public object HYD_VMF
        {
            get { return GetValue(HYD_VMF_Property); }
        }

        /// <summary>
        /// Mirrors HYD_LMF with its own segment HYD_VMF. It is the second entry in tab3_var.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration HYD_VMF_Property = CxvPropertyDeclaration.Register(nameof(HYD_VMF), typeof(MMPetrofrac_SProfi_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HYD_VMF.@id" });
        // <summary>
        // B_TEMP3
        // </summary>
        public object B_TEMP3
        {
            get { return GetValue(B_TEMP3_Property); }
        }

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration B_TEMP3_Property = CxvPropertyDeclaration.Register(nameof(B_TEMP3), typeof(MMPetrofrac_SProfi_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.B_TEMP3.@id" });
        // <summary>
        // B_PRES5
        // </summary>
        public object B_PRES5
        {
            get { return GetValue(B_PRES5_Property); }
        }

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration B_PRES5_Property = CxvPropertyDeclaration.Register(nameof(B_PRES5), typeof(MMPetrofrac_SProfi_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.B_PRES5.@id" });
        // <summary>
        // TRAY_ARRAY
        // </summary>
        public object TRAY_ARRAY
        {
            get { return GetValue(TRAY_ARRAY_Property); }
        }

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration TRAY_ARRAY_Property = CxvPropertyDeclaration.Register(nameof(TRAY_ARRAY), typeof(MMPetrofrac_SProfi_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.Prop Data.TRAY_ARRAY.@id" });
        // <summary>
        // strk
        // </summary>
        public object strk
        {
            get { return GetValue(strk_Property); }
        }

        /// <summary>
        /// strk is parameter-backed even though it sits among variable-backed declarations. Mixing
        /// the kinds in one sequence is harmless, because each field registers on its own.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration strk_Property = CxvPropertyDeclaration.Register(nameof(strk), typeof(MMPetrofrac_SProfi_ViewModel), new CxvParameterProperty { Parameter = "strk" });
        // <summary>
        // K2
        // </summary>
        public object K2
        {
            get { return GetValue(K2_Property); }
        }

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration K2_Property = CxvPropertyDeclaration.Register(nameof(K2), typeof(MMPetrofrac_SProfi_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.K2.@id" });
        // <summary>
        // B_K4
        // </summary>
        public object B_K4
        {
            get { return GetValue(B_K4_Property); }
        }

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration B_K4_Property = CxvPropertyDeclaration.Register(nameof(B_K4), typeof(MMPetrofrac_SProfi_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.B_K4.@id" });
        // <summary>
        // EFFICIENCY
        // </summary>
        public object EFFICIENCY
        {
            get { return GetValue(EFFICIENCY_Property); }
        }

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration EFFICIENCY_Property = CxvPropertyDeclaration.Register(nameof(EFFICIENCY), typeof(MMPetrofrac_SProfi_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.ST_COMP_EFF.@id" });
        // <summary>
        // ENTHSTR
        // </summary>
        public object ENTHSTR
        {
            get { return GetValue(ENTHSTR_Property); }
        }

        /// <summary>
        /// Path segment and name are both ENTHSTR. tab7_var lists it as its only entry.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration ENTHSTR_Property = CxvPropertyDeclaration.Register(nameof(ENTHSTR), typeof(MMPetrofrac_SProfi_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.ENTHSTR.@id" });
        // <summary>
        // hydanabasis
        // </summary>
        public object hydanabasis
        {
            get { return GetValue(hydanabasis_Property); }
        }

        /// <summary>
        /// Parameter-backed, with Parameter "hydanabasis". It appears in no tab list.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration hydanabasis_Property = CxvPropertyDeclaration.Register(nameof(hydanabasis), typeof(MMPetrofrac_SProfi_ViewModel), new CxvParameterProperty { Parameter = "hydanabasis" });
        // <summary>
        // vmin
        // </summary>
        public object vmin
        {
            get { return GetValue(vmin_Property); }
        }

        /// <summary>
        /// vmin, vact and vmax are parameter-backed with their own names. The variable-backed
        /// properties below, whose paths end in VSTR_MIN, VSTR_ACT and VSTR_MAX, are separate
        /// declarations, and nothing in this class links the two sets.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration vmin_Property = CxvPropertyDeclaration.Register(nameof(vmin), typeof(MMPetrofrac_SProfi_ViewModel), new CxvParameterProperty { Parameter = "vmin" });
        // <summary>
        // vact
        // </summary>
        public object vact
        {
            get { return GetValue(vact_Property); }
        }

        /// <summary>
        /// Parameter "vact", registered on its own. Changing it does not affect hydlock, whose path
        /// uses VSTR_ACT.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration vact_Property = CxvPropertyDeclaration.Register(nameof(vact), typeof(MMPetrofrac_SProfi_ViewModel), new CxvParameterProperty { Parameter = "vact" });
        // <summary>
        // vmax
        // </summary>
        public object vmax
        {
            get { return GetValue(vmax_Property); }
        }

        /// <summary>
        /// Parameter "vmax", the last of the three v-parameters.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration vmax_Property = CxvPropertyDeclaration.Register(nameof(vmax), typeof(MMPetrofrac_SProfi_ViewModel), new CxvParameterProperty { Parameter = "vmax" });
        // <summary>
        // hydlock
        // </summary>
        public object hydlock
        {
            get { return GetValue(hydlock_Property); }
        }

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration hydlock_Property = CxvPropertyDeclaration.Register(nameof(hydlock), typeof(MMPetrofrac_SProfi_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.VSTR_ACT.@id" });
        // <summary>
        // vapchk1
        // </summary>
        public object vapchk1
        {
            get { return GetValue(vapchk1_Property); }
        }

        /// <summary>
        /// The name vapchk1 maps to the segment VSTR_MIN. No tab declaration lists this property,
        /// so it is reachable only through its getter.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration vapchk1_Property = CxvPropertyDeclaration.Register(nameof(vapchk1), typeof(MMPetrofrac_SProfi_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.VSTR_MIN.@id" });
        // <summary>
        // vapchk2
        // </summary>
        public object vapchk2
        {
            get { return GetValue(vapchk2_Property); }
        }

        /// <summary>
        /// The name vapchk2 maps to VSTR_MAX. Like vapchk1, it is not named in any
        /// AccessibleDataPaths list.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration vapchk2_Property = CxvPropertyDeclaration.Register(nameof(vapchk2), typeof(MMPetrofrac_SProfi_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.VSTR_MAX.@id" });
        // <summary>
        // liqchk1
        // </summary>
        public object liqchk1
        {
            get { return GetValue(liqchk1_Property); }
        }

        /// <summary>
        /// The name liqchk1 maps to LSTR_MIN, another case where name and path segment differ. It
        /// appears in no tab list.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration liqchk1_Property = CxvPropertyDeclaration.Register(nameof(liqchk1), typeof(MMPetrofrac_SProfi_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.LSTR_MIN.@id" });
        // <summary>
        // liqchk2
        // </summary>
        public object liqchk2
        {
            get { return GetValue(liqchk2_Property); }
        }

        /// <summary>
        /// The name liqchk2 maps to LSTR_MAX. It is not referenced by any tab declaration.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration liqchk2_Property = CxvPropertyDeclaration.Register(nameof(liqchk2), typeof(MMPetrofrac_SProfi_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.LSTR_MAX.@id" });
        // <summary>
        // KEYSTR
        // </summary>
        public object KEYSTR
        {
            get { return GetValue(KEYSTR_Property); }
        }

        /// <summary>
        /// Path segment equals the name KEYSTR. tab6_var lists it as its only entry.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration KEYSTR_Property = CxvPropertyDeclaration.Register(nameof(KEYSTR), typeof(MMPetrofrac_SProfi_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.KEYSTR.@id" });
        // <summary>
        // _2hydraulic
        // </summary>
        public object _2hydraulic
        {
            get { return GetValue(_2hydraulic_Property); }
        }

        /// <summary>
        /// Parameter "_2hydraulic", built in the same way as the other "_2"-prefixed parameters.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration _2hydraulic_Property = CxvPropertyDeclaration.Register(nameof(_2hydraulic), typeof(MMPetrofrac_SProfi_ViewModel), new CxvParameterProperty { Parameter = "_2hydraulic" });
        // <summary>
        // ext1
        // </summary>
        public object ext1
        {
            get { return GetValue(ext1_Property); }
        }

        /// <summary>
        /// Begins ext1 through ext24, declared in numeric order, each with Parameter equal to its
        /// name. ext25 and ext26 are declared further down, after eighteen.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration ext1_Property = CxvPropertyDeclaration.Register(nameof(ext1), typeof(MMPetrofrac_SProfi_ViewModel), new CxvParameterProperty { Parameter = "ext1" });
        // <summary>
        // ext2
        // </summary>
        public object ext2
        {
            get { return GetValue(ext2_Property); }
        }

        /// <summary>
        /// Parameter "ext2". The number in the name is only part of the string, and nothing here
        /// indexes or loops over the ext properties.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration ext2_Property = CxvPropertyDeclaration.Register(nameof(ext2), typeof(MMPetrofrac_SProfi_ViewModel), new CxvParameterProperty { Parameter = "ext2" });
        // <summary>
        // ext3
        // </summary>
        public object ext3
        {
            get { return GetValue(ext3_Property); }
        }

        /// <summary>
        /// Parameter "ext3".
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration ext3_Property = CxvPropertyDeclaration.Register(nameof(ext3), typeof(MMPetrofrac_SProfi_ViewModel), new CxvParameterProperty { Parameter = "ext3" });
        // <summary>
        // ext4
        // </summary>
        public object ext4
        {
            get { return GetValue(ext4_Property); }
        }

        /// <summary>
        /// Parameter "ext4".
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration ext4_Property = CxvPropertyDeclaration.Register(nameof(ext4), typeof(MMPetrofrac_SProfi_ViewModel), new CxvParameterProperty { Parameter = "ext4" });
        // <summary>
        // ext5
        // </summary>
        public object ext5
        {
            get { return GetValue(ext5_Property); }
        }

        /// <summary>
        /// Parameter "ext5".
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration ext5_Property = CxvPropertyDeclaration.Register(nameof(ext5), typeof(MMPetrofrac_SProfi_ViewModel), new CxvParameterProperty { Parameter = "ext5" });
        // <summary>
        // ext6
        // </summary>
        public object ext6
        {
            get { return GetValue(ext6_Property); }
        }

        /// <summary>
        /// Parameter "ext6".
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration ext6_Property = CxvPropertyDeclaration.Register(nameof(ext6), typeof(MMPetrofrac_SProfi_ViewModel), new CxvParameterProperty { Parameter = "ext6" });
        // <summary>
        // ext7
        // </summary>
        public object ext7
        {
            get { return GetValue(ext7_Property); }
        }

        /// <summary>
        /// Parameter "ext7".
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration ext7_Property = CxvPropertyDeclaration.Register(nameof(ext7), typeof(MMPetrofrac_SProfi_ViewModel), new CxvParameterProperty { Parameter = "ext7" });
        // <summary>
        // ext8
        // </summary>
        public object ext8
        {
            get { return GetValue(ext8_Property); }
        }

        /// <summary>
        /// Parameter "ext8".
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration ext8_Property = CxvPropertyDeclaration.Register(nameof(ext8), typeof(MMPetrofrac_SProfi_ViewModel), new CxvParameterProperty { Parameter = "ext8" });
        // <summary>
        // ext9
        // </summary>
        public object ext9
        {
            get { return GetValue(ext9_Property); }
        }

        /// <summary>
        /// Parameter "ext9".
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration ext9_Property = CxvPropertyDeclaration.Register(nameof(ext9), typeof(MMPetrofrac_SProfi_ViewModel), new CxvParameterProperty { Parameter = "ext9" });
        // <summary>
        // ext10
        // </summary>
        public object ext10
        {
            get { return GetValue(ext10_Property); }
        }

        /// <summary>
        /// Parameter "ext10". The two-digit names still follow the rule that Parameter equals the
        /// property name.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration ext10_Property = CxvPropertyDeclaration.Register(nameof(ext10), typeof(MMPetrofrac_SProfi_ViewModel), new CxvParameterProperty { Parameter = "ext10" });
        // <summary>
        // ext11
        // </summary>
        public object ext11
        {
            get { return GetValue(ext11_Property); }
        }

        /// <summary>
        /// Parameter "ext11".
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration ext11_Property = CxvPropertyDeclaration.Register(nameof(ext11), typeof(MMPetrofrac_SProfi_ViewModel), new CxvParameterProperty { Parameter = "ext11" });
        // <summary>
        // ext12
        // </summary>
        public object ext12
        {
            get { return GetValue(ext12_Property); }
        }

        /// <summary>
        /// Parameter "ext12".
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration ext12_Property = CxvPropertyDeclaration.Register(nameof(ext12), typeof(MMPetrofrac_SProfi_ViewModel), new CxvParameterProperty { Parameter = "ext12" });
        // <summary>
        // ext13
        // </summary>
        public object ext13
        {
            get { return GetValue(ext13_Property); }
        }

        /// <summary>
        /// Parameter "ext13".
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration ext13_Property = CxvPropertyDeclaration.Register(nameof(ext13), typeof(MMPetrofrac_SProfi_ViewModel), new CxvParameterProperty { Parameter = "ext13" });
        // <summary>
        // ext14
        // </summary>
        public object ext14
        {
            get { return GetValue(ext14_Property); }
        }

        /// <summary>
        /// Parameter "ext14".
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration ext14_Property = CxvPropertyDeclaration.Register(nameof(ext14), typeof(MMPetrofrac_SProfi_ViewModel), new CxvParameterProperty { Parameter = "ext14" });
        // <summary>
        // ext15
        // </summary>
        public object ext15
        {
            get { return GetValue(ext15_Property); }
        }

        /// <summary>
        /// Parameter "ext15".
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration ext15_Property = CxvPropertyDeclaration.Register(nameof(ext15), typeof(MMPetrofrac_SProfi_ViewModel), new CxvParameterProperty { Parameter = "ext15" });
        // <summary>
        // ext16
        // </summary>
        public object ext16
        {
            get { return GetValue(ext16_Property); }
        }

        /// <summary>
        /// Parameter "ext16".
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration ext16_Property = CxvPropertyDeclaration.Register(nameof(ext16), typeof(MMPetrofrac_SProfi_ViewModel), new CxvParameterProperty { Parameter = "ext16" });
        // <summary>
        // ext17
        // </summary>
        public object ext17
        {
            get { return GetValue(ext17_Property); }
        }

        /// <summary>
        /// Parameter "ext17".
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration ext17_Property = CxvPropertyDeclaration.Register(nameof(ext17), typeof(MMPetrofrac_SProfi_ViewModel), new CxvParameterProperty { Parameter = "ext17" });
        // <summary>
        // ext18
        // </summary>
        public object ext18
        {
            get { return GetValue(ext18_Property); }
        }

        /// <summary>
        /// Parameter "ext18".
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration ext18_Property = CxvPropertyDeclaration.Register(nameof(ext18), typeof(MMPetrofrac_SProfi_ViewModel), new CxvParameterProperty { Parameter = "ext18" });
        // <summary>
        // ext19
        // </summary>
        public object ext19
        {
            get { return GetValue(ext19_Property); }
        }

        /// <summary>
        /// Parameter "ext19".
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration ext19_Property = CxvPropertyDeclaration.Register(nameof(ext19), typeof(MMPetrofrac_SProfi_ViewModel), new CxvParameterProperty { Parameter = "ext19" });
        // <summary>
        // ext20
        // </summary>
        public object ext20
        {
            get { return GetValue(ext20_Property); }
        }

        /// <summary>
        /// Parameter "ext20".
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration ext20_Property = CxvPropertyDeclaration.Register(nameof(ext20), typeof(MMPetrofrac_SProfi_ViewModel), new CxvParameterProperty { Parameter = "ext20" });
        // <summary>
        // ext21
        // </summary>
        public object ext21
        {
            get { return GetValue(ext21_Property); }
        }

        /// <summary>
        /// Parameter "ext21".
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration ext21_Property = CxvPropertyDeclaration.Register(nameof(ext21), typeof(MMPetrofrac_SProfi_ViewModel), new CxvParameterProperty { Parameter = "ext21" });
        // <summary>
        // ext22
        // </summary>
        public object ext22
        {
            get { return GetValue(ext22_Property); }
        }

        /// <summary>
        /// Parameter "ext22".
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration ext22_Property = CxvPropertyDeclaration.Register(nameof(ext22), typeof(MMPetrofrac_SProfi_ViewModel), new CxvParameterProperty { Parameter = "ext22" });
        // <summary>
        // ext23
        // </summary>
        public object ext23
        {
            get { return GetValue(ext23_Property); }
        }

        /// <summary>
        /// Parameter "ext23".
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration ext23_Property = CxvPropertyDeclaration.Register(nameof(ext23), typeof(MMPetrofrac_SProfi_ViewModel), new CxvParameterProperty { Parameter = "ext23" });
        // <summary>
        // ext24
        // </summary>
        public object ext24
        {
            get { return GetValue(ext24_Property); }
        }

        /// <summary>
        /// Parameter "ext24", the end of the contiguous ext run.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration ext24_Property = CxvPropertyDeclaration.Register(nameof(ext24), typeof(MMPetrofrac_SProfi_ViewModel), new CxvParameterProperty { Parameter = "ext24" });
        // <summary>
        // feedchk
        // </summary>
        public object feedchk
        {
            get { return GetValue(feedchk_Property); }
        }

        /// <summary>
        /// The name feedchk maps to the path segment HYD_FDTMP. It is in no tab list.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration feedchk_Property = CxvPropertyDeclaration.Register(nameof(feedchk), typeof(MMPetrofrac_SProfi_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HYD_FDTMP.@id" });
        // <summary>
        // extcount
        // </summary>
        public object extcount
        {
            get { return GetValue(extcount_Property); }
        }

        /// <summary>
        /// extcount is a plain parameter-backed value. This class declares ext1 through ext26
        /// whatever it holds, and nothing here reads it to limit or count them.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration extcount_Property = CxvPropertyDeclaration.Register(nameof(extcount), typeof(MMPetrofrac_SProfi_ViewModel), new CxvParameterProperty { Parameter = "extcount" });
        // <summary>
        // hastef
        // </summary>
        public object hastef
        {
            get { return GetValue(hastef_Property); }
        }

        /// <summary>
        /// The name hastef maps to the segment B_TEMPLS, which differs from the B_TEMP3 segment
        /// used above. It is not referenced by any tab declaration.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration hastef_Property = CxvPropertyDeclaration.Register(nameof(hastef), typeof(MMPetrofrac_SProfi_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.B_TEMPLS.@id" });
        // <summary>
        // thirteen
        // </summary>
        public object thirteen
        {
            get { return GetValue(thirteen_Property); }
        }

        /// <summary>
        /// The word-named parameter run resumes with Parameter "thirteen".
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration thirteen_Property = CxvPropertyDeclaration.Register(nameof(thirteen), typeof(MMPetrofrac_SProfi_ViewModel), new CxvParameterProperty { Parameter = "thirteen" });
        // <summary>
        // fourteen
        // </summary>
        public object fourteen
        {
            get { return GetValue(fourteen_Property); }
        }

        /// <summary>
        /// Parameter "fourteen".
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration fourteen_Property = CxvPropertyDeclaration.Register(nameof(fourteen), typeof(MMPetrofrac_SProfi_ViewModel), new CxvParameterProperty { Parameter = "fourteen" });
        // <summary>
        // fifteen
        // </summary>
        public object fifteen
        {
            get { return GetValue(fifteen_Property); }
        }

        /// <summary>
        /// Parameter "fifteen".
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration fifteen_Property = CxvPropertyDeclaration.Register(nameof(fifteen), typeof(MMPetrofrac_SProfi_ViewModel), new CxvParameterProperty { Parameter = "fifteen" });
        // <summary>
        // sixteen
        // </summary>
        public object sixteen
        {
            get { return GetValue(sixteen_Property); }
        }

        /// <summary>
        /// Parameter "sixteen".
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration sixteen_Property = CxvPropertyDeclaration.Register(nameof(sixteen), typeof(MMPetrofrac_SProfi_ViewModel), new CxvParameterProperty { Parameter = "sixteen" });
        // <summary>
        // seventeen
        // </summary>
        public object seventeen
        {
            get { return GetValue(seventeen_Property); }
        }

        /// <summary>
        /// Parameter "seventeen".
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration seventeen_Property = CxvPropertyDeclaration.Register(nameof(seventeen), typeof(MMPetrofrac_SProfi_ViewModel), new CxvParameterProperty { Parameter = "seventeen" });
        // <summary>
        // eighteen
        // </summary>
        public object eighteen
        {
            get { return GetValue(eighteen_Property); }
        }

        /// <summary>
        /// Parameter "eighteen", the last of the word-named parameters.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration eighteen_Property = CxvPropertyDeclaration.Register(nameof(eighteen), typeof(MMPetrofrac_SProfi_ViewModel), new CxvParameterProperty { Parameter = "eighteen" });
        // <summary>
        // ext25
        // </summary>
        public object ext25
        {
            get { return GetValue(ext25_Property); }
        }

        /// <summary>
        /// ext25 is declared apart from ext1–ext24, after eighteen. Its declaration still follows
        /// the same Parameter-equals-name pattern.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration ext25_Property = CxvPropertyDeclaration.Register(nameof(ext25), typeof(MMPetrofrac_SProfi_ViewModel), new CxvParameterProperty { Parameter = "ext25" });
        // <summary>
        // ext26
        // </summary>
        public object ext26
        {
            get { return GetValue(ext26_Property); }
        }

        /// <summary>
        /// Parameter "ext26", the last parameter-backed declaration before the tab declarations.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration ext26_Property = CxvPropertyDeclaration.Register(nameof(ext26), typeof(MMPetrofrac_SProfi_ViewModel), new CxvParameterProperty { Parameter = "ext26" });
        // <summary>
        // tab0_var
        // </summary>
        public object tab0_var
        {
            get { return GetValue(tab0_var_Property); }
        }

        /// <summary>
        /// The tab declarations use CxvTabItemProperty with no Parameter or DataPath. The nested
        /// AccessibleDataPaths = { ... } is a collection initializer, so C# calls Add on the
        /// collection the descriptor already holds rather than assigning a new one. It therefore
        /// relies on that collection existing after construction, and any exception here would
        /// surface as a failure to initialize this class. Each entry is "@" plus the name of a
        /// property declared above, here B_PRES5 then B_TEMP3.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register(nameof(tab0_var), typeof(MMPetrofrac_SProfi_ViewModel), new CxvTabItemProperty
        {
            AccessibleDataPaths =
            {
                "@B_PRES5"
                , "@B_TEMP3"
            }
        });
        // <summary>
        // tab1_var
        // </summary>
        public object tab1_var
        {
            get { return GetValue(tab1_var_Property); }
        }

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register(nameof(tab1_var), typeof(MMPetrofrac_SProfi_ViewModel), new CxvTabItemProperty
        {
            AccessibleDataPaths =
            {
                "@X5"
                , "@Y4"
            }
        });
        // <summary>
        // tab2_var
        // </summary>
        public object tab2_var
        {
            get { return GetValue(tab2_var_Property); }
        }

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register(nameof(tab2_var), typeof(MMPetrofrac_SProfi_ViewModel), new CxvTabItemProperty
        {
            AccessibleDataPaths =
            {
                "@B_K4"
                , "@K2"
            }
        });
        // <summary>
        // tab3_var
        // </summary>
        public object tab3_var
        {
            get { return GetValue(tab3_var_Property); }
        }

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register(nameof(tab3_var), typeof(MMPetrofrac_SProfi_ViewModel), new CxvTabItemProperty
        {
            AccessibleDataPaths =
            {
                "@HYD_LMF"
                , "@HYD_VMF"
            }
        });
        // <summary>
        // tab4_var
        // </summary>
        public object tab4_var
        {
            get { return GetValue(tab4_var_Property); }
        }

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register(nameof(tab4_var), typeof(MMPetrofrac_SProfi_ViewModel), new CxvTabItemProperty
        {
            AccessibleDataPaths =
            {
                "@EFFICIENCY"
            }
        });
        // <summary>
        // tab5_var
        // </summary>
        public object tab5_var
        {
            get { return GetValue(tab5_var_Property); }
        }

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration tab5_var_Property = CxvPropertyDeclaration.Register(nameof(tab5_var), typeof(MMPetrofrac_SProfi_ViewModel), new CxvTabItemProperty
        {
            AccessibleDataPaths =
            {
                "@TRAY_ARRAY"
            }
        });
        // <summary>
        // tab6_var
        // </summary>
        public object tab6_var
        {
            get { return GetValue(tab6_var_Property); }
        }

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration tab6_var_Property = CxvPropertyDeclaration.Register(nameof(tab6_var), typeof(MMPetrofrac_SProfi_ViewModel), new CxvTabItemProperty
        {
            AccessibleDataPaths =
            {
                "@KEYSTR"
            }
        });
        // <summary>
        // tab7_var
        // </summary>
        public object tab7_var
        {
            get { return GetValue(tab7_var_Property); }
        }

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration tab7_var_Property = CxvPropertyDeclaration.Register(nameof(tab7_var), typeof(MMPetrofrac_SProfi_ViewModel), new CxvTabItemProperty
        {
            AccessibleDataPaths =
            {
                "@ENTHSTR"
            }
        });
        // <summary>
        // tab8_var
        // </summary>
        public object tab8_var
        {
            get { return GetValue(tab8_var_Property); }
        }

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration tab8_var_Property = CxvPropertyDeclaration.Register(nameof(tab8_var), typeof(MMPetrofrac_SProfi_ViewModel), new CxvTabItemProperty
        {
            AccessibleDataPaths =
            {
                "@hydlock"
            }
        });

    }
    #endregion
}
