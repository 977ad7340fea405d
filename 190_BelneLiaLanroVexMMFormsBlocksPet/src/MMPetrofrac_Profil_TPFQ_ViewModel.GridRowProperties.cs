/*
 * Declares the nested type grdAll_GridData_ItemTemplate, an MMViewModel subclass made only of
 * get-only properties typed as object. Each getter calls this.GetValue with the member whose name
 * is the property name plus "_Property", and returns the result as it is, with no conversion,
 * caching or formatting. No property has a setter, so this code never changes a value; it only
 * reads keys through the inherited GetValue.
 */
using System.Linq.Expressions;
using System.Windows;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
	public partial class MMPetrofrac_Profil_TPFQ_ViewModel : MMTabPageViewModel
	{
		public partial class grdAll_GridData_ItemTemplate:MMViewModel
		{
			/// <summary>
			/// StageNum returns the stored object unconverted, so a caller that needs a number or a
			/// string must cast or convert it itself; the same holds for every getter below.
			/// </summary>
			public object StageNum {
				get{ return this.GetValue(StageNum_Property) ; }
			}			
			/// <summary>
			/// Text_SMN runs 1 to 5, while Text_SM below runs 1 to 7, so an index valid for one
			/// family is not always valid for the other: Text_SM_6 and Text_SM_7 have no Text_SMN
			/// counterpart.
			/// </summary>
			public object Text_SMN_1 {
				get{ return this.GetValue(Text_SMN_1_Property) ; }
			}			
			public object Text_SMN_2 {
				get{ return this.GetValue(Text_SMN_2_Property) ; }
			}			
			public object Text_SMN_3 {
				get{ return this.GetValue(Text_SMN_3_Property) ; }
			}			
			public object Text_SMN_4 {
				get{ return this.GetValue(Text_SMN_4_Property) ; }
			}			
			public object Text_SMN_5 {
				get{ return this.GetValue(Text_SMN_5_Property) ; }
			}			
			/// <summary>
			/// Text_SM_1 to Text_SM_7 follow the same shape; adding an eighth needs both a getter
			/// here and a Text_SM_8_Property key, or the reference in the getter will not compile.
			/// </summary>
			public object Text_SM_1 {
				get{ return this.GetValue(Text_SM_1_Property) ; }
			}			
			public object Text_SM_2 {
				get{ return this.GetValue(Text_SM_2_Property) ; }
			}			
			public object Text_SM_3 {
				get{ return this.GetValue(Text_SM_3_Property) ; }
			}			
			public object Text_SM_4 {
				get{ return this.GetValue(Text_SM_4_Property) ; }
			}			
			public object Text_SM_5 {
				get{ return this.GetValue(Text_SM_5_Property) ; }
			}			
			public object Text_SM_6 {
				get{ return this.GetValue(Text_SM_6_Property) ; }
			}			
			public object Text_SM_7 {
				get{ return this.GetValue(Text_SM_7_Property) ; }
			}			
			/// <summary>
			/// The "Sumamry" spelling is shared by the property and the key it reads, so renaming
			/// only the key (or only the getter's reference to it) leaves an identifier that does
			/// not resolve; rename both together.
			/// </summary>
			public object Text_SumamryMassN_1 {
				get{ return this.GetValue(Text_SumamryMassN_1_Property) ; }
			}			
			public object Text_SumamryMassN_2 {
				get{ return this.GetValue(Text_SumamryMassN_2_Property) ; }
			}			
			public object Text_SumamryMassN_3 {
				get{ return this.GetValue(Text_SumamryMassN_3_Property) ; }
			}			
			public object Text_SumamryMassN_4 {
				get{ return this.GetValue(Text_SumamryMassN_4_Property) ; }
			}			
			public object Text_SumamryMassN_5 {
				get{ return this.GetValue(Text_SumamryMassN_5_Property) ; }
			}			
			/// <summary>
			/// Text_SumamryMass has seven entries against five for Text_SumamryMassN above, the
			/// same 5-versus-7 split as Text_SMN and Text_SM.
			/// </summary>
			public object Text_SumamryMass_1 {
				get{ return this.GetValue(Text_SumamryMass_1_Property) ; }
			}			
			public object Text_SumamryMass_2 {
				get{ return this.GetValue(Text_SumamryMass_2_Property) ; }
			}			
			public object Text_SumamryMass_3 {
				get{ return this.GetValue(Text_SumamryMass_3_Property) ; }
			}			
			public object Text_SumamryMass_4 {
				get{ return this.GetValue(Text_SumamryMass_4_Property) ; }
			}			
			public object Text_SumamryMass_5 {
				get{ return this.GetValue(Text_SumamryMass_5_Property) ; }
			}			
			public object Text_SumamryMass_6 {
				get{ return this.GetValue(Text_SumamryMass_6_Property) ; }
			}			
			public object Text_SumamryMass_7 {
				get{ return this.GetValue(Text_SumamryMass_7_Property) ; }
			}			
			/// <summary>
			/// Text_SumamryStdVolN again stops at 5, matching the other N-suffixed Sumamry family.
			/// </summary>
			public object Text_SumamryStdVolN_1 {
				get{ return this.GetValue(Text_SumamryStdVolN_1_Property) ; }
			}			
			public object Text_SumamryStdVolN_2 {
				get{ return this.GetValue(Text_SumamryStdVolN_2_Property) ; }
			}			
			public object Text_SumamryStdVolN_3 {
				get{ return this.GetValue(Text_SumamryStdVolN_3_Property) ; }
			}			
			public object Text_SumamryStdVolN_4 {
				get{ return this.GetValue(Text_SumamryStdVolN_4_Property) ; }
			}			
			public object Text_SumamryStdVolN_5 {
				get{ return this.GetValue(Text_SumamryStdVolN_5_Property) ; }
			}			
			/// <summary>
			/// Text_SumamryStdVol runs 1 to 7, like Text_SumamryMass.
			/// </summary>
			public object Text_SumamryStdVol_1 {
				get{ return this.GetValue(Text_SumamryStdVol_1_Property) ; }
			}			
			public object Text_SumamryStdVol_2 {
				get{ return this.GetValue(Text_SumamryStdVol_2_Property) ; }
			}			
			public object Text_SumamryStdVol_3 {
				get{ return this.GetValue(Text_SumamryStdVol_3_Property) ; }
			}			
			public object Text_SumamryStdVol_4 {
				get{ return this.GetValue(Text_SumamryStdVol_4_Property) ; }
			}			
			public object Text_SumamryStdVol_5 {
				get{ return this.GetValue(Text_SumamryStdVol_5_Property) ; }
			}			
			public object Text_SumamryStdVol_6 {
				get{ return this.GetValue(Text_SumamryStdVol_6_Property) ; }
			}			
			public object Text_SumamryStdVol_7 {
				get{ return this.GetValue(Text_SumamryStdVol_7_Property) ; }
			}			
			/// <summary>
			/// Text_FPMoleN_Temperature is the one named, unnumbered member in the FPMoleN group;
			/// it reads its own key and is not part of the 1 to 5 index run that follows.
			/// </summary>
			public object Text_FPMoleN_Temperature {
				get{ return this.GetValue(Text_FPMoleN_Temperature_Property) ; }
			}			
			public object Text_FPMoleN_1 {
				get{ return this.GetValue(Text_FPMoleN_1_Property) ; }
			}			
			public object Text_FPMoleN_2 {
				get{ return this.GetValue(Text_FPMoleN_2_Property) ; }
			}			
			public object Text_FPMoleN_3 {
				get{ return this.GetValue(Text_FPMoleN_3_Property) ; }
			}			
			public object Text_FPMoleN_4 {
				get{ return this.GetValue(Text_FPMoleN_4_Property) ; }
			}			
			public object Text_FPMoleN_5 {
				get{ return this.GetValue(Text_FPMoleN_5_Property) ; }
			}			
			/// <summary>
			/// The FPMole entries are keyed by the suffixes LT, VT and ET instead of numbers, so
			/// code that builds property names from an index cannot reach them.
			/// </summary>
			public object Text_FPMole_LT {
				get{ return this.GetValue(Text_FPMole_LT_Property) ; }
			}			
			public object Text_FPMole_VT {
				get{ return this.GetValue(Text_FPMole_VT_Property) ; }
			}			
			public object Text_FPMole_ET {
				get{ return this.GetValue(Text_FPMole_ET_Property) ; }
			}			
			/// <summary>
			/// Text_FPMassN has five entries, the same count as Text_FPMoleN.
			/// </summary>
			public object Text_FPMassN_1 {
				get{ return this.GetValue(Text_FPMassN_1_Property) ; }
			}			
			public object Text_FPMassN_2 {
				get{ return this.GetValue(Text_FPMassN_2_Property) ; }
			}			
			public object Text_FPMassN_3 {
				get{ return this.GetValue(Text_FPMassN_3_Property) ; }
			}			
			public object Text_FPMassN_4 {
				get{ return this.GetValue(Text_FPMassN_4_Property) ; }
			}			
			public object Text_FPMassN_5 {
				get{ return this.GetValue(Text_FPMassN_5_Property) ; }
			}			
			/// <summary>
			/// Text_FPStdVolN mirrors Text_FPMassN with indices 1 to 5.
			/// </summary>
			public object Text_FPStdVolN_1 {
				get{ return this.GetValue(Text_FPStdVolN_1_Property) ; }
			}			
			public object Text_FPStdVolN_2 {
				get{ return this.GetValue(Text_FPStdVolN_2_Property) ; }
			}			
			public object Text_FPStdVolN_3 {
				get{ return this.GetValue(Text_FPStdVolN_3_Property) ; }
			}			
			public object Text_FPStdVolN_4 {
				get{ return this.GetValue(Text_FPStdVolN_4_Property) ; }
			}			
			public object Text_FPStdVolN_5 {
				get{ return this.GetValue(Text_FPStdVolN_5_Property) ; }
			}			
			/// <summary>
			/// The SF families hold four entries each, one fewer than the FP families, so
			/// Text_SFMoleN_5 does not exist.
			/// </summary>
			public object Text_SFMoleN_1 {
				get{ return this.GetValue(Text_SFMoleN_1_Property) ; }
			}			
			public object Text_SFMoleN_2 {
				get{ return this.GetValue(Text_SFMoleN_2_Property) ; }
			}			
			public object Text_SFMoleN_3 {
				get{ return this.GetValue(Text_SFMoleN_3_Property) ; }
			}			
			public object Text_SFMoleN_4 {
				get{ return this.GetValue(Text_SFMoleN_4_Property) ; }
			}			
			/// <summary>
			/// Text_SFMassN also runs 1 to 4.
			/// </summary>
			public object Text_SFMassN_1 {
				get{ return this.GetValue(Text_SFMassN_1_Property) ; }
			}			
			public object Text_SFMassN_2 {
				get{ return this.GetValue(Text_SFMassN_2_Property) ; }
			}			
			public object Text_SFMassN_3 {
				get{ return this.GetValue(Text_SFMassN_3_Property) ; }
			}			
			public object Text_SFMassN_4 {
				get{ return this.GetValue(Text_SFMassN_4_Property) ; }
			}			
			/// <summary>
			/// Text_SFStdVolN completes the SF group with indices 1 to 4.
			/// </summary>
			public object Text_SFStdVolN_1 {
				get{ return this.GetValue(Text_SFStdVolN_1_Property) ; }
			}			
			public object Text_SFStdVolN_2 {
				get{ return this.GetValue(Text_SFStdVolN_2_Property) ; }
			}			
			public object Text_SFStdVolN_3 {
				get{ return this.GetValue(Text_SFStdVolN_3_Property) ; }
			}			
			public object Text_SFStdVolN_4 {
				get{ return this.GetValue(Text_SFStdVolN_4_Property) ; }
			}			
			/// <summary>
			/// Text_HEMoleN runs 1 to 5 and has no Mass or StdVol counterpart in this type.
			/// </summary>
			public object Text_HEMoleN_1 {
				get{ return this.GetValue(Text_HEMoleN_1_Property) ; }
			}			
			public object Text_HEMoleN_2 {
				get{ return this.GetValue(Text_HEMoleN_2_Property) ; }
			}			
			public object Text_HEMoleN_3 {
				get{ return this.GetValue(Text_HEMoleN_3_Property) ; }
			}			
			public object Text_HEMoleN_4 {
				get{ return this.GetValue(Text_HEMoleN_4_Property) ; }
			}			
			public object Text_HEMoleN_5 {
				get{ return this.GetValue(Text_HEMoleN_5_Property) ; }
			}			
			/// <summary>
			/// Text_AllMoleN starts at 6, not 1, and runs to 16, eleven entries in all; an index
			/// below 6 has no property.
			/// </summary>
			public object Text_AllMoleN_6 {
				get{ return this.GetValue(Text_AllMoleN_6_Property) ; }
			}			
			public object Text_AllMoleN_7 {
				get{ return this.GetValue(Text_AllMoleN_7_Property) ; }
			}			
			public object Text_AllMoleN_8 {
				get{ return this.GetValue(Text_AllMoleN_8_Property) ; }
			}			
			public object Text_AllMoleN_9 {
				get{ return this.GetValue(Text_AllMoleN_9_Property) ; }
			}			
			public object Text_AllMoleN_10 {
				get{ return this.GetValue(Text_AllMoleN_10_Property) ; }
			}			
			public object Text_AllMoleN_11 {
				get{ return this.GetValue(Text_AllMoleN_11_Property) ; }
			}			
			public object Text_AllMoleN_12 {
				get{ return this.GetValue(Text_AllMoleN_12_Property) ; }
			}			
			public object Text_AllMoleN_13 {
				get{ return this.GetValue(Text_AllMoleN_13_Property) ; }
			}			
			public object Text_AllMoleN_14 {
				get{ return this.GetValue(Text_AllMoleN_14_Property) ; }
			}			
			public object Text_AllMoleN_15 {
				get{ return this.GetValue(Text_AllMoleN_15_Property) ; }
			}			
			public object Text_AllMoleN_16 {
				get{ return this.GetValue(Text_AllMoleN_16_Property) ; }
			}			
			/// <summary>
			/// Text_AllMassN starts at 4 and runs to 12, nine entries, so its range does not line
			/// up with Text_AllMoleN: index 4 exists here but not there, and index 13 exists there
			/// but not here.
			/// </summary>
			public object Text_AllMassN_4 {
				get{ return this.GetValue(Text_AllMassN_4_Property) ; }
			}			
			public object Text_AllMassN_5 {
				get{ return this.GetValue(Text_AllMassN_5_Property) ; }
			}			
			public object Text_AllMassN_6 {
				get{ return this.GetValue(Text_AllMassN_6_Property) ; }
			}			
			public object Text_AllMassN_7 {
				get{ return this.GetValue(Text_AllMassN_7_Property) ; }
			}			
			public object Text_AllMassN_8 {
				get{ return this.GetValue(Text_AllMassN_8_Property) ; }
			}			
			public object Text_AllMassN_9 {
				get{ return this.GetValue(Text_AllMassN_9_Property) ; }
			}			
			public object Text_AllMassN_10 {
				get{ return this.GetValue(Text_AllMassN_10_Property) ; }
			}			
			public object Text_AllMassN_11 {
				get{ return this.GetValue(Text_AllMassN_11_Property) ; }
			}			
			public object Text_AllMassN_12 {
				get{ return this.GetValue(Text_AllMassN_12_Property) ; }
			}			
			/// <summary>
			/// Text_AllStdVolN uses the same range as Text_AllMassN, 4 to 12.
			/// </summary>
			public object Text_AllStdVolN_4 {
				get{ return this.GetValue(Text_AllStdVolN_4_Property) ; }
			}			
			public object Text_AllStdVolN_5 {
				get{ return this.GetValue(Text_AllStdVolN_5_Property) ; }
			}			
			public object Text_AllStdVolN_6 {
				get{ return this.GetValue(Text_AllStdVolN_6_Property) ; }
			}			
			public object Text_AllStdVolN_7 {
				get{ return this.GetValue(Text_AllStdVolN_7_Property) ; }
			}			
			public object Text_AllStdVolN_8 {
				get{ return this.GetValue(Text_AllStdVolN_8_Property) ; }
			}			
			public object Text_AllStdVolN_9 {
				get{ return this.GetValue(Text_AllStdVolN_9_Property) ; }
			}			
			public object Text_AllStdVolN_10 {
				get{ return this.GetValue(Text_AllStdVolN_10_Property) ; }
			}			
			public object Text_AllStdVolN_11 {
				get{ return this.GetValue(Text_AllStdVolN_11_Property) ; }
			}			
			public object Text_AllStdVolN_12 {
				get{ return this.GetValue(Text_AllStdVolN_12_Property) ; }
			}			
			/// <summary>
			/// Text_AllMole starts at 7 and ends at 18, twelve entries, one index later at each end
			/// than Text_AllMoleN.
			/// </summary>
			public object Text_AllMole_7 {
				get{ return this.GetValue(Text_AllMole_7_Property) ; }
			}			
			public object Text_AllMole_8 {
				get{ return this.GetValue(Text_AllMole_8_Property) ; }
			}			
			public object Text_AllMole_9 {
				get{ return this.GetValue(Text_AllMole_9_Property) ; }
			}			
			public object Text_AllMole_10 {
				get{ return this.GetValue(Text_AllMole_10_Property) ; }
			}			
			public object Text_AllMole_11 {
				get{ return this.GetValue(Text_AllMole_11_Property) ; }
			}			
			public object Text_AllMole_12 {
				get{ return this.GetValue(Text_AllMole_12_Property) ; }
			}			
			public object Text_AllMole_13 {
				get{ return this.GetValue(Text_AllMole_13_Property) ; }
			}			
			public object Text_AllMole_14 {
				get{ return this.GetValue(Text_AllMole_14_Property) ; }
			}			
			public object Text_AllMole_15 {
				get{ return this.GetValue(Text_AllMole_15_Property) ; }
			}			
			public object Text_AllMole_16 {
				get{ return this.GetValue(Text_AllMole_16_Property) ; }
			}			
			public object Text_AllMole_17 {
				get{ return this.GetValue(Text_AllMole_17_Property) ; }
			}			
			public object Text_AllMole_18 {
				get{ return this.GetValue(Text_AllMole_18_Property) ; }
			}			
			/// <summary>
			/// Text_AllMass covers 4 to 14, eleven entries, two more at the top than Text_AllMassN.
			/// </summary>
			public object Text_AllMass_4 {
				get{ return this.GetValue(Text_AllMass_4_Property) ; }
			}			
			public object Text_AllMass_5 {
				get{ return this.GetValue(Text_AllMass_5_Property) ; }
			}			
			public object Text_AllMass_6 {
				get{ return this.GetValue(Text_AllMass_6_Property) ; }
			}			
			public object Text_AllMass_7 {
				get{ return this.GetValue(Text_AllMass_7_Property) ; }
			}			
			public object Text_AllMass_8 {
				get{ return this.GetValue(Text_AllMass_8_Property) ; }
			}			
			public object Text_AllMass_9 {
				get{ return this.GetValue(Text_AllMass_9_Property) ; }
			}			
			public object Text_AllMass_10 {
				get{ return this.GetValue(Text_AllMass_10_Property) ; }
			}			
			public object Text_AllMass_11 {
				get{ return this.GetValue(Text_AllMass_11_Property) ; }
			}			
			public object Text_AllMass_12 {
				get{ return this.GetValue(Text_AllMass_12_Property) ; }
			}			
			public object Text_AllMass_13 {
				get{ return this.GetValue(Text_AllMass_13_Property) ; }
			}			
			public object Text_AllMass_14 {
				get{ return this.GetValue(Text_AllMass_14_Property) ; }
			}			
			/// <summary>
			/// Text_AllStdVol uses the same 4 to 14 range as Text_AllMass.
			/// </summary>
			public object Text_AllStdVol_4 {
				get{ return this.GetValue(Text_AllStdVol_4_Property) ; }
			}			
			public object Text_AllStdVol_5 {
				get{ return this.GetValue(Text_AllStdVol_5_Property) ; }
			}			
			public object Text_AllStdVol_6 {
				get{ return this.GetValue(Text_AllStdVol_6_Property) ; }
			}			
			public object Text_AllStdVol_7 {
				get{ return this.GetValue(Text_AllStdVol_7_Property) ; }
			}			
			public object Text_AllStdVol_8 {
				get{ return this.GetValue(Text_AllStdVol_8_Property) ; }
			}			
			public object Text_AllStdVol_9 {
				get{ return this.GetValue(Text_AllStdVol_9_Property) ; }
			}			
			public object Text_AllStdVol_10 {
				get{ return this.GetValue(Text_AllStdVol_10_Property) ; }
			}			
			public object Text_AllStdVol_11 {
				get{ return this.GetValue(Text_AllStdVol_11_Property) ; }
			}			
			public object Text_AllStdVol_12 {
				get{ return this.GetValue(Text_AllStdVol_12_Property) ; }
			}			
			public object Text_AllStdVol_13 {
				get{ return this.GetValue(Text_AllStdVol_13_Property) ; }
			}			
			/// <summary>
			/// Text_AllStdVol_14 is the last member of the type; a new property added after it
			/// follows the same pattern of a get-only object property that returns this.GetValue of
			/// its matching _Property key.
			/// </summary>
			public object Text_AllStdVol_14 {
				get{ return this.GetValue(Text_AllStdVol_14_Property) ; }
			}			
		}
	}
}
