
/*
 * Presents a string set as an indexed list: Count gives the number of its items, and a valid index
 * returns the string at that position.
 */
namespace BelneLia.CydaRa.CxsViewModel.ViewData
{
    public class CxvStringSetIndexBasisData : CxvIndexBasisBaseData
    {
		//-------
		// Fields
		//-------
		private ICxvViewDataContainer _dataContainer;
		private CxvStringSetIndexBasis _indexBasis;

		//-------------
		// Construction
		//-------------
        public CxvStringSetIndexBasisData(CxvStringSetIndexBasis indexBasis,
											ICxvViewDataContainer dataContainer)
		{
			_indexBasis = indexBasis;
			_dataContainer = dataContainer;
		}

		//-----------
		// Operations
		//-----------
		public override int Count
		{
			get
			{
				// A missing basis or a null Items array both give zero, so every index then counts
				// as out of range.
				return (_indexBasis != null) 
						? ((_indexBasis.Items != null)? _indexBasis.Items.Length :0)
						: 0;
			}
		}

		public override object GetIndexSubstitution(int index, CxvPropertyWatch dependencies)
		{
			// Out-of-range indexes return null instead of throwing, and checking against Count
			// first keeps a null basis or null Items from being dereferenced.
			return (index < 0 || index >= Count) ? null : _indexBasis.Items[index];
		}

         //-----------
		// Properties
		//-----------
		protected ICxvViewDataContainer DataContainer
		{
			get { return _dataContainer; }
			set { _dataContainer = value; }
		}

		public CxvStringSetIndexBasis IndexBasis
		{
			get { return _indexBasis; }
			set { _indexBasis = value; }
		}
    }
}
