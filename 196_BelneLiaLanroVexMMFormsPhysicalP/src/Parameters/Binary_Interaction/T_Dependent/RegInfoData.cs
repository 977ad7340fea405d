/*
 * Stores twenty string fields in a NotifiablePropertiesObject. Each field is kept under a key
 * equal to its property name and reads back as an empty string when it has never been set. Nothing
 * here parses, checks or links the fields; callers fill them and read them back as plain text.
 */
using System;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Parameters.Binary_Interaction.T_Dependent
{
    /// <summary>
    /// Plain property-bag type with no constructor logic; every value lives in the base object's
    /// store, not in fields of this class.
    /// </summary>
    public class RegInfoData : NotifiablePropertiesObject
    {
	 /// <summary>
	 /// Get and set pass the same key and must stay equal, or a value set under one key reads back
	 /// as the empty default under the other.
	 /// </summary>
	 public string dbank
        {
        get { return GetValue<String>(string.Empty, "dbank"); }
        set { SetValue(value, "dbank"); }
        }
	 public string parameter
        {
        get { return GetValue<String>(string.Empty, "parameter"); }
        set { SetValue(value, "parameter"); }
        }
	 public string compi
        {
        get { return GetValue<String>(string.Empty, "compi"); }
        set { SetValue(value, "compi"); }
        }
	 public string compj
        {
        get { return GetValue<String>(string.Empty, "compj"); }
        set { SetValue(value, "compj"); }
        }
	 public string sigma
        {
        get { return GetValue<String>(string.Empty, "sigma"); }
        set { SetValue(value, "sigma"); }
        }
	 /// <summary>
	 /// Limits and deviations are held as text, so any numeric range, unit or format is up to the
	 /// code that fills or reads them.
	 /// </summary>
	 public string tLimits
        {
        get { return GetValue<String>(string.Empty, "tLimits"); }
        set { SetValue(value, "tLimits"); }
        }
	 public string pLimits
        {
        get { return GetValue<String>(string.Empty, "pLimits"); }
        set { SetValue(value, "pLimits"); }
        }
	 public string xLimits
        {
        get { return GetValue<String>(string.Empty, "xLimits"); }
        set { SetValue(value, "xLimits"); }
        }
	 public string x1Limits
        {
        get { return GetValue<String>(string.Empty, "x1Limits"); }
        set { SetValue(value, "x1Limits"); }
        }
	 public string x2Limits
        {
        get { return GetValue<String>(string.Empty, "x2Limits"); }
        set { SetValue(value, "x2Limits"); }
        }
	 public string henryLimits
        {
        get { return GetValue<String>(string.Empty, "henryLimits"); }
        set { SetValue(value, "henryLimits"); }
        }
	 public string henryDeviation
        {
        get { return GetValue<String>(string.Empty, "henryDeviation"); }
        set { SetValue(value, "henryDeviation"); }
        }
	 public string tDeviation
        {
        get { return GetValue<String>(string.Empty, "tDeviation"); }
        set { SetValue(value, "tDeviation"); }
        }
	 public string pDeviation
        {
        get { return GetValue<String>(string.Empty, "pDeviation"); }
        set { SetValue(value, "pDeviation"); }
        }
	 public string xDeviation
        {
        get { return GetValue<String>(string.Empty, "xDeviation"); }
        set { SetValue(value, "xDeviation"); }
        }
	 public string x1Deviation
        {
        get { return GetValue<String>(string.Empty, "x1Deviation"); }
        set { SetValue(value, "x1Deviation"); }
        }
	 public string x2Deviation
        {
        get { return GetValue<String>(string.Empty, "x2Deviation"); }
        set { SetValue(value, "x2Deviation"); }
        }
	 public string xTDeviation
        {
        get { return GetValue<String>(string.Empty, "xTDeviation"); }
        set { SetValue(value, "xTDeviation"); }
        }
	 public string sCitation
        {
        get { return GetValue<String>(string.Empty, "sCitation"); }
        set { SetValue(value, "sCitation"); }
        }
	 /// <summary>
	 /// Only this field's name starts with a capital letter; its key string matches it exactly,
	 /// including case.
	 /// </summary>
	 public string CompBasis
        {
        get { return GetValue<String>(string.Empty, "CompBasis"); }
        set { SetValue(value, "CompBasis"); }
        }



    }
}
