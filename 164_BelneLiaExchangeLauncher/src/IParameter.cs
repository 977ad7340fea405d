/*
 * Carries the state a screen needs as one bag of settable properties. These are the launcher,
 * product info, the main screen manager and navigator bar, the document set being shown and its
 * details control, the owning main UI, the current action and a header brush. Every property has a
 * setter, so any value can be replaced after the object is built.
 */
using BelneLia.Visualisation.CommonShell;
using BelneLia.Exchange.DynamicCore;
using BelneLia.Exchange.DynamicCore.Model;
using System.Windows.Media;
using System.Windows.Forms;
using Microsoft.Practices.Unity;
using System.Windows;
using Microsoft.Practices.Composite.Events;
using System.Net.Cache;
using Ionic.Zip;
using System.Resources;
namespace BelneLia.Exchange.Launcher {
	public interface IParameter {		
		ILauncher Launcher { get; set; }
		IProductCommunication ProductInfo { get; set; }
		
		ScreenManager ScreenManagerMain {
			get;
			set;
		}
		NavigatorBar NavigatorBarMain {
			get;
			set;
		}
		
		string ViewFilePath {
			get;
			set;
		}

		DocumentSetInfo Parameter {
			get;
			set;
		}
		
		IViewDetails DetailsControl {
			get;
			set;
		}

		IMainOwner MainUIInstance {
			get;
			set;
		}

		EquipmentSelectionHelper EquipmentSelHelper {
			get;		            
			set;
		}

		ActionItem CurrentAction {
			get;
			set;
		}
		
		Brush StartUsingHeaderBackground {
			get;
			set;
		}
	}		
}
