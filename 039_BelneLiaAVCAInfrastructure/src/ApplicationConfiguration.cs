/*
 * Maps the user's roaming configuration file onto a custom section of directory and screen
 * settings, and exposes those settings as properties of one shared instance. Static initialization
 * opens the file first. The private constructor then loads the "ApplicationSettings" section or,
 * when it is missing or unreadable, adds a fresh one with defaults and writes it. Each property
 * setter writes into the section, then saves and refreshes, so every change goes to disk at once
 * unless SaveEnabled is false. Adapter sections share the same file through GetAdapter and
 * AddAdapter, and ordinary saves go through AvcaConfiguration.
 */
using System;
using System.Configuration;
using System.Windows;

namespace BelneLia.AVCA.Infrastructure
{
	#region Application Section Configuration Class

    /// <summary>
    /// The two child elements become the DirectoryConfiguration and ScreenConfiguration elements
    /// inside the section. The getters return the element objects the section holds, so changing
    /// their properties changes the section in memory.
    /// </summary>
    public class ApplicationConfigurationSection : ConfigurationSection
	{
		//Fairly self explanatory.  It mirrors the contents of the application configuration file for xcopy deploy of the AVCA project
		[ConfigurationProperty("DirectoryConfiguration")]
		public DirectoryConfigurationElement DirectoryConfigElement
		{
			get { return (DirectoryConfigurationElement)this["DirectoryConfiguration"]; }
			set { this["DirectoryConfiguration"] = value; }
		}

		[ConfigurationProperty("ScreenConfiguration")]
		public ScreenConfigurationElement ScreenConfigElement
		{
			get { return (ScreenConfigurationElement)this["ScreenConfiguration"]; }
			set { this["ScreenConfiguration"] = value; }
		}
    }

    #endregion

    #region  Application Configuration Class

    public class ApplicationConfigurationSettings : NotifiableBase
	{
		/// <summary>
		/// Opened once per process at the per-user roaming level, and every static member works on
		/// this one Configuration object. It is declared above the instance field because static
		/// initializers run in text order and the constructor below needs it.
		/// </summary>
		private static Configuration _configFile = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoaming);
	    
        /// <summary>
        /// Built during type initialization, so the first touch of any static member can already
        /// read or write the configuration file.
        /// </summary>
        private static ApplicationConfigurationSettings _appConfigSettingsInstance = new ApplicationConfigurationSettings();

        public static ApplicationConfigurationSettings CurrentSettings
        {
            get { return _appConfigSettingsInstance; }
        }

        /// <summary>
        /// When false, Save does nothing, but setters still change the in-memory section and
        /// refresh, so new values last only for the current run.
        /// </summary>
        private bool _saveEneabled = true;
        public bool SaveEnabled
        {
            get { return this._saveEneabled; }
            set { this._saveEneabled = value; }
        }

        //create properties under here to map them to the section using the mapping created above.
        private ApplicationConfigurationSection ApplicationSettings { get; set; }
		
        #region constructor related bullshit

		/// <summary>
		/// Private, so CurrentSettings is the only instance. A ConfigurationErrorsException or
		/// TypeLoadException while reading the section removes it and leaves ApplicationSettings
		/// null, which leads into the rebuild branch below. Any other exception escapes the type
		/// initializer.
		/// </summary>
		private ApplicationConfigurationSettings()
		{
            try
            {
                ApplicationSettings = _configFile.Sections.Get("ApplicationSettings") as ApplicationConfigurationSection;
            }
            catch (Exception e)
            {
                if (e is ConfigurationErrorsException || e is TypeLoadException)
                {
                    _configFile.Sections.Remove("ApplicationSettings");
                }
                else
                {
                    throw;
                }
            }

			// For a missing or unreadable section, any leftover entry is removed first so Add does
			// not meet a duplicate name. A new section with the attribute defaults is then
			// registered and written. This write calls Configuration.Save directly rather than
			// AvcaConfiguration, so SaveEnabled does not apply to it.
			if (ApplicationSettings == null)
			{
				if (_configFile.GetSection("ApplicationSettings") != null)
				{
					_configFile.Sections.Remove("ApplicationSettings");
				}
				ApplicationSettings = new ApplicationConfigurationSection();

				//This is for group policy ability (no manual register necessary)
				ApplicationSettings.SectionInformation.AllowExeDefinition = ConfigurationAllowExeDefinition.MachineToLocalUser;
				_configFile.Sections.Add("ApplicationSettings", ApplicationSettings);
				_configFile.Save(ConfigurationSaveMode.Modified);	//Modified should virtually dirty the file, thereby saving the generation table settings with the machine.config settings.
                ConfigurationManager.RefreshSection("ApplicationSettings");
			}
			else
			{
				ApplicationSettings = _configFile.GetSection("ApplicationSettings") as ApplicationConfigurationSection;
			}
		}

