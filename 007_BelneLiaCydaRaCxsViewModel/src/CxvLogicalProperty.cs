using System;
using System.ComponentModel;
using System.Windows.Markup;

namespace BelneLia.CydaRa.CxsViewModel
{
   /// <summary>
   /// Defines a property that contains logical tests.
   /// </summary>
   /// <remarks>
   /// Provides a CxvLogicalTestCollection that can be one or more tests against values in parameters or SXS properties. When
   /// all such conditions are met then the result of getting the CxvLogicalProperty is true.
   /// </remarks>
   [ContentProperty("Tests")]
   public class CxvLogicalProperty : CxvPropertyBase
   {
      /// <summary>
      /// Initializes a new instance of the CxvLogicalProperty class.
      /// </summary>
      public CxvLogicalProperty()
      {
         // And is the default for combining the Tests collection.
         this.Operator = CxvLogicalOperator.And;
      }


      /// <summary>
      /// Gets the collection of tests that will be evaluated as logical conditions.
      /// </summary>
      /// <seealso cref="BelneLia.CxsViewModel.CxvLogicalOperator"/>
      /// <seealso cref="BelneLia.CxsViewModel.CxvLogicalOperator.And"/>
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
      public CxvLogicalTestCollection Tests
      {
         get
         {
            return this._tests;
         }
      }
      /// <summary>
      /// Gets or sets an explicit SXS path to the data value.
      /// </summary>
      /// <overloads>
      /// Note that using the CxvLogicalTest item within the CxvLogicalTestCollection allows
      /// you to individually describe how to access each value.
      /// </overloads>
      /// <seealso cref="BelneLia.CxsViewModel.CxvLogicalTest.DataPath"/>
      [DefaultValue(null)]
      public string DataPath
      {
         get
         {
            return this._simpleDataPath;
         }
         set
         {
            this._simpleDataPath = value;
         }
      }
      /// <summary>
      /// Gets or sets an attribute relative to the DataPath.
      /// </summary>
      /// <overloads>
      /// This property is only used in combination with the CxvLogicalProperty.DataPath property.
      /// </overloads>
      /// <seealso cref="BelneLia.CxsViewModel.CxvLogicalProperty.DataPath"/>
      [DefaultValue(null)]
      public string DataAttribute
      {
         get
         {
            return this._simpleDataAttribute;
         }
         set
         {
            this._simpleDataAttribute = value;
         }
      }
      /// <summary>
      /// Gets or sets the name of a parameter to the test.
      /// </summary>
      [DefaultValue(null)]
      public string Parameter
      {
         get
         {
            return this._simpleParameter;
         }
         set
         {
            this._simpleParameter = value;
         }
      }
      /// <summary>
      /// Gets or sets the path a SXS value relative to the parent element.
      /// </summary>
      [DefaultValue(null)]
      public string PropertyPath
      {
         get
         {
            return this._simplePropertyPath;
         }
         set
         {
            this._simplePropertyPath = value;
         }
      }
      /// <summary>
      /// Gets or sets the value that the parameter, DataPath or PropertyPath is test against.
      /// </summary>
      [DefaultValue(null)]
      public object Value
      {
         get
         {
            return this._simpleValue;
         }
         set
         {
            this._simpleValue = value;
         }
      }


      /// <summary>
      /// Gets or sets a CxvLogicalOperator value that is the logical operator for the CxvLogicalTestCollection.
      /// </summary>
      /// <remarks>
      /// A CxvLogicalOperator Operator is required to start the calculation of the logical definition.
      /// The type of the operator is assumed to use the type of the data of the current parent test. Thus, the
      /// logical operator can start as an EqualTo operator. This Operator property is used only when the
      /// individual definition has no Operator property.
      /// </remarks>
      /// <seealso cref="BelneLia.CxsViewModel.CxvLogicalOperator"/>
      [DefaultValue(CxvLogicalOperator.And)]
      public CxvLogicalOperator Operator
      {
         get
         {
            return this._operator;
         }
         set
         {
            this._operator = value;
         }
      }
      /// <summary>
      /// See (xref: BelneLia.CydaRa.CxsViewModel.CxvPropertyBase.InternalGetPropertyValue"/>
      /// </summary>
      protected override object InternalGetPropertyValue(ICxvViewDataContainer dataContainer, CxvPropertyWatch dependencies)
      {
         // Locals start as the configured collection and operator, and are replaced only when the
         // simple form applies.
         CxvLogicalTestCollection tests = this._tests;
         CxvLogicalOperator logicalOperator = this._operator;
         // With no explicit tests, the DataPath, Parameter or PropertyPath shorthand is turned
         // into a single test. The checks run in that order, so only the first non-empty one is
         // used.
         if (this._tests.Count == 0)
         {
            // Ensure valid usage of simple definition of logical test
            if (this._operator == CxvLogicalOperator.And ||
               this._operator == CxvLogicalOperator.Or)
            {
               this._operator = CxvLogicalOperator.Equal;
            }

            if (!String.IsNullOrEmpty(this._simpleDataPath))
            {
               tests = new CxvLogicalTestCollection();
               tests.Add(new CxvLogicalTest() { DataPath = this._simpleDataPath, DataAttribute = this._simpleDataAttribute, Value = this._simpleValue, Operator = this._operator });
               // A single generated test is combined with And, so the result is that test's own
               // outcome.
               logicalOperator = CxvLogicalOperator.And;
            }
            else if (!String.IsNullOrEmpty(this._simpleParameter))
            {
               tests = new CxvLogicalTestCollection();
               tests.Add(new CxvLogicalTest() { Parameter = this._simpleParameter, Value = this._simpleValue, Operator = this._operator });
               logicalOperator = CxvLogicalOperator.And;
            }
            else if (!String.IsNullOrEmpty(this._simplePropertyPath))
            {
               tests = new CxvLogicalTestCollection();
               tests.Add(new CxvLogicalTest() { PropertyPath = this._simplePropertyPath, Value = this._simpleValue, Operator = this._operator });
               logicalOperator = CxvLogicalOperator.And;
            }
         }

         return new ViewData.CxvLogicalPropertyData(dataContainer, this, tests, logicalOperator);
      }

      private string _simpleDataPath;
      private string _simpleDataAttribute;
      private string _simpleParameter;
      private string _simplePropertyPath;
      /// <summary>
      /// The simple test compares against true unless Value is set.
      /// </summary>
      private object _simpleValue = true;
      private CxvLogicalTestCollection _tests = new CxvLogicalTestCollection();
      private CxvLogicalOperator _operator;
   }
}
