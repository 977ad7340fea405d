using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Markup;

namespace BelneLia.CydaRa.CxsViewModel
{
   /// <summary>
   /// Defines a math property based on multiple child math property definitions
   /// </summary>
   [ContentProperty("Operands")]
   public class CxvMathComplexOperand : CxvMathOperand
   {
      /// <summary>
      /// Gets or sets the operator to use for multiple child math property
      /// definitions.
      /// </summary>
      [DefaultValue(MutualOperator.Add)]
      public MutualOperator MutualOperator
      {
         get;
         set;
      }

      /// <summary>
      /// Gets the operand to use for this complex operand.
      /// </summary>
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
      public Collection<CxvMathOperand> Operands
      {
         get { return _operands; }
      }

      //   this is needed to at least allow serializing a single operand that uses DesignerSerializationVisibility.Content
      public bool ShouldSerializeOperands()
      {
         return _operands.Count > 0;
      }

      /// <summary>
      /// See (xref: BelneLia.CydaRa.CxsViewModel.CxvMathOperand.GetSelfOperatedValue"/>
      /// </summary>
      protected override double? GetSelfOperatedValue(ICxvViewDataContainer dataContainer, CxvPropertyWatch dependencies)
      {
         //   try the base property first
         double? value = base.GetSelfOperatedValue(
            dataContainer, dependencies);

         // A value from the base class wins outright, so the child operands are only evaluated
         // when the base gives nothing.
         if (value.HasValue)
            return value;

         // With no operands there is nothing to combine, so null is returned instead of the
         // operator's starting value, such as 0 for Add or 1 for Multiply.
         if (_operands.Count == 0)
            return null;

         List<double> operatedValues = new List<double>();

         // Each child is resolved against the same data container and dependency watch, so any
         // path a child reads is also watched for this operand. Children are resolved in
         // collection order.
         foreach (CxvMathOperand option in Operands)
         {
            operatedValues.Add(option.ResolveValue(dataContainer, dependencies));
         }

         return this.GetMutualOperatedValue(operatedValues);
      }
      
      private readonly Collection<CxvMathOperand> _operands = new Collection<CxvMathOperand>();

      /// <summary>
      /// Folds the child values with MutualOperator. Any value that is not Multiply, Max or Min
      /// falls through to the sum. For example, 2, 3 and 4 give 9 for Add, 24 for Multiply, 4 for
      /// Max and 2 for Min.
      /// </summary>
      private double GetMutualOperatedValue(List<double> operatedValues)
      {
         switch (this.MutualOperator)
         {
         case MutualOperator.Multiply:
            // The product starts at 1, the identity for multiplication, so a single operand
            // returns its own value.
            double product = 1;
            foreach (double value in operatedValues)
               product *= value;
            return product;
         case MutualOperator.Max:
            double max = Double.MinValue; ;
            foreach (double value in operatedValues)
               max = Math.Max(max, value);
            return max;
         case MutualOperator.Min:
            double min = Double.MaxValue; ;
            foreach (double value in operatedValues)
               min = Math.Min(min, value);
            return min;
         }
         //   Add is default value
         double sum = 0;
         foreach (double value in operatedValues)
            sum += value;
         return sum;
      }

   }
}
