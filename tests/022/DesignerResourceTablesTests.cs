using System;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Resources;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class DesignerResourceTablesTests
    {
        // Each designer resource class whose members compiled code reads: every member gives a string or an image.
        [Theory]
        [InlineData("BelneLia.ActivationDashboard.EconomicAnalysis.Properties.Resources, BelneLia.ActivationDashboard.EconomicAnalysis")]
        [InlineData("BelneLia.ActivationDashboard.EdrActivation.Properties.Resources, BelneLia.ActivationDashboard.EdrActivation")]
        [InlineData("BelneLia.ActivationDashboard.EdrActivation.Resource, BelneLia.ActivationDashboard.EdrActivation")]
        [InlineData("BelneLia.ActivationDashboard.Infrastructure.Properties.Resources, BelneLia.ActivationDashboard.Infrastructure")]
        [InlineData("BelneLia.CydaRa.CxsViewModel.CXSResources, BelneLia.CydaRa.CxsViewModel")]
        [InlineData("BelneLia.CydaRa.CxsViewModel.Properties.Resources, BelneLia.CydaRa.CxsViewModel")]
        [InlineData("BelneLia.CydaRa.SummaryGrid.Properties.Resources, BelneLia.CydaRa.SummaryGrid")]
        [InlineData("BelneLia.CydaRa.SummaryGrid.Strings, BelneLia.CydaRa.SummaryGrid")]
        [InlineData("BelneLia.ElraLia.Localization.Strings, BelneLia.ElraLia")]
        [InlineData("BelneLia.ElraLia.Properties.Resources, BelneLia.ElraLia")]
        [InlineData("AOLLocalization.Properties.Resources, BelneLia.AlbeDex.Modules.Configuration")]
        [InlineData("BelneLia.GalvaLia.Localization.AOTResource, BelneLia.GalvaLia.Localization")]
        [InlineData("BelneLia.LanroVex.ColumnAnalysisIntegration.Properties.Resources, BelneLia.LanroVex.ColumnAnalysisIntegration")]
        [InlineData("BelneLia.LanroVex.Localization.ApwDlgRes, BelneLia.LanroVex.Localization")]
        [InlineData("BelneLia.LanroVex.Localization.CommonResource, BelneLia.LanroVex.Localization")]
        [InlineData("BelneLia.LanroVex.Localization.FlowsheetResources, BelneLia.LanroVex.Localization")]
        [InlineData("BelneLia.LanroVex.Localization.GridFormsResources, BelneLia.LanroVex.Localization")]
        [InlineData("BelneLia.LanroVex.Localization.InfrastructureResources, BelneLia.LanroVex.Localization")]
        [InlineData("BelneLia.LanroVex.Localization.ModelLibraryResources, BelneLia.LanroVex.Localization")]
        [InlineData("BelneLia.LanroVex.Localization.PlotFormsResources, BelneLia.LanroVex.Localization")]
        [InlineData("BelneLia.LanroVex.Localization.PromptResources, BelneLia.LanroVex.Localization")]
        [InlineData("BelneLia.LanroVex.Localization.SorResources, BelneLia.LanroVex.Localization")]
        [InlineData("BelneLia.LanroVex.Localization.TormedorComboPromptResource, BelneLia.LanroVex.Localization")]
        [InlineData("BelneLia.LanroVex.Localization.WpfAzeoAnalysisGUIResources, BelneLia.LanroVex.Localization")]
        [InlineData("BelneLia.LanroVex.Localization.WpfFindComponentResources, BelneLia.LanroVex.Localization")]
        [InlineData("BelneLia.LanroVex.Localization.WpfMMDialogResources, BelneLia.LanroVex.Localization")]
        [InlineData("BelneLia.LanroVex.Localization.WpfPlotWizards.WpfPLAnalysisResources, BelneLia.LanroVex.Localization")]
        [InlineData("BelneLia.LanroVex.Localization.WpfPropertyControlResources, BelneLia.LanroVex.Localization")]
        [InlineData("BelneLia.LanroVex.MMControls.Properties.Resources, BelneLia.LanroVex.MMControls")]
        [InlineData("BelneLia.LanroVex.MolecularDrawing.Properties.Resources, BelneLia.LanroVex.MolecularDrawing")]
        [InlineData("BelneLia.AVCA.Infrastructure.ApplicationResources, BelneLia.AVCA.Infrastructure")]
        [InlineData("BelneLia.ColumnAnalysis.UserInterfaces.Properties.PackingResources, BelneLia.ColumnAnalysis.UserInterfaces")]
        [InlineData("BelneLia.ColumnAnalysis.UserInterfaces.Properties.ReportResources, BelneLia.ColumnAnalysis.UserInterfaces")]
        [InlineData("BelneLia.ColumnAnalysis.UserInterfaces.Properties.Resources, BelneLia.ColumnAnalysis.UserInterfaces")]
        [InlineData("BelneLia.ColumnAnalysis.UserInterfaces.Properties.TrayRatingResources, BelneLia.ColumnAnalysis.UserInterfaces")]
        [InlineData("Belnelia.Enterprise.CommonDialogs.Properties.Resources, Belnelia.Enterprise.CommonDialogs")]
        [InlineData("BelneLia.EquipmentAnalysis.PSVControlResources.Properties.Resources, BelneLia.EquipmentAnalysis.PSVControlResources")]
        [InlineData("BelneLia.EquipmentAnalysis.PSVImport.FormResource, BelneLia.EquipmentAnalysis.PSVImport")]
        [InlineData("BelneLia.Visualisation.Controls.DiagramEditor.Properties.Resources, BelneLia.Visualisation.Controls.DiagramEditor")]
        [InlineData("BelneLia.Visualisation.Controls.OutlookDateAxis.Properties.Resources, BelneLia.Visualisation.Controls.OutlookDateAxis")]
        [InlineData("BelneLia.WpfControls.Engineering.Properties.Resources, BelneLia.WpfControls.Engineering")]
        [InlineData("BelneLia.Visualisation.Controls.Trend.Properties.Resources, BelneLia.Visualisation.Controls.Trend")]
        [InlineData("BelneLia.Utilities.ObjectCopy.My.Resources.Resource, BelneLia.Utilities.ObjectCopy")]
        [InlineData("BelneLia.ABE.SafetyPlugin.Resources.Caption, BelneLia.ABE.SafetyPlugin")]
        [InlineData("BelneLia.ABE.SafetyPlugin.Resources.Datasheet, BelneLia.ABE.SafetyPlugin")]
        [InlineData("BelneLia.ABE.SafetyPlugin.Resources.Dialog, BelneLia.ABE.SafetyPlugin")]
        [InlineData("BelneLia.ABE.SafetyPlugin.Resources.LogResources, BelneLia.ABE.SafetyPlugin")]
        [InlineData("BelneLia.ABE.SafetyPlugin.Resources.Mapper, BelneLia.ABE.SafetyPlugin")]
        [InlineData("BelneLia.ABE.SafetyPlugin.Resources.Messages, BelneLia.ABE.SafetyPlugin")]
        [InlineData("BelneLia.ABE.SafetyPlugin.Resources.Properties.Resources, BelneLia.ABE.SafetyPlugin")]
        [InlineData("BelneLia.ABE.SafetyPlugin.Resources.Ribbon, BelneLia.ABE.SafetyPlugin")]
        [InlineData("BelneLia.ABE.SafetyPlugin.Resources.Status, BelneLia.ABE.SafetyPlugin")]
        [InlineData("BelneLia.LanroVex.ExcelVarDefWizard.Properties.Resources, BelneLia.LanroVex.ExcelVarDefWizard")]
        [InlineData("BelneLia.Engineering.GridControls.Properties.Resources, BelneLia.Engineering.GridControls")]
        [InlineData("BelneLia.InfoPlus21.CustomControls.Properties.Resources, BelneLia.InfoPlus21.CustomControls")]
        [InlineData("BelneLia.EDR.LocalizedResources.RheaResources, BelneLia.EDR.Resources")]
        [InlineData("BelneLia.EDR.Resources.Localization.AcolViews, BelneLia.EDR.Resources")]
        [InlineData("BelneLia.EDR.Resources.Localization.BelneLiaEDRComponentsPlot, BelneLia.EDR.Resources")]
        [InlineData("BelneLia.EDR.Resources.Localization.BelneLiaEDRComponentsPrint, BelneLia.EDR.Resources")]
        [InlineData("BelneLia.EDR.Resources.Localization.DefMats, BelneLia.EDR.Resources")]
        [InlineData("BelneLia.EDR.Resources.Localization.ExcelSheet, BelneLia.EDR.Resources")]
        [InlineData("BelneLia.EDR.Resources.Localization.FireViews, BelneLia.EDR.Resources")]
        [InlineData("BelneLia.EDR.Resources.Localization.InfrastructureResources, BelneLia.EDR.Resources")]
        [InlineData("BelneLia.EDR.Resources.Localization.PlateFinViews, BelneLia.EDR.Resources")]
        [InlineData("BelneLia.EDR.Resources.Localization.PlateViews, BelneLia.EDR.Resources")]
        [InlineData("BelneLia.EDR.Resources.Localization.PropertiesViews, BelneLia.EDR.Resources")]
        [InlineData("BelneLia.EDR.Resources.Localization.ShellApp, BelneLia.EDR.Resources")]
        [InlineData("BelneLia.EDR.Resources.Localization.TascViews2, BelneLia.EDR.Resources")]
        [InlineData("BelneLia.EDR.Resources.Localization.TeamsViews, BelneLia.EDR.Resources")]
        [InlineData("BelneLia.EDR.Resources.Localization.UtilityForms, BelneLia.EDR.Resources")]
        public void EachMemberReadsAValue(string typeName)
        {
            var type = Type.GetType(typeName, true);
            var members = type.GetProperties(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                .Where(p => p.PropertyType != typeof(ResourceManager) && p.PropertyType != typeof(CultureInfo)).ToList();
            Assert.NotEmpty(members);
            Assert.All(members, p => Assert.NotNull(Expression.Lambda<Func<object>>(Expression.Convert(Expression.Property(null, p), typeof(object))).Compile()()));
        }
    }
}
