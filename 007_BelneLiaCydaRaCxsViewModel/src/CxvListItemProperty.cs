using System;
using System.Collections.Generic;

namespace BelneLia.CydaRa.CxsViewModel
{
   /// <summary>
   /// Defines a view property whose value is the list of the values its items (such as a group of
   /// option buttons) may take.
   /// </summary>
   public class CxvListItemProperty : CxvPropertyBase
   {
      /// <summary>
      /// Gets or sets the values the items accept; a value outside this list is not one of them.
      /// </summary>
      public List<object> AccessibleValueItems { get; set; }

      public override Type GetPropertyType()
      {
         return typeof(List<object>);
      }

      protected override object InternalGetPropertyValue(ICxvViewDataContainer dataContainer, CxvPropertyWatch dependencies)
      {
         return AccessibleValueItems;
      }
   }
}
