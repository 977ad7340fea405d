/*
 * Holds a single version value as text, parsed with Version.Parse on every read, so "1.2.3" reads
 * back as 1.2.3.
 */
using System;
using System.Configuration;

namespace BelneLia.EquipmentAnalysis.Models
{
    internal class VersionInfoSection : AttributedSectionBase
    {
        [ConfigurationProperty("Version")]
        public Version Version
        {
            get { return Version.Parse(this["Version"].Value); }
            set { this["Version"].Value = value.ToString(); }
        }
    }
}
