/*
 * Holds one report template (name, description, type, sequence, file path and a
 * ReportTemplateSettings object) and turns it to and from a flat XML string. Save writes the
 * settings as escaped XML text inside a Settings element, and Parse reads it back, silently
 * skipping bad parts. Option changes inside the settings come back through
 * OnDataSubPropertyChanged and are published on the event aggregator resolved from UnityContainer
 * unless SuppressEvents is set. IsDirty compares this item's settings XML with that of the
 * original known to ReportTemplatesManager. CssReportTemplateItem builds a template from CSS
 * header info, gives it a composed name and loads its settings lazily on first read.
 */
using BelneLia.LanroVex.Infrastructure;
using Microsoft.Practices.Composite.Presentation.Events;
using Microsoft.Practices.Unity;
using System;
using System.Text;
using System.Xml.Linq;

namespace BelneLia.LanroVex.MMForms.GridForms.StreamReport
{
	public class ReportTemplateItem : NotifyPropertyChangedBase
	{
		#region Fields
		private ReportTemplateType _type;
		private string _name;
		private string _description;
		private string _filePath;
		private int _sequence;
		private bool _isDefault;
		private bool _suppressEvents;
		#endregion

		#region Properties
		/// <summary>
		/// Optional; while it is null, option changes publish nothing and IsDirty called without an
		/// argument returns false.
		/// </summary>
		public IUnityContainer UnityContainer { get; set; }

		// main properties
		public ReportTemplateType Type { get { return _type; } set { SetPropertyValue("Type", ref _type, value); } }
		public string Name { get { return _name; } set { SetPropertyValue("Name", ref _name, value); } }
		public string Description { get { return _description; } set { SetPropertyValue("Description", ref _description, value); } }
		public string FilePath { get { return _filePath; } set { SetPropertyValue("FilePath", ref _filePath, value); } }
		public int Sequence { get { return _sequence; } set { SetPropertyValue("Sequence", ref _sequence, value); } }
		public bool IsDefault { get { return _isDefault; } set { SetPropertyValue("IsDefault", ref _isDefault, value); } }

		// indicates whether the event is raised or not
		public bool SuppressEvents { get { return _suppressEvents; } set { SetPropertyValue("SuppressEvents", ref _suppressEvents, value); } }

		// temporary created in memory
		public bool IsInMomory { get; private set; }

		/// <summary>
		/// Virtual so CssReportTemplateItem can build its settings lazily; the base constructor
		/// fills it with settings whose parent is this item.
		/// </summary>
		public virtual ReportTemplateSettings Settings { get; private set; }
		#endregion

		public ReportTemplateItem()
		{
			Settings = new ReportTemplateSettings(this);
		}

		#region Public methods
		/// <summary>
		/// Called by ReportTemplateSettings when an option flag changes; the published name joins
		/// the option class name and property, so a change to MoleFlows on TemplateScopeOptions
		/// becomes "TemplateScopeOptions.MoleFlows".
		/// </summary>
		public void OnDataSubPropertyChanged(TemplateOptionsBase dataProperty, string propertyName)
		{
			ProcessPropertyChanged(string.Format("{0}.{1}", dataProperty.GetType().Name, propertyName));
		}

		/// <summary>
		/// Returns false when no container is available or the manager finds no original, so a
		/// template with nothing to compare against is never reported dirty.
		/// </summary>
		public bool IsDirty(IUnityContainer unityContainer = null)
		{
			IUnityContainer container = unityContainer ?? UnityContainer;

			if (container != null)
			{
				ReportTemplatesManager mgr = container.Resolve<ReportTemplatesManager>();
				ReportTemplateItem originalTemplate = mgr.FindOriginalTemplate(this);

				if (originalTemplate != null)
				{
					// reload if is template
					ReportTemplatesManager.ReloadTemplateSettings(originalTemplate);

					// Both sides are serialized without formatting and compared ignoring case, so
					// settings that differ only in letter case are not reported as dirty.
					string savedContent = originalTemplate.Settings.Save().ToString(SaveOptions.DisableFormatting);
					string currentContent = this.Settings.Save().ToString(SaveOptions.DisableFormatting);
					return !string.Equals(currentContent, savedContent, StringComparison.CurrentCultureIgnoreCase);
				}
			}
			return false;
		}

