using System;
using System.ComponentModel;
using System.Windows.Markup;

namespace BelneLia.CydaRa.CxsViewModel
{
   /// <summary>
   /// Defines a choice for a property selector.
   /// </summary>
   [ContentProperty("Property")]
   public class CxvPropertyChoice
   {
      /// <summary>
      /// Initializes a new instance of the CxvPropertyChoice class.
      /// </summary>
      public CxvPropertyChoice()
      {
         this.IsDefaultChoice = false;
      }

      /// <summary>
      /// Gets the collection of conditions that must all test true for the CxvPropertyChoice to be used.
      /// </summary>
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
      public CxvLogicalTestCollection Conditions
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
      [DefaultValue(true)]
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
      /// <seealso cref="BelneLia.CxsViewModel.CxvLogicalOperator"/>
      /// <seealso cref="BelneLia.CxsViewModel.CxvLogicalOperator.And"/>
      [DefaultValue(CxvLogicalOperator.Equal)]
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
      /// Gets or sets a string of data used for tracing.
      /// </summary>
      [DefaultValue(null)]
      public string TraceData
      {
         get;
         set;
      }
      /// <summary>
      /// Gets or sets a string value indicating if this choice is the default choice.
      /// </summary>
      [DefaultValue(false)]
      public bool IsDefaultChoice
      {
         get;
         set;
      }
      /// <summary>
      /// Gets of sets the CxvPropertyBase of the current choice.
      /// </summary>
      [DefaultValue(null)]
      public CxvPropertyBase Property
      {
         get;
         set;
      }
      /// <summary>
      /// Evaluate all the conditions in the CxvPropertyChoice against the given data context.
      /// </summary>
      /// <param name="dataContainer">The containing object.</param>
      /// <param name="dependencies">A CxvPropertyWatch.</param>
      /// <returns>
      /// Returns true if all the conditions pass.
      /// </returns>
      /// <seealso cref="BelneLia.CxsViewModel.CxvLogicalTestCollection.EvaluateConditions"/>
      public Nullable<bool> Evaluate(ICxvViewDataContainer dataContainer, CxvPropertyWatch dependencies)
      {
         CxvLogicalTestCollection tests = this._tests;
         CxvLogicalOperator logicalOperator = this._operator;
         // The shorthand is expanded into a new collection on every call. The Conditions
         // collection itself is never modified.
         if (this._tests.Count == 0)
         {
            if (!String.IsNullOrEmpty(this._simpleDataPath))
            {
               tests = new CxvLogicalTestCollection();
               // The configured Operator becomes the comparison of the single test, while the
               // tests are joined with And.
               tests.Add(new CxvLogicalTest() { DataPath = this._simpleDataPath, DataAttribute = this._simpleDataAttribute, Value = this._simpleValue, Operator = this._operator });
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
         if (tests == null || tests.Count <= 0)
         {
            return true;
         }
         // When Conditions is non-empty, the configured Operator joins the tests instead.
         return tests.EvaluateConditions(logicalOperator, dataContainer, dependencies);
      }
      private string _simpleDataPath;
      private string _simpleDataAttribute;
      private string _simpleParameter;
      private string _simplePropertyPath;
      private object _simpleValue = true;
      private CxvLogicalOperator _operator;
      private CxvLogicalTestCollection _tests = new CxvLogicalTestCollection();
   }
}
