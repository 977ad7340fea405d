/*
 * Sets which navigation forms and form tabs are enabled, based on integer selection codes and on
 * scalar and array values read from the IATVApp model. Whole-form changes go through
 * FormViewModelBase.UpdateFormEnabledStatus, while single-tab changes are published as
 * UpdateTabIsEnabledEvent on the event aggregator. Several methods first set a broad default and
 * then override it for particular cases, so the order of calls inside a method decides the final
 * state. The class keeps no fields, and ReHdCheck, EJ and ReHdCheckForShellCover all write
 * frmTeaExpJnt or frmTeaShlCov, so whichever of them runs last wins for those forms.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.Events.NavigationTreeEvents;
using ATVInterfacesVB;
using Microsoft.Practices.Composite.Events;

namespace BelneLia.EDR.Modules.TeamsViews
{
	public class SetTeamsNodeIsEnabledHelper
	{
		/// <summary>
		/// Code 2 disables six forms and enables frmTeaMtlsConst, code 1 enables the three tube
		/// forms and frmTeaMtlsConst, and any other value only disables frmTeaMtlsConst. Forms
		/// turned off under code 2 other than the tube forms are not turned back on here;
		/// frmTeaExpJnt and frmTeaShlCov are re-enabled by ReHdCheck.
		/// </summary>
		internal static void ExchVessCheck(IATVApp pApp, int nExchVess, IEventAggregator eventAggregator)
		{
			if (nExchVess == 2)
			{
				FormViewModelBase.UpdateFormEnabledStatus(pApp, eventAggregator, "frmTeaTubes", false);
				FormViewModelBase.UpdateFormEnabledStatus(pApp, eventAggregator, "frmTeaTubLay", false);
				FormViewModelBase.UpdateFormEnabledStatus(pApp, eventAggregator, "frmTeaTubsh", false);
				FormViewModelBase.UpdateFormEnabledStatus(pApp, eventAggregator, "frmTeaExpJnt", false);
				FormViewModelBase.UpdateFormEnabledStatus(pApp, eventAggregator, "frmTeaOutEJ", false);
				FormViewModelBase.UpdateFormEnabledStatus(pApp, eventAggregator, "frmTeaShlCov", false);
				FormViewModelBase.UpdateFormEnabledStatus(pApp, eventAggregator, "frmTeaMtlsConst", isEnabled: true);
			}
			else if (nExchVess == 1)
			{
				FormViewModelBase.UpdateFormEnabledStatus(pApp, eventAggregator, "frmTeaTubes", isEnabled: true);
				FormViewModelBase.UpdateFormEnabledStatus(pApp, eventAggregator, "frmTeaTubLay", isEnabled: true);
				FormViewModelBase.UpdateFormEnabledStatus(pApp, eventAggregator, "frmTeaTubsh", isEnabled: true);
				FormViewModelBase.UpdateFormEnabledStatus(pApp, eventAggregator, "frmTeaMtlsConst", isEnabled: true);
			}
			else
			{
				FormViewModelBase.UpdateFormEnabledStatus(pApp, eventAggregator, "frmTeaMtlsConst", false);
			}
			// These four output items follow nExchVess == 1 whichever branch ran above, so codes 0
			// and 2 both disable them; the Publish call toggles only tab 2 of frmTeaOutLabor, not
			// the whole form.
			FormViewModelBase.UpdateFormEnabledStatus(pApp, eventAggregator, "frmTeaOutTubesheets", nExchVess == 1);
			FormViewModelBase.UpdateFormEnabledStatus(pApp, eventAggregator, "frmTeaOutTSLayout", nExchVess == 1);
			eventAggregator.GetEvent<UpdateTabIsEnabledEvent>().Publish(new UpdateTabIsEnabledEventArgs(formName: "frmTeaOutLabor", tabIndex: 2, isEnabled: nExchVess == 1));
			FormViewModelBase.UpdateFormEnabledStatus(pApp, eventAggregator, "frmTeaOutDetTubeSht", nExchVess == 1);
		}

		/// <summary>
		/// Values 0, 1 and anything outside 2–3 disable frmTeaCODAP_AD. Values 2 and 3 enable it
		/// and split its four tabs: 2 turns tabs 0–1 on and 2–3 off, 3 does the reverse.
		/// </summary>
		internal static void CheckCode(IATVApp pApp, int Item, IEventAggregator eventAggregator)
		{
			switch (Item)
			{
			case 0:
			case 1:
				FormViewModelBase.UpdateFormEnabledStatus(pApp, eventAggregator, "frmTeaCODAP_AD", false);
				break;
			case 2:
				FormViewModelBase.UpdateFormEnabledStatus(pApp, eventAggregator, "frmTeaCODAP_AD", isEnabled: true);
				eventAggregator.GetEvent<UpdateTabIsEnabledEvent>().Publish(new UpdateTabIsEnabledEventArgs(formName: "frmTeaCODAP_AD", tabIndex: 0, isEnabled: true));
				eventAggregator.GetEvent<UpdateTabIsEnabledEvent>().Publish(new UpdateTabIsEnabledEventArgs(formName: "frmTeaCODAP_AD", tabIndex: 1, isEnabled: true));
				eventAggregator.GetEvent<UpdateTabIsEnabledEvent>().Publish(new UpdateTabIsEnabledEventArgs(formName: "frmTeaCODAP_AD", tabIndex: 2, isEnabled: false));
				eventAggregator.GetEvent<UpdateTabIsEnabledEvent>().Publish(new UpdateTabIsEnabledEventArgs(formName: "frmTeaCODAP_AD", tabIndex: 3, isEnabled: false));
				break;
			case 3:
				FormViewModelBase.UpdateFormEnabledStatus(pApp, eventAggregator, "frmTeaCODAP_AD", isEnabled: true);
				eventAggregator.GetEvent<UpdateTabIsEnabledEvent>().Publish(new UpdateTabIsEnabledEventArgs(formName: "frmTeaCODAP_AD", tabIndex: 0, isEnabled: false));
				eventAggregator.GetEvent<UpdateTabIsEnabledEvent>().Publish(new UpdateTabIsEnabledEventArgs(formName: "frmTeaCODAP_AD", tabIndex: 1, isEnabled: false));
				eventAggregator.GetEvent<UpdateTabIsEnabledEvent>().Publish(new UpdateTabIsEnabledEventArgs(formName: "frmTeaCODAP_AD", tabIndex: 2, isEnabled: true));
				eventAggregator.GetEvent<UpdateTabIsEnabledEvent>().Publish(new UpdateTabIsEnabledEventArgs(formName: "frmTeaCODAP_AD", tabIndex: 3, isEnabled: true));
				break;
			default:
				FormViewModelBase.UpdateFormEnabledStatus(pApp, eventAggregator, "frmTeaCODAP_AD", false);
				break;
			}
			// frmTeaOutMinTemp is enabled for every Item except 3, including unknown values such
			// as 7.
			FormViewModelBase.UpdateFormEnabledStatus(pApp, eventAggregator, "frmTeaOutMinTemp", Item != 3);
		}

		/// <summary>
		/// A null pApp leaves everything unchanged. Tab 3 of frmTeaHdFr is enabled first, and only
		/// types 2 and 5 re-evaluate it from HdFrCovType; types 1, 3, 4 and any other value keep it
		/// enabled.
		/// </summary>
		internal static void FrHdCheck(IATVApp pApp, int nFrHdType, IEventAggregator eventAggregator)
		{
			if (pApp != null)
			{
				eventAggregator.GetEvent<UpdateTabIsEnabledEvent>().Publish(new UpdateTabIsEnabledEventArgs(formName: "frmTeaHdFr", tabIndex: 3, isEnabled: true));
				switch (nFrHdType)
				{
				default:
					return;
				case 2:
					// The scalar is compared as text, so only the exact strings "1", "2" and "10"
					// keep tab 3 on; for example "3" or "01" disables it.
					if (pApp.Scalars["HdFrCovType"].szValue == "1" || pApp.Scalars["HdFrCovType"].szValue == "2" || pApp.Scalars["HdFrCovType"].szValue == "10")
					{
						eventAggregator.GetEvent<UpdateTabIsEnabledEvent>().Publish(new UpdateTabIsEnabledEventArgs("frmTeaHdFr", 3, isEnabled: true));
					}
					else
					{
						eventAggregator.GetEvent<UpdateTabIsEnabledEvent>().Publish(new UpdateTabIsEnabledEventArgs("frmTeaHdFr", 3, isEnabled: false));
					}
					return;
				case 1:
				case 3:
				case 4:
					return;
				// Type 5 falls out of the switch to the shared test below, which repeats the type
				// 2 check on HdFrCovType.
				case 5:
					break;
				}
				if (pApp.Scalars["HdFrCovType"].szValue == "1" || pApp.Scalars["HdFrCovType"].szValue == "2" || pApp.Scalars["HdFrCovType"].szValue == "10")
				{
					eventAggregator.GetEvent<UpdateTabIsEnabledEvent>().Publish(new UpdateTabIsEnabledEventArgs("frmTeaHdFr", 3, isEnabled: true));
				}
				else
				{
					eventAggregator.GetEvent<UpdateTabIsEnabledEvent>().Publish(new UpdateTabIsEnabledEventArgs("frmTeaHdFr", 3, isEnabled: false));
				}
			}
		}

		/// <summary>
		/// Code 2 enables frmTeaVerSup and disables frmTeaSupports; every other code, including 0
		/// or unknown values, does the opposite, so exactly one of the two forms is enabled after
		/// the call. A null pApp changes nothing.
		/// </summary>
		internal static void ExchPosiCheck(IATVApp pApp, int nExchPosi, IEventAggregator eventAggregator)
		{
			if (pApp != null)
			{
				if (nExchPosi == 2)
				{
					FormViewModelBase.UpdateFormEnabledStatus(pApp, eventAggregator, "frmTeaVerSup", isEnabled: true);
					FormViewModelBase.UpdateFormEnabledStatus(pApp, eventAggregator, "frmTeaSupports", isEnabled: false);
				}
				else
				{
					FormViewModelBase.UpdateFormEnabledStatus(pApp, eventAggregator, "frmTeaVerSup", false);
					FormViewModelBase.UpdateFormEnabledStatus(pApp, eventAggregator, "frmTeaSupports", isEnabled: true);
				}
			}
		}

		/// <summary>
		/// Resets frmTeaHdRe to tabs 1–3 on and 4–5 off and enables frmTeaExpJnt and frmTeaShlCov,
		/// then each type narrows that default. Example for type 5: tabs 1 and 2 stay on, tab 3
		/// goes off, tab 4 goes on, tab 5 stays off, frmTeaExpJnt is off and frmTeaShlCov is on. A
		/// null pApp changes nothing.
		/// </summary>
		internal static void ReHdCheck(IATVApp pApp, int nReHdType, IEventAggregator eventAggregator)
		{
			if (pApp != null)
			{
				eventAggregator.GetEvent<UpdateTabIsEnabledEvent>().Publish(new UpdateTabIsEnabledEventArgs(formName: "frmTeaHdRe", tabIndex: 1, isEnabled: true));
				eventAggregator.GetEvent<UpdateTabIsEnabledEvent>().Publish(new UpdateTabIsEnabledEventArgs(formName: "frmTeaHdRe", tabIndex: 2, isEnabled: true));
				eventAggregator.GetEvent<UpdateTabIsEnabledEvent>().Publish(new UpdateTabIsEnabledEventArgs(formName: "frmTeaHdRe", tabIndex: 3, isEnabled: true));
				eventAggregator.GetEvent<UpdateTabIsEnabledEvent>().Publish(new UpdateTabIsEnabledEventArgs(formName: "frmTeaHdRe", tabIndex: 4, isEnabled: false));
				eventAggregator.GetEvent<UpdateTabIsEnabledEvent>().Publish(new UpdateTabIsEnabledEventArgs(formName: "frmTeaHdRe", tabIndex: 5, isEnabled: false));
				FormViewModelBase.UpdateFormEnabledStatus(pApp, eventAggregator, "frmTeaExpJnt", isEnabled: true);
				FormViewModelBase.UpdateFormEnabledStatus(pApp, eventAggregator, "frmTeaShlCov", isEnabled: true);
				switch (nReHdType)
				{
				// Returning here has the same effect as break, because nothing follows the switch.
				case 1:
					FormViewModelBase.UpdateFormEnabledStatus(pApp, eventAggregator, "frmTeaShlCov", false);
					return;
				case 2:
					// Same text test as in FrHdCheck, but read from HdReCovType; the shell cover
					// form is disabled whatever the result.
					if (pApp.Scalars["HdReCovType"].szValue == "1" || pApp.Scalars["HdReCovType"].szValue == "2" || pApp.Scalars["HdReCovType"].szValue == "10")
					{
						eventAggregator.GetEvent<UpdateTabIsEnabledEvent>().Publish(new UpdateTabIsEnabledEventArgs(formName: "frmTeaHdRe", tabIndex: 3, isEnabled: true));
					}
					else
					{
						eventAggregator.GetEvent<UpdateTabIsEnabledEvent>().Publish(new UpdateTabIsEnabledEventArgs(formName: "frmTeaHdRe", tabIndex: 3, isEnabled: false));
					}
					FormViewModelBase.UpdateFormEnabledStatus(pApp, eventAggregator, "frmTeaShlCov", false);
					break;
				case 3:
					FormViewModelBase.UpdateFormEnabledStatus(pApp, eventAggregator, "frmTeaShlCov", false);
					break;
				case 4:
					FormViewModelBase.UpdateFormEnabledStatus(pApp, eventAggregator, "frmTeaExpJnt", false);
					// frmTeaExpJnt comes back on only when OnePassFLHType is "2" and that scalar
					// is itself enabled; otherwise the disable just above stands.
					if (pApp.Scalars["OnePassFLHType"].szValue == "2" && pApp.Scalars["OnePassFLHType"].Enabled)
					{
						FormViewModelBase.UpdateFormEnabledStatus(pApp, eventAggregator, "frmTeaExpJnt", isEnabled: true);
					}
					FormViewModelBase.UpdateFormEnabledStatus(pApp, eventAggregator, "frmTeaShlCov", false);
					break;
				case 5:
				case 6:
					eventAggregator.GetEvent<UpdateTabIsEnabledEvent>().Publish(new UpdateTabIsEnabledEventArgs(formName: "frmTeaHdRe", tabIndex: 3, isEnabled: false));
					FormViewModelBase.UpdateFormEnabledStatus(pApp, eventAggregator, "frmTeaExpJnt", false);
					// Types 5 and 6 share the same settings except that only 5 enables tab 4.
					if (nReHdType == 5)
					{
						eventAggregator.GetEvent<UpdateTabIsEnabledEvent>().Publish(new UpdateTabIsEnabledEventArgs(formName: "frmTeaHdRe", tabIndex: 4, isEnabled: true));
					}
					FormViewModelBase.UpdateFormEnabledStatus(pApp, eventAggregator, "frmTeaShlCov", isEnabled: true);
					break;
				// Type 7 disables all of tabs 1–3 but leaves frmTeaShlCov on from the reset at the
				// top.
				case 7:
					eventAggregator.GetEvent<UpdateTabIsEnabledEvent>().Publish(new UpdateTabIsEnabledEventArgs(formName: "frmTeaHdRe", tabIndex: 1, isEnabled: false));
					eventAggregator.GetEvent<UpdateTabIsEnabledEvent>().Publish(new UpdateTabIsEnabledEventArgs(formName: "frmTeaHdRe", tabIndex: 2, isEnabled: false));
					eventAggregator.GetEvent<UpdateTabIsEnabledEvent>().Publish(new UpdateTabIsEnabledEventArgs(formName: "frmTeaHdRe", tabIndex: 3, isEnabled: false));
					FormViewModelBase.UpdateFormEnabledStatus(pApp, eventAggregator, "frmTeaExpJnt", false);
					FormViewModelBase.UpdateFormEnabledStatus(pApp, eventAggregator, "frmTeaOutEJ", false);
					break;
				// Type 8 is the only case that enables tab 5; frmTeaShlCov stays on from the
				// reset.
				case 8:
					FormViewModelBase.UpdateFormEnabledStatus(pApp, eventAggregator, "frmTeaExpJnt", false);
					FormViewModelBase.UpdateFormEnabledStatus(pApp, eventAggregator, "frmTeaOutEJ", false);
					eventAggregator.GetEvent<UpdateTabIsEnabledEvent>().Publish(new UpdateTabIsEnabledEventArgs(formName: "frmTeaHdRe", tabIndex: 5, isEnabled: true));
					break;
				default:
					FormViewModelBase.UpdateFormEnabledStatus(pApp, eventAggregator, "frmTeaShlCov", isEnabled: true);
					break;
				}
			}
		}

		/// <summary>
		/// Types 4, 5, 7 and 8 disable frmTeaExpJnt and frmTeaOutEJ; all other types enable
		/// frmTeaExpJnt and leave frmTeaOutEJ as it was.
		/// </summary>
		internal static void EJ(IATVApp pApp, int nHdReType, IEventAggregator eventAggregator)
		{
			if (nHdReType == 4 || nHdReType == 5 || nHdReType == 7 || nHdReType == 8)
			{
				FormViewModelBase.UpdateFormEnabledStatus(pApp, eventAggregator, "frmTeaExpJnt", false);
				FormViewModelBase.UpdateFormEnabledStatus(pApp, eventAggregator, "frmTeaOutEJ", false);
				// Unlike ReHdCheck type 4, this re-enable applies only to type 5 and does not
				// check the scalar's Enabled flag.
				if (pApp.Scalars["OnePassFLHType"].szValue == "2" && nHdReType == 5)
				{
					FormViewModelBase.UpdateFormEnabledStatus(pApp, eventAggregator, "frmTeaExpJnt", isEnabled: true);
				}
			}
			else
			{
				FormViewModelBase.UpdateFormEnabledStatus(pApp, eventAggregator, "frmTeaExpJnt", isEnabled: true);
			}
			// An ExchVess value of "2" overrides every branch above and leaves frmTeaExpJnt
			// disabled, matching ExchVessCheck for code 2.
			if (pApp.Scalars["ExchVess"].szValue == "2")
			{
				FormViewModelBase.UpdateFormEnabledStatus(pApp, eventAggregator, "frmTeaExpJnt", false);
			}
		}

		/// <summary>
		/// frmTeaShlCov is enabled first; types 1, 2, 3, 4 and 8 then disable it, while 5, 6, 7 and
		/// any other value keep it on. Type 8 therefore ends disabled here but enabled after
		/// ReHdCheck.
		/// </summary>
		internal static void ReHdCheckForShellCover(IATVApp app, int nReHdType, IEventAggregator eventAggregator)
		{
			FormViewModelBase.UpdateFormEnabledStatus(app, eventAggregator, "frmTeaShlCov", isEnabled: true);
			switch (nReHdType)
			{
			default:
				return;
			case 1:
			case 2:
			case 3:
			case 4:
			case 8:
				FormViewModelBase.UpdateFormEnabledStatus(app, eventAggregator, "frmTeaShlCov", false);
				return;
			case 5:
			case 6:
				return;
			// Type 7 keeps the form enabled but falls through to disable its tab 1.
			case 7:
				break;
			}
			eventAggregator.GetEvent<UpdateTabIsEnabledEvent>().Publish(new UpdateTabIsEnabledEventArgs("frmTeaShlCov", 1, isEnabled: false));
		}

		/// <summary>
		/// Tab 2 of frmTeaOutNozzles is disabled only when all six dome arrays are empty; a single
		/// non-empty array, such as NozDomDia alone, enables it. A null app changes nothing.
		/// </summary>
		internal static void OutDomeCheck(IATVApp app, IEventAggregator eventAggregator)
		{
			if (app != null)
			{
				if (app.Arrays["NozDomType"].IsEmpty() && app.Arrays["NozDomDia"].IsEmpty() && app.Arrays["NozDomLoc"].IsEmpty() && app.Arrays["NozDomAng"].IsEmpty() && app.Arrays["NozDomThk"].IsEmpty() && app.Arrays["NozDomCylThk"].IsEmpty())
				{
					eventAggregator.GetEvent<UpdateTabIsEnabledEvent>().Publish(new UpdateTabIsEnabledEventArgs("frmTeaOutNozzles", 2, isEnabled: false));
				}
				else
				{
					eventAggregator.GetEvent<UpdateTabIsEnabledEvent>().Publish(new UpdateTabIsEnabledEventArgs("frmTeaOutNozzles", 2, isEnabled: true));
				}
			}
		}
	}
}