		/// <summary>
		/// Clearing FilePath goes through its setter, so PropertyChanged fires for FilePath if it
		/// previously held a value.
		/// </summary>
		public void TagAsInMemory()
		{
			IsInMomory = true;
			FilePath = null;
		}

		/// <summary>
		/// The settings XML is stored as element text, so it is escaped inside Settings and must be
		/// parsed a second time when read back; Type is written as its enum name, which Parse reads
		/// with Enum.TryParse.
		/// </summary>
		public string Save()
		{
			XElement root = new XElement("ReportTemplateItem");
			root.SetElementValue("Name", this.Name);
			root.SetElementValue("Description", this.Description);
			root.SetElementValue("Sequence", this.Sequence);
			root.SetElementValue("Type", this.Type);
			root.SetElementValue("Settings", this.Settings.Save().ToString(SaveOptions.DisableFormatting));
			return root.ToString(SaveOptions.DisableFormatting);
		}

		/// <summary>
		/// Returns null for blank or malformed text instead of throwing. A missing or unparsable
		/// Sequence or Type keeps the default, and a bad Settings payload leaves default settings.
		/// The new item has no UnityContainer, so its option changes publish nothing until one is
		/// assigned.
		/// </summary>
		public static ReportTemplateItem Parse(string templateInText)
		{
			if (!string.IsNullOrWhiteSpace(templateInText))
			{
				XElement templateXml = null;
				try
				{
					templateXml = XElement.Parse(templateInText);
				}
				catch (Exception)
				{
				}

				if (templateXml != null)
				{
					ReportTemplateItem item = new ReportTemplateItem();
					item.Name = (string)templateXml.Element("Name");
					item.Description = (string)templateXml.Element("Description");

					string sequenceText = (string)templateXml.Element("Sequence");
					if(!string.IsNullOrWhiteSpace(sequenceText))
					{
						int sequence = 0;
						// A value of "3" sets Sequence to 3, while "abc" leaves it at 0.
						if (int.TryParse(sequenceText, out sequence))
							item.Sequence = sequence;
					}

					string typeText = (string)templateXml.Element("Type");
					if (!string.IsNullOrWhiteSpace(typeText))
					{
						ReportTemplateType type = ReportTemplateType.UserDefined;
						if (Enum.TryParse(typeText, out type))
							item.Type = type;
					}

					string settingsText = (string)templateXml.Element("Settings");
					if(!string.IsNullOrWhiteSpace(settingsText))
					{
						try
						{
							// The element's string value is itself XML written by Save; any
							// failure while parsing or applying it is swallowed.
							XElement settingsXml = XElement.Parse(settingsText);
							item.Settings.Parse(settingsXml);
						}
						catch (Exception)
						{
						}
					}

					return item;
				}
			}
			return null;
		}
		#endregion

		#region Helper methods
		/// <summary>
		/// Only option changes arrive here; the item's own setters raise PropertyChanged but
		/// publish nothing on the aggregator.
		/// </summary>
		private void ProcessPropertyChanged(string propertyName)
		{
			if (SuppressEvents)
				return;

			if (UnityContainer != null)
			{
				var eventAggregator = UnityContainer.Resolve<global::Microsoft.Practices.Composite.Events.IEventAggregator>();
				var theEvent = eventAggregator.GetEvent<ReportTemplatePropertyChangedEvent>();
				theEvent.Publish(new ReportTemplatePropertyChangedEventArgs(this.Name, propertyName));
			}
		}
		#endregion
	}

	/// <summary>
	/// Template built from CSS header info; Type is fixed to CssTemplate and the item is kept in
	/// memory with no file path.
	/// </summary>
	public class CssReportTemplateItem : ReportTemplateItem
	{
		/// <summary>
		/// Cached settings: null until first read or after ResetSettings.
		/// </summary>
		private ReportTemplateSettings _settings;

		public BelneLia.LanroVex.UnmanagedWrapper.CssTemplateHeaderInfo CssHeaderInfo { get; private set; }

