/*
 * Closes the hosting screen of this tab when its block's CONFG8 node value converts to false or to
 * null, and then runs the base display update. Data paths that have no block segment skip both
 * steps.
 */
using System;
using System.Windows;
using BelneLia.LanroVex.MMControls;
using BelneLia.ColumnAnalysis.UserInterfaces.Contracts;
using Microsoft.Practices.Unity;
using BelneLia.CydaRa;
using System.Xml.Xsl;
using BelneLia.LanroVex.MMDialogs;

namespace BelneLia.LanroVex.ColumnAnalysisIntegration.Forms
{
	public class BatchSepColumnInternalsViewModel:MMTabPageViewModel
	{
		protected override void OnViewUpdateDisplayEvent()
		{

			var flagPath = ExpandDataPath("@main");
			var army = flagPath.LastIndexOf(".Blocks.");
			int armIM = 8;
			if (army <= 0)
				return;
			// With "X.Blocks.B1.Input", army is 1 and the 8 skips ".Blocks.". armIp then finds the
			// dot after "B1", which gives "X.Blocks.B1.CC Nodes.CONFG8".
			int armIp = flagPath.IndexOf('.', army + armIM);
			if (armIp < 0)
				return;
			string flagPath2 = flagPath.Substring(0, armIp) + ".CC Nodes.CONFG8";
			var flagCXS = (BelneLia.CydaRa.CxsConverter.ValueToBoolean(base.ExpandDataPathAndGet(flagPath2, "value"))) ?? false;

			if (!flagCXS)  // not batch application
			{
				var host = View as MMTabTemplate;
				if (host != null) host.CloseHostScreenControl();
			}
			base.OnViewUpdateDisplayEvent();
		}
	}
}
