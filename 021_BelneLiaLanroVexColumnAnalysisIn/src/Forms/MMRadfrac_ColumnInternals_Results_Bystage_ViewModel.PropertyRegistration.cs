/*
 * Declares every bindable property of this view model inside one static constructor, so all of
 * them are registered before any instance uses the type. Each property pairs a name with a
 * descriptor. Variable properties read a value from a data path, and logical properties turn one
 * or more tests into a flag. Vector properties build grid rows by counting the children of a node,
 * and parameter and collection properties hold a view choice. Paths start at the @main or @main1
 * root, and most pass through the @option_id and @id segments. Per-stage results sit under
 * CAStageHydraulicValues, below either the tray branch (CASectionResult) or the packing branch
 * (CAPackSectionResult).
 */
using System.Windows;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMDialogs;
using BelneLia.LanroVex.Infrastructure;


namespace BelneLia.LanroVex.ColumnAnalysisIntegration.Forms
{
	public partial class MMRadfrac_ColumnInternals_Results_Bystage_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// The C# runtime runs a static constructor once, before the first instance is created or a
		/// static member is used, so every Register call below has finished before anything binds
		/// to these properties. Each call's result is stored in a static field. Most field names
		/// are the registered name plus _Property, but the tray sizing grid's field breaks that
		/// pattern.
		/// </summary>
		static MMRadfrac_ColumnInternals_Results_Bystage_ViewModel()
		{
			// This property is exposed as a string, read-only, taken straight from the
			// "@main" root. The view can show it but cannot write it back.
			SectionName_var1_Property = CxvPropertyDeclaration.Register("SectionName_var1", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main",
				ExposeAs = CxvVariableTypeCode.STRING,
				IsReadOnly = true
			});
			// Reads the @main1.Output nodes directly, with no option, section or stage segment and
			// no UnitAttribute: liquidtemp reads HYD_TL and vaportemp reads HYD_TVTO. The later
			// HYD_ reads have the same shape, from liquidmw through surfacetension and the pr*
			// rates.
			liquidtemp_Property = CxvPropertyDeclaration.Register("liquidtemp", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main1.Output.HYD_TL",
			});
			vaportemp_Property = CxvPropertyDeclaration.Register("vaportemp", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main1.Output.HYD_TVTO",
			});
			// This is the first per-stage tray result. The path walks SharedData.CAOptionResult,
			// picks the option by @option_id and the section by @id under CASectionResult, then
			// reads a named field after the #0 segment of CAStageHydraulicValues. These reads pass
			// ads_array_unit as their UnitAttribute, and none of the plain Output reads above sets
			// that attribute.
			liqmassflow_Property = CxvPropertyDeclaration.Register("liqmassflow", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.#0.MassLiquidRate",
				UnitAttribute = "ads_array_unit"
			});
			vapmassflow_Property = CxvPropertyDeclaration.Register("vapmassflow", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.#0.MassVaporRate",
				UnitAttribute = "ads_array_unit"
			});
			// Flow rates come as liquid and vapor pairs for mass (liqmassflow, vapmassflow) and
			// volume (liqvolflow, vapvolflow). All four read sibling fields of the same stage node
			// and all four carry ads_array_unit. A change to one member's attribute leaves its
			// partner as it was.
			liqvolflow_Property = CxvPropertyDeclaration.Register("liqvolflow", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.#0.VolumetricLiquidRate",
				UnitAttribute = "ads_array_unit"
			});
			vapvolflow_Property = CxvPropertyDeclaration.Register("vapvolflow", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.#0.VolumetricVaporRate",
				UnitAttribute = "ads_array_unit"
			});
			// The reads return to @main1.Output here. liquidmw through surfacetension each read
			// one HYD_ node with no option or stage segment and set no UnitAttribute. Those two
			// things set them apart from the CAStageHydraulicValues fields declared around them,
			// even though the same grid shows both kinds.
			liquidmw_Property = CxvPropertyDeclaration.Register("liquidmw", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main1.Output.HYD_MWL",
			});
			vapormw_Property = CxvPropertyDeclaration.Register("vapormw", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main1.Output.HYD_MWV",
			});
			liqdensity_Property = CxvPropertyDeclaration.Register("liqdensity", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main1.Output.HYD_RHOL",
			});
			vapdensity_Property = CxvPropertyDeclaration.Register("vapdensity", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main1.Output.HYD_RHOV",
			});
			liqviscosity_Property = CxvPropertyDeclaration.Register("liqviscosity", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main1.Output.HYD_MUL",
			});
			vapviscosity_Property = CxvPropertyDeclaration.Register("vapviscosity", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main1.Output.HYD_MUV",
			});
			surfacetension_Property = CxvPropertyDeclaration.Register("surfacetension", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main1.Output.HYD_STEN"
			});
			// The approach to jet flood and the two pressure drops read the tray stage node and
			// all carry ads_array_unit. ApproachToSystemLimit is read further down from the same
			// node but sets no UnitAttribute, so the two "approach" values are declared
			// differently.
			jetflood_Property = CxvPropertyDeclaration.Register("jetflood", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.#0.ApproachToJetFlood",
				UnitAttribute = "ads_array_unit"
			});
			drypdrop_Property = CxvPropertyDeclaration.Register("drypdrop", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.#0.DryPressureDrop",
				UnitAttribute = "ads_array_unit"
			});
			totalpdrop_Property = CxvPropertyDeclaration.Register("totalpdrop", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.#0.TotalPressureDrop",
				UnitAttribute = "ads_array_unit"
			});
			// The _HLoss pair reads DryPressureDrop_HLoss and TotalPressureDrop_HLoss, which are
			// separate leaves beside DryPressureDrop and TotalPressureDrop. Nothing in this
			// constructor converts one form into the other, so each of the four values is exactly
			// what its own field holds.
			drypdrophead_Property = CxvPropertyDeclaration.Register("drypdrophead", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.#0.DryPressureDrop_HLoss",
				UnitAttribute = "ads_array_unit"
			});
			totalpdrophead_Property = CxvPropertyDeclaration.Register("totalpdrophead", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.#0.TotalPressureDrop_HLoss",
				UnitAttribute = "ads_array_unit"
			});
			// Downcomer backup comes in a plain form and an Unaerated form. dcbackupUnaerated
			// reads its own UnaeratedDowncomerBackup field rather than deriving a value from
			// dcbackup. Both carry ads_array_unit, so the pair is declared the same way apart from
			// the field name.
			dcbackup_Property = CxvPropertyDeclaration.Register("dcbackup", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.#0.DowncomerBackup",
				UnitAttribute = "ads_array_unit"
			});
			dcbackupUnaerated_Property = CxvPropertyDeclaration.Register("dcbackupUnaerated", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.#0.UnaeratedDowncomerBackup",
				UnitAttribute = "ads_array_unit"
			});
			// The fractional backups read FractionalDowncomerBackup and UnaeratedFractionalBackup
			// and set no UnitAttribute. The backup heights just above set ads_array_unit, so a
			// fraction and a height for the same stage are declared differently here.
			percentdcb_Property = CxvPropertyDeclaration.Register("percentdcb", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.#0.FractionalDowncomerBackup"
			});
			percentdcbUnaerated_Property = CxvPropertyDeclaration.Register("percentdcbUnaerated", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.#0.UnaeratedFractionalBackup"
			});
			// Choke flood is read separately for the side, center and off-center downcomer
			// positions, and none of the three sets UnitAttribute. The same split into side,
			// center and off-center appears again in the downcomer volume and time triplets. The
			// center_used and offcenter_used flags declared further down use the CA_NPASS input.
			sideDowncomerChokeFlood_Property = CxvPropertyDeclaration.Register("sideDowncomerChokeFlood", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.#0.SideDowncomerChokeFlood"
			});
			centerDowncomerChokeFlood_Property = CxvPropertyDeclaration.Register("centerDowncomerChokeFlood", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.#0.CenterDowncomerChokeFlood"
			});
			offcenterDowncomerChokeFlood_Property = CxvPropertyDeclaration.Register("offcenterDowncomerChokeFlood", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.#0.OffcenterDowncomerChokeFlood"
			});
			// Weir loading is read at four positions, with off-center split into inside and
			// outside: SideWeirLoading, CenterWeirLoading, OffcenterInsideWeirLoading and
			// OffcenterOutsideWeirLoading. None of the four sets UnitAttribute. The registered
			// names keep the leading capital of their field names, unlike most properties in this
			// file.
			SideWeirLoading_Property = CxvPropertyDeclaration.Register("SideWeirLoading", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.#0.SideWeirLoading"
			});
			CenterWeirLoading_Property = CxvPropertyDeclaration.Register("CenterWeirLoading", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.#0.CenterWeirLoading"
			});
			OffcenterInsideWeirLoading_Property = CxvPropertyDeclaration.Register("OffcenterInsideWeirLoading", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.#0.OffcenterInsideWeirLoading"
			});
			OffcenterOutsideWeirLoading_Property = CxvPropertyDeclaration.Register("OffcenterOutsideWeirLoading", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.#0.OffcenterOutsideWeirLoading"
			});
			// The rates per unit column area and the Fs and Cs factors on net and bubbling area
			// are all tray-branch reads with ads_array_unit. UnitFs and UnitCs further down read
			// the same FsBasedOnNetArea and CsBasedOnNetArea leaf names from CAPackSectionResult
			// instead, so editing one path leaves the other unchanged.
			massrateperarea_Property = CxvPropertyDeclaration.Register("massrateperarea", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.#0.MassRatePerUnitColumnArea",
				UnitAttribute = "ads_array_unit"
			});
			// volrateperarea reads VolumeRatePerUnitColumnArea. The packing section has no
			// per-area rate registered in this constructor, so this pair exists only for trays.
			volrateperarea_Property = CxvPropertyDeclaration.Register("volrateperarea", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.#0.VolumeRatePerUnitColumnArea",
				UnitAttribute = "ads_array_unit"
			});
			fsnetarea_Property = CxvPropertyDeclaration.Register("fsnetarea", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.#0.FsBasedOnNetArea",
				UnitAttribute = "ads_array_unit"
			});
			fsbubarea_Property = CxvPropertyDeclaration.Register("fsbubarea", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.#0.FsBasedOnBubblingArea",
				UnitAttribute = "ads_array_unit"
			});
			csnetarea_Property = CxvPropertyDeclaration.Register("csnetarea", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.#0.CsBasedOnNetArea",
				UnitAttribute = "ads_array_unit"
			});
			csbubarea_Property = CxvPropertyDeclaration.Register("csbubarea", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.#0.CsBasedOnBubblingArea",
				UnitAttribute = "ads_array_unit"
			});
			// Of the three positions, only the side downcomer has an exit velocity read here
			// (SideDCExitVelocity). The MD* block below reads longest, median and shortest exit
			// velocities, and AverageDCExitVelocity at the end reads an averaged one.
			sdcvelocity_Property = CxvPropertyDeclaration.Register("sdcvelocity", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.#0.SideDCExitVelocity",
				UnitAttribute = "ads_array_unit"
			});
			systemlimit_Property = CxvPropertyDeclaration.Register("systemlimit", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.#0.ApproachToSystemLimit"
			});
			// Height over weir comes in a plain form and an Unaerated form, read from
			// HeightOverTheWeir and UnaeratedHeightOverWeir. Both carry ads_array_unit, matching
			// the aerated and unaerated backup pair above.
			heightoverweir_Property = CxvPropertyDeclaration.Register("heightoverweir", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.#0.HeightOverTheWeir",
				UnitAttribute = "ads_array_unit"
			});
			heightoverweirUnaerated_Property = CxvPropertyDeclaration.Register("heightoverweirUnaerated", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.#0.UnaeratedHeightOverWeir",
				UnitAttribute = "ads_array_unit"
			});
			// The side downcomer triplet reads SideDCVolume, SideDCResidenceTime and
			// SideDCApparentResidenceTime. The cdc* and odc* triplets below repeat the same three
			// fields with the CenterDC and OffCenterDC prefixes, and all nine reads carry
			// ads_array_unit.
			sdcvolumn_Property = CxvPropertyDeclaration.Register("sdcvolumn", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.#0.SideDCVolume",
				UnitAttribute = "ads_array_unit"
			});
			// sdcrestime and sdcrestime2 read two distinct fields, the residence time and the
			// apparent residence time. Neither value is computed from the other in this
			// constructor.
			sdcrestime_Property = CxvPropertyDeclaration.Register("sdcrestime", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.#0.SideDCResidenceTime",
				UnitAttribute = "ads_array_unit"
			});
			sdcrestime2_Property = CxvPropertyDeclaration.Register("sdcrestime2", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.#0.SideDCApparentResidenceTime",
				UnitAttribute = "ads_array_unit"
			});
			// This flag joins two tests with Or, and both tests read the same CA_NPASS input node.
			// It is true when that value equals "2" or equals "4". For example, a value of 4 fails
			// the first test and passes the second, so the flag is true. A value of 3 passes
			// neither test, so the flag is false.
			center_used_Property = CxvPropertyDeclaration.Register("center_used", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvLogicalProperty
			{
				Operator = CxvLogicalOperator.Or,
				Tests = 
				{
					new CxvLogicalTest
					{
						// Unlike the results above, this test reads @main1.Input. Its path ends at
						// @option_id.@id, with no section result, stage or #0 segment.
						DataPath = "@main1.Input.CA_NPASS.@option_id.@id",
						Operator = CxvLogicalOperator.EqualTo,
						Value = "2"
					}, new CxvLogicalTest
					{
						DataPath = "@main1.Input.CA_NPASS.@option_id.@id",
						Operator = CxvLogicalOperator.EqualTo,
						Value = "4"
					}
				}
			});
			cdcvolumn_Property = CxvPropertyDeclaration.Register("cdcvolumn", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.#0.CenterDCVolume",
				UnitAttribute = "ads_array_unit"
			});
			cdcrestime_Property = CxvPropertyDeclaration.Register("cdcrestime", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.#0.CenterDCResidenceTime",
				UnitAttribute = "ads_array_unit"
			});
			cdcrestime2_Property = CxvPropertyDeclaration.Register("cdcrestime2", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.#0.CenterDCApparentResidenceTime",
				UnitAttribute = "ads_array_unit"
			});
			// This flag is a single GreaterThan test against "2" on the same CA_NPASS node,
			// written with a direct DataPath instead of a Tests list. Traced against center_used:
			// 2 sets only center_used, 3 sets only offcenter_used, and 4 sets both. A value of 1
			// sets neither flag.
			offcenter_used_Property = CxvPropertyDeclaration.Register("offcenter_used", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvLogicalProperty
			{
				DataPath = "@main1.Input.CA_NPASS.@option_id.@id",
				Operator = CxvLogicalOperator.GreaterThan,
				Value = "2"
			});
			// The off-center triplet spells its fields OffCenter, with a capital C. The choke
			// flood and weir loading paths above spell it Offcenter, and each path must keep its
			// own spelling as written.
			odcvolumn_Property = CxvPropertyDeclaration.Register("odcvolumn", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.#0.OffCenterDCVolume",
				UnitAttribute = "ads_array_unit"
			});
			odcrestime_Property = CxvPropertyDeclaration.Register("odcrestime", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.#0.OffCenterDCResidenceTime",
				UnitAttribute = "ads_array_unit"
			});
			odcrestime2_Property = CxvPropertyDeclaration.Register("odcrestime2", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.#0.OffCenterDCApparentResidenceTime",
				UnitAttribute = "ads_array_unit"
			});
			// sdcrestimetop and sdcrestimebot read SideDCVelocityTop and SideDCVelocityBottom,
			// which are velocity fields despite the names. The cdc* and odc* top and bottom pairs
			// below do the same for the CenterDC and OffCenterDC fields, and all six carry
			// ads_array_unit.
			sdcrestimetop_Property = CxvPropertyDeclaration.Register("sdcrestimetop", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.#0.SideDCVelocityTop",
				UnitAttribute = "ads_array_unit"
			});
			sdcrestimebot_Property = CxvPropertyDeclaration.Register("sdcrestimebot", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.#0.SideDCVelocityBottom",
				UnitAttribute = "ads_array_unit"
			});
			cdcrestimetop_Property = CxvPropertyDeclaration.Register("cdcrestimetop", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.#0.CenterDCVelocityTop",
				UnitAttribute = "ads_array_unit"
			});
			cdcrestimebot_Property = CxvPropertyDeclaration.Register("cdcrestimebot", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.#0.CenterDCVelocityBottom",
				UnitAttribute = "ads_array_unit"
			});
			odcrestimetop_Property = CxvPropertyDeclaration.Register("odcrestimetop", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.#0.OffCenterDCVelocityTop",
				UnitAttribute = "ads_array_unit"
			});
			odcrestimebot_Property = CxvPropertyDeclaration.Register("odcrestimebot", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.#0.OffCenterDCVelocityBottom",
				UnitAttribute = "ads_array_unit"
			});
			// The tray grid's rows come from a CxvChildCountIndexBasis on CAStageHydraulicValues,
			// the same node whose fields the scalar reads above use. UseChildId is set, the index
			// is named y, and each row is a grdTrayRating_GridData_ItemTemplate. The grid's
			// visibility test reads the CATRAY node under "@main.CC Nodes", a segment that
			// contains a space, and sets no Operator or Value.
			grdTrayRating_GridData_Property = CxvPropertyDeclaration.Register("grdTrayRating_GridData", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVectorProperty
			{
				ItemType = typeof(grdTrayRating_GridData_ItemTemplate),
				IndexBasis = new CxvChildCountIndexBasis
				{
					DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues",
					UseChildId = true,
					Name = "y",
				},
				IsVisibleCondition = new CxvLogicalTest()
				{
					DataPath = "@main.CC Nodes.CATRAY.@option_id.@id"
				}
			});
			// This parameter property takes its value from the pview parameter.
			// Views_AdvCollection binds its selected item to Views_Selected.Value, so this
			// property is where that selector's choice lands.
			Views_Selected_Property = CxvPropertyDeclaration.Register("Views_Selected", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvParameterProperty
			{
				Parameter = "pview",
			});
			// The tray view selector holds five fixed items and sets UseItemsCollection and
			// IsCalculated. It binds its selection to Views_Selected.Value. It is made visible by
			// the same CATRAY test as grdTrayRating_GridData, so the selector and the grid follow
			// one condition.
			Views_AdvCollection_Property = CxvPropertyDeclaration.Register("Views_AdvCollection", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvAdvCollectionProperty
			{
				UseItemsCollection = true,
				Items =
	{
		new CxvAdvCollectionItem
		{
			// Each item pairs a Display text with a DisplayResourceKey, and each key's text is
			// kept exactly as written. Views_AdvCollection2 repeats the same five keys in the same
			// order, so an edit to the resource entry behind a key reaches both selectors.
			Display="Hydraulic results",
			DisplayResourceKey="MMRadfrac_ColumnInternals_Rating_Bystage_ViewModel__CxvAdvCollectionItem_Display_Hyraulic_results",
		},
		new CxvAdvCollectionItem
		{
			Display="Hydraulic results-Short",
			DisplayResourceKey="MMRadfrac_ColumnInternals_Rating_Bystage_ViewModel__CxvAdvCollectionItem_Display_Hyraulic_results_short",
		},
		new CxvAdvCollectionItem
		{
			Display="State conditions",
			DisplayResourceKey="MMRadfrac_ColumnInternals_Rating_Bystage_ViewModel__CxvAdvCollectionItem_Display_State_conditions",
		},
		new CxvAdvCollectionItem
		{
			Display="Physical properties",
			DisplayResourceKey="MMRadfrac_ColumnInternals_Rating_Bystage_ViewModel__CxvAdvCollectionItem_Display_Physical_properties",
		},
		new CxvAdvCollectionItem
		{
			Display="All",
			DisplayResourceKey="MMRadfrac_ColumnInternals_Rating_Bystage_ViewModel__CxvAdvCollectionItem_Display_All",
		}
	},
				SelectedItemBinding = "Views_Selected.Value",
				IsCalculated = true,
				IsVisibleCondition = new CxvLogicalTest()
				{
					DataPath = "@main.CC Nodes.CATRAY.@option_id.@id"
				}
			});
			// IsMDTray sets a DataPath directly on the logical property instead of using a Tests
			// list, and reads the LATTICEDC node under "@main.CC Nodes". IsCustomTray further down
			// uses the same form for the CUSTOMTRAY node.
			IsMDTray_Property = CxvPropertyDeclaration.Register("IsMDTray", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvLogicalProperty
			{
				DataPath = "@main.CC Nodes.LATTICEDC.@option_id.@id",
			});
			// The MD* block reads longest, median and shortest variants of downcomer exit
			// velocity, volume, residence time, apparent residence time, top velocity and choke
			// flood, plus one averaged weir loading. All of them come from the tray stage node,
			// and none sets UnitAttribute.
			MDLongestDCExitVelocity_Property = CxvPropertyDeclaration.Register("MDLongestDCExitVelocity", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.#0.MDLongestDCExitVelocity",
			});
			MDMedianDCExitVelocity_Property = CxvPropertyDeclaration.Register("MDMedianDCExitVelocity", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.#0.MDMedianDCExitVelocity",
			});
			MDShortestDCExitVelocity_Property = CxvPropertyDeclaration.Register("MDShortestDCExitVelocity", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.#0.MDShortestDCExitVelocity",
			});
			MDLongestDCVolume_Property = CxvPropertyDeclaration.Register("MDLongestDCVolume", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.#0.MDLongestDCVolume",
			});
			MDMedianDCVolume_Property = CxvPropertyDeclaration.Register("MDMedianDCVolume", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.#0.MDMedianDCVolume",
			});
			MDShortestDCVolume_Property = CxvPropertyDeclaration.Register("MDShortestDCVolume", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.#0.MDShortestDCVolume",
			});
			MDLongestDCResidenceTime_Property = CxvPropertyDeclaration.Register("MDLongestDCResidenceTime", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.#0.MDLongestDCResidenceTime",
			});
			MDMedianDCResidenceTime_Property = CxvPropertyDeclaration.Register("MDMedianDCResidenceTime", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.#0.MDMedianDCResidenceTime",
			});
			MDShortestDCResidenceTime_Property = CxvPropertyDeclaration.Register("MDShortestDCResidenceTime", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.#0.MDShortestDCResidenceTime",
			});
			MDLongestDCApparentResidenceTime_Property = CxvPropertyDeclaration.Register("MDLongestDCApparentResidenceTime", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.#0.MDLongestDCApparentResidenceTime",
			});
			MDMedianDCApparentResidenceTime_Property = CxvPropertyDeclaration.Register("MDMedianDCApparentResidenceTime", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.#0.MDMedianDCApparentResidenceTime",
			});
			MDShortestDCApparentResidenceTime_Property = CxvPropertyDeclaration.Register("MDShortestDCApparentResidenceTime", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.#0.MDShortestDCApparentResidenceTime",
			});
			MDLongestDCVelocityTop_Property = CxvPropertyDeclaration.Register("MDLongestDCVelocityTop", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.#0.MDLongestDCVelocityTop",
			});
			MDMedianDCVelocityTop_Property = CxvPropertyDeclaration.Register("MDMedianDCVelocityTop", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.#0.MDMedianDCVelocityTop",
			});
			MDShortestDCVelocityTop_Property = CxvPropertyDeclaration.Register("MDShortestDCVelocityTop", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.#0.MDShortestDCVelocityTop",
			});
			MDLongestDCChokeFlood_Property = CxvPropertyDeclaration.Register("MDLongestDCChokeFlood", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.#0.MDLongestDCChokeFlood",
			});
			MDMedianDCChokeFlood_Property = CxvPropertyDeclaration.Register("MDMedianDCChokeFlood", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.#0.MDMedianDCChokeFlood",
			});
			MDShortestDCChokeFlood_Property = CxvPropertyDeclaration.Register("MDShortestDCChokeFlood", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.#0.MDShortestDCChokeFlood",
			});
			MDAveragedWeirLoading_Property = CxvPropertyDeclaration.Register("MDAveragedWeirLoading", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.#0.MDAveragedWeirLoading",
			});
			// The pr* reads take HYD_LMF, HYD_VMF, HYD_LVF and HYD_VVF from @main1.Output. They
			// are named like liqmassflow through vapvolflow, but they read Output nodes rather
			// than CAStageHydraulicValues and carry no UnitAttribute.
			prliqmassflow_Property = CxvPropertyDeclaration.Register("prliqmassflow", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main1.Output.HYD_LMF",
			});
			prvapmassflow_Property = CxvPropertyDeclaration.Register("prvapmassflow", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main1.Output.HYD_VMF",
			});
			prliqvolflow_Property = CxvPropertyDeclaration.Register("prliqvolflow", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main1.Output.HYD_LVF",
			});
			prvapvolflow_Property = CxvPropertyDeclaration.Register("prvapvolflow", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main1.Output.HYD_VVF",
			});
			// The packing results switch from CASectionResult to CAPackSectionResult under the
			// same option. pratoutp through PLUoutp read the Stage* fields there, and all six
			// carry ads_array_unit.
			pratoutp_Property = CxvPropertyDeclaration.Register("pratoutp", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main1.SharedData.CAOptionResult.@option_id.CAPackSectionResult.@id.HydraulicResults.CAStageHydraulicValues.#0.StagePackHeight",
				UnitAttribute = "ads_array_unit"
			});
			// HETPoutp reads StageHETP from the packing stage node. HETP2outp further down reads
			// the separate CA_HETP4 output node for pack sizing, so the two HETP properties do not
			// share a source.
			HETPoutp_Property = CxvPropertyDeclaration.Register("HETPoutp", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main1.SharedData.CAOptionResult.@option_id.CAPackSectionResult.@id.HydraulicResults.CAStageHydraulicValues.#0.StageHETP",
				UnitAttribute = "ads_array_unit"
			});
			PDROPoutp_Property = CxvPropertyDeclaration.Register("PDROPoutp", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main1.SharedData.CAOptionResult.@option_id.CAPackSectionResult.@id.HydraulicResults.CAStageHydraulicValues.#0.StagePressureDrop",
				UnitAttribute = "ads_array_unit"
			});
			// HToutp reads StagePressureDropPerHeight, next to the StagePressureDrop field that
			// PDROPoutp reads.
			HToutp_Property = CxvPropertyDeclaration.Register("HToutp", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main1.SharedData.CAOptionResult.@option_id.CAPackSectionResult.@id.HydraulicResults.CAStageHydraulicValues.#0.StagePressureDropPerHeight",
				UnitAttribute = "ads_array_unit"
			});
			HOLDoutp_Property = CxvPropertyDeclaration.Register("HOLDoutp", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main1.SharedData.CAOptionResult.@option_id.CAPackSectionResult.@id.HydraulicResults.CAStageHydraulicValues.#0.StageLiquidHoldUp",
				UnitAttribute = "ads_array_unit"
			});
			PLUoutp_Property = CxvPropertyDeclaration.Register("PLUoutp", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main1.SharedData.CAOptionResult.@option_id.CAPackSectionResult.@id.HydraulicResults.CAStageHydraulicValues.#0.StageLiquidVelocity",
				UnitAttribute = "ads_array_unit"
			});
			// UnitFs and UnitCs read the packing-branch FsBasedOnNetArea and CsBasedOnNetArea with
			// ads_array_unit. Their tray counterparts are fsnetarea and csnetarea, which read the
			// same leaf names from the tray branch.
			UnitFs_Property = CxvPropertyDeclaration.Register("UnitFs", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main1.SharedData.CAOptionResult.@option_id.CAPackSectionResult.@id.HydraulicResults.CAStageHydraulicValues.#0.FsBasedOnNetArea",
				UnitAttribute = "ads_array_unit"
			});
			UnitCs_Property = CxvPropertyDeclaration.Register("UnitCs", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main1.SharedData.CAOptionResult.@option_id.CAPackSectionResult.@id.HydraulicResults.CAStageHydraulicValues.#0.CsBasedOnNetArea",
				UnitAttribute = "ads_array_unit"
			});
			// The packing grid uses the same child-count pattern as the tray grid, but it counts
			// the children of CAStageHydraulicValues under CAPackSectionResult. It builds
			// grdTime_GridData_ItemTemplate rows and takes its visibility from the CAPACK node.
			grdTime_GridData_Property = CxvPropertyDeclaration.Register("grdTime_GridData", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVectorProperty
			{
				ItemType = typeof(grdTime_GridData_ItemTemplate),
				IndexBasis = new CxvChildCountIndexBasis
				{
					DataPath = "@main1.SharedData.CAOptionResult.@option_id.CAPackSectionResult.@id.HydraulicResults.CAStageHydraulicValues",
					UseChildId = true,
					Name = "y",
				},
				IsVisibleCondition = new CxvLogicalTest()
				{
					DataPath = "@main.CC Nodes.CAPACK.@option_id.@id"
				}
			});
			// The pview2 parameter feeds the packing selector below. The tray and packing
			// selectors therefore keep separate selections, one in Views_Selected and the other
			// here.
			Views_Selected2_Property = CxvPropertyDeclaration.Register("Views_Selected2", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvParameterProperty
			{
				Parameter = "pview2",
			});
			// This selector has the same five items and keys as Views_AdvCollection. Only the
			// selection binding (Views_Selected2.Value) and the visibility node (CAPACK) differ.
			Views_AdvCollection2_Property = CxvPropertyDeclaration.Register("Views_AdvCollection2", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvAdvCollectionProperty
			{
				UseItemsCollection = true,
				Items =
	{
		new CxvAdvCollectionItem
		{
			Display="Hydraulic results",
			DisplayResourceKey="MMRadfrac_ColumnInternals_Rating_Bystage_ViewModel__CxvAdvCollectionItem_Display_Hyraulic_results",
		},
		new CxvAdvCollectionItem
		{
			Display="Hydraulic results-Short",
			DisplayResourceKey="MMRadfrac_ColumnInternals_Rating_Bystage_ViewModel__CxvAdvCollectionItem_Display_Hyraulic_results_short",
		},
		new CxvAdvCollectionItem
		{
			Display="State conditions",
			DisplayResourceKey="MMRadfrac_ColumnInternals_Rating_Bystage_ViewModel__CxvAdvCollectionItem_Display_State_conditions",
		},
		new CxvAdvCollectionItem
		{
			Display="Physical properties",
			DisplayResourceKey="MMRadfrac_ColumnInternals_Rating_Bystage_ViewModel__CxvAdvCollectionItem_Display_Physical_properties",
		},
		new CxvAdvCollectionItem
		{
			Display="All",
			DisplayResourceKey="MMRadfrac_ColumnInternals_Rating_Bystage_ViewModel__CxvAdvCollectionItem_Display_All",
		}
	},
				SelectedItemBinding = "Views_Selected2.Value",
				IsCalculated = true,
				IsVisibleCondition = new CxvLogicalTest()
				{
					DataPath = "@main.CC Nodes.CAPACK.@option_id.@id"
				}
			});
			// The tray sizing values read @main.Output nodes ending in 7, followed by
			// @option_id.@id. TOToutp, AREAoutp and SIDEoutp are the exception: they read CA_ area
			// nodes from @main1.Output. None of these reads sets UnitAttribute.
			TraySizingStartStage_var1_Property = CxvPropertyDeclaration.Register("TraySizingStartStage_var1", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Output.CA_ST_STG7.@option_id.@id",
			});
			TraySizingEndStage_var1_Property = CxvPropertyDeclaration.Register("TraySizingEndStage_var1", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Output.CA_END_STG7.@option_id.@id",
			});
			// The tray sizing grid below uses the text @DIAMoutp as its count path, and that text
			// matches this property's name.
			DIAMoutp_Property = CxvPropertyDeclaration.Register("DIAMoutp", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Output.CA_DIAM7.@option_id.@id",
			});
			TOToutp_Property = CxvPropertyDeclaration.Register("TOToutp", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main1.Output.CA_TOT_AREA.@option_id.@id",
			});
			AREAoutp_Property = CxvPropertyDeclaration.Register("AREAoutp", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main1.Output.CA_ACT_AREA.@option_id.@id",
			});
			SIDEoutp_Property = CxvPropertyDeclaration.Register("SIDEoutp", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main1.Output.CA_SIDE_AREA.@option_id.@id",
			});
			// This grid counts the children of "@DIAMoutp" rather than a node under a root, with
			// UseChildId set and the index named y. It sets no IsVisibleCondition. The name passed
			// to Register is grdTime_GridData_TraySizing, which differs from the field that stores
			// the result.
			grdTime_GridData_Property_TraySizing_Property = CxvPropertyDeclaration.Register("grdTime_GridData_TraySizing", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVectorProperty
			{
				ItemType = typeof(grdTime_GridData_ItemTemplate_TraySizing),
				IndexBasis = new CxvChildCountIndexBasis
				{
					DataPath = "@DIAMoutp",
					UseChildId = true,
					Name = "y",
				},
			});
			// The pack sizing values read @main.Output nodes ending in 2 or 4, followed by
			// @option_id.@id, with no UnitAttribute. All of them come from @main, unlike the three
			// tray sizing area reads above.
			PackSizingStartStage_var1_Property = CxvPropertyDeclaration.Register("PackSizingStartStage_var1", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Output.CA_ST_STG2.@option_id.@id",
			});
			PackSizingEndStage_var1_Property = CxvPropertyDeclaration.Register("PackSizingEndStage_var1", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Output.CA_END_STG2.@option_id.@id",
			});
			// The pack sizing grid below uses the text @TOPoutp as its count path, and that text
			// matches this property's name.
			TOPoutp_Property = CxvPropertyDeclaration.Register("TOPoutp", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Output.CA_HT_FM_TP2.@option_id.@id",
			});
			HETP2outp_Property = CxvPropertyDeclaration.Register("HETP2outp", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Output.CA_HETP4.@option_id.@id",
			});
			PDROP2outp_Property = CxvPropertyDeclaration.Register("PDROP2outp", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Output.CA_PDROP2.@option_id.@id",
			});
			HT3outp_Property = CxvPropertyDeclaration.Register("HT3outp", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Output.CA_AVGDP_HT4.@option_id.@id",
			});
			HOLoutp_Property = CxvPropertyDeclaration.Register("HOLoutp", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Output.CA_HOLDUP4.@option_id.@id",
			});
			LUoutp_Property = CxvPropertyDeclaration.Register("LUoutp", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Output.CA_VELOCITY4.@option_id.@id",
			});
			// The pack sizing grid counts the children of "@TOPoutp" and builds
			// grdTime_GridData_PackSizing_ItemTemplate rows. Like the tray sizing grid, it sets no
			// IsVisibleCondition.
			grdTime_GridData_PackSizing_Property = CxvPropertyDeclaration.Register("grdTime_GridData_PackSizing", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVectorProperty
			{
				ItemType = typeof(grdTime_GridData_PackSizing_ItemTemplate),
				IndexBasis = new CxvChildCountIndexBasis
				{
					DataPath = "@TOPoutp",
					UseChildId = true,
					Name = "y",
				},
			});
			// This flag is built from a Tests list holding one CATRAY test, with no Operator on
			// the property. It reads the same node as the visibility tests of
			// grdTrayRating_GridData and Views_AdvCollection, so all three follow one input.
			grdTrayRatingAds_Visibility_Property = CxvPropertyDeclaration.Register("grdTrayRatingAds_Visibility", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvLogicalProperty
			{
				Tests = 
				{
					new CxvLogicalTest {DataPath = "@main.CC Nodes.CATRAY.@option_id.@id"}
				}
			});
			IsCustomTray_Property = CxvPropertyDeclaration.Register("IsCustomTray", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvLogicalProperty
			{
				DataPath = "@main.CC Nodes.CUSTOMTRAY.@option_id.@id",
			});
			// The tray stage node has six averaged or total downcomer and weir reads. Of the six,
			// only TotalDCVolume sets ads_array_unit; AverageDCExitVelocity,
			// AverageDCResidenceTime, AverageDCVelocity, AverageDCChokeFlood and
			// AverageWeirLoading set none.
			AverageDCExitVelocity_Property = CxvPropertyDeclaration.Register("AverageDCExitVelocity", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.#0.AverageDCExitVelocity",
			});
			TotalDCVolume_Property = CxvPropertyDeclaration.Register("TotalDCVolume", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.#0.TotalDCVolume",
				UnitAttribute = "ads_array_unit"
			});
			AverageDCResidenceTime_Property = CxvPropertyDeclaration.Register("AverageDCResidenceTime", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.#0.AverageDCResidenceTime"
			});
			AverageDCVelocity_Property = CxvPropertyDeclaration.Register("AverageDCVelocity", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.#0.AverageDCVelocity"
			});
			AverageDCChokeFlood_Property = CxvPropertyDeclaration.Register("AverageDCChokeFlood", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.#0.AverageDCChokeFlood"
			});
			AverageWeirLoading_Property = CxvPropertyDeclaration.Register("AverageWeirLoading", typeof(MMRadfrac_ColumnInternals_Results_Bystage_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.HydraulicResults.CAStageHydraulicValues.#0.AverageWeirLoading"
			});
		}
	}
}
