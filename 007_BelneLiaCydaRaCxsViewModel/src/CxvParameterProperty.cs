using System;
using System.ComponentModel;
using System.Linq;

namespace BelneLia.CydaRa.CxsViewModel
{
   /// <summary>
   /// Defines a view property that is connected to a parameter.
   /// </summary>
   public class CxvParameterProperty : CxvPropertyBase
   {
      /// <summary>
      /// Gets or sets the name of the parameter as an explicit value with no wild cards.
      /// </summary>
      /// <example>
      /// {SCOPE}&lt;parameter name="Seed"&gt;5&lt;/parameter&gt;&lt;property name="Rand.Seed" parameter ="Seed">&lt;/property&gt;{/SCOPE}
      /// </example>
      /// <seealso cref="BelneLia.CxsViewModel.CxvParameterProperty.Parameter"/>
      [DefaultValue(null)]
      public string Parameter { get; set; }
      /// <summary>
      /// Gets or sets an explicit SXS path expressed as a SXS moniker.
      /// </summary>
      /// <seealso cref="BelneLia.CxsViewModel.CxvParameterProperty.Parameter"/>
      [DefaultValue(null)]
      public string PropertyPath { get; set; }
      /// <summary>
      /// Gets the name of the parameter with wild card resolved.
      /// </summary>
      public string ParameterResolved
      {
         get
         {
            // With no explicit Parameter, the property's own Name doubles as the parameter name.
            if (String.IsNullOrEmpty(Parameter))
            {
               return Name;
            }
            return Parameter;
         }
      }
      /// <summary>
      /// Gets or sets the default value of the parameter.
      /// </summary>
      [DefaultValue(null)]
      public object Value
      {
         get;
         set;
      }
      /// <summary>
      /// Value provided in the parameter name overrides any values defined in the parametric definition.
      /// </summary>
      /// <remarks>
      /// When set true the Value parameter overrides
      /// any values for that parameter name declared in the parameteric definition. Default
      /// is false.
      /// </remarks>
      [DefaultValue(false)]
      public bool IsLocal
      {
         get;
         set;
      }
      /// <summary>
      /// Gets or sets the flag that determines if the property is read only.
      /// </summary>
      [DefaultValue(false)]
      public bool IsReadOnly
      {
         get;
         set;
      }
      /// <summary>
      /// Gets  or sets the name of the parameter or the path that is examined to see if the property is read only.
      /// </summary>
      public string IsReadOnlyParamter { get; set; }
      /// <summary>
      /// Gets or sets the path to the value that is used to determine if the property is read only.
      /// </summary>
      public string IsReadOnlyPropertyPath { get; set; }
      /// <summary>
      /// Gets or sets the flag that indicates the property is calculated and cannot be edited by the user.
      /// </summary>
      [DefaultValue(false)]
      public bool IsCalculated { get; set; }
      /// <summary>
      /// Gets or sets the flag that determines if the value is entered.
      /// </summary>
      [DefaultValue(false)]
      public bool IsEntered { get; set; }
      /// <summary>
      /// Gets or sets the type of value that the parameter represents.
      /// </summary>
      [DefaultValue(null)]
      public Type ValueType { get; set; }

      /// <summary>
      /// See (xref: BelneLia.CydaRa.CxsViewModel.CxvPropertyBase.InternalGetPropertyValue"/>
      /// </summary>
      protected override object InternalGetPropertyValue(ICxvViewDataContainer dataContainer, CxvPropertyWatch dependencies)
      {
         return new ViewData.CxvParameterPropertyData(dataContainer, this);
      }


      /// <summary>
      /// See (xref: BelneLia.CydaRa.CxsViewModel.CxvPropertyBase.RegisterLocalParameters"/>
      /// </summary>
      public override void RegisterLocalParameters(CxvParameterCollection parameters)
      {
         // Only local properties seed a parameter, and only with their Value and only when none of
         // that name exists yet.
         if (!IsLocal)
         {
            return;
         }
         if (parameters == null)
         {
            return;
         }
         string resolvedName = ParameterResolved;
         if (!String.IsNullOrEmpty(resolvedName))
         {
            parameters.EnsureParameter(resolvedName, Value);
         }
      }

