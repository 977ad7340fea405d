namespace BelneLia.LanroVex.MMControls.Ads.Controls
{
    using System.Windows.Markup;
    using System.Windows;
    using System.Windows.Media.Animation;
    using System.Windows.Automation.Peers;
    using System.Windows.Controls;
    using BelneLia.Engineering.GridControls;
    using BelneLia.LanroVex.MMControls.CompositeEvents;

    /// <summary>
    /// Base class for all elements that can be hosted in AdsManualLayoutRow and AdsManualLayoutColumn.
    /// </summary>
    /// <seealso cref="AdsManualLayout" />
    /// <seealso cref="AdsManualLayoutRow" />
    /// <seealso cref="AdsManualLayoutColumn" />
    /// <seealso cref="AdsManualLayoutElementBase" />
	public abstract class AdsManualLayoutElementBase : DependencyObject
    {
        #region ID

        /// <summary>
        /// Gets the value of this layout element to be copied.
        /// </summary>
        protected internal abstract object GetValueToCopy();

        /// <summary>
        /// Identifies the <see cref="Id"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty IdProperty =
            DependencyProperty.Register(
                nameof(Id),
                typeof(string),
                typeof(AdsManualLayoutElementBase));

        /// <summary>
        /// Gets or sets the ID of this layout element.
        /// </summary>
        /// <value>The ID of this layout element.</value>
        public string Id
        {
            get
            {
                return (string)this.GetValue(IdProperty);
            }

            set
            {
                this.SetValue(IdProperty, value);
            }
        }

        #endregion

        #region Row and Column

        /// <summary>
        /// Read-only to outside code: only the internal setter can assign the row, so the hosting
        /// row and column control parentage rather than the element itself.
        /// </summary>
        private static readonly DependencyPropertyKey RowPropertyKey =
            DependencyProperty.RegisterReadOnly(
                nameof(Row),
                typeof(AdsManualLayoutRow),
                typeof(AdsManualLayoutElementBase),
                new PropertyMetadata(OnRowPropertyChanged));

        /// <summary>
        /// Identifies the <see cref="Row"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty RowProperty = RowPropertyKey.DependencyProperty;

        /// <summary>
        /// Gets the parent row.
        /// </summary>
        /// <value>The parent row.</value>
        /// <remarks>This property is convenient for hosting the layout element in stand-alone container.</remarks>
        public AdsManualLayoutRow Row
        {
            get
            {
                return (AdsManualLayoutRow)this.GetValue(RowProperty);
            }

            internal set
            {
                this.SetValue(RowPropertyKey, value);
            }
        }

        /// <summary>
        /// The cast with "as" assumes the property is only ever set on this type, which holds
        /// because it is registered with this owner type; a change to the same row value raises no
        /// callback, per dependency property rules.
        /// </summary>
        private static void OnRowPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as AdsManualLayoutElementBase).OnRowChanged((AdsManualLayoutRow)e.OldValue, (AdsManualLayoutRow)e.NewValue);
        }

        /// <summary>
        /// Like the row key, this keeps the parent column settable only from within the assembly,
        /// so subclasses observe changes through OnColumnChanged instead of assigning it.
        /// </summary>
        private static readonly DependencyPropertyKey ColumnPropertyKey =
            DependencyProperty.RegisterReadOnly(
                nameof(Column),
                typeof(AdsManualLayoutColumn),
                typeof(AdsManualLayoutElementBase),
                new PropertyMetadata(OnColumnPropertyChanged));

        /// <summary>
        /// Identifies the <see cref="Column"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ColumnProperty = ColumnPropertyKey.DependencyProperty;

        /// <summary>
        /// Gets the parent column.
        /// </summary>
        /// <value>The parent column.</value>
        /// <remarks>This property is convenient for hosting the layout element in stand-alone container.</remarks>
        public AdsManualLayoutColumn Column
        {
            get
            {
                return (AdsManualLayoutColumn)this.GetValue(ColumnProperty);
            }

            internal set
            {
                this.SetValue(ColumnPropertyKey, value);
            }
        }

        /// <summary>
        /// Forwards the typed old and new column to the virtual hook; both may be null when the
        /// element is removed from or first added to a column.
        /// </summary>
        private static void OnColumnPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as AdsManualLayoutElementBase).OnColumnChanged((AdsManualLayoutColumn)e.OldValue, (AdsManualLayoutColumn)e.NewValue);
        }

        #endregion

        #region Parent Manual Layout

        /// <summary>
        /// Gets the <see cref="IAdbUnitsProvider"/> of the parent <see cref="AdsManualLayout"/>.
        /// </summary>
        /// <value>The <see cref="IAdbUnitsProvider"/> of the parent <see cref="AdsManualLayout"/>.
        /// null if this is not hosted a parent <see cref="AdsManualLayout"/>.</value>
        /// <seealso cref="IAdbUnitsProvider"/>
        /// <seealso cref="AdsManualLayout"/>
        protected IAdbUnitsProvider AdbUnitsProvider => Row?.ParentLayout?.AdbUnitsProvider;

        /// <summary>
        /// Gets the <see cref="IAdbTopProvider"/> of the parent <see cref="AdsManualLayout"/>.
        /// </summary>
        /// <value>The <see cref="IAdbTopProvider"/> of the parent <see cref="AdsManualLayout"/>.
        /// null if this is not hosted a parent <see cref="AdsManualLayout"/>.</value>
        /// <seealso cref="IAdbTopProvider"/>
        /// <seealso cref="AdsManualLayout"/>
        protected IAdbTopProvider AdbTopProvider => Row?.ParentLayout?.AdbTopProvider;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="AdsManualLayoutElementBase"/> class.
        /// </summary>
        protected AdsManualLayoutElementBase()
        {
        }

        #endregion

        /// <summary>
        /// Each call builds a new cell, so callers that call this twice get two separate cells for
        /// the same element.
        /// </summary>
        internal IDataCell CreateDataCell()
        {
            // The element is stored in the cell's Tag so code handling the cell can get back to
            // the layout element that produced it.
            var newCell = new DataCellText { Tag = this };

            // Subclasses customise the cell here before it is returned, so any formatting or
            // content they set is already present when the caller first sees it.
            OnDataCellCreated(newCell);

            return newCell;
        }

        /// <summary>
        /// Called when <see cref="IDataCell"/> is created and set to this object.
        /// </summary>
        /// <param name="cell">Created <see cref="IDataCell"/>.</param>
        protected virtual void OnDataCellCreated(DataCellText cell)
        {
        }

        #region Loaded Event

        /// <summary>
        /// Internal entry point so the hosting layout can raise the load notification while
        /// OnLoaded stays protected for subclasses.
        /// </summary>
        internal void InvokeLoaded()
        {
            OnLoaded();
        }

        #endregion

        /// <summary>
        /// Finds the element with the given ID in the parent <see cref="AdsManualLayout"/>.
        /// </summary>
        /// <param name="elementId">The ID of the element to find.</param>
        /// <returns>The found element, or null if this is not hosted in a parent layout.</returns>
        protected AdsManualLayoutElementBase FindElementInManualLayout(string elementId)
        {
            // The lookup goes through the row's parent layout only; an element that has a column
            // but no row, or a row with no parent layout, always gets null here even if the ID
            // exists elsewhere.
            return Row?.ParentLayout?.FindElementById(elementId);
        }

        /// <summary>
        /// Called when the layout element is loaded.
        /// </summary>
        protected virtual void OnLoaded()
        {
        }

        /// <summary>
        /// Called when the <see cref="Row"/> has been changed.
        /// </summary>
        /// <param name="oldValue">The old parent row.</param>
        /// <param name="newValue">The new parent row.</param>
        protected virtual void OnRowChanged(AdsManualLayoutRow oldValue, AdsManualLayoutRow newValue)
        {
        }

        /// <summary>
        /// Called when the <see cref="Column"/> has been changed.
        /// </summary>
        /// <param name="oldValue">The old parent column.</param>
        /// <param name="newValue">The new parent column.</param>
        protected virtual void OnColumnChanged(AdsManualLayoutColumn oldValue, AdsManualLayoutColumn newValue)
        {
        }
        #region Composite Event Handlers
        /// <summary>
        /// Called when the parent <see cref="AdsManualLayout"/> has been loaded firstly.
        /// </summary>
        protected internal virtual void OnParentManualLayoutFirstTimeLoaded()
        {
        }

        /// <summary>
        /// Called when ADB is requested to update display.
        /// </summary>
        /// <param name="args">Arguments about the event.</param>
        protected internal virtual void OnUpdateDisplay(UpdateDisplayEventArgs args)
        {
        }

        /// <summary>
        /// Called when the global unit set of the application has been changed.
        /// </summary>
        /// <param name="args">Arguments about the event.</param>
        protected internal virtual void OnAplusGlobalUnitSetChanged(AplusGlobalUnitSetChangedEventArgs args)
        {
        }

        /// <summary>
        /// Called when the ADS data have been updated.
        /// </summary>
        /// <param name="args">Arguments about the event.</param>
        protected internal virtual void OnAdsDataUpdated(AdsDataUpdatedEventArgs args)
        {
        }
        #endregion
        /// <summary>
        /// The base returns null, meaning no moniker; subclasses that have one override this.
        /// </summary>
        protected internal virtual string GetCxsMoniker()
        {
            return null;
        }

    }
}
