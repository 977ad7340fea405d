using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using Infragistics.Controls.Editors;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr.Controls
{
    // ReSharper disable once CheckNamespace
    public abstract class GeometryBase : INotifyPropertyChanged
    {
        #region FIELD

        private bool _isVertical;
        private GeoSpec _geoSpec;

        #endregion

        #region ABSTRACT METHOD

        /// <summary>
        /// Calculate the volume.
        /// </summary>
        /// <returns>The volume.</returns>
        protected abstract double? CalculateVolume();

        /// <summary>
        /// Calculate the length.
        /// </summary>
        /// <returns>The length.</returns>
        protected abstract double? CalculateLength();

        /// <summary>
        /// Calculate the diameter.
        /// </summary>
        /// <returns>The diameter.</returns>
        protected abstract double? CalculateDiameter();

        #endregion

        #region PROPERTY

        /// <summary>
        ///  The unit diameter.
        /// </summary>
        public GeometryVariable Diameter { get; set; }

        /// <summary>
        /// The unit length.
        /// </summary>
        public GeometryVariable TanTanLength { get; set; }

        /// <summary>
        /// The volume.
        /// </summary>
        public GeometryVariable Volume { get; set; }

        /// <summary>
        ///  Whether the vessel is vertical.
        /// </summary>
        public bool IsVertical
        {
            get { return _isVertical; }
            set
            {
                // Change is raised on every set, even when the value is unchanged.
                _isVertical = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Specification type.
        /// </summary>
        public GeoSpec GeoSpec
        {
            get { return _geoSpec; }
            set
            {
                // Raised on every set, even for the same GeoSpec. Setting GeoSpec does not itself
                // run CalculateGeometry.
                _geoSpec = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Load completed?
        /// </summary>
        public bool LoadCompleted { get; set; }

        #endregion

        #region PUBLIC METHOD

        /// <summary>
        /// Calculate the specification variable.
        /// </summary>
        public void CalculateGeometry()
        {
            // While LoadCompleted is false this method changes nothing, so values and data sources
            // set during loading are left as they are.
            if (LoadCompleted)
            {
                // GeoSpec picks the one variable to derive from the other two. Any other GeoSpec
                // value leaves all three untouched.
                if (GeoSpec == GeoSpec.DL && Volume != null)
                {
                    // The value is written before the data-source flags change, so the new value
                    // is already in place when the flags are updated.
                    Volume.Value = CalculateVolume();

                    // A field marked Calculated by an earlier spec goes back to UserInput. Only
                    // Volume ends this branch as Calculated.
                    if (Diameter.DataSource == DataSource.Calculated)
                    {
                        Diameter.DataSource = DataSource.UserInput;
                    }

                    if (TanTanLength.DataSource == DataSource.Calculated)
                    {
                        TanTanLength.DataSource = DataSource.UserInput;
                    }

                    // Volume is the one result of this branch, so it alone is marked Calculated.
                    Volume.DataSource = DataSource.Calculated;
                }
                else if (GeoSpec == GeoSpec.DV && TanTanLength != null)
                {
                    // Same pattern as the volume branch: only TanTanLength ends marked Calculated.
                    TanTanLength.Value = CalculateLength();

                    if (Diameter.DataSource == DataSource.Calculated)
                    {
                        Diameter.DataSource = DataSource.UserInput;
                    }

                    TanTanLength.DataSource = DataSource.Calculated;

                    if (Volume.DataSource == DataSource.Calculated)
                    {
                        Volume.DataSource = DataSource.UserInput;
                    }
                }
                else if (GeoSpec == GeoSpec.LV && Diameter != null)
                {
                    // Same pattern again: only Diameter ends marked Calculated.
                    Diameter.Value = CalculateDiameter();

                    // Unlike the other branches, the target is flagged before the two inputs are
                    // reset. The final state is the same either way.
                    Diameter.DataSource = DataSource.Calculated;

                    if (TanTanLength.DataSource == DataSource.Calculated)
                    {
                        TanTanLength.DataSource = DataSource.UserInput;
                    }

                    if (Volume.DataSource == DataSource.Calculated)
                    {
                        Volume.DataSource = DataSource.UserInput;
                    }
                }
            }
        }

        #endregion

        #region EVENTS

        /// <summary>
        /// Geometry changed.
        /// </summary>
        public event InputChangedEventHandler GeometryChanged;

        /// <summary>
        /// Raise geometry changed event.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Event arguments.</param>
        public virtual void OnGeometryChanged(object sender, InputChangedEventArgs e)
        {
            // Copying the delegate to a local first means an unsubscribe on another thread between
            // the null check and the call cannot leave a null handler. Sender is forwarded as
            // given, not replaced by this.
            var handler = GeometryChanged;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        /// <summary>
        /// Property changed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raise property changed event.
        /// </summary>
        /// <param name="propertyName">Property name.</param>
        public void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Same local-copy pattern as the other raisers. With CallerMemberName, a setter that
            // calls this with no argument reports its own property name.
            var handler = PropertyChanged;
            if (handler != null)
            {
                // Unlike the other raisers, the sender here is always this instance.
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Clear requested.
        /// </summary>
        public event ClearRequestedEventHandler ClearRequested;

        /// <summary>
        /// Raise clear requested event.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Event arguments.</param>
        public void OnClearRequrested(object sender, EventArgs e)
        {
            var handler = ClearRequested;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        /// <summary>
        /// Cut requested.
        /// </summary>
        public event CutRequestedEventHandler CutRequested;

        /// <summary>
        /// Raise cut requested event.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Event arguments.</param>
        public void OnCutRequrested(object sender, EventArgs e)
        {
            var handler = CutRequested;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        /// <summary>
        /// Copy requested.
        /// </summary>
        public event CopyRequestedEventHandler CopyRequested;

        /// <summary>
        /// Raise copy requested event.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Event arguments.</param>
        public void OnCopyRequested(object sender, EventArgs e)
        {
            var handler = CopyRequested;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        /// <summary>
        /// Paste requested.
        /// </summary>
        public event PasteRequestedEventHandler PasteRequested;

        /// <summary>
        /// Raise paste requested event.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Event arguments.</param>
        public void OnPasteRequrested(object sender, EventArgs e)
        {
            var handler = PasteRequested;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        /// <summary>
        /// Dragging event is raised.
        /// </summary>
        public event DragingEventHandler Dragging;

        /// <summary>
        /// Raise dragging event.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Event arguments.</param>
        public void OnDragging(DependencyObject sender, DraggingEventArgs e)
        {
            // Sender is typed as DependencyObject, unlike the object senders of the other raisers.
            var handler = Dragging;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        #endregion
    }
}
