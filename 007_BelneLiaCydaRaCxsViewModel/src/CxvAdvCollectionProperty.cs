using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Markup;
using BelneLia.CydaRa.CxsViewModel.ViewData;

namespace BelneLia.CydaRa.CxsViewModel
{
    /// <summary>
    /// The base filter allows every item, so an unset filter never hides anything.
    /// </summary>
    public class CxvDataFilter
    {
        public event EventHandler UpdateItems;

        public virtual bool Allow(string item)
        {
            return true;
        }

        public virtual void SetContainer(ICxvViewDataContainer container)
        {
        }

        public virtual void ResetValues()
        {
        }

        protected virtual void OnUpdateItems()
        {
            if (this.UpdateItems != null)
            {
                this.UpdateItems(this, EventArgs.Empty);
            }
        }
    }

    public class CxvSubstreamFilter : CxvDataFilter
    {
        private static string SourcePath = "Top.appModelV8.Setup.Stream-Class.Substreams.Input.TYPE";
        /// <summary>
        /// These lists are static, so all substream filters share them, and each ResetValues call
        /// clears them for every instance.
        /// </summary>
        private static List<string> _mixed = new List<string>();
        private static List<string> _conventional = new List<string>();
        private static List<string> _nc = new List<string>();

        private ICxvViewDataContainer _datcontainter;
        private ICxsDataWatch _itemsWatch;

        public enum eSubstreamType
        {
            Mixed = 0,
            Conventional,
            NonConventional
        }

        [DefaultValue(eSubstreamType.Mixed)]
        public eSubstreamType SubstreamType { get; set; }

        public override void ResetValues()
        {
            _mixed.Clear();
            _conventional.Clear();
            _nc.Clear();
            if (_itemsWatch != null)
            {
                _itemsWatch.ValuesChanged -= this._itemsWatch_ValuesChanged;
                _itemsWatch = null;
            }
        }

        public override void SetContainer(ICxvViewDataContainer container)
        {
            _datcontainter = container;
        }

        /// <summary>
        /// Each call re-reads the substream ids and their types from the provider, and without a
        /// case or a result everything is allowed.
        /// </summary>
        public override bool Allow(string item)
        {
            CxsDataProvider cxsDataProvider = this._datcontainter.ResolvedCxsProvider;
            if ((cxsDataProvider?.Case) == null)
            {
                return true;
            }
            // ResetValues also drops the watch, so the block below always rebuilds it and re-sorts
            // the ids by type on every call.
            ResetValues();
            CxsBatchRequestData cxsBatchRequestData = new CxsBatchRequestData();
            cxsBatchRequestData.AddRequest(SourcePath, "child_ids");
            object[] rawResults = cxsDataProvider.BatchGet(cxsBatchRequestData);
            if (rawResults[0] == null)
            {
                return true;
            }
            // The child ids arrive as one newline-separated string; entry order must match the
            // watch values so index j pairs an id with its type.
            string[] array = CxsConverter.ValueToString(rawResults[0]).Split(new char[]
            {
                '\n'
            });
            if (_itemsWatch == null)
            {
                _itemsWatch = _datcontainter.CreateCxsWatch();
                if (_itemsWatch == null)
                {
                    // If no watch can be created, the item is rejected.
                    return false;
                }
                string[] array2 = array;
                foreach (var text in array2)
                {
                    _itemsWatch.AddWatch(SourcePath + "." + text, "value");
                }
                object[] values = _itemsWatch.Values;
                // Types are sorted only when every id returned a value; otherwise all lists stay
                // empty and every item is rejected.
                if (values != null && values.Length != 0 && values.Length == array.Length)
                {
                    for (int j = 0; j < values.Length; j++)
                    {
                        string text2 = values[j] as string;
                        // Only MIXED, CISOLID and NC are recognised; ids with any other type are
                        // in no list and never pass.
                        if (string.Equals(text2, "MIXED"))
                        {
                            _mixed.Add(array[j]);
                        }
                        else if (string.Equals(text2, "CISOLID"))
                        {
                            _conventional.Add(array[j]);
                        }
                        else if (string.Equals(text2, "NC"))
                        {
                            _nc.Add(array[j]);
                        }
                    }
                }
            }
            // Subscribing here lets a later change in substream types raise UpdateItems so bound
            // lists refilter.
            _itemsWatch.ValuesChanged += this._itemsWatch_ValuesChanged;
            if (!string.IsNullOrEmpty(item))
            {
                switch (this.SubstreamType)
                {
                    case eSubstreamType.Conventional:
                        // The item is upper-cased before lookup, so matching assumes the stored
                        // ids are upper case.
                        return _conventional.Contains(item.ToUpper());
                    case eSubstreamType.Mixed:
                        return _mixed.Contains(item.ToUpper());
                    case eSubstreamType.NonConventional:
                        return _nc.Contains(item.ToUpper());
                }
            }
            // Empty or null items, and any SubstreamType outside the three cases, are rejected.
            return false;
        }

        private void _itemsWatch_ValuesChanged(object sender, System.EventArgs e)
        {
            this.OnUpdateItems();
        }
    }

    /// <summary>
    /// A collection whose member items are taken from a DataPath OR whose member data is supplied ad hoc.  if the collection is generated 
    /// from DataPath, SelectedItem itself is not settable.  Can be tied to an state variable selection which is not part of the collection, but
    /// validation depends on enough situational context to do so sensibly
    /// </summary>
    [ContentProperty("Items")]
	public class CxvAdvCollectionProperty : CxvStatePropertyBase
	{
        /// <summary>
        /// Backing field for CreateNewInputMask, starting at 2 to match its DefaultValue.
        /// </summary>
        private int _createNewInputMask = 2;

