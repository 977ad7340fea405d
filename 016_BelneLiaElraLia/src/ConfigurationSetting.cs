using System;

namespace BelneLia.ElraLia
{   
    /// <summary>
    /// Represents an unique XML reference for changeable configuration settings.
    /// </summary>
    public sealed class ConfigurationSetting
    {
        private readonly String value;

        /// <summary>
        /// Private so the four static fields below are the only instances, and callers cannot pass
        /// arbitrary lookup strings.
        /// </summary>
        private ConfigurationSetting(String value)
        {
            this.value = value;
        }

        /// <summary>
        /// Returns configuration setting as a string.
        /// </summary>
        /// <returns>Configuration setting</returns>
        override public String ToString()
        {
            // Returns an XPath expression that matches a setting element at any depth whose name
            // attribute equals the given name.
            return value;
        }

        /// <summary>
        /// ShowRemoveUserDialog toggle look up string.
        /// </summary>
        public static readonly ConfigurationSetting DialogSetting = new ConfigurationSetting("//setting[@name = \"ShowRemoveUserDialog\"]");
        
        /// <summary>
        /// SharePoint url look up string.
        /// </summary>
        public static readonly ConfigurationSetting URLSetting = new ConfigurationSetting("//setting[@name = \"SharePointURL\"]");

        /// <summary>
        /// WorkDir look up string.
        /// </summary>
        public static readonly ConfigurationSetting DirSetting = new ConfigurationSetting("//setting[@name = \"WorkDir\"]");
        
        /// <summary>
        /// SuppressScriptErrors look up string.
        /// </summary>
        public static readonly ConfigurationSetting ScriptSetting = new ConfigurationSetting("//setting[@name = \"SuppressScriptErrors\"]");
    }
}
