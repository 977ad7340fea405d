using System;
using System.ComponentModel;
using System.Windows.Markup;
using BelneLia.CydaRa.CxsViewModel.Internal;
using BelneLia.CydaRa.CxsViewModel.ViewData;

namespace BelneLia.CydaRa.CxsViewModel
{
	/// <summary>
	/// A base class for all entities that describe index bases for a vector property type.
	/// </summary>
	public class CxvIndexBasisBase
	{
		/// <summary>
		/// Gets or sets the name of this index basis specification (deprecated).
		/// </summary>
		[DefaultValue(null)]
		public string Name { get; set; }

		/// <summary>
		/// The base basis yields empty basis data; derived bases override this to build data from
		/// their own settings.
		/// </summary>
		public virtual CxvIndexBasisBaseData CreateData(ICxvViewDataContainer dataContainer, CxvPropertyWatch dependencies)
		{
			return new CxvIndexBasisBaseData();
		}
	}

	/// <summary>
	/// A class that represents a vector index basis definition that refers to a count of elements.
	/// </summary>
	public class CxvFixedCountIndexBasis : CxvIndexBasisBase
	{
		/// <summary>
		/// Gets or sets the number of items in the list.
		/// </summary>
		[DefaultValue(0)]
		public int FixedCount { get; set; }

		/// <summary>
		/// Gets or sets the integer from which the first element of the list has its index.
		/// </summary>
		[DefaultValue(0)]
		public int StartIndex { get; set; }

		/// <summary>
		/// Hold effect of the property USE_GRADE_INDEX, for which there is no implemented alternative.
		/// </summary>
		[DefaultValue(false)]
		public bool UseGradeIndex { get; set; }

		/// <summary>
		/// Fixed-count data is built from this definition alone; the container and dependencies are
		/// not needed.
		/// </summary>
		public override CxvIndexBasisBaseData CreateData(ICxvViewDataContainer dataContainer, CxvPropertyWatch dependencies)
		{
			return new CxvFixedCountIndexBasisData(this);
		}
	}

	/// <summary>
	/// A class that represents a vector index basis definition that refers to a count fetched from a data path of an item.
	/// </summary>
	public class CxvChildCountIndexBasis : CxvIndexBasisBase
	{
		/// <summary>
		/// Gets or sets the data path, relative to this property's context.
		/// </summary>
		[DefaultValue(null)]
		public string DataPath { get; set; }

		/// <summary>
		/// Gets or sets a flag the represents that to use the IDs of individual children rather than numeric indexes.
		/// </summary>
		[DefaultValue(false)]
		public bool UseChildId { get; set; }

		/// <summary>
		/// Gets or sets a flag the represents that to use the values of individual children rather than numeric indexes.
		/// </summary>
		[DefaultValue(false)]
		public bool UseChildValue { get; set; }



		/// <summary>
		/// Gets or sets the optional flag that tells to use the same index basis as the parent
		/// </summary>
		[DefaultValue(null)]
		public bool? ProxyRow { get; set; }

		/// <summary>
		/// Child-count data keeps the container so it can read the count from DataPath later. The
		/// dependencies watch is not passed on.
		/// </summary>
		public override CxvIndexBasisBaseData CreateData(ICxvViewDataContainer dataContainer, CxvPropertyWatch dependencies)
		{
			return new CxvChildCountIndexBasisData(this, dataContainer);
		}

		/// <summary>
		/// Gets or sets the minimum number of children to use for the index basis; useful to force a minimum number of children possibly with value displayed as EMPTY or NULL. Optional, no effect on existing property values with sufficient values.
		/// </summary>
		[DefaultValue(null)]
        public int? MinimumRows { get; set; }

		/// <summary>
		/// Gets or sets the maximum number of children to use for the index basis; useful to force no more than this number of children. Optional, no effect on existing property values with less than this number of children.
		/// </summary>
		[DefaultValue(null)]
        public int? MaximumRows { get; set; }

