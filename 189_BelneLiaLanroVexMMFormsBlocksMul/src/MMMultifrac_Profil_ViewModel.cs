/*
 * Declares a tab-page view model whose values come from two kinds of registered properties: named
 * parameters, and outputs located by a data path under the main block's Output node. Each value is
 * a static CxvPropertyDeclaration registered against this class together with a get-only object
 * property that reads it back through the inherited GetValue. A third group of declarations
 * describes tab items, and each one lists the output properties that tab may reach. Nothing here
 * writes a value, so the registered declarations and the GetValue lookup inherited from
 * MMTabPageViewModel supply every value this class exposes.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    /// <summary>
    /// Holds no instance fields or logic of its own, so each public getter's value comes from
    /// GetValue with one of the static declarations below.
    /// </summary>
    public class MMMultifrac_Profil_ViewModel : MMTabPageViewModel
    {
        #region Parameters

        /// <summary>
        /// Each registration has the same three arguments: the member name from nameof, this class
        /// as owner, and a descriptor. Here the descriptor is a CxvParameterProperty whose
        /// Parameter string matches the member name. A rename refactoring updates the nameof
        /// argument but not the Parameter literal, so the two drift apart unless the literal is
        /// edited too.
        /// </summary>
        public static readonly CxvPropertyDeclaration propcomp_Property =
            CxvPropertyDeclaration.Register(nameof(propcomp), typeof(MMMultifrac_Profil_ViewModel), new CxvParameterProperty() { Parameter = "propcomp" });
        /// <summary>
        /// Returns object with no cast, so callers must convert the value to the type they expect.
        /// The getter holds no value of its own and reads the registered declaration on every
        /// access.
        /// </summary>
        public object propcomp => GetValue(propcomp_Property);
        /// <summary>
        /// Parameter names cannot begin with a digit in C#, so the member carries a leading
        /// underscore; the Parameter literal keeps that underscore as well, "_3comp" rather than
        /// "3comp".
        /// </summary>
        public static readonly CxvPropertyDeclaration _3comp_Property =
            CxvPropertyDeclaration.Register(nameof(_3comp), typeof(MMMultifrac_Profil_ViewModel), new CxvParameterProperty() { Parameter = "_3comp" });
        public object _3comp => GetValue(_3comp_Property);
        /// <summary>
        /// Pairs with _3comp above, following the same underscore-prefixed naming and the same
        /// parameter descriptor.
        /// </summary>
        public static readonly CxvPropertyDeclaration _2comp_Property =
            CxvPropertyDeclaration.Register(nameof(_2comp), typeof(MMMultifrac_Profil_ViewModel), new CxvParameterProperty() { Parameter = "_2comp" });
        public object _2comp => GetValue(_2comp_Property);
        /// <summary>
        /// Another underscore-prefixed pair follows, _3kvalue here and _2kvalue below, each
        /// registered exactly like the comp pair.
        /// </summary>
        public static readonly CxvPropertyDeclaration _3kvalue_Property =
            CxvPropertyDeclaration.Register(nameof(_3kvalue), typeof(MMMultifrac_Profil_ViewModel), new CxvParameterProperty() { Parameter = "_3kvalue" });
        public object _3kvalue => GetValue(_3kvalue_Property);
        public static readonly CxvPropertyDeclaration _2kvalue_Property =
            CxvPropertyDeclaration.Register(nameof(_2kvalue), typeof(MMMultifrac_Profil_ViewModel), new CxvParameterProperty() { Parameter = "_2kvalue" });
        public object _2kvalue => GetValue(_2kvalue_Property);
        /// <summary>
        /// Registered as a plain parameter, like the pairs around it, with no data path attached.
        /// </summary>
        public static readonly CxvPropertyDeclaration kprop_Property =
            CxvPropertyDeclaration.Register(nameof(kprop), typeof(MMMultifrac_Profil_ViewModel), new CxvParameterProperty() { Parameter = "kprop" });
        public object kprop => GetValue(kprop_Property);
        /// <summary>
        /// The _3tpfq and _2tpfq pair repeats the same underscore convention; both Parameter
        /// literals keep the leading underscore.
        /// </summary>
        public static readonly CxvPropertyDeclaration _3tpfq_Property =
            CxvPropertyDeclaration.Register(nameof(_3tpfq), typeof(MMMultifrac_Profil_ViewModel), new CxvParameterProperty() { Parameter = "_3tpfq" });
        public object _3tpfq => GetValue(_3tpfq_Property);
        public static readonly CxvPropertyDeclaration _2tpfq_Property =
            CxvPropertyDeclaration.Register(nameof(_2tpfq), typeof(MMMultifrac_Profil_ViewModel), new CxvParameterProperty() { Parameter = "_2tpfq" });
        public object _2tpfq => GetValue(_2tpfq_Property);
        /// <summary>
        /// Starts a run of fourteen parameters named one through fourteen. Each registers with a
        /// Parameter string equal to its own spelled-out name, so adding a fifteenth means adding
        /// both a declaration and a getter in this same two-line shape.
        /// </summary>
        public static readonly CxvPropertyDeclaration one_Property =
            CxvPropertyDeclaration.Register(nameof(one), typeof(MMMultifrac_Profil_ViewModel), new CxvParameterProperty() { Parameter = "one" });
        public object one => GetValue(one_Property);
        public static readonly CxvPropertyDeclaration two_Property =
            CxvPropertyDeclaration.Register(nameof(two), typeof(MMMultifrac_Profil_ViewModel), new CxvParameterProperty() { Parameter = "two" });
        public object two => GetValue(two_Property);
        public static readonly CxvPropertyDeclaration three_Property =
            CxvPropertyDeclaration.Register(nameof(three), typeof(MMMultifrac_Profil_ViewModel), new CxvParameterProperty() { Parameter = "three" });
        public object three => GetValue(three_Property);
        public static readonly CxvPropertyDeclaration four_Property =
            CxvPropertyDeclaration.Register(nameof(four), typeof(MMMultifrac_Profil_ViewModel), new CxvParameterProperty() { Parameter = "four" });
        public object four => GetValue(four_Property);
        /// <summary>
        /// Same pattern as the rest of the run; only the name and the Parameter literal change from
        /// entry to entry.
        /// </summary>
        public static readonly CxvPropertyDeclaration five_Property =
            CxvPropertyDeclaration.Register(nameof(five), typeof(MMMultifrac_Profil_ViewModel), new CxvParameterProperty() { Parameter = "five" });
        public object five => GetValue(five_Property);
        public static readonly CxvPropertyDeclaration six_Property =
            CxvPropertyDeclaration.Register(nameof(six), typeof(MMMultifrac_Profil_ViewModel), new CxvParameterProperty() { Parameter = "six" });
        public object six => GetValue(six_Property);
        public static readonly CxvPropertyDeclaration seven_Property =
            CxvPropertyDeclaration.Register(nameof(seven), typeof(MMMultifrac_Profil_ViewModel), new CxvParameterProperty() { Parameter = "seven" });
        public object seven => GetValue(seven_Property);
        public static readonly CxvPropertyDeclaration eight_Property =
            CxvPropertyDeclaration.Register(nameof(eight), typeof(MMMultifrac_Profil_ViewModel), new CxvParameterProperty() { Parameter = "eight" });
        public object eight => GetValue(eight_Property);
        public static readonly CxvPropertyDeclaration nine_Property =
            CxvPropertyDeclaration.Register(nameof(nine), typeof(MMMultifrac_Profil_ViewModel), new CxvParameterProperty() { Parameter = "nine" });
        public object nine => GetValue(nine_Property);
        /// <summary>
        /// Still part of the spelled-out run, registered exactly as one through nine are.
        /// </summary>
        public static readonly CxvPropertyDeclaration ten_Property =
            CxvPropertyDeclaration.Register(nameof(ten), typeof(MMMultifrac_Profil_ViewModel), new CxvParameterProperty() { Parameter = "ten" });
        public object ten => GetValue(ten_Property);
        public static readonly CxvPropertyDeclaration eleven_Property =
            CxvPropertyDeclaration.Register(nameof(eleven), typeof(MMMultifrac_Profil_ViewModel), new CxvParameterProperty() { Parameter = "eleven" });
        public object eleven => GetValue(eleven_Property);
        public static readonly CxvPropertyDeclaration twelve_Property =
            CxvPropertyDeclaration.Register(nameof(twelve), typeof(MMMultifrac_Profil_ViewModel), new CxvParameterProperty() { Parameter = "twelve" });
        public object twelve => GetValue(twelve_Property);
        public static readonly CxvPropertyDeclaration thirteen_Property =
            CxvPropertyDeclaration.Register(nameof(thirteen), typeof(MMMultifrac_Profil_ViewModel), new CxvParameterProperty() { Parameter = "thirteen" });
        public object thirteen => GetValue(thirteen_Property);
        /// <summary>
        /// Last entry of the spelled-out run, so the Parameters region holds twenty-two
        /// declarations in total.
        /// </summary>
        public static readonly CxvPropertyDeclaration fourteen_Property =
            CxvPropertyDeclaration.Register(nameof(fourteen), typeof(MMMultifrac_Profil_ViewModel), new CxvParameterProperty() { Parameter = "fourteen" });
        public object fourteen => GetValue(fourteen_Property);
        #endregion

        #region Variables

        public static readonly CxvPropertyDeclaration Y_Property =
            CxvPropertyDeclaration.Register(nameof(Y), typeof(MMMultifrac_Profil_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.Y.@id" });
        public object Y => GetValue(Y_Property);
        /// <summary>
        /// Same DataPath shape as Y with X in the middle; tab1_var later lists X and Y together.
        /// </summary>
        public static readonly CxvPropertyDeclaration X_Property =
            CxvPropertyDeclaration.Register(nameof(X), typeof(MMMultifrac_Profil_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.X.@id" });
        public object X => GetValue(X_Property);
        public static readonly CxvPropertyDeclaration HYD_LMF_Property =
            CxvPropertyDeclaration.Register(nameof(HYD_LMF), typeof(MMMultifrac_Profil_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.HYD_LMF.@id" });
        public object HYD_LMF => GetValue(HYD_LMF_Property);
        /// <summary>
        /// Reads the HYD_VMF output and is paired with HYD_LMF in tab3_var.
        /// </summary>
        public static readonly CxvPropertyDeclaration HYD_VMF_Property =
            CxvPropertyDeclaration.Register(nameof(HYD_VMF), typeof(MMMultifrac_Profil_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.HYD_VMF.@id" });
        public object HYD_VMF => GetValue(HYD_VMF_Property);
        public static readonly CxvPropertyDeclaration TOP_TEMP_Property =
            CxvPropertyDeclaration.Register(nameof(TOP_TEMP), typeof(MMMultifrac_Profil_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.TOP_TEMP.@id" });
        public object TOP_TEMP => GetValue(TOP_TEMP_Property);
        /// <summary>
        /// Reads the COND_Q_NSC output through the same path template.
        /// </summary>
        public static readonly CxvPropertyDeclaration COND_Q_NSC_Property =
            CxvPropertyDeclaration.Register(nameof(COND_Q_NSC), typeof(MMMultifrac_Profil_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.COND_Q_NSC.@id" });
        public object COND_Q_NSC => GetValue(COND_Q_NSC_Property);
        public static readonly CxvPropertyDeclaration TRAY_REP_Property =
            CxvPropertyDeclaration.Register(nameof(TRAY_REP), typeof(MMMultifrac_Profil_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.Prop Data.TRAY_REP.@id" });
        public object TRAY_REP => GetValue(TRAY_REP_Property);
        /// <summary>
        /// This member sits in the Variables region but registers as a CxvParameterProperty, so it
        /// resolves by the parameter name "Temperature" and not through a DataPath. The region
        /// heading does not set the descriptor type; each declaration does.
        /// </summary>
        public static readonly CxvPropertyDeclaration Temperature_Property =
            CxvPropertyDeclaration.Register(nameof(Temperature), typeof(MMMultifrac_Profil_ViewModel), new CxvParameterProperty() { Parameter = "Temperature" });
        public object Temperature => GetValue(Temperature_Property);
        /// <summary>
        /// Pressure is also a parameter, registered exactly like Temperature.
        /// </summary>
        public static readonly CxvPropertyDeclaration Pressure_Property =
            CxvPropertyDeclaration.Register(nameof(Pressure), typeof(MMMultifrac_Profil_ViewModel), new CxvParameterProperty() { Parameter = "Pressure" });
        public object Pressure => GetValue(Pressure_Property);
        /// <summary>
        /// kstr is a parameter as well, resolved by the name "kstr".
        /// </summary>
        public static readonly CxvPropertyDeclaration kstr_Property =
            CxvPropertyDeclaration.Register(nameof(kstr), typeof(MMMultifrac_Profil_ViewModel), new CxvParameterProperty() { Parameter = "kstr" });
        public object kstr => GetValue(kstr_Property);
        /// <summary>
        /// Reads B_TEMP2 from the output node; tab0_var pairs it with B_TEMP3.
        /// </summary>
        public static readonly CxvPropertyDeclaration B_TEMP2_Property =
            CxvPropertyDeclaration.Register(nameof(B_TEMP2), typeof(MMMultifrac_Profil_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.B_TEMP2.@id" });
        public object B_TEMP2 => GetValue(B_TEMP2_Property);
        /// <summary>
        /// Same template as B_TEMP2, with B_TEMP3 as the middle segment.
        /// </summary>
        public static readonly CxvPropertyDeclaration B_TEMP3_Property =
            CxvPropertyDeclaration.Register(nameof(B_TEMP3), typeof(MMMultifrac_Profil_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.B_TEMP3.@id" });
        public object B_TEMP3 => GetValue(B_TEMP3_Property);
        public static readonly CxvPropertyDeclaration B_K_Property =
            CxvPropertyDeclaration.Register(nameof(B_K), typeof(MMMultifrac_Profil_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.B_K.@id" });
        public object B_K => GetValue(B_K_Property);
        public static readonly CxvPropertyDeclaration K1_Property =
            CxvPropertyDeclaration.Register(nameof(K1), typeof(MMMultifrac_Profil_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.K1.@id" });
        public object K1 => GetValue(K1_Property);
        public static readonly CxvPropertyDeclaration EFFICIENCY_Property =
            CxvPropertyDeclaration.Register(nameof(EFFICIENCY), typeof(MMMultifrac_Profil_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.COMP_EFF.@id" });
        public object EFFICIENCY => GetValue(EFFICIENCY_Property);
        /// <summary>
        /// Reads the ENTHALPY output, the only path listed by tab7_var.
        /// </summary>
        public static readonly CxvPropertyDeclaration ENTHALPY_Property =
            CxvPropertyDeclaration.Register(nameof(ENTHALPY), typeof(MMMultifrac_Profil_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.ENTHALPY.@id" });
        public object ENTHALPY => GetValue(ENTHALPY_Property);
        /// <summary>
        /// vmin, vact and vmax are three parameters registered one after another, each resolved by
        /// its own name.
        /// </summary>
        public static readonly CxvPropertyDeclaration vmin_Property =
            CxvPropertyDeclaration.Register(nameof(vmin), typeof(MMMultifrac_Profil_ViewModel), new CxvParameterProperty() { Parameter = "vmin" });
        public object vmin => GetValue(vmin_Property);
        public static readonly CxvPropertyDeclaration vact_Property =
            CxvPropertyDeclaration.Register(nameof(vact), typeof(MMMultifrac_Profil_ViewModel), new CxvParameterProperty() { Parameter = "vact" });
        public object vact => GetValue(vact_Property);
        public static readonly CxvPropertyDeclaration vmax_Property =
            CxvPropertyDeclaration.Register(nameof(vmax), typeof(MMMultifrac_Profil_ViewModel), new CxvParameterProperty() { Parameter = "vmax" });
        public object vmax => GetValue(vmax_Property);
        public static readonly CxvPropertyDeclaration hydlock_Property =
            CxvPropertyDeclaration.Register(nameof(hydlock), typeof(MMMultifrac_Profil_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.VAP_ACT.@id" });
        public object hydlock => GetValue(hydlock_Property);
        /// <summary>
        /// vapchk1 reads the VAP_MIN output, and vapchk2 below reads VAP_MAX.
        /// </summary>
        public static readonly CxvPropertyDeclaration vapchk1_Property =
            CxvPropertyDeclaration.Register(nameof(vapchk1), typeof(MMMultifrac_Profil_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.VAP_MIN.@id" });
        public object vapchk1 => GetValue(vapchk1_Property);
        public static readonly CxvPropertyDeclaration vapchk2_Property =
            CxvPropertyDeclaration.Register(nameof(vapchk2), typeof(MMMultifrac_Profil_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.VAP_MAX.@id" });
        public object vapchk2 => GetValue(vapchk2_Property);
        /// <summary>
        /// liqchk1 and liqchk2 follow the same pairing, reading LIQ_MIN and LIQ_MAX.
        /// </summary>
        public static readonly CxvPropertyDeclaration liqchk1_Property =
            CxvPropertyDeclaration.Register(nameof(liqchk1), typeof(MMMultifrac_Profil_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.LIQ_MIN.@id" });
        public object liqchk1 => GetValue(liqchk1_Property);
        public static readonly CxvPropertyDeclaration liqchk2_Property =
            CxvPropertyDeclaration.Register(nameof(liqchk2), typeof(MMMultifrac_Profil_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.LIQ_MAX.@id" });
        public object liqchk2 => GetValue(liqchk2_Property);
        public static readonly CxvPropertyDeclaration propkeys_Property =
            CxvPropertyDeclaration.Register(nameof(propkeys), typeof(MMMultifrac_Profil_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.KEYMAP.@id" });
        public object propkeys => GetValue(propkeys_Property);
        /// <summary>
        /// Starts ext1 through ext24, a run of parameters registered one after another in the same
        /// shape. Two more, ext25 and ext26, come after extcount and feedchk further down, so the
        /// ext entries are not contiguous in the file.
        /// </summary>
        public static readonly CxvPropertyDeclaration ext1_Property =
            CxvPropertyDeclaration.Register(nameof(ext1), typeof(MMMultifrac_Profil_ViewModel), new CxvParameterProperty() { Parameter = "ext1" });
        public object ext1 => GetValue(ext1_Property);
        public static readonly CxvPropertyDeclaration ext2_Property =
            CxvPropertyDeclaration.Register(nameof(ext2), typeof(MMMultifrac_Profil_ViewModel), new CxvParameterProperty() { Parameter = "ext2" });
        public object ext2 => GetValue(ext2_Property);
        public static readonly CxvPropertyDeclaration ext3_Property =
            CxvPropertyDeclaration.Register(nameof(ext3), typeof(MMMultifrac_Profil_ViewModel), new CxvParameterProperty() { Parameter = "ext3" });
        public object ext3 => GetValue(ext3_Property);
        public static readonly CxvPropertyDeclaration ext4_Property =
            CxvPropertyDeclaration.Register(nameof(ext4), typeof(MMMultifrac_Profil_ViewModel), new CxvParameterProperty() { Parameter = "ext4" });
        public object ext4 => GetValue(ext4_Property);
        public static readonly CxvPropertyDeclaration ext5_Property =
            CxvPropertyDeclaration.Register(nameof(ext5), typeof(MMMultifrac_Profil_ViewModel), new CxvParameterProperty() { Parameter = "ext5" });
        public object ext5 => GetValue(ext5_Property);
        public static readonly CxvPropertyDeclaration ext6_Property =
            CxvPropertyDeclaration.Register(nameof(ext6), typeof(MMMultifrac_Profil_ViewModel), new CxvParameterProperty() { Parameter = "ext6" });
        public object ext6 => GetValue(ext6_Property);
        public static readonly CxvPropertyDeclaration ext7_Property =
            CxvPropertyDeclaration.Register(nameof(ext7), typeof(MMMultifrac_Profil_ViewModel), new CxvParameterProperty() { Parameter = "ext7" });
        public object ext7 => GetValue(ext7_Property);
        public static readonly CxvPropertyDeclaration ext8_Property =
            CxvPropertyDeclaration.Register(nameof(ext8), typeof(MMMultifrac_Profil_ViewModel), new CxvParameterProperty() { Parameter = "ext8" });
        public object ext8 => GetValue(ext8_Property);
        public static readonly CxvPropertyDeclaration ext9_Property =
            CxvPropertyDeclaration.Register(nameof(ext9), typeof(MMMultifrac_Profil_ViewModel), new CxvParameterProperty() { Parameter = "ext9" });
        public object ext9 => GetValue(ext9_Property);
        /// <summary>
        /// ext10 continues the run. From here on the member names have two digits, and each
        /// Parameter literal still matches its member name exactly.
        /// </summary>
        public static readonly CxvPropertyDeclaration ext10_Property =
            CxvPropertyDeclaration.Register(nameof(ext10), typeof(MMMultifrac_Profil_ViewModel), new CxvParameterProperty() { Parameter = "ext10" });
        public object ext10 => GetValue(ext10_Property);
        public static readonly CxvPropertyDeclaration ext11_Property =
            CxvPropertyDeclaration.Register(nameof(ext11), typeof(MMMultifrac_Profil_ViewModel), new CxvParameterProperty() { Parameter = "ext11" });
        public object ext11 => GetValue(ext11_Property);
        public static readonly CxvPropertyDeclaration ext12_Property =
            CxvPropertyDeclaration.Register(nameof(ext12), typeof(MMMultifrac_Profil_ViewModel), new CxvParameterProperty() { Parameter = "ext12" });
        public object ext12 => GetValue(ext12_Property);
        public static readonly CxvPropertyDeclaration ext13_Property =
            CxvPropertyDeclaration.Register(nameof(ext13), typeof(MMMultifrac_Profil_ViewModel), new CxvParameterProperty() { Parameter = "ext13" });
        public object ext13 => GetValue(ext13_Property);
        public static readonly CxvPropertyDeclaration ext14_Property =
            CxvPropertyDeclaration.Register(nameof(ext14), typeof(MMMultifrac_Profil_ViewModel), new CxvParameterProperty() { Parameter = "ext14" });
        public object ext14 => GetValue(ext14_Property);
        public static readonly CxvPropertyDeclaration ext15_Property =
            CxvPropertyDeclaration.Register(nameof(ext15), typeof(MMMultifrac_Profil_ViewModel), new CxvParameterProperty() { Parameter = "ext15" });
        public object ext15 => GetValue(ext15_Property);
        public static readonly CxvPropertyDeclaration ext16_Property =
            CxvPropertyDeclaration.Register(nameof(ext16), typeof(MMMultifrac_Profil_ViewModel), new CxvParameterProperty() { Parameter = "ext16" });
        public object ext16 => GetValue(ext16_Property);
        public static readonly CxvPropertyDeclaration ext17_Property =
            CxvPropertyDeclaration.Register(nameof(ext17), typeof(MMMultifrac_Profil_ViewModel), new CxvParameterProperty() { Parameter = "ext17" });
        public object ext17 => GetValue(ext17_Property);
        public static readonly CxvPropertyDeclaration ext18_Property =
            CxvPropertyDeclaration.Register(nameof(ext18), typeof(MMMultifrac_Profil_ViewModel), new CxvParameterProperty() { Parameter = "ext18" });
        public object ext18 => GetValue(ext18_Property);
        public static readonly CxvPropertyDeclaration ext19_Property =
            CxvPropertyDeclaration.Register(nameof(ext19), typeof(MMMultifrac_Profil_ViewModel), new CxvParameterProperty() { Parameter = "ext19" });
        public object ext19 => GetValue(ext19_Property);
        public static readonly CxvPropertyDeclaration ext20_Property =
            CxvPropertyDeclaration.Register(nameof(ext20), typeof(MMMultifrac_Profil_ViewModel), new CxvParameterProperty() { Parameter = "ext20" });
        public object ext20 => GetValue(ext20_Property);
        public static readonly CxvPropertyDeclaration ext21_Property =
            CxvPropertyDeclaration.Register(nameof(ext21), typeof(MMMultifrac_Profil_ViewModel), new CxvParameterProperty() { Parameter = "ext21" });
        public object ext21 => GetValue(ext21_Property);
        public static readonly CxvPropertyDeclaration ext22_Property =
            CxvPropertyDeclaration.Register(nameof(ext22), typeof(MMMultifrac_Profil_ViewModel), new CxvParameterProperty() { Parameter = "ext22" });
        public object ext22 => GetValue(ext22_Property);
        public static readonly CxvPropertyDeclaration ext23_Property =
            CxvPropertyDeclaration.Register(nameof(ext23), typeof(MMMultifrac_Profil_ViewModel), new CxvParameterProperty() { Parameter = "ext23" });
        public object ext23 => GetValue(ext23_Property);
        /// <summary>
        /// ext24 ends the first ext run; the next two declarations break the sequence before ext25.
        /// </summary>
        public static readonly CxvPropertyDeclaration ext24_Property =
            CxvPropertyDeclaration.Register(nameof(ext24), typeof(MMMultifrac_Profil_ViewModel), new CxvParameterProperty() { Parameter = "ext24" });
        public object ext24 => GetValue(ext24_Property);
        /// <summary>
        /// Another underscore-prefixed parameter, named the same way as the comp, kvalue and tpfq
        /// pairs at the top of the file.
        /// </summary>
        public static readonly CxvPropertyDeclaration _2hydraulic_Property =
            CxvPropertyDeclaration.Register(nameof(_2hydraulic), typeof(MMMultifrac_Profil_ViewModel), new CxvParameterProperty() { Parameter = "_2hydraulic" });
        public object _2hydraulic => GetValue(_2hydraulic_Property);
        /// <summary>
        /// extcount is registered as an ordinary parameter. Nothing in this class connects its
        /// value to how many ext properties are declared, so adding ext27 does not update it.
        /// </summary>
        public static readonly CxvPropertyDeclaration extcount_Property =
            CxvPropertyDeclaration.Register(nameof(extcount), typeof(MMMultifrac_Profil_ViewModel), new CxvParameterProperty() { Parameter = "extcount" });
        public object extcount => GetValue(extcount_Property);
        public static readonly CxvPropertyDeclaration feedchk_Property =
            CxvPropertyDeclaration.Register(nameof(feedchk), typeof(MMMultifrac_Profil_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.HYD_FDSTG.@id" });
        public object feedchk => GetValue(feedchk_Property);
        /// <summary>
        /// Continues the ext parameters after the interruption; ext25 and ext26 register like ext1
        /// through ext24.
        /// </summary>
        public static readonly CxvPropertyDeclaration ext25_Property =
            CxvPropertyDeclaration.Register(nameof(ext25), typeof(MMMultifrac_Profil_ViewModel), new CxvParameterProperty() { Parameter = "ext25" });
        public object ext25 => GetValue(ext25_Property);
        public static readonly CxvPropertyDeclaration ext26_Property =
            CxvPropertyDeclaration.Register(nameof(ext26), typeof(MMMultifrac_Profil_ViewModel), new CxvParameterProperty() { Parameter = "ext26" });
        public object ext26 => GetValue(ext26_Property);
        #endregion

        #region TabItems

        public static readonly CxvPropertyDeclaration tab0_var_Property =
            CxvPropertyDeclaration.Register(nameof(tab0_var), typeof(MMMultifrac_Profil_ViewModel), new CxvTabItemProperty() { AccessibleDataPaths = { "@" + nameof(B_TEMP2), "@" + nameof(B_TEMP3) } });
        public object tab0_var => GetValue(tab0_var_Property);
        public static readonly CxvPropertyDeclaration tab1_var_Property =
            CxvPropertyDeclaration.Register(nameof(tab1_var), typeof(MMMultifrac_Profil_ViewModel), new CxvTabItemProperty() { AccessibleDataPaths = { "@" + nameof(X), "@" + nameof(Y) } });
        public object tab1_var => GetValue(tab1_var_Property);
        public static readonly CxvPropertyDeclaration tab2_var_Property =
            CxvPropertyDeclaration.Register(nameof(tab2_var), typeof(MMMultifrac_Profil_ViewModel), new CxvTabItemProperty() { AccessibleDataPaths = { "@" + nameof(B_K), "@" + nameof(K1) } });
        public object tab2_var => GetValue(tab2_var_Property);
        public static readonly CxvPropertyDeclaration tab3_var_Property =
            CxvPropertyDeclaration.Register(nameof(tab3_var), typeof(MMMultifrac_Profil_ViewModel), new CxvTabItemProperty() { AccessibleDataPaths = { "@" + nameof(HYD_LMF), "@" + nameof(HYD_VMF) } });
        public object tab3_var => GetValue(tab3_var_Property);
        public static readonly CxvPropertyDeclaration tab4_var_Property =
            CxvPropertyDeclaration.Register(nameof(tab4_var), typeof(MMMultifrac_Profil_ViewModel), new CxvTabItemProperty() { AccessibleDataPaths = { "@" + nameof(EFFICIENCY) } });
        public object tab4_var => GetValue(tab4_var_Property);
        public static readonly CxvPropertyDeclaration tab5_var_Property =
            CxvPropertyDeclaration.Register(nameof(tab5_var), typeof(MMMultifrac_Profil_ViewModel), new CxvTabItemProperty() { AccessibleDataPaths = { "@" + nameof(TRAY_REP) } });
        public object tab5_var => GetValue(tab5_var_Property);
        public static readonly CxvPropertyDeclaration tab6_var_Property =
            CxvPropertyDeclaration.Register(nameof(tab6_var), typeof(MMMultifrac_Profil_ViewModel), new CxvTabItemProperty() { AccessibleDataPaths = { "@" + nameof(propkeys) } });
        public object tab6_var => GetValue(tab6_var_Property);
        public static readonly CxvPropertyDeclaration tab7_var_Property =
            CxvPropertyDeclaration.Register(nameof(tab7_var), typeof(MMMultifrac_Profil_ViewModel), new CxvTabItemProperty() { AccessibleDataPaths = { "@" + nameof(ENTHALPY) } });
        public object tab7_var => GetValue(tab7_var_Property);
        public static readonly CxvPropertyDeclaration tab8_var_Property =
            CxvPropertyDeclaration.Register(nameof(tab8_var), typeof(MMMultifrac_Profil_ViewModel), new CxvTabItemProperty() { AccessibleDataPaths = { "@" + nameof(hydlock) } });
        /// <summary>
        /// Like the other tab getters, this returns whatever GetValue holds for the tab
        /// declaration, typed as object.
        /// </summary>
        public object tab8_var => GetValue(tab8_var_Property);
        #endregion
    }
}
