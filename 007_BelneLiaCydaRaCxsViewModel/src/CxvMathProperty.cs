using System.ComponentModel;
using System.Windows.Markup;

namespace BelneLia.CydaRa.CxsViewModel
{
   /// <summary>
   /// Defines a math property
   /// </summary>
   /// <remarks>
   /// Can be a simple constant value, a path into the SXS tree or a bound
   /// parameter.
   /// </remarks>
   [ContentProperty("Operand")]
   public class CxvMathProperty : CxvPropertyBase
   {
      /// <summary>
      /// Gets or sets the operand to use for this property.
      /// </summary>
      [DefaultValue(null)]
      public CxvMathOperand Operand
      {
         // May be null. Reading it is left to CxvMathPropertyData.
         get;
         set;
      }


      /// <summary>
      /// See (xref: BelneLia.CydaRa.CxsViewModel.CxvPropertyBase.InternalGetPropertyValue"/>
      /// </summary>
      protected override object InternalGetPropertyValue(ICxvViewDataContainer dataContainer, CxvPropertyWatch dependencies)
      {
         return new ViewData.CxvMathPropertyData(dataContainer, this);
      }
   }
}
