using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.AcolViews
{
	/// <summary>
	/// ViewModel for Geometry Limits
	/// </summary>
	public class GeometryLimitsViewModel : FormTabViewModelBase
	{
		public GeometryLimitsViewModel(IUnityContainer unityContainer)
			: base(unityContainer)
		{
			// Fallback tab title. The translated title is held separately in
			// GeometryLimitsCaption.
			this.TabCaptionDefault = "Geometry Limits";
		}

		/// <summary>
		/// Gets the Meta database path.
		/// </summary>
		public string MetaDBPath { get; private set; }

		#region "Properties"
		/// <summary>
		/// Gets the EDR edit view model fr Tube Length Increment.
		/// </summary>
		public EDREditViewModel TubeLngInc { get; private set; }

		/// <summary>
		/// Gets the EDR edit view model fr Tube Length Minimum.
		/// </summary>
		public EDREditViewModel TubeLngMin { get; private set; }

		/// <summary>
		/// Gets the EDR edit view model fr Tube Length Maximum.
		/// </summary>
		public EDREditViewModel TubeLngMax { get; private set; }

		/// <summary>
		/// Gets the EDR Unit Of Measurement view model for Tube Length.
		/// </summary>
		public EDRUOMViewModel UOMTubeLng { get; private set; }

		/// <summary>
		/// Gets the EDR edit view model for Bay Width Minimum.
		/// </summary>
		public EDREditViewModel BayWidMin { get; private set; }

		/// <summary>
		/// Gets the EDR edit view model for Bay Width Maximum.
		/// </summary>
		public EDREditViewModel BayWidMax { get; private set; }

		/// <summary>
		/// Gets the EDR Unit Of Measurement view model for Bay Width.
		/// </summary>
		public EDRUOMViewModel UOMBayWid { get; private set; }

		/// <summary>
		/// Gets the EDR edit view model for Bundle Width Minimum.
		/// </summary>
		public EDREditViewModel BundWidMin { get; private set; }

		/// <summary>
		/// Gets the EDR edit view model for Bundle Width Maximum.
		/// </summary>
		public EDREditViewModel BundWidMax { get; private set; }

		/// <summary>
		/// Gets the EDR Unit Of Measurement view model for Bundle Width.
		/// </summary>
		public EDRUOMViewModel UOMBundWid { get; private set; }

		/// <summary>
		/// Gets the EDR edit view model for Tube Support Maximum Spacing.
		/// </summary>
		public EDREditViewModel TubeSupportMaxSpacing { get; private set; }

		/// <summary>
		/// Gets the EDR Unit Of Measurement view model for Tube Support Maximum Spacing.
		/// </summary>
		public EDRUOMViewModel UOMTubeSupportMaxSpacing { get; private set; }

		/// <summary>
		/// Gets the EDR edit view model for Tube Bundle ratio minimum.
		/// </summary>
		public EDREditViewModel TubeRDBundMin { get; private set; }

		/// <summary>
		/// Gets the EDR edit view model for Tube Bundle ratio maximum.
		/// </summary>
		public EDREditViewModel TubeRDBundMax { get; private set; }

		/// <summary>
		/// Gets the EDR edit view model for Tube Pass Bundle ratio maximum.
		/// </summary>
		public EDREditViewModel TubePassBundMax { get; private set; }

		/// <summary>
		/// Gets the EDR edit view model for Tube Pass Bundle ratio minimum.
		/// </summary>
		public EDREditViewModel TubePassBundMin { get; private set; }

		/// <summary>
		/// Gets the EDR edit view model for Bay Face ratio minimum.
		/// </summary>
		public EDREditViewModel BayParMin { get; private set; }

		/// <summary>
		/// Gets the EDR edit view model for Bay Face ratio maximum.
		/// </summary>
		public EDREditViewModel BayParMax { get; private set; }

		/// <summary>
		/// Gets the EDR edit view model for Bundle Face ratio minimum.
		/// </summary>
		public EDREditViewModel BundParMin { get; private set; }

		/// <summary>
		/// Gets the EDR edit view model for Fan/Bay ratio minimum.
		/// </summary>
		public EDREditViewModel FanPerBayMin { get; private set; }
		/// <summary>
		/// Gets the EDR edit view model for Tube Passes
		/// </summary>
		public EDRComboBoxViewModel TubePassNumOption { get; private set; }

		/// <summary>
		/// English default, shown until LoadLanguage replaces it, or kept if the service is
		/// missing.
		/// </summary>
		private string _GeometryLimitsCaption = "Geometry Limits";

		public string GeometryLimitsCaption
		{
			get
			{
				return _GeometryLimitsCaption;
			}
			set
			{
				_GeometryLimitsCaption = value;
				// The notified name must match the property name exactly or bindings will not
				// refresh.
				this.Notify("GeometryLimitsCaption");
			}
		}

		private string _IncrementCaption = "Increment";

		public string IncrementCaption
		{
			get
			{
				return _IncrementCaption;
			}
			set
			{
				_IncrementCaption = value;
				this.Notify("IncrementCaption");
			}
		}

		private string _MinimumCaption = "Minimum";

		public string MinimumCaption
		{
			get
			{
				return _MinimumCaption;
			}
			set
			{
				_MinimumCaption = value;
				this.Notify("MinimumCaption");
			}
		}

		private string _MaximumCaption = "Maximum";

		public string MaximumCaption
		{
			get
			{
				return _MaximumCaption;
			}
			set
			{
				_MaximumCaption = value;
				this.Notify("MaximumCaption");
			}
		}

		#endregion


		/// <summary>
		/// Initializes the view model.
		/// </summary>
		/// <param name="pApp">The application.</param>
		public override void InitViewModel(IATVApp pApp)
		{
			string strBelgingsTo = "Tasc";
			this.App = pApp;

            // Captions are fetched before any editor is built, so they are in the user's language
            // when the editors are created. LoadLanguage returns without change when pApp or its
            // service is null, leaving the English defaults.
            LoadLanguage(pApp);

			// Built from the service path plus a fixed relative folder and the "Tasc" suffix.
			// There is no null check here: if ATVService is not an IATVService, the cast yields
			// null and this line throws before any editor is created.
			this.MetaDBPath = (pApp.ATVService as IATVService).GetPath() + "DAT\\MDB\\Navigator_" + strBelgingsTo + ".mdb";

			// Each editor is built in its own try with an empty catch. A failure leaves only that
			// property null, and the next editors are still built, so the view must tolerate any
			// of these being null.
			try
			{
				// Tube Length Increment
				this.TubeLngInc = EDREditViewModel.GetEDREditViewModel(pApp, new EDRPropertyBag
				{
					{ "TabViewModel", this },
					{ "Variable", "TubeLngInc" },
					{ "ElementInArray", 0 },
					{ "CaptionWidth", 4650 },
					{ "CaptionVisibility", CBCaptionStyle.Yes }
				});
			}
			catch { }

			try
			{
				// Tube Length Minimum
				this.TubeLngMin = EDREditViewModel.GetEDREditViewModel(pApp, new EDRPropertyBag
				{
					{ "TabViewModel", this },
					{ "Variable", "TubeLngMin" },
					{ "ElementInArray", 0 },
					{ "CaptionWidth", 4650 },
					{ "CaptionVisibility", CBCaptionStyle.Yes }
				});
			}
			catch { }

			try
			{
				// Tube Length Maximum
				this.TubeLngMax = EDREditViewModel.GetEDREditViewModel(pApp, new EDRPropertyBag
				{
					{ "TabViewModel", this },
					{ "Variable", "TubeLngMax" },
					{ "ElementInArray", 0 },
					{ "CaptionWidth", 800 },
					{ "CaptionVisibility", CBCaptionStyle.Yes }
				});
			}
			catch { }


			try
			{
				// The UOM selector applies to every variable listed here, at the given array
				// element. Its try comes after the three tube length editors, so a unit change
				// covers increment, minimum and maximum together; adding a tube length field means
				// adding its name here too.
				ScalarIndexCollection scalarIndexCollection = new ScalarIndexCollection
				{
					{ "TubeLngInc", 0 },
					{ "TubeLngMin", 0 },
					{ "TubeLngMax", 0 }
				};

				// Tube Length unit of measure
				this.UOMTubeLng = EDRUOMViewModel.GetEDRUOMViewModel(pApp, new EDRPropertyBag()
				{
					{ "TabViewModel", this },
					{ "ScalarIndexCollection", scalarIndexCollection }
				});
			}
			catch { }


			try
			{
				// Bay Width Minimum
				this.BayWidMin = EDREditViewModel.GetEDREditViewModel(pApp, new EDRPropertyBag
				{
					{ "TabViewModel", this },
					{ "Variable", "BayWidMin" },
					{ "ElementInArray", 0 },
					{ "CaptionWidth", 4650 },
					{ "CaptionVisibility", CBCaptionStyle.Yes }
				});
			}
			catch { }

			try
			{
				// Bay Width Maximum
				this.BayWidMax = EDREditViewModel.GetEDREditViewModel(pApp, new EDRPropertyBag
				{
					{ "TabViewModel", this },
					{ "Variable", "BayWidMax" },
					{ "ElementInArray", 0 },
					{ "CaptionWidth", 800 },
					{ "CaptionVisibility", CBCaptionStyle.Yes }
				});
			}
			catch { }


			try
			{
				// Lists the two bay width variables that share one unit selector. The names must
				// match the "Variable" strings used for BayWidMin and BayWidMax above.
				ScalarIndexCollection scalarIndexCollection = new ScalarIndexCollection
				{
					{ "BayWidMin", 0 },
					{ "BayWidMax", 0 }
				};

				// Bay Width unit of measure
				this.UOMBayWid = EDRUOMViewModel.GetEDRUOMViewModel(pApp, new EDRPropertyBag()
				{
					{ "TabViewModel", this },
					{ "ScalarIndexCollection", scalarIndexCollection }
				});
			}
			catch { }


			try
			{
				// Bundle Width Minimum
				this.BundWidMin = EDREditViewModel.GetEDREditViewModel(pApp, new EDRPropertyBag
				{
					{ "TabViewModel", this },
					{ "Variable", "BundWidMin" },
					{ "ElementInArray", 0 },
					{ "CaptionWidth", 4650 },
					{ "CaptionVisibility", CBCaptionStyle.Yes }
				});
			}
			catch { }

			try
			{
				// Bundle Width Maximum
				this.BundWidMax = EDREditViewModel.GetEDREditViewModel(pApp, new EDRPropertyBag
				{
					{ "TabViewModel", this },
					{ "Variable", "BundWidMax" },
					{ "ElementInArray", 0 },
					{ "CaptionWidth", 4650 },
					{ "CaptionVisibility", CBCaptionStyle.Yes }
				});
			}
			catch { }


			try
			{
				// Lists the two bundle width variables that share one unit selector. The names
				// must match the "Variable" strings of the bundle width editors.
				ScalarIndexCollection scalarIndexCollection = new ScalarIndexCollection
				{
					{ "BundWidMin", 0 },
					{ "BundWidMax", 0 }
				};

				// Bundle Width unit of measure
				this.UOMBundWid = EDRUOMViewModel.GetEDRUOMViewModel(pApp, new EDRPropertyBag()
				{
					{ "TabViewModel", this },
					{ "ScalarIndexCollection", scalarIndexCollection }
				});
			}
			catch { }


			try
			{
				// Tube Support Maximum Spacing
				this.TubeSupportMaxSpacing = EDREditViewModel.GetEDREditViewModel(pApp, new EDRPropertyBag
				{
					{ "TabViewModel", this },
					{ "Variable", "TubeSupportMaxSpacing" },
					{ "ElementInArray", 0 },
					{ "CaptionWidth", 5850 },
					{ "CaptionVisibility", CBCaptionStyle.Yes }
				});
			}
			catch { }

			try
			{
				// This unit selector covers only the tube support spacing variable.
				ScalarIndexCollection scalarIndexCollection = new ScalarIndexCollection
				{
					{ "TubeSupportMaxSpacing", 0 }
				};

				// Tube Support Maximum Spacing unit of measure
				this.UOMTubeSupportMaxSpacing = EDRUOMViewModel.GetEDRUOMViewModel(pApp, new EDRPropertyBag()
				{
					{ "TabViewModel", this },
					{ "ScalarIndexCollection", scalarIndexCollection }
				});
			}
			catch { }


			try
			{
				// Tube Bundle ratio Minimum
				this.TubeRDBundMin = EDREditViewModel.GetEDREditViewModel(pApp, new EDRPropertyBag
				{
					{ "TabViewModel", this },
					{ "Variable", "TubeRDBundMin" },
					{ "ElementInArray", 0 },
					{ "CaptionWidth", 4650 },
					{ "CaptionVisibility", CBCaptionStyle.Yes }
				});
			}
			catch { }

			try
			{
				// Tube Bundle ratio Maximum
				this.TubeRDBundMax = EDREditViewModel.GetEDREditViewModel(pApp, new EDRPropertyBag
				{
					{ "TabViewModel", this },
					{ "Variable", "TubeRDBundMax" },
					{ "ElementInArray", 0 },
					{ "CaptionWidth", 800 },
					{ "CaptionVisibility", CBCaptionStyle.Yes }
				});
			}
			catch { }

			try
			{
				// Tube Pass Bundle ratio Maximum
				this.TubePassBundMax = EDREditViewModel.GetEDREditViewModel(pApp, new EDRPropertyBag
				{
					{ "TabViewModel", this },
					{ "Variable", "TubePassBundMax" },
					{ "ElementInArray", 0 },
					{ "CaptionWidth", 5850 },
					{ "CaptionVisibility", CBCaptionStyle.Yes }
				});
			}
			catch { }

			try
			{
				// Tube Pass Bundle ratio Minimum
				this.TubePassBundMin = EDREditViewModel.GetEDREditViewModel(pApp, new EDRPropertyBag
				{
					{ "TabViewModel", this },
					{ "Variable", "TubePassBundMin" },
					{ "ElementInArray", 0 },
					{ "CaptionWidth", 5850 },
					{ "CaptionVisibility", CBCaptionStyle.Yes }
				});
			}
			catch { }


			try
			{
				// Bay Face ratio Minimum
				this.BayParMin = EDREditViewModel.GetEDREditViewModel(pApp, new EDRPropertyBag
				{
					{ "TabViewModel", this },
					{ "Variable", "BayParMin" },
					{ "ElementInArray", 0 },
					{ "CaptionWidth", 4650 },
					{ "CaptionVisibility", CBCaptionStyle.Yes }
				});
			}
			catch { }

			try
			{
				// Bay Face ratio Maximum
				this.BayParMax = EDREditViewModel.GetEDREditViewModel(pApp, new EDRPropertyBag
				{
					{ "TabViewModel", this },
					{ "Variable", "BayParMax" },
					{ "ElementInArray", 0 },
					{ "CaptionWidth", 800 },
					{ "CaptionVisibility", CBCaptionStyle.Yes }
				});
			}
			catch { }


			try
			{
				// Bundle Face ratio Minimum
				this.BundParMin = EDREditViewModel.GetEDREditViewModel(pApp, new EDRPropertyBag
				{
					{ "TabViewModel", this },
					{ "Variable", "BundParMin" },
					{ "ElementInArray", 0 },
					{ "CaptionWidth", 4650 },
					{ "CaptionVisibility", CBCaptionStyle.Yes }
				});
			}
			catch { }

			try
			{
				// Fan/Bay ratio Minimum
				this.FanPerBayMin = EDREditViewModel.GetEDREditViewModel(pApp, new EDRPropertyBag
				{
					{ "TabViewModel", this },
					{ "Variable", "FanPerBayMin" },
					{ "ElementInArray", 0 },
					{ "CaptionWidth", 4640 },
					{ "CaptionVisibility", CBCaptionStyle.Yes }
				});
			}
			catch { }

			// Tube Passes
			try
			{
				// Built like the edit fields but as a combo box. ImageHeight and ImageWidth are
				// passed as 0 alongside the caption settings; the failure handling matches the
				// editors above.
				this.TubePassNumOption = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, new EDRPropertyBag
				{
					{ "TabViewModel", this },
					{ "Variable", "TubePassNumOption" },
					{ "ElementInArray", 0 },
					{ "CaptionWidth", 5300 },
					{ "CaptionVisibility", CBCaptionStyle.Yes },
					{"ImageHeight", 0},
					{"ImageWidth", 0}
				});
			}
			catch
			{
			}
		}

		/// <summary>
		/// Loads the language.
		/// </summary>
		/// <param name="pApp">The application.</param>
		public override void LoadLanguage(IATVApp pApp)
		{
            if (pApp == null)
			{
				return;
			}

			// An 'as' cast, so a service of another type yields null and is handled by the check
			// below instead of throwing.
			var service = pApp.ATVService as IATVService;

            if (service == null)
			{
				return;
			}

            // Each label is looked up by application name, key and language. The setter raises a
            // change notice, so bound text updates even after the view is shown.
            this.MaximumCaption = service.GetLabel(pApp.Name, "Maximum", pApp.Language);
            this.MinimumCaption = service.GetLabel(pApp.Name, "Minimum", pApp.Language);
            this.IncrementCaption = service.GetLabel(pApp.Name, "Increment", pApp.Language);
			
            // The key here is "GeometryLimits" with no space, unlike the English default "Geometry
            // Limits".
            this.GeometryLimitsCaption = service.GetLabel(pApp.Name, "GeometryLimits", pApp.Language);
        }
	}
}
