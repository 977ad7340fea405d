/*
 * Exposes the data of one tab page as a view model. Each public property is backed by a static
 * CxvPropertyDeclaration registered against this class and is read through GetValue; none has a
 * setter. Three kinds of registration appear: parameter properties named after a parameter of the
 * same name, variable properties bound to data paths under @main.Output, and tab-item properties
 * that list, by '@' name, which variable properties a tab may reach. The only logic, OnUpdateData,
 * runs on the initial update and points the petk parameter at either the K1 or the B_K3 output,
 * depending on whether the K1 output reports children.
 */
using System.Collections.Generic;
using System.Net.NetworkInformation;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Markup;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
	/// <summary>
	/// Takes GetValue, IsInitialUpdate, ExpandDataPathAndGet and ResolveUpdateParameter from its
	/// base type chain. This class adds only property declarations and the petk selection in
	/// OnUpdateData.
	/// </summary>
	public class MMPetrofrac_Profil_ViewModel :MMTabPageViewModel
	{
		/// <summary>
		/// Every parameter property follows this pattern: a public static readonly declaration,
		/// owned by this type, whose registered name, Parameter string and C# property name are
		/// identical. Other code here refers to declarations by string, as in
		/// ResolveUpdateParameter("petk", ...) and the '@' names in the tab lists, so a rename has
		/// to change the strings as well as the identifier.
		/// </summary>
		public static readonly CxvPropertyDeclaration _2comp_Property = CxvPropertyDeclaration.Register("_2comp", typeof(MMPetrofrac_Profil_ViewModel), new CxvParameterProperty{Parameter="_2comp"});
		/// <summary>
		/// The value comes back as an uncast object. With no setter, it changes only through the
		/// base class machinery, never by assignment from C#.
		/// </summary>
		public object _2comp
		{
			get { return GetValue(_2comp_Property); }	
        }
		public static readonly CxvPropertyDeclaration _3comp_Property = CxvPropertyDeclaration.Register("_3comp", typeof(MMPetrofrac_Profil_ViewModel), new CxvParameterProperty{Parameter="_3comp"});
		public object _3comp
		{
			get { return GetValue(_3comp_Property); }	
        }
		public static readonly CxvPropertyDeclaration propcomp_Property = CxvPropertyDeclaration.Register("propcomp", typeof(MMPetrofrac_Profil_ViewModel), new CxvParameterProperty{Parameter="propcomp"});
		public object propcomp
		{
			get { return GetValue(propcomp_Property); }	
        }
		/// <summary>
		/// _3kvalue and _2kvalue follow the same _3/_2 pairing as _3comp and _2comp above, with
		/// kprop after them as propcomp follows the comp pair.
		/// </summary>
		public static readonly CxvPropertyDeclaration _3kvalue_Property = CxvPropertyDeclaration.Register("_3kvalue", typeof(MMPetrofrac_Profil_ViewModel), new CxvParameterProperty{Parameter="_3kvalue"});
		public object _3kvalue
		{
			get { return GetValue(_3kvalue_Property); }	
        }
		public static readonly CxvPropertyDeclaration _2kvalue_Property = CxvPropertyDeclaration.Register("_2kvalue", typeof(MMPetrofrac_Profil_ViewModel), new CxvParameterProperty{Parameter="_2kvalue"});
		public object _2kvalue
		{
			get { return GetValue(_2kvalue_Property); }	
        }
		public static readonly CxvPropertyDeclaration kprop_Property = CxvPropertyDeclaration.Register("kprop", typeof(MMPetrofrac_Profil_ViewModel), new CxvParameterProperty{Parameter="kprop"});
		public object kprop
		{
			get { return GetValue(kprop_Property); }	
        }
		/// <summary>
		/// _3tpfq, _2tpfq and their basis counterparts are registered exactly like the other
		/// parameter properties; none of them is read by OnUpdateData.
		/// </summary>
		public static readonly CxvPropertyDeclaration _3tpfq_Property = CxvPropertyDeclaration.Register("_3tpfq", typeof(MMPetrofrac_Profil_ViewModel), new CxvParameterProperty{Parameter="_3tpfq"});
		public object _3tpfq
		{
			get { return GetValue(_3tpfq_Property); }	
        }
		public static readonly CxvPropertyDeclaration _2tpfq_Property = CxvPropertyDeclaration.Register("_2tpfq", typeof(MMPetrofrac_Profil_ViewModel), new CxvParameterProperty{Parameter="_2tpfq"});
		public object _2tpfq
		{
			get { return GetValue(_2tpfq_Property); }	
        }
		public static readonly CxvPropertyDeclaration _3tpfqbasis_Property = CxvPropertyDeclaration.Register("_3tpfqbasis", typeof(MMPetrofrac_Profil_ViewModel), new CxvParameterProperty{Parameter="_3tpfqbasis"});
		public object _3tpfqbasis
		{
			get { return GetValue(_3tpfqbasis_Property); }	
        }
		public static readonly CxvPropertyDeclaration _2tpfqbasis_Property = CxvPropertyDeclaration.Register("_2tpfqbasis", typeof(MMPetrofrac_Profil_ViewModel), new CxvParameterProperty{Parameter="_2tpfqbasis"});
		public object _2tpfqbasis
		{
			get { return GetValue(_2tpfqbasis_Property); }	
        }
		/// <summary>
		/// The number-word parameters run from one to twelve here and from thirteen to eighteen
		/// after extcount. No declaration named six is registered on this type.
		/// </summary>
		public static readonly CxvPropertyDeclaration one_Property = CxvPropertyDeclaration.Register("one", typeof(MMPetrofrac_Profil_ViewModel), new CxvParameterProperty{Parameter="one"});
		public object one
		{
			get { return GetValue(one_Property); }	
        }
		public static readonly CxvPropertyDeclaration two_Property = CxvPropertyDeclaration.Register("two", typeof(MMPetrofrac_Profil_ViewModel), new CxvParameterProperty{Parameter="two"});
		public object two
		{
			get { return GetValue(two_Property); }	
        }
		public static readonly CxvPropertyDeclaration three_Property = CxvPropertyDeclaration.Register("three", typeof(MMPetrofrac_Profil_ViewModel), new CxvParameterProperty{Parameter="three"});
		public object three
		{
			get { return GetValue(three_Property); }	
        }
		public static readonly CxvPropertyDeclaration four_Property = CxvPropertyDeclaration.Register("four", typeof(MMPetrofrac_Profil_ViewModel), new CxvParameterProperty{Parameter="four"});
		public object four
		{
			get { return GetValue(four_Property); }	
        }
		public static readonly CxvPropertyDeclaration five_Property = CxvPropertyDeclaration.Register("five", typeof(MMPetrofrac_Profil_ViewModel), new CxvParameterProperty{Parameter="five"});
		public object five
		{
			get { return GetValue(five_Property); }	
        }
		public static readonly CxvPropertyDeclaration seven_Property = CxvPropertyDeclaration.Register("seven", typeof(MMPetrofrac_Profil_ViewModel), new CxvParameterProperty{Parameter="seven"});
		public object seven
		{
			get { return GetValue(seven_Property); }	
        }
		public static readonly CxvPropertyDeclaration eight_Property = CxvPropertyDeclaration.Register("eight", typeof(MMPetrofrac_Profil_ViewModel), new CxvParameterProperty{Parameter="eight"});
		public object eight
		{
			get { return GetValue(eight_Property); }	
        }
		public static readonly CxvPropertyDeclaration nine_Property = CxvPropertyDeclaration.Register("nine", typeof(MMPetrofrac_Profil_ViewModel), new CxvParameterProperty{Parameter="nine"});
		public object nine
		{
			get { return GetValue(nine_Property); }	
        }
		public static readonly CxvPropertyDeclaration ten_Property = CxvPropertyDeclaration.Register("ten", typeof(MMPetrofrac_Profil_ViewModel), new CxvParameterProperty{Parameter="ten"});
		public object ten
		{
			get { return GetValue(ten_Property); }	
        }
		public static readonly CxvPropertyDeclaration eleven_Property = CxvPropertyDeclaration.Register("eleven", typeof(MMPetrofrac_Profil_ViewModel), new CxvParameterProperty{Parameter="eleven"});
		public object eleven
		{
			get { return GetValue(eleven_Property); }	
        }
		public static readonly CxvPropertyDeclaration twelve_Property = CxvPropertyDeclaration.Register("twelve", typeof(MMPetrofrac_Profil_ViewModel), new CxvParameterProperty{Parameter="twelve"});
		public object twelve
		{
			get { return GetValue(twelve_Property); }	
        }
		public static readonly CxvPropertyDeclaration Y3_Property = CxvPropertyDeclaration.Register("Y3", typeof(MMPetrofrac_Profil_ViewModel), new CxvVariableProperty{DataPath="@main.Output.Y3"});
		public object Y3
		{
			get { return GetValue(Y3_Property); }	
        }
		public static readonly CxvPropertyDeclaration X3_Property = CxvPropertyDeclaration.Register("X3", typeof(MMPetrofrac_Profil_ViewModel), new CxvVariableProperty{DataPath="@main.Output.X3"});
		public object X3
		{
			get { return GetValue(X3_Property); }	
        }
		/// <summary>
		/// HYD_LMF2 and HYD_VMF2 are both listed in tab3_var by their '@' names.
		/// </summary>
		public static readonly CxvPropertyDeclaration HYD_LMF2_Property = CxvPropertyDeclaration.Register("HYD_LMF2", typeof(MMPetrofrac_Profil_ViewModel), new CxvVariableProperty{DataPath="@main.Output.HYD_LMF2"});
		public object HYD_LMF2
		{
			get { return GetValue(HYD_LMF2_Property); }	
        }
		public static readonly CxvPropertyDeclaration HYD_VMF2_Property = CxvPropertyDeclaration.Register("HYD_VMF2", typeof(MMPetrofrac_Profil_ViewModel), new CxvVariableProperty{DataPath="@main.Output.HYD_VMF2"});
		public object HYD_VMF2
		{
			get { return GetValue(HYD_VMF2_Property); }	
        }
		/// <summary>
		/// B_TEMP5 and, next, B_PRES7 make up the whole list of tab0_var.
		/// </summary>
		public static readonly CxvPropertyDeclaration B_TEMP5_Property = CxvPropertyDeclaration.Register("B_TEMP5", typeof(MMPetrofrac_Profil_ViewModel), new CxvVariableProperty{DataPath="@main.Output.B_TEMP5"});
		public object B_TEMP5
		{
			get { return GetValue(B_TEMP5_Property); }	
        }
		public static readonly CxvPropertyDeclaration B_PRES7_Property = CxvPropertyDeclaration.Register("B_PRES7", typeof(MMPetrofrac_Profil_ViewModel), new CxvVariableProperty{DataPath="@main.Output.B_PRES7"});
		public object B_PRES7
		{
			get { return GetValue(B_PRES7_Property); }	
        }
		/// <summary>
		/// Unlike its neighbours, this path goes one level deeper, through a segment named 'Prop
		/// Data' that contains a space. The string must stay exactly as written, space included.
		/// </summary>
		public static readonly CxvPropertyDeclaration TRAY_REP_M_Property = CxvPropertyDeclaration.Register("TRAY_REP_M", typeof(MMPetrofrac_Profil_ViewModel), new CxvVariableProperty{DataPath="@main.Output.Prop Data.TRAY_REP_M"});
		public object TRAY_REP_M
		{
			get { return GetValue(TRAY_REP_M_Property); }	
        }
		/// <summary>
		/// B_K3 is the fallback target for petk. OnUpdateData resolves petk to this name when the
		/// has_children value of the K1 output is null, zero or negative.
		/// </summary>
		public static readonly CxvPropertyDeclaration B_K3_Property = CxvPropertyDeclaration.Register("B_K3", typeof(MMPetrofrac_Profil_ViewModel), new CxvVariableProperty{DataPath="@main.Output.B_K3"});
		public object B_K3
		{
			get { return GetValue(B_K3_Property); }	
        }
		/// <summary>
		/// K1 is the preferred target for petk. OnUpdateData reads the has_children attribute of
		/// this same data path to decide whether to use it.
		/// </summary>
		public static readonly CxvPropertyDeclaration K1_Property = CxvPropertyDeclaration.Register("K1", typeof(MMPetrofrac_Profil_ViewModel), new CxvVariableProperty{DataPath="@main.Output.K1"});
		public object K1
		{
			get { return GetValue(K1_Property); }	
        }
		/// <summary>
		/// petk is the parameter that OnUpdateData fills. During the initial update it is resolved
		/// to the name K1 or B_K3, the two variable properties also grouped in tab2_var.
		/// </summary>
		public static readonly CxvPropertyDeclaration petk_Property = CxvPropertyDeclaration.Register("petk", typeof(MMPetrofrac_Profil_ViewModel), new CxvParameterProperty{Parameter="petk"});
		public object petk
		{
			get { return GetValue(petk_Property); }	
        }
		/// <summary>
		/// Runs the base update on every call. Only on the initial update does it then choose which
		/// output petk refers to; later calls do nothing beyond the base logic.
		/// </summary>
		protected override void OnUpdateData()
		{
			// Base logic runs before the selection, including on the call whose selection returns
			// early below.
			base.OnUpdateData();
			if(this.IsInitialUpdate){
				// Expands @main.Output.K1 and reads its has_children attribute as an int?. The
				// code treats a null result the same way as a count of zero.
				int? @__num0 = CxsConverter.ValueToInt32((object)this.ExpandDataPathAndGet("@main.Output.K1","has_children"));
				// A null value skips straight to the B_K3 fallback.
				if(@__num0.HasValue){
					int? @__num1 = @__num0;
					int @__num2 = 0;
					// Requires a count strictly above zero. With has_children = 3 the test is 3 >
					// 0 and petk goes to K1; with 0 or a negative value it falls through to B_K3.
					// The HasValue part repeats the outer check, so null can't pass here.
					if((@__num1.GetValueOrDefault() > @__num2) && @__num1.HasValue){
						this.ResolveUpdateParameter("petk","K1");
						// The return is needed: without it the unconditional call below would run
						// next and overwrite petk with B_K3.
						return;
					}
				}
				// Reached when the attribute is null or at most zero, so each initial update
				// resolves petk exactly once.
				this.ResolveUpdateParameter("petk","B_K3");
			}		}
		public static readonly CxvPropertyDeclaration EFFICIENCY_Property = CxvPropertyDeclaration.Register("EFFICIENCY", typeof(MMPetrofrac_Profil_ViewModel), new CxvVariableProperty{DataPath="@main.Output.COMP_EFF"});
		public object EFFICIENCY
		{
			get { return GetValue(EFFICIENCY_Property); }	
        }
		/// <summary>
		/// ENTHCOL is the single entry of tab7_var.
		/// </summary>
		public static readonly CxvPropertyDeclaration ENTHCOL_Property = CxvPropertyDeclaration.Register("ENTHCOL", typeof(MMPetrofrac_Profil_ViewModel), new CxvVariableProperty{DataPath="@main.Output.ENTHCOL"});
		public object ENTHCOL
		{
			get { return GetValue(ENTHCOL_Property); }	
        }
		/// <summary>
		/// hydanabasis and the vmin, vact and vmax parameters that follow are plain parameter
		/// properties. None of them takes part in OnUpdateData or appears in any tab list here.
		/// </summary>
		public static readonly CxvPropertyDeclaration hydanabasis_Property = CxvPropertyDeclaration.Register("hydanabasis", typeof(MMPetrofrac_Profil_ViewModel), new CxvParameterProperty{Parameter="hydanabasis"});
		public object hydanabasis
		{
			get { return GetValue(hydanabasis_Property); }	
        }
		public static readonly CxvPropertyDeclaration vmin_Property = CxvPropertyDeclaration.Register("vmin", typeof(MMPetrofrac_Profil_ViewModel), new CxvParameterProperty{Parameter="vmin"});
		public object vmin
		{
			get { return GetValue(vmin_Property); }	
        }
		public static readonly CxvPropertyDeclaration vact_Property = CxvPropertyDeclaration.Register("vact", typeof(MMPetrofrac_Profil_ViewModel), new CxvParameterProperty{Parameter="vact"});
		public object vact
		{
			get { return GetValue(vact_Property); }	
        }
		public static readonly CxvPropertyDeclaration vmax_Property = CxvPropertyDeclaration.Register("vmax", typeof(MMPetrofrac_Profil_ViewModel), new CxvParameterProperty{Parameter="vmax"});
		public object vmax
		{
			get { return GetValue(vmax_Property); }	
        }
		public static readonly CxvPropertyDeclaration hydlock_Property = CxvPropertyDeclaration.Register("hydlock", typeof(MMPetrofrac_Profil_ViewModel), new CxvVariableProperty{DataPath="@main.Output.VCOL_ACT"});
		public object hydlock
		{
			get { return GetValue(hydlock_Property); }	
        }
		/// <summary>
		/// KEYCOL is the single entry of tab6_var.
		/// </summary>
		public static readonly CxvPropertyDeclaration KEYCOL_Property = CxvPropertyDeclaration.Register("KEYCOL", typeof(MMPetrofrac_Profil_ViewModel), new CxvVariableProperty{DataPath="@main.Output.KEYCOL"});
		public object KEYCOL
		{
			get { return GetValue(KEYCOL_Property); }	
        }
		/// <summary>
		/// _2hydraulic is a parameter property. Unlike HYD_LMF2 and HYD_VMF2, it isn't bound to an
		/// output path and isn't part of tab3_var.
		/// </summary>
		public static readonly CxvPropertyDeclaration _2hydraulic_Property = CxvPropertyDeclaration.Register("_2hydraulic", typeof(MMPetrofrac_Profil_ViewModel), new CxvParameterProperty{Parameter="_2hydraulic"});
		public object _2hydraulic
		{
			get { return GetValue(_2hydraulic_Property); }	
        }
		/// <summary>
		/// ext1 opens a run of numbered parameters that continues to ext24, pauses for extcount and
		/// thirteen to eighteen, then resumes with ext25 and ext26. Nothing in this class reads
		/// extcount to limit how many of them are used.
		/// </summary>
		public static readonly CxvPropertyDeclaration ext1_Property = CxvPropertyDeclaration.Register("ext1", typeof(MMPetrofrac_Profil_ViewModel), new CxvParameterProperty{Parameter="ext1"});
		public object ext1
		{
			get { return GetValue(ext1_Property); }	
        }
		public static readonly CxvPropertyDeclaration ext2_Property = CxvPropertyDeclaration.Register("ext2", typeof(MMPetrofrac_Profil_ViewModel), new CxvParameterProperty{Parameter="ext2"});
		public object ext2
		{
			get { return GetValue(ext2_Property); }	
        }
		public static readonly CxvPropertyDeclaration ext3_Property = CxvPropertyDeclaration.Register("ext3", typeof(MMPetrofrac_Profil_ViewModel), new CxvParameterProperty{Parameter="ext3"});
		public object ext3
		{
			get { return GetValue(ext3_Property); }	
        }
		public static readonly CxvPropertyDeclaration ext4_Property = CxvPropertyDeclaration.Register("ext4", typeof(MMPetrofrac_Profil_ViewModel), new CxvParameterProperty{Parameter="ext4"});
		public object ext4
		{
			get { return GetValue(ext4_Property); }	
        }
		public static readonly CxvPropertyDeclaration ext5_Property = CxvPropertyDeclaration.Register("ext5", typeof(MMPetrofrac_Profil_ViewModel), new CxvParameterProperty{Parameter="ext5"});
		public object ext5
		{
			get { return GetValue(ext5_Property); }	
        }
		public static readonly CxvPropertyDeclaration ext6_Property = CxvPropertyDeclaration.Register("ext6", typeof(MMPetrofrac_Profil_ViewModel), new CxvParameterProperty{Parameter="ext6"});
		public object ext6
		{
			get { return GetValue(ext6_Property); }	
        }
		public static readonly CxvPropertyDeclaration ext7_Property = CxvPropertyDeclaration.Register("ext7", typeof(MMPetrofrac_Profil_ViewModel), new CxvParameterProperty{Parameter="ext7"});
		public object ext7
		{
			get { return GetValue(ext7_Property); }	
        }
		public static readonly CxvPropertyDeclaration ext8_Property = CxvPropertyDeclaration.Register("ext8", typeof(MMPetrofrac_Profil_ViewModel), new CxvParameterProperty{Parameter="ext8"});
		public object ext8
		{
			get { return GetValue(ext8_Property); }	
        }
		public static readonly CxvPropertyDeclaration ext9_Property = CxvPropertyDeclaration.Register("ext9", typeof(MMPetrofrac_Profil_ViewModel), new CxvParameterProperty{Parameter="ext9"});
		public object ext9
		{
			get { return GetValue(ext9_Property); }	
        }
		public static readonly CxvPropertyDeclaration ext10_Property = CxvPropertyDeclaration.Register("ext10", typeof(MMPetrofrac_Profil_ViewModel), new CxvParameterProperty{Parameter="ext10"});
		public object ext10
		{
			get { return GetValue(ext10_Property); }	
        }
		public static readonly CxvPropertyDeclaration ext11_Property = CxvPropertyDeclaration.Register("ext11", typeof(MMPetrofrac_Profil_ViewModel), new CxvParameterProperty{Parameter="ext11"});
		public object ext11
		{
			get { return GetValue(ext11_Property); }	
        }
		public static readonly CxvPropertyDeclaration ext12_Property = CxvPropertyDeclaration.Register("ext12", typeof(MMPetrofrac_Profil_ViewModel), new CxvParameterProperty{Parameter="ext12"});
		public object ext12
		{
			get { return GetValue(ext12_Property); }	
        }
		public static readonly CxvPropertyDeclaration ext13_Property = CxvPropertyDeclaration.Register("ext13", typeof(MMPetrofrac_Profil_ViewModel), new CxvParameterProperty{Parameter="ext13"});
		public object ext13
		{
			get { return GetValue(ext13_Property); }	
        }
		public static readonly CxvPropertyDeclaration ext14_Property = CxvPropertyDeclaration.Register("ext14", typeof(MMPetrofrac_Profil_ViewModel), new CxvParameterProperty{Parameter="ext14"});
		public object ext14
		{
			get { return GetValue(ext14_Property); }	
        }
		public static readonly CxvPropertyDeclaration ext15_Property = CxvPropertyDeclaration.Register("ext15", typeof(MMPetrofrac_Profil_ViewModel), new CxvParameterProperty{Parameter="ext15"});
		public object ext15
		{
			get { return GetValue(ext15_Property); }	
        }
		public static readonly CxvPropertyDeclaration ext16_Property = CxvPropertyDeclaration.Register("ext16", typeof(MMPetrofrac_Profil_ViewModel), new CxvParameterProperty{Parameter="ext16"});
		public object ext16
		{
			get { return GetValue(ext16_Property); }	
        }
		public static readonly CxvPropertyDeclaration ext17_Property = CxvPropertyDeclaration.Register("ext17", typeof(MMPetrofrac_Profil_ViewModel), new CxvParameterProperty{Parameter="ext17"});
		public object ext17
		{
			get { return GetValue(ext17_Property); }	
        }
		public static readonly CxvPropertyDeclaration ext18_Property = CxvPropertyDeclaration.Register("ext18", typeof(MMPetrofrac_Profil_ViewModel), new CxvParameterProperty{Parameter="ext18"});
		public object ext18
		{
			get { return GetValue(ext18_Property); }	
        }
		public static readonly CxvPropertyDeclaration ext19_Property = CxvPropertyDeclaration.Register("ext19", typeof(MMPetrofrac_Profil_ViewModel), new CxvParameterProperty{Parameter="ext19"});
		public object ext19
		{
			get { return GetValue(ext19_Property); }	
        }
		public static readonly CxvPropertyDeclaration ext20_Property = CxvPropertyDeclaration.Register("ext20", typeof(MMPetrofrac_Profil_ViewModel), new CxvParameterProperty{Parameter="ext20"});
		public object ext20
		{
			get { return GetValue(ext20_Property); }	
        }
		public static readonly CxvPropertyDeclaration ext21_Property = CxvPropertyDeclaration.Register("ext21", typeof(MMPetrofrac_Profil_ViewModel), new CxvParameterProperty{Parameter="ext21"});
		public object ext21
		{
			get { return GetValue(ext21_Property); }	
        }
		public static readonly CxvPropertyDeclaration ext22_Property = CxvPropertyDeclaration.Register("ext22", typeof(MMPetrofrac_Profil_ViewModel), new CxvParameterProperty{Parameter="ext22"});
		public object ext22
		{
			get { return GetValue(ext22_Property); }	
        }
		public static readonly CxvPropertyDeclaration ext23_Property = CxvPropertyDeclaration.Register("ext23", typeof(MMPetrofrac_Profil_ViewModel), new CxvParameterProperty{Parameter="ext23"});
		public object ext23
		{
			get { return GetValue(ext23_Property); }	
        }
		public static readonly CxvPropertyDeclaration ext24_Property = CxvPropertyDeclaration.Register("ext24", typeof(MMPetrofrac_Profil_ViewModel), new CxvParameterProperty{Parameter="ext24"});
		public object ext24
		{
			get { return GetValue(ext24_Property); }	
        }
		/// <summary>
		/// extcount is declared as object like every other parameter property, so any count it
		/// carries must be converted by whatever reads it.
		/// </summary>
		public static readonly CxvPropertyDeclaration extcount_Property = CxvPropertyDeclaration.Register("extcount", typeof(MMPetrofrac_Profil_ViewModel), new CxvParameterProperty{Parameter="extcount"});
		public object extcount
		{
			get { return GetValue(extcount_Property); }	
        }
		/// <summary>
		/// thirteen to eighteen continue the number-word parameters that stopped at twelve above.
		/// </summary>
		public static readonly CxvPropertyDeclaration thirteen_Property = CxvPropertyDeclaration.Register("thirteen", typeof(MMPetrofrac_Profil_ViewModel), new CxvParameterProperty{Parameter="thirteen"});
		public object thirteen
		{
			get { return GetValue(thirteen_Property); }	
        }
		public static readonly CxvPropertyDeclaration fourteen_Property = CxvPropertyDeclaration.Register("fourteen", typeof(MMPetrofrac_Profil_ViewModel), new CxvParameterProperty{Parameter="fourteen"});
		public object fourteen
		{
			get { return GetValue(fourteen_Property); }	
        }
		public static readonly CxvPropertyDeclaration fifteen_Property = CxvPropertyDeclaration.Register("fifteen", typeof(MMPetrofrac_Profil_ViewModel), new CxvParameterProperty{Parameter="fifteen"});
		public object fifteen
		{
			get { return GetValue(fifteen_Property); }	
        }
		public static readonly CxvPropertyDeclaration sixteen_Property = CxvPropertyDeclaration.Register("sixteen", typeof(MMPetrofrac_Profil_ViewModel), new CxvParameterProperty{Parameter="sixteen"});
		public object sixteen
		{
			get { return GetValue(sixteen_Property); }	
        }
		public static readonly CxvPropertyDeclaration seventeen_Property = CxvPropertyDeclaration.Register("seventeen", typeof(MMPetrofrac_Profil_ViewModel), new CxvParameterProperty{Parameter="seventeen"});
		public object seventeen
		{
			get { return GetValue(seventeen_Property); }	
        }
		public static readonly CxvPropertyDeclaration eighteen_Property = CxvPropertyDeclaration.Register("eighteen", typeof(MMPetrofrac_Profil_ViewModel), new CxvParameterProperty{Parameter="eighteen"});
		public object eighteen
		{
			get { return GetValue(eighteen_Property); }	
        }
		/// <summary>
		/// ext25 and ext26 extend the ext run after the number-word block. Their place in the file
		/// has no effect on the names they are registered under.
		/// </summary>
		public static readonly CxvPropertyDeclaration ext25_Property = CxvPropertyDeclaration.Register("ext25", typeof(MMPetrofrac_Profil_ViewModel), new CxvParameterProperty{Parameter="ext25"});
		public object ext25
		{
			get { return GetValue(ext25_Property); }	
        }
		public static readonly CxvPropertyDeclaration ext26_Property = CxvPropertyDeclaration.Register("ext26", typeof(MMPetrofrac_Profil_ViewModel), new CxvParameterProperty{Parameter="ext26"});
		public object ext26
		{
			get { return GetValue(ext26_Property); }	
        }
		/// <summary>
		/// First tab-item property. CxvTabItemProperty lists in AccessibleDataPaths the '@' names
		/// of variable properties of this class that the tab may reach, here B_PRES7 and B_TEMP5.
		/// The trailing comma inside the braces is allowed by C# collection initializers and adds
		/// no entry.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMPetrofrac_Profil_ViewModel), new CxvTabItemProperty{AccessibleDataPaths={"@B_PRES7", "@B_TEMP5", }});
		public object tab0_var
		{
			get { return GetValue(tab0_var_Property); }	
        }
		/// <summary>
		/// tab1_var exposes X3 and Y3. Every tab list here names only variable properties, never
		/// parameter properties.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMPetrofrac_Profil_ViewModel), new CxvTabItemProperty{AccessibleDataPaths={"@X3", "@Y3", }});
		public object tab1_var
		{
			get { return GetValue(tab1_var_Property); }	
        }
		/// <summary>
		/// tab2_var exposes both candidates for petk, K1 and B_K3, so whichever one OnUpdateData
		/// picks stays within this tab's reach.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMPetrofrac_Profil_ViewModel), new CxvTabItemProperty{AccessibleDataPaths={"@B_K3", "@K1", }});
		public object tab2_var
		{
			get { return GetValue(tab2_var_Property); }	
        }
		/// <summary>
		/// tab3_var exposes the two HYD outputs, HYD_LMF2 and HYD_VMF2.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMPetrofrac_Profil_ViewModel), new CxvTabItemProperty{AccessibleDataPaths={"@HYD_LMF2", "@HYD_VMF2", }});
		public object tab3_var
		{
			get { return GetValue(tab3_var_Property); }	
        }
		/// <summary>
		/// From here on each tab lists a single name. tab4_var has EFFICIENCY, whose underlying
		/// output is COMP_EFF.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register("tab4_var", typeof(MMPetrofrac_Profil_ViewModel), new CxvTabItemProperty{AccessibleDataPaths={"@EFFICIENCY", }});
		public object tab4_var
		{
			get { return GetValue(tab4_var_Property); }	
        }
		/// <summary>
		/// tab5_var has TRAY_REP_M, the one property whose path passes through 'Prop Data'.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab5_var_Property = CxvPropertyDeclaration.Register("tab5_var", typeof(MMPetrofrac_Profil_ViewModel), new CxvTabItemProperty{AccessibleDataPaths={"@TRAY_REP_M", }});
		public object tab5_var
		{
			get { return GetValue(tab5_var_Property); }	
        }
		/// <summary>
		/// tab6_var has KEYCOL, bound to the output of the same name.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab6_var_Property = CxvPropertyDeclaration.Register("tab6_var", typeof(MMPetrofrac_Profil_ViewModel), new CxvTabItemProperty{AccessibleDataPaths={"@KEYCOL", }});
		public object tab6_var
		{
			get { return GetValue(tab6_var_Property); }	
        }
		/// <summary>
		/// tab7_var has ENTHCOL, bound to the output of the same name.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab7_var_Property = CxvPropertyDeclaration.Register("tab7_var", typeof(MMPetrofrac_Profil_ViewModel), new CxvTabItemProperty{AccessibleDataPaths={"@ENTHCOL", }});
		public object tab7_var
		{
			get { return GetValue(tab7_var_Property); }	
        }
		/// <summary>
		/// tab8_var has hydlock, so this tab reaches the VCOL_ACT output through that property
		/// name.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab8_var_Property = CxvPropertyDeclaration.Register("tab8_var", typeof(MMPetrofrac_Profil_ViewModel), new CxvTabItemProperty{AccessibleDataPaths={"@hydlock", }});
		public object tab8_var
		{
			get { return GetValue(tab8_var_Property); }	
        }
	}
}