        [DefaultValue(null)]
        public string DataPath { get; set; }

        [DefaultValue(null)]
        public CxvDataFilter Filter { get; set; }

		[DefaultValue(null)]
		public bool? UseItemsCollection { get; set; }

		public  bool UseItemsCollectionResolved
		{
            get
            {
                // When UseItemsCollection is unset, the static Items are used only if no DataPath
                // is given.
                return (UseItemsCollection == null) ? String.IsNullOrEmpty(DataPath) : UseItemsCollection.Value;
            }
        }


        [DefaultValue(null)]
		public bool? IsCalculated { get; set; }

        ObservableCollection<CxvAdvCollectionItem> _items = new ObservableCollection<CxvAdvCollectionItem>();
		/// <summary>
		/// Gets the static items in this collection
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ObservableCollection<CxvAdvCollectionItem> Items
		{
            get
            {
                return this._items;
            }
        }

		/// <summary>
		/// Gets or sets the binding from the currently selected item to the destination property
		/// </summary>
		[DefaultValue(null)]
		public string SelectedItemBinding { get; set; }

		/// <summary>
		/// Gets or sets the prompt to be used when creating new
		/// </summary>
		[DefaultValue(null)]
		public string CreateNewPrompt { get; set; }

        [DefaultValue(null)]
		public string CreateNewPromptResourceKey { get; set; }

		public string CreateNewPromptLocalized { get; private set; }

        [DefaultValue(null)]
		/// <summary>
		/// Gets or sets the maximum length of any new entered item
		/// </summary>
		public int? CreateNewMaxLength { get; set; }

		/// <summary>
		/// Gets or sets the input mask to use when entering new items
		/// </summary>
		[DefaultValue(2)]
        public int CreateNewInputMask
        {
            get { return _createNewInputMask; }
            set
            {
                _createNewInputMask = value;
            }
        }

		/// <summary>
		/// Gets or sets a value indicating whether the displayed list items are the values of the entered text (as opposed to the text)
		/// </summary>
		[DefaultValue(null)]
		public bool? DisplayValues { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether duplicate display values are allowed
		/// </summary>
		[DefaultValue(true)]
		public bool? AllowDuplicateDisplayValues { get; set; }

		/// <summary>
		/// Gets or sets the prompt to use when the user is entering a new item
		/// </summary>
		[DefaultValue(null)]
        public string Prompt { get; set; }

		/// <summary>
		/// Gets or sets the resource key for the prompt to use when the user is entering a new item.
		/// </summary>
		[DefaultValue(null)]
		public string PromptResourceKey { get; set; }

		public string PromptLocalized { get; private set; }

		[DefaultValue(null)]
		public bool? Sorted { get; set; }

		[DefaultValue(null)]
		public bool? AllowChange { get; set; }

		[DefaultValue(null)]
		public bool? AllowDelete { get; set; }

		[DefaultValue(null)]
		public bool? ValidateIds { get; set; }

        Collection<string> _completeVars = new Collection<string>();
		/// <summary>
		/// Gets the pathnames to the 'complete' collection
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Collection<string> CompletePaths
		{
            get
            {
                return this._completeVars;
            }
        }

        Collection<string> _enteredVars = new Collection<string>();
		/// <summary>
		/// Gets the pathnames to the 'entered' collection
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Collection<string> EnteredPaths
		{
            get
            {
                return this._enteredVars;
            }
        }

        protected override object InternalGetPropertyValue(ICxvViewDataContainer dataContainer, CxvPropertyWatch dependencies)
		{
            // A new data object is built on every call, using the current DataPath and both path
            // collections.
            return new CxvAdvCollectionPropertyData(this, dataContainer, DataPath, CreateNewInputMask, CompletePaths, EnteredPaths);
		}


        /// <summary>
        /// Paths containing "@" are expanded against the container and the dependencies; other
        /// paths are returned unchanged.
        /// </summary>
        public override object GetParametricValue(ICxvViewDataContainer dataContainer, CxvPropertyWatch dependencies)
        {
            if (dataContainer == null)
            {
                return null;
            }
            string dp = DataPath;
            if (!string.IsNullOrEmpty(dp) && dp.Contains("@"))
            {
                dp = dataContainer.ExpandDataPath(dp, dependencies);
            }
            return dp;
        }

        public override void SetParametricValue(ICxvViewDataContainer dataContainer, object value)
        {
            // A null value stores an empty path rather than null, so UseItemsCollectionResolved
            // then falls back to the static Items.
            DataPath = value == null ? "" : value.ToString();
        }



        protected override void LocalizeData(ICxvViewDataContainer dataContainer)
		{
			base.LocalizeData(dataContainer);

			// Prompts are localized once; a non-empty result is kept on later calls, and the items
			// are then localized the same way.
			if (string.IsNullOrEmpty(CreateNewPromptLocalized))
			{
				CreateNewPromptLocalized = BelneLia.CydaRa.CxsViewModel.Internal.CxvInternalHelpers.LocalizeString(dataContainer, CreateNewPrompt, CreateNewPromptResourceKey);
			}
			if (string.IsNullOrEmpty(PromptLocalized))
			{
				PromptLocalized = BelneLia.CydaRa.CxsViewModel.Internal.CxvInternalHelpers.LocalizeString(dataContainer, Prompt, PromptResourceKey);
			}

			foreach (CxvAdvCollectionItem item in Items)
			{
				item.LocalizeData(dataContainer);
			}
		}
	}
}
