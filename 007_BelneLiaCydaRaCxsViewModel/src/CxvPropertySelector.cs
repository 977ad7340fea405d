using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Windows.Markup;

namespace BelneLia.CydaRa.CxsViewModel
{
   /// <summary>
   /// Defines a collection of CxvPropertybase instances where each choice is determined by a CxvLogicalProperty-like set of tests.
   /// </summary>
   [ContentProperty("Choices")]
   public class CxvPropertySelector : CxvPropertyBase
   {
      /// <summary>
      /// Initializes a new instance of the CxvPropertySelector class.
      /// </summary>
      public CxvPropertySelector()
      {
      }

      /// <summary>
      /// Gets or sets the message that is used for tracing when the property is accessed.
      /// </summary>
      [DefaultValue(null)]
      public string TraceMessage
      {
         get;
         set;
      }

      /// <summary>
      /// Gets the collection of CxvPropertyChoice items that will be evaluated to find the property to access.
      /// </summary>
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
      public Collection<CxvPropertyChoice> Choices
      {
         get { return this._properties; }
      }

      /// <summary>
      /// See (xref: BelneLia.CydaRa.CxsViewModel.CxvPropertyBase.GetParametricValue_1"/>
      /// </summary>
      public override object GetParametricValue(ICxvViewDataContainer dataContainer, CxvPropertyWatch dependencies)
      {
         // Yields the DataPath of the selected choice only when that choice is a
         // CxvVariableProperty. Otherwise the result is null.
         CxvPropertyChoice choice = GetSelectedChoice(dataContainer, dependencies);
         if (choice != null)
         {
            CxvVariableProperty envProperty = choice.Property as CxvVariableProperty;
            if (envProperty != null)
            {
               return envProperty.DataPath;
            }
         }
         return null;
      }

      /// <summary>
      /// See (xref: BelneLia.CydaRa.CxsViewModel.CxvPropertyBase.InternalGetPropertyValue"/>
      /// </summary>
      protected override object InternalGetPropertyValue(ICxvViewDataContainer dataContainer, CxvPropertyWatch dependencies)
      {
         object value = null;
         CxvPropertyChoice choice = GetSelectedChoice(dataContainer, dependencies);
         // TraceMessage is a composite format string. {0} receives the choice's TraceData, or a
         // placeholder when no choice matched.
         if (!String.IsNullOrEmpty(this.TraceMessage))
         {
            string traceString = choice != null ? choice.TraceData : "<no choice selected>";
            Trace.WriteLine(String.Format(CultureInfo.InvariantCulture, this.TraceMessage, traceString));
         }
         if (choice != null && choice.Property != null)
         {
            value = choice.Property.GetPropertyValue(dataContainer, dependencies);

         }
         return value;
      }

      /// <summary>
      /// Returns the first non-default choice whose conditions evaluate true, in collection order.
      /// A default choice is never evaluated. If several are marked default, the last one is
      /// returned. It is returned only when no other choice matches.
      /// </summary>
      private CxvPropertyChoice GetSelectedChoice(ICxvViewDataContainer dataContainer, CxvPropertyWatch dependencies)
      {
         CxvPropertyChoice defaultChoice = null;
         foreach (CxvPropertyChoice choice in this.Choices)
         {
            if (choice.IsDefaultChoice)
            {
               defaultChoice = choice;
               continue;
            }

            Nullable<bool> conditionsPassed = choice.Evaluate(dataContainer, dependencies);
            // A null evaluation result counts as not passed.
            if (conditionsPassed.HasValue && conditionsPassed.Value)
            {
               return choice;
            }
         }
         return defaultChoice;
      }

      private Collection<CxvPropertyChoice> _properties = new Collection<CxvPropertyChoice>();

   }
}
