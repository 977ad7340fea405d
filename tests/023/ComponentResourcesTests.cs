using System.Collections;
using System.Linq;
using System.Reflection;
using System.Resources;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class ComponentResourcesTests
    {
        // Each path the assemblies' code-behinds, merged dictionaries and markup load by pack URI
        // (/<assembly>;component/<path>; relative image paths in markup as they resolve). A .xaml path ships as BAML, under
        // the escaped name WPF gives its URI (a space is %20).
        [Theory]
        [InlineData("BelneLia.CydaRa.SummaryGrid", "images/redx_trans_32.png, images/warning_32.png")]
        [InlineData("BelneLia.EquipmentAnalysis.PSVControlLibrary", "linesizingmixedphase.xaml")]
        [InlineData("BelneLia.EquipmentAnalysis.PSVControlResources", "images/multivalve_small.png, images/valve_small.png, psvcontrol/resources/modal/gridsetting.png")]
        [InlineData("BelneLia.Exchange.MarketplaceControlWpf", "resources/delete_16.png, resources/launchbutton-16.png, resources/search.png, assets/images/delete.png, resources/deleteitem_disable.png, resources/deleteitem.png")]
        [InlineData("BelneLia.LanroVex.MMControls", "materialdesigntheme.mmdatagrid.xaml, materialdesigntheme.mmresources.xaml, mmresource.xaml, mmsharedresources.xaml, resources/images/23x22-pagebase/223.png, resources/mmscrollareamanuallayoutstyle.xaml, themes/dictionary/unit.xaml")]
        [InlineData("BelneLia.LanroVex.MMForms.Blocks.BatchOp", "mmbatchop_conver_integ.xaml, mmbatchop_setup_contro.xaml")]
        [InlineData("BelneLia.LanroVex.MMForms.Blocks.BatchSep", "mmbatchsep_adsresults_condenser2.xaml, mmbatchsep_blocko_complist.xaml, mmbatchsep_blocko_simoptions.xaml")]
        [InlineData("BelneLia.LanroVex.MMForms.Blocks.Flash_HX", "decanter/mmdecanter_phases.xaml, decanter/mmdecanter_phases_polyno.xaml, flash2/mmflash2_dynam_ht.xaml, flash2/mmflash2_input.xaml, flash2/mmflash2_input_entrai.xaml, flash2/mmflash2_input_flasho.xaml, heatx/mmheatx_dynam_eqht.xaml, heatx/mmheatx_dynam_model.xaml, heatx/mmheatx_edroption_conver.xaml, heatx/mmheatx_hetran_file.xaml, heatx/mmheatx_subr_heattr.xaml, mheatx/mmmheatx_input_option.xaml, mheatx/mmmheatx_result_sprofi.xaml")]
        [InlineData("BelneLia.LanroVex.MMForms.Blocks.Multifrac", "mmmultifrac_constr_heatst.xaml, mmmultifrac_constr_input.xaml, mmmultifrac_design_stream.xaml, mmmultifrac_effici.xaml, mmmultifrac_setup_config.xaml, mmmultifrac_setup_info.xaml, mmmultifrac_setup_objman.xaml")]
        [InlineData("BelneLia.LanroVex.MMForms.Blocks.Petrofrac", "mmpetrofrac_effici_compon.xaml, mmpetrofrac_report_coltar.xaml, mmpetrofrac_result_summar.xaml, mmpetrofrac_setup_pressu.xaml, mmpetrofrac_setup_reboil.xaml, mmpetrofrac_setup_steam.xaml, mmpetrofrac_setup_stgwiz.xaml, mmpetrofrac_spcvry_stream.xaml, mmpetrofrac_spkrat_result.xaml, mmpetrofrac_sprofi.xaml, mmpetrofrac_sprofi_compos.xaml, mmpetrofrac_strsiz_result.xaml, mmpetrofrac_subrou_traysp.xaml, mmpetrofrac_trarat_downco.xaml, mmpetrofrac_trarat_option.xaml")]
        [InlineData("BelneLia.LanroVex.MMForms.Blocks.Pipe_Valve", "pipe/mmpipe_basici_therma.xaml, pipe/mmpipe_dynam.xaml, pipe/mmpipe_subrou_holdup.xaml, pipeline/mmpipeline_dialog_edit.xaml")]
        [InlineData("BelneLia.LanroVex.MMForms.Blocks.Pump_Compr", "compr/mmcompr_perfcu_data.xaml, mcompr/mmmcompr_perfcu.xaml, mcompr/mmmcompr_perfcu_effici.xaml, mcompr/mmmcompr_perfcu_option.xaml, mcompr/mmmcompr_perfcu_wspecs.xaml, mcompr/mmmcompr_result.xaml, mcompr/mmmcompr_result_cooler.xaml, mcompr/mmmcompr_result_profil.xaml, pump/mmpump_setup_calcul.xaml")]
        [InlineData("BelneLia.LanroVex.MMForms.Blocks.Radfrac", "mmradfrac_design_compon.xaml, mmradfrac_design_objman.xaml, mmradfrac_design_option.xaml, mmradfrac_design_result.xaml, mmradfrac_estima_genera.xaml, mmradfrac_estima_liquid.xaml, mmradfrac_estima_temper.xaml, mmradfrac_hcurve_setup.xaml, mmradfrac_heater.xaml, mmradfrac_pakrat_rateba.xaml, mmradfrac_ratcor_packcor.xaml, mmradfrac_ratsub.xaml, mmradfrac_ratsub_heattr.xaml, mmradfrac_report_profil.xaml, mmradfrac_report_prope2.xaml, mmradfrac_setup.xaml, mmradfrac_setup_3phase.xaml, mmradfrac_subrou_reacti.xaml, mmradfrac_trarat_design.xaml")]
        [InlineData("BelneLia.LanroVex.MMForms.Blocks.Reactor", "rcstr/mmrcstr_setup_psd.xaml, rgibbs/mmrgibbs_setup_assign.xaml, rgibbs/mmrgibbs_setup_inerts.xaml, rplug/mmrplug_profil.xaml, rplug/mmrplug_profil_compat.xaml, rplug/mmrplug_report_profr.xaml, rplug/mmrplug_report_propr.xaml, rstoic/mmrstoic_blocko.xaml, rstoic/mmrstoic_conver.xaml, rstoic/mmrstoic_conver_flaopt.xaml, rstoic/mmrstoic_dynam_vessel.xaml, rstoic/mmrstoic_setup_compat.xaml, rstoic/mmrstoic_setup_heat.xaml, ryield/mmryield_dynam_vessel.xaml, ryield/mmryield_result.xaml, ryield/mmryield_user_yield.xaml")]
        [InlineData("BelneLia.LanroVex.MMForms.Blocks.Solids", "batchcrystal/mmbcryst_setup_specif.xaml, cffilter/mmcffilter_input.xaml, cfuge/mmcfuge_result_summar.xaml, cyclone/mmcyclon_input_specif.xaml, cyclone/mmcyclon_result.xaml, cyclone/mmcyclon_result_sepeff.xaml, dryer/mmdryer_input_atomization.xaml, fabfl/mmfabfl_input.xaml, filter/mmfilter_result_summar.xaml, flubed/mmflubed_input_conver.xaml, hycyc/mmhycyc_input_effici.xaml, hycyc/mmhycyc_input_ratios.xaml")]
        [InlineData("BelneLia.LanroVex.MMForms.Blocks.User", "user2/mmuser2_pchar_grav.xaml, user2/mmuser2_pchar_mw.xaml, zenvora/frac_streams.xaml")]
        [InlineData("BelneLia.LanroVex.MMForms.Components", "pseudocomponents/mmpseudo_input_spec.xaml, specifications/mmcomp_spec_input.xaml, specifications/mmcomp_spec_input_databank.xaml, unifac-groups/mmcompuni_input.xaml")]
        [InlineData("BelneLia.LanroVex.MMForms.Convergence", "batch-options/mmbatchoptions_sequentialmodular_tear.xaml, batch-options/mmbatchoptions_setup..xaml, batch-options/mmbatchoptions_setup_main.xaml, batch-options/mmbatchoptions_setup_stripcharts.xaml, conv-options/mmconv_option_sequen.xaml, convergence/broyden/mmbroyden_input_parame.xaml, convergence/broyden/mmbroyden_input_tearst.xaml, convergence/broyden/mmbroyden_result.xaml, eo conv options/mmeoconv_dmobas_basic.xaml, eo conv options/mmeoconv_dmobas_report.xaml, eo conv options/mmeoconv_simini_solver.xaml, eo conv options/mmeoconv_xsladv.xaml")]
        [InlineData("BelneLia.LanroVex.MMForms.FlowsheetingOptions", "pres-relief/mmpresrelief_result_summar.xaml, pres-relief/mmpresrelief_setup_rules.xaml")]
        [InlineData("BelneLia.LanroVex.MMForms.ModelAnalysis", "data-fit/regression/mmdatafit_diagno.xaml, optimization/mmoptimizat_input_vary.xaml, sensitivity/mmsensitivi_diagno.xaml")]
        [InlineData("BelneLia.LanroVex.MMForms.PhysicalProperties", "analysis/apr_general/mmapr_anal_gen_in_system.xaml, analysis/apr_general/mmapr_anal_gen_in_vari.xaml, analysis/binary/mmanalysis_bi_inp_option.xaml, analysis/ptenvelope/mmanalysis_pten_in.xaml, analysis/ptenvelope/mmanalysis_ptenresul_db.xaml, analysis/ptenvelope/mmanalysis_ptenvelop_db.xaml, analysis/purecomponents/mmanalysis_pure_out.xaml, analysis/residuecurve/mmanalysis_res_in_syst.xaml, analysis/residuecurve/mmanalysis_res_out.xaml, analysis/residuecurve/mmanalysis_res_out_resu.xaml, analysis/stream/mmanalysis_stm_resdiscur.xaml, analysis/stream/mmanalysis_stm_respetrol.xaml, data/mixture/mmdatamixt_inp_cnstrnts.xaml, data/pure/mmdata_pure_input.xaml, estimation/mmpropesti_out_pure.xaml, estimation/mmpropesti_out_tdep.xaml, estimation/mmpropesti_out_unif.xaml, option-sets/mmroutemodel_buildroute_db.xaml, option-sets/mmroutemodel_in.xaml, option-sets/mmroutemodel_in_models.xaml, parameters/binary interaction/t-dependent/mmparam_bi_cor_search.xaml, parameters/binary interaction/t-dependent/mmparam_bi_cor_uniq.xaml")]
        [InlineData("BelneLia.LanroVex.MMForms.Reactions", "reactions/emulsion/mmemulsion_partic_part.xaml, reactions/general/mmgeneral_input_activi.xaml, reactions/ionic/mmionic_react_species.xaml")]
        [InlineData("BelneLia.LanroVex.MMForms.Setup", "mmsetup_cusuom.xaml, mmsetup_cusuom_setup.xaml, mmsetup_report_block.xaml, mmsetup_report_default.xaml, mmsetup_report_exclst.xaml, mmsetup_report_flowsh.xaml, mmsetup_report_supple.xaml, mmsetup_report_suppro.xaml, mmsetup_report_supsub.xaml, mmsetup_setup.xaml, mmsetup_viewdefinevariables_list.xaml")]
        public void AssemblyEmbedsWhatItsCallersLoad(string assemblyName, string paths)
        {
            Assembly assembly = Assembly.Load(assemblyName);
            using (ResourceReader reader = new ResourceReader(assembly.GetManifestResourceStream(assemblyName + ".g.resources")))
            {
                string[] names = reader.Cast<DictionaryEntry>().Select(e => (string)e.Key).ToArray();
                string[] missing = paths.Split(new[] { ", " }, System.StringSplitOptions.None)
                    .Select(p => (p.EndsWith(".xaml") ? p.Substring(0, p.Length - 4) + "baml" : p).Replace(" ", "%20"))
                    .Where(p => !names.Contains(p)).ToArray();
                Assert.Empty(missing);
            }
        }
    }
}
