using System.ComponentModel;

namespace BelneLia.CydaRa.CxsViewModel
{
   /// <summary>
   /// Defines a named parameter that can be accessed via CxvParameterProperty
   /// </summary>
   public class CxvParameter : CxvObservableObject
   {
      /// <summary>
      /// Gets or sets the name of the parameter.
      /// </summary>
      [DefaultValue(null)]
      public string Name { get; set; }

      /// <summary>
      /// Gets or sets the value of the parameter.
      /// </summary>
      [DefaultValue(null)]
      public object Value
      {
         get { return _value; }
         set
         {
            // Assigning an equivalent value neither stores it nor raises "Value", which prevents
            // redundant notifications to watchers.
            if (!CxvHelpers.ValuesEquivalent(_value, value))
            {
               _value = value;
               OnPropertyChanged("Value");
            }
         }
      }
      private object _value;
   }



}