		public override ReportTemplateSettings Settings
		{
			get
			{
				if (_settings == null)
				{
					// create the settings
					_settings = new ReportTemplateSettings(this);

					// populate it
					if (CssHeaderInfo != null)
					{
						try
						{
							// A failed fetch or populate is swallowed and the empty settings stay
							// cached, so the load is not retried until ResetSettings.
							string content = WrapperProxy.GetCssTemplateContent(CssHeaderInfo);
							ReportTemplateReader.PopulateCssTemplateSettings(this, content);
						}
						catch (Exception)
						{
						}
					}
				}
				return _settings;
			}
		}

		/// <summary>
		/// With Name "CSS_A" and Description "Feed" this gives "CSS_A (Feed)"; a blank description
		/// gives Name alone.
		/// </summary>
		public string LongName
		{
			get
			{
				return string.IsNullOrWhiteSpace(this.Description) ? this.Name : string.Format("{0} ({1})", this.Name, this.Description);
			}
		}

		/// <summary>
		/// Description and Type are set before Name is composed, and TagAsInMemory then clears
		/// FilePath.
		/// </summary>
		public CssReportTemplateItem(BelneLia.LanroVex.UnmanagedWrapper.CssTemplateHeaderInfo cssHeaderInfo)
		{
			if (cssHeaderInfo == null)
				throw new ArgumentNullException("cssHeaderInfo");

			this.CssHeaderInfo = cssHeaderInfo;
			this.Description = cssHeaderInfo.Description;
			this.Type = ReportTemplateType.CssTemplate;
			this.Name = CreateUniqueName(cssHeaderInfo);
			TagAsInMemory();
		}

		/// <summary>
		/// The next Settings read creates fresh settings and fetches the CSS content again.
		/// </summary>
		public void ResetSettings()
		{
			_settings = null;
		}

		/// <summary>
		/// Example: Name "A", Type 1 and ContextNavPath "X.EO-VARS" build "CSS_A", then
		/// "CSS_A_Similar"; the path ends in ".EO-VARS" and becomes "X.PLANT", giving "[X.PLANT]
		/// CSS_A_Similar".
		/// </summary>
		private static string CreateUniqueName(BelneLia.LanroVex.UnmanagedWrapper.CssTemplateHeaderInfo cssHeaderInfo)
		{
			StringBuilder builder = new StringBuilder("CSS_").Append(cssHeaderInfo.Name);
			string type = GetCssTypeText(cssHeaderInfo.Type);
			if (!string.IsNullOrEmpty(type))
				builder = builder.Append('_').Append(type);
			if (!string.IsNullOrWhiteSpace(cssHeaderInfo.ContextNavPath))
				builder = builder.Insert(0, string.Format("[{0}] ", ConvertContextString(cssHeaderInfo.ContextNavPath)));
			return builder.ToString();
		}

		/// <summary>
		/// Zero and any value outside one to four yield null, so no suffix is appended.
		/// </summary>
		private static string GetCssTypeText(int cssType)
		{
			switch (cssType)
			{
				case 0: //CssType::Unknow:
					return null;
				case 1: //CssType::Similar:
					return "Similar";
				case 2: //CssType::SimilarInHierarchy:
					return "SimilarInHierarchy";
				case 3: //CssType::GlobalInHierarchy:
					return "GlobalInHierarchy";
				case 4: //CssType::Global:
					return "Global";
				default:
					return null;
			}
		}

		/// <summary>
		/// Only whole dot-separated segments are renamed: the full value matches ignoring case,
		/// middle segments only in exact case, and a trailing segment ignoring case. For example,
		/// "A.EO-VARS.B" becomes "A.PLANT.B".
		/// </summary>
		private static string ConvertContextString(string contextPath)
		{
			if (string.Equals(contextPath, "EO-VARS", StringComparison.InvariantCultureIgnoreCase))
				return "PLANT";
			contextPath = contextPath.Replace(".EO-VARS.", ".PLANT.");
			if (contextPath.EndsWith(".EO-VARS", StringComparison.InvariantCultureIgnoreCase))
				contextPath = contextPath.Substring(0, contextPath.LastIndexOf('.')) + ".PLANT";
			return contextPath;
		}
	}
}