		/// <summary>
		/// Gets or sets the option to force the child count to assume an equal number of rows in other properties referencing the same basis path; uses maximum of grader basis rows or ungraded basis rows.
		/// </summary>
		/// <remarks>This option takes effect only if any of the property values read so far were of ungraded mode. This is useful to represent a graded collection from a child count of an ungraded collection.</remarks>
		[DefaultValue(null)]
        public bool? IsNotJagged { get; set; }

		/// <summary>
		/// Gets or sets a list of property paths to ignore counts during the graded-jagged test.
		/// </summary>
		[DefaultValue(null)]
        public System.Collections.ObjectModel.Collection<string> LinkedPaths { get; set; }
    }

	/// <summary>
	/// A class that represents a vector index basis definition that refers to a count fetched from a data path of an item.  This basis returns a basis data item that will return the row indexes on multiple levels.
	/// </summary>
	public class CxvSecondLevelChildCountIndexBasis : CxvChildCountIndexBasis
	{
		/// <summary>
		/// Same settings as the child-count basis, but the data produced returns row indexes on
		/// multiple levels.
		/// </summary>
		public override CxvIndexBasisBaseData CreateData(ICxvViewDataContainer dataContainer, CxvPropertyWatch dependencies)
		{
			return new CxvSecondLevelChildCountIndexBasisData(this, dataContainer);
		}
	}

	/// <summary>
	/// A class that represents a vector index basis definition that refers to a count fetched from a data path of an item.  This basis returns a basis data item that will return the row indexes on multiple levels.
	/// This class is only being used by new column basis view, Wolf and vleKV use this view.
	/// </summary>
	public class CxvSecondLevelChildCountIndexBasisNew : CxvChildCountIndexBasis
	{
		/// <summary>
		/// Same settings as the second-level basis, paired with a different data class.
		/// </summary>
		public override CxvIndexBasisBaseData CreateData(ICxvViewDataContainer dataContainer, CxvPropertyWatch dependencies)
		{
			return new CxvSecondLevelChildCountIndexBasisDataNew(this, dataContainer);
		}
	}

	/// <summary>
	/// A class that represents a vector index basis definition that refers to a count calculated by the data binding framework.
	/// </summary>
	public class CxvParameterIndexBasis : CxvIndexBasisBase
	{
		/// <summary>
		/// Names the parameter that supplies the count; it is resolved through the container given
		/// to CreateData.
		/// </summary>
		[DefaultValue(null)]
		public string Parameter { get; set; }

		/// <summary>
		/// The container is kept so the parameter can be looked up when the data is evaluated.
		/// </summary>
		public override CxvIndexBasisBaseData CreateData(ICxvViewDataContainer dataContainer, CxvPropertyWatch dependencies)
		{
			return new CxvParameterIndexBasisData(this, dataContainer);
		}
	}

	/// <summary>
	/// A class that represents a vector index basis definition that refers to a set of items.
	/// </summary>
	public class CxvStringSetIndexBasis : CxvIndexBasisBase
	{
		/// <summary>
		/// Gets or sets a flag the represents that to use the IDs of individual children rather than numeric indexes.
		/// </summary>
		[DefaultValue(false)]
		public bool UseChildId { get; set; }

		/// <summary>
		/// Gets or sets the data path to where the items are stored.
		/// </summary>
		[DefaultValue(null)]
		public string[] Items { get; set; }

		/// <summary>
		/// Creates the data object given this entity.
		/// </summary>
		/// <param name="dataContainer">The data container.</param>
		/// <param name="dependencies">property watch object, keeping track of side-effects.</param>
		/// <returns>The created index basis data object</returns>
		public override CxvIndexBasisBaseData CreateData(ICxvViewDataContainer dataContainer, CxvPropertyWatch dependencies)
		{
			// The items array goes in unchanged, including a null array; the dependencies watch is
			// unused.
			return new CxvStringSetIndexBasisData(this, dataContainer);
		}
	}