		/// <summary>
		/// Returns the named section as stored, or null when there is none. If reading it throws
		/// ConfigurationErrorsException, the entry is removed from the in-memory file only and null
		/// is returned; nothing is saved here.
		/// </summary>
		public static object GetAdapter(string adapterName)
		{
			object adapter = null;
			try
			{
				adapter = _configFile.Sections.Get(adapterName);
			}
			catch (ConfigurationErrorsException)
			{
				_configFile.Sections.Remove(adapterName);
			}

			return adapter;
		}

		/// <summary>
		/// Replaces any section of that name, including one that fails to load, with the given
		/// section and saves at once, subject to SaveEnabled.
		/// </summary>
		public static void AddAdapter(string adapterName, ConfigurationSection adapter)
		{
			try
			{
				if (_configFile.Sections.Get(adapterName) != null)
				{
					_configFile.Sections.Remove(adapterName);
				}
			}
			catch (ConfigurationErrorsException)
			{
				_configFile.Sections.Remove(adapterName);
			}
			_configFile.Sections.Add(adapterName, adapter);
            Save();
		}

        /// <summary>
        /// Saving rebuilds the whole file from the in-memory sections in AvcaConfiguration instead
        /// of using Configuration's own save.
        /// </summary>
        public static void Save()
        {
            if (_appConfigSettingsInstance.SaveEnabled)
            {
                AvcaConfiguration.SaveConfiguration(_configFile);
            }
        }

		private static void Refresh()
		{
            ConfigurationManager.RefreshSection("ApplicationSettings");
		}

        /// <summary>
        /// Every setter below calls this. It saves first, then makes ConfigurationManager drop its
        /// cached copy of the section, so later reads through ConfigurationManager see the new
        /// values.
        /// </summary>
        private static void SaveRefresh()
        {
            ApplicationConfigurationSettings.Save();
            ApplicationConfigurationSettings.Refresh();
        }

		#endregion

		#region Test.Results config

		public string BaselineDirectory
		{
			get { return ApplicationSettings.DirectoryConfigElement.BaselineDirectory; }
			set { ApplicationSettings.DirectoryConfigElement.BaselineDirectory = value; SaveRefresh(); }
		}

		public string NewDirectory
		{
			get { return ApplicationSettings.DirectoryConfigElement.NewDirectory; }
			set { ApplicationSettings.DirectoryConfigElement.NewDirectory = value; SaveRefresh(); }
		}

		public UIScreens ActiveScreen
		{
			get { return ApplicationSettings.ScreenConfigElement.ActiveScreen; }
			set { ApplicationSettings.ScreenConfigElement.ActiveScreen = value; SaveRefresh(); }
		}

		public bool VisitedFileComparisonPage
		{
			get { return ApplicationSettings.ScreenConfigElement.VisitedFileComparisonPage; }
			set { ApplicationSettings.ScreenConfigElement.VisitedFileComparisonPage = value; SaveRefresh(); }
		}

		public string CurrentAdapter
		{
			get { return ApplicationSettings.ScreenConfigElement.CurrentAdapter; }
			set { ApplicationSettings.ScreenConfigElement.CurrentAdapter = value; SaveRefresh(); }
		}

		/// <summary>
		/// These three per-page properties all read and write CurrentAdapter, so picking an adapter
		/// on one page picks it for all. The attributes of the same names in
		/// ScreenConfigurationElement are not touched through here.
		/// </summary>
		public string VariablesAndTolerancesSelectedAdapter
		{
			get { return CurrentAdapter; }
			set { CurrentAdapter = value; }
		}

		public string FileComparisonSelectedAdapter
		{
			get { return CurrentAdapter; }
			set { CurrentAdapter = value; }
		}

		public string ResultsSelectedAdapter
		{
			get { return CurrentAdapter; }
			set { CurrentAdapter = value; }
		}

		public int MainWindowHeight
		{
            // The stored height is clamped between the screen-based minimum and maximum when read,
            // and the stored value itself is left as it is. Example: on a 1080-high screen the
            // range is 825 to 1050, so a stored 2000 reads as 1050 and a stored 600 reads as 825.
            get { return Math.Max(Math.Min(ApplicationSettings.ScreenConfigElement.MainWindowHeight, MainWindowMaxHeight), MainWindowMinHeight); }
			set { ApplicationSettings.ScreenConfigElement.MainWindowHeight = value; SaveRefresh(); }
		}

