/*
 * Declares the distribution schema's namespace and prefix, and two enums for flexible fields. One
 * enum is a fixed set of parcel slot names; the other lists the kinds of value a slot can hold.
 * Both serialize through XmlSerializer as their attribute text, and their numbers follow
 * declaration order from 0.
 */
using System.Xml.Serialization;

namespace BelneLia.Enterprise.Integration.Schemas.Distribution
{
    /// <summary>
    /// Twenty numbered slots. piFF1 is 0 and piFF20 is 19, so each number is one less than the
    /// name's suffix. A further slot needs a new member at the end, or existing numbers shift.
    /// </summary>
    [System.Serializable]
    public enum ParcelFlexField
    {
        [System.Xml.Serialization.XmlEnumAttribute("piFF1")]
        piFF1,
        
        [System.Xml.Serialization.XmlEnumAttribute("piFF2")]
        piFF2, 
        
        [System.Xml.Serialization.XmlEnumAttribute("piFF3")]
        piFF3, 

        [System.Xml.Serialization.XmlEnumAttribute("piFF4")]
        piFF4, 
        [System.Xml.Serialization.XmlEnumAttribute("piFF5")]
        piFF5, 
        
        [System.Xml.Serialization.XmlEnumAttribute("piFF6")]
        piFF6, 

        [System.Xml.Serialization.XmlEnumAttribute("piFF7")]
        piFF7, 
        [System.Xml.Serialization.XmlEnumAttribute("piFF8")]
        piFF8, 

        [System.Xml.Serialization.XmlEnumAttribute("piFF9")]
        piFF9, 

        [System.Xml.Serialization.XmlEnumAttribute("piFF10")]
        piFF10,
        [System.Xml.Serialization.XmlEnumAttribute("piFF11")]
        piFF11, 
        
        [System.Xml.Serialization.XmlEnumAttribute("piFF12")]
        piFF12, 
        
        [System.Xml.Serialization.XmlEnumAttribute("piFF13")]
        piFF13, 
        
        [System.Xml.Serialization.XmlEnumAttribute("piFF14")]
        piFF14, 
        
        [System.Xml.Serialization.XmlEnumAttribute("piFF15")]
        piFF15, 
       
        [System.Xml.Serialization.XmlEnumAttribute("piFF16")]
        piFF16, 
        
        [System.Xml.Serialization.XmlEnumAttribute("piFF17")]
        piFF17, 
        
        [System.Xml.Serialization.XmlEnumAttribute("piFF18")]
        piFF18, 
        
        [System.Xml.Serialization.XmlEnumAttribute("piFF19")]
        piFF19, 
        
        [System.Xml.Serialization.XmlEnumAttribute("piFF20")]
        piFF20, 
    }

    /// <summary>
    /// Value kinds for a flex field. String is 0, so an unset value reads as String. The XML text
    /// is capitalised ("String"), unlike "string" in the common DataTypeType.
    /// </summary>
    [System.Serializable]
    public enum FlexFieldDataTypes
    {
        [System.Xml.Serialization.XmlEnumAttribute("String")]
        String,
        
        [System.Xml.Serialization.XmlEnumAttribute("Boolean")]
        Boolean, 
        
        [System.Xml.Serialization.XmlEnumAttribute("Date")]
        Date, 
        
        [System.Xml.Serialization.XmlEnumAttribute("Number")]
        Number, 
    }

    /// <summary>
    /// This Schema struct has the same name as those in the Common and Header namespaces, so code
    /// that imports more than one of them must qualify which one it means.
    /// </summary>
    public struct Schema
    {
        public const string Namespace = @"http://www.belnelia.com/namespace/bpd/2011/Distribution";
        public const string Alias = @"Dist";
    }
}