	/// <summary>
	/// A class that represents a property that contains a list of items, indexible by the user interface.
	/// </summary>
	public class CxvVectorProperty : CxvStatePropertyBase
	{
		#region Constructor

		/// <summary>
		/// Initializes a new instance of the CxvArrayCount class.
		/// </summary>
		public CxvVectorProperty()
		{
		}

		#endregion

		/// <summary>
		/// Gets or sets the index basis by which data on this item is selected.
		/// 
		/// This define the elements contained in the vector.
		/// </summary>
		/// <remarks>
		/// CxvVectorProperty are in fact generic, meaning that indexes can mean different things for each vector. For instance, for the list of plates of a column, IndexBasis can represent the number of plates of the columns. Another example, a tabular view for a given tray, IndexBasis could represent the list of phases in that tray.
		/// </remarks>
		[DefaultValue(null)]
		public CxvIndexBasisBase IndexBasis { get; set; }


		/// <summary>
		/// Gets or sets the property description that represents the element template for the property. This property description forms the basis to evaluate element property values at every index.
		/// 
		/// If omitted, and a user interface needs an element, the runtime environment will use ItemType to perform a type resolve of a view model type and create it.
		/// </summary>
		[DefaultValue(null)]
		public CxvPropertyBase ItemTemplate { get; set; }

		/// <summary>
		/// Gets or sets the type to attempt to create if there is no element template item.
		/// </summary>
		/// <remarks>
		/// Currently neither of these properties is defined in MVVM definition.
		/// </remarks>
		[DefaultValue(null)]
		public Type ItemType { get; set; }

		/// <summary>
		/// Used in FlexibleSpecGroupColumn.cxp, FlexibleRefConFlexAdv.cxp, HydrSpec.cxp, GenRxnSpec.cxp.  Indicates whether it is allowed to add/remove/move a list item (set to true for lists)
		/// </summary>
		/// <remarks>
		/// This option is Optional.
		/// Cannot work with fixed size lists, if the list is fixed size. If you add new cxvlist
		/// to this cxvarray (say, from an .xml View definition file), then the cxvlist won't change its fixed size
		/// even if ICxvContainer.IsFixedSize is set to false in the design-time model tree (in current CxEditor
		/// implementation)
		/// </remarks>
		[DefaultValue(null)]
		public bool? AllowCollectionChange { get; set; }

		#region Overrides

		/// <summary>
		/// IndexBasis and ItemTemplate are read by the vector data; this object only carries the
		/// definition.
		/// </summary>
		protected override object InternalGetPropertyValue(ICxvViewDataContainer dataContainer, CxvPropertyWatch dependencies)
		{
			return new CxvVectorPropertyData(dataContainer, this);
		}

		#endregion
	}



	/// <summary>
	/// A class that represents a property that contains a list of items, indexible by the user interface.
	/// </summary>
	public class CxvListValuesProperty : CxvStatePropertyBase
	{
		/// <summary>
		/// Gets or sets the index basis by which data on this item is selected.
		/// 
		/// This define the elements contained in the vector.
		/// </summary>
		/// <remarks>
		/// CxvVectorProperty are in fact generic, meaning that indexes can mean different things for each vector. For instance, for the list of plates of a column, IndexBasis can represent the number of plates of the columns. Another example, a tabular view for a given tray, IndexBasis could represent the list of phases in that tray.
		/// </remarks>
		[DefaultValue(null)]
		public CxvIndexBasisBase IndexBasis { get; set; }

		/// <summary>
		/// Template of the cell
		/// </summary>
        public CxvVariableProperty CellProperty { get; set; }

		#region Overrides

		/// <summary>
		/// The cell template and index basis are handed over together to the list-values data.
		/// </summary>
		protected override object InternalGetPropertyValue(ICxvViewDataContainer dataContainer, CxvPropertyWatch dependencies)
		{
			return new CxvListValuesPropertyData(dataContainer, this);
		}

		#endregion
	}
}