		public int MainWindowWidth
		{
            // Same clamping for width. On a 1920-wide screen the range is 850 to 1920.
            get { return Math.Max(Math.Min(ApplicationSettings.ScreenConfigElement.MainWindowWidth, MainWindowMaxWidth), MainWindowMinWidth); }
			set { ApplicationSettings.ScreenConfigElement.MainWindowWidth = value; SaveRefresh(); }
		}

        public int MainWindowMaxHeight
        {
            get { return (int)SystemParameters.PrimaryScreenHeight - 30; }  //30 pixels is the average height of the task bar
        }

        public int MainWindowMaxWidth
        {
            get { return (int)SystemParameters.PrimaryScreenWidth; }
        }

        public int MainWindowMinHeight
        {
            // The minimum is 825 unless the screen minus the 30-pixel allowance is smaller. On a
            // 768-high screen both minimum and maximum are 738, so the height always reads 738.
            get { return Math.Min((int)SystemParameters.PrimaryScreenHeight - 30, 825); }
        }

        public int MainWindowMinWidth
        {
            // The minimum is 850 unless the primary screen is narrower, in which case minimum and
            // maximum are both the screen width.
            get { return Math.Min((int)SystemParameters.PrimaryScreenWidth, 850); }
        }
		#endregion
	}

    #endregion

    #region Configuration Element Subclasses

    /// <summary>
    /// Both paths default to empty strings when their attributes are absent from the file.
    /// </summary>
    public class DirectoryConfigurationElement : ConfigurationElement
	{
		[ConfigurationProperty("BaselineDirectory", DefaultValue = "")]
		public string BaselineDirectory
		{
			get { return (string)this["BaselineDirectory"]; }
			set { this["BaselineDirectory"] = value; }
		}

		[ConfigurationProperty("NewDirectory", DefaultValue = "")]
		public string NewDirectory
		{
			get { return (string)this["NewDirectory"]; }
			set { this["NewDirectory"] = value; }
		}
	}

    //A lot of this is pretty easy to see: there's indexers into the config file parsed by type name for fixed sizeish components.
    public class ScreenConfigurationElement : ConfigurationElement
	{
		/// <summary>
		/// Defaults used when an attribute is absent: the GetStarted screen, an 825 by 850 window
		/// and the page marked not visited. The adapter attributes have no default.
		/// </summary>
		[ConfigurationProperty("ActiveScreen", DefaultValue = UIScreens.GetStarted)]
		public UIScreens ActiveScreen
		{
			get { return (UIScreens)this["ActiveScreen"]; }
			set { this["ActiveScreen"] = value; }
		}

		[ConfigurationProperty("CurrentAdapter")]
		public string CurrentAdapter
		{
			get { return (string)this["CurrentAdapter"]; }
			set { this["CurrentAdapter"] = value; }
		}

		[ConfigurationProperty("VariablesAndTolerancesSelectedAdapter")]
		public string VariablesAndTolerancesSelectedAdapter
		{
			get { return (string)this["VariablesAndTolerancesSelectedAdapter"]; }
			set { this["VariablesAndTolerancesSelectedAdapter"] = value; }
		}

		[ConfigurationProperty("FileComparisonSelectedAdapter")]
		public string FileComparisonSelectedAdapter
		{
			get { return (string)this["FileComparisonSelectedAdapter"]; }
			set { this["FileComparisonSelectedAdapter"] = value; }
		}

		[ConfigurationProperty("ResultsSelectedAdapter")]
		public string ResultsSelectedAdapter
		{
			get { return (string)this["ResultsSelectedAdapter"]; }
			set { this["ResultsSelectedAdapter"] = value; }
		}

		[ConfigurationProperty("MainWindowHeight", DefaultValue = 825)]
		public int MainWindowHeight
		{
			get { return (int)this["MainWindowHeight"]; }
			set { this["MainWindowHeight"] = value; }
		}

		[ConfigurationProperty("MainWindowWidth", DefaultValue = 850)]
		public int MainWindowWidth
		{
			get { return (int)this["MainWindowWidth"]; }
			set { this["MainWindowWidth"] = value; }
		}

		[ConfigurationProperty("VisitedFileComparisonPage", DefaultValue = false)]
		public bool VisitedFileComparisonPage
		{
			get { return (bool)this["VisitedFileComparisonPage"]; }
			set { this["VisitedFileComparisonPage"] = value; }
		}
	}

	#endregion
}