      /// <summary>
      /// See (xref: BelneLia.CydaRa.CxsViewModel.CxvPropertyBase.GetParametricValue"/>
      /// </summary>
      public override object GetParametricValue(ICxvViewDataContainer dataContainer, CxvPropertyWatch dependencies)
      {
         if (dataContainer == null)
         {
            return null;
         }

         // PropertyPath takes precedence over a parameter name. When both are empty the result
         // stays null.
         object result = null;
         string paramenterName = ParameterResolved;
         if (!String.IsNullOrEmpty(PropertyPath))
         {
            result = dataContainer.ResolveViewPropertyPath(PropertyPath, dependencies);
         }
         else if (!String.IsNullOrEmpty(paramenterName))
         {
            // For a name like "Prefix@Sel", the text after the last '@' names another parameter.
            // Its value, as a string, replaces the suffix. If Sel holds 2, the name resolved is
            // "Prefix2".
            if (paramenterName.Contains('@'))
            {
               int atPos = paramenterName.LastIndexOf('@');
               string pattern = paramenterName.Substring(atPos + 1);
               // The selector parameter is resolved without the dependency watch, so a later
               // change to it alone is not reported through dependencies.
               string pvalue = CxsConverter.ValueToString(dataContainer.ResolveParameter(pattern));
               string rname = paramenterName.Substring(0, atPos) + pvalue;

               result = dataContainer.ResolveParameter(rname, Value, IsLocal, dependencies);
            }
            else
            {
               result = dataContainer.ResolveParameter(paramenterName, Value, IsLocal, dependencies);
            }
         }

         return result;
      }

      /// <summary>
      /// See (xref: BelneLia.CydaRa.CxsViewModel.CxvPropertyBase.SetParametricValue"/>
      /// </summary>
      public override void SetParametricValue(ICxvViewDataContainer dataContainer, object value)
      {
         if (dataContainer == null)
         {
            return;
         }
         string ParameterString = ParameterResolved;

         // Writes follow the same precedence and '@' expansion as GetParametricValue, so a read
         // and a write resolve to the same target.
         if (!String.IsNullOrEmpty(PropertyPath))
         {
            dataContainer.ResolveUpdateViewPropertyPath(PropertyPath, value);
         }
         else if (!String.IsNullOrEmpty(ParameterString))
         {
            if (ParameterString.Contains('@'))
            {
               int atPos = ParameterString.LastIndexOf('@');
               string pattern = ParameterString.Substring(atPos + 1);
               string pvalue = CxsConverter.ValueToString(dataContainer.ResolveParameter(pattern));
               string rname = ParameterString.Substring(0, atPos) + pvalue;

               dataContainer.ResolveUpdateParameter(rname, value, IsLocal);
            }
            else
            {
               dataContainer.ResolveUpdateParameter(ParameterString, value, IsLocal);
            }
         }
      }

      /// <summary>
      /// Gets the current value of the IsReadOnly parameter for this view model property.
      /// </summary>
      /// <param name="dataContainer">The data container object.</param>
      /// <param name="dependencies">The dependency properties.</param>
      /// <returns>The current value of IsReadOnly.</returns>
      public bool GetParametricIsReadOnly(ICxvViewDataContainer dataContainer, CxvPropertyWatch dependencies)
      {
         if (dataContainer == null)
         {
            return false;
         }
         bool parametricIsReadOnly = false;
         // IsReadOnlyPropertyPath takes precedence over IsReadOnlyParamter. A null or non-boolean
         // result counts as not read-only.
         if (!String.IsNullOrEmpty(this.IsReadOnlyPropertyPath))
         {
            parametricIsReadOnly = CxsConverter.ValueToBoolean(dataContainer.ResolveViewPropertyPath(IsReadOnlyPropertyPath, dependencies)) ?? false;
         }
         else if (!String.IsNullOrEmpty(this.IsReadOnlyParamter))
         {
            if (this.IsReadOnlyParamter.Contains('@'))
            {
               int atPos = IsReadOnlyParamter.LastIndexOf('@');
               string pattern = IsReadOnlyParamter.Substring(atPos + 1);
               string pvalue = CxsConverter.ValueToString(dataContainer.ResolveParameter(pattern));
               string rname = IsReadOnlyParamter.Substring(0, atPos) + pvalue;

               // The property's own Value and IsLocal are passed as the default and scope for the
               // read-only parameter as well.
               parametricIsReadOnly = CxsConverter.ValueToBoolean(dataContainer.ResolveParameter(rname, Value, IsLocal, dependencies)) ?? false;
            }
            else
            {
               parametricIsReadOnly = CxsConverter.ValueToBoolean(dataContainer.ResolveParameter(IsReadOnlyParamter, Value, IsLocal, dependencies)) ?? false;
            }
         }
         return parametricIsReadOnly;
      }
   }
}
