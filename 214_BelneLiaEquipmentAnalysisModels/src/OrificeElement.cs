/*
 * Describes one orifice entry in a configuration collection. Each value is stored through the
 * ConfigurationElement indexer and cast back to its declared type on read. Attributes tie the
 * members to argument positions and alternate member names, and the second constructor fills only
 * the index, override flag, designation and area.
 */
using System.Configuration;

namespace BelneLia.EquipmentAnalysis.Models
{
    internal class OrificeElement : ConfigurationElement
    {
        /// <summary>
        /// IsKey makes the index the element's identity within a collection, and IsRequired makes
        /// loading fail when the attribute is absent.
        /// </summary>
        [ConfigurationProperty("index", IsRequired = true, IsKey = true)]
        [RefIndexProperty]
        public int Index
        {
            get { return (int)base["index"]; }
            set { base["index"] = value; }
        }

        /// <summary>
        /// Name takes argument position 0 and also carries the unique-value and alternate-name
        /// tags. Designation follows at position 1 and Area at 2, which keeps the positions
        /// contiguous from 0.
        /// </summary>
        [ConfigurationProperty("Name")]
        [PrefsMemberName("Name")]
        [PrefsArgumentPosition("0")]
        [PrefsUniqueValueMember("IsUniqueReliefOrificeName")]
        [PrefsAlternateName("Designation")]
        public string Name
        {
            get { return (string)base["Name"]; }
            set { base["Name"] = value; }
        }

        [ConfigurationProperty("Override")]
        [PrefsMarkerProperty]
        public bool Override
        {
            get { return (bool)base["Override"]; }
            set { base["Override"] = value; }
        }

        [ConfigurationProperty("Designation")]
        [PrefsMemberName("Designation")]
        [PrefsArgumentPosition("1")]
        public string Designation
        {
            get { return (string)base["Designation"]; }
            set { base["Designation"] = value; }
        }

        [ConfigurationProperty("Area")]
        [PrefsArgumentPosition("2")]
        [PrefsMemberName("Area")]
        [PrefsUnits("cm2")]
        public double Area
        {
            get { return (double)base["Area"]; }
            set { base["Area"] = value; }
        }

        /// <summary>
        /// The member name tag differs from the property name, so the stored key is InletFlangeSize
        /// while the tag names InletFlangeNominalDiameter. The outlet side follows the same
        /// pattern.
        /// </summary>
        [ConfigurationProperty("InletFlangeSize")]
        [PrefsMemberName("InletFlangeNominalDiameter")]
        [PrefsUnits("inch")]
        public double InletFlangeSize
        {
            get { return (double)base["InletFlangeSize"]; }
            set { base["InletFlangeSize"] = value; }
        }

        [ConfigurationProperty("InletFlangeRating")]
        [PrefsMemberName("InletRating")]
        public double InletFlangeRating
        {
            get { return (double)base["InletFlangeRating"]; }
            set { base["InletFlangeRating"] = value; }
        }

        [ConfigurationProperty("OutletFlangeSize")]
        [PrefsMemberName("OutletFlangeNominalDiameter")]
        [PrefsUnits("inch")]
        public double OutletFlangeSize
        {
            get { return (double)base["OutletFlangeSize"]; }
            set { base["OutletFlangeSize"] = value; }
        }

        [ConfigurationProperty("OutletFlangeRating")]
        [PrefsMemberName("OutletRating")]
        public double OutletFlangeRating
        {
            get { return (double)base["OutletFlangeRating"]; }
            set { base["OutletFlangeRating"] = value; }
        }

        public OrificeElement()
        { }

        /// <summary>
        /// Parameter names shadow the properties, so the this-qualification routes each assignment
        /// to the property. Name and the flange values keep whatever the element holds by default.
        /// </summary>
        public OrificeElement(int Index, bool Override, string Designation, double Area)
        {
            this.Index = Index;
            this.Override = Override;
            this.Designation = Designation;
            this.Area = Area;
        }
    }
}
