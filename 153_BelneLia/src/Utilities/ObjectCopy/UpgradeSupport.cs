/*
 * Holds one shared default instance of each of eleven Happ types as static fields, so code in this
 * assembly can reach them without creating its own.
 */
using System.Windows;
using System.Windows.Forms;
using Microsoft.VisualBasic;

using BelneLia;
using BelneLia.LanroVex;
using BelneLia.LanroVex.Happ;


namespace BelneLia.Utilities.ObjectCopy
{
	static internal class UpgradeSupport
	{
        /// <summary>
        /// Each field is created once, when UpgradeSupport is first used. Every caller sees the
        /// same object, so state one caller leaves on an instance is visible to the next. The
        /// fields are not readonly, so any internal code can also replace them.
        /// </summary>
        internal static BelneLia.LanroVex.Happ.HappLS HappHappLS_definst = new BelneLia.LanroVex.Happ.HappLS();
        internal static BelneLia.LanroVex.Happ.HappIP HappHappIP_definst = new BelneLia.LanroVex.Happ.HappIP();
        internal static BelneLia.LanroVex.Happ.CHReadOnlyCompositeNode HappCHReadOnlyCompositeNode_definst = new BelneLia.LanroVex.Happ.CHReadOnlyCompositeNode();
        internal static BelneLia.LanroVex.Happ.CHReadWriteCompositeNode HappCHReadWriteCompositeNode_definst = new BelneLia.LanroVex.Happ.CHReadWriteCompositeNode();
        internal static BelneLia.LanroVex.Happ.CHPlotVal HappCHPlotVal_definst = new BelneLia.LanroVex.Happ.CHPlotVal();
        internal static BelneLia.LanroVex.Happ.CHWizardPlot HappCHWizardPlot_definst = new BelneLia.LanroVex.Happ.CHWizardPlot();
        internal static BelneLia.LanroVex.Happ.CHAdhocPlot HappCHAdhocPlot_definst = new BelneLia.LanroVex.Happ.CHAdhocPlot();
		internal static BelneLia.LanroVex.Happ.HappAProp HappHappAProp_definst = new BelneLia.LanroVex.Happ.HappAProp();
		internal static BelneLia.LanroVex.Happ.HappAPropIP HappHappAPropIP_definst = new BelneLia.LanroVex.Happ.HappAPropIP();
		internal static BelneLia.LanroVex.Happ.CHAdhocPlotAProp HappCHAdhocPlotAProp_definst = new BelneLia.LanroVex.Happ.CHAdhocPlotAProp();
		internal static BelneLia.LanroVex.Happ.CHWizardPlotAProp HappCHWizardPlotAProp_definst = new BelneLia.LanroVex.Happ.CHWizardPlotAProp();
	}
}
