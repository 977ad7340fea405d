using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Infragistics.Windows.Ribbon;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using BelneLia.Visualisation.CommonShell.AutomationPeers;
using BelneLia.Visualisation.Controls.Support.Commands;
using System.Collections.Generic;
using System.ComponentModel;

namespace BelneLia.Visualisation.CommonShell
{
    /// <summary>
    /// Base class for screens hosted in the shell.
    /// </summary>
    public class ScreenContentControl : ContentControl
    {
        /// <summary>
        /// Identifies the UnityContainer dependency property.
        /// </summary>
        public static readonly DependencyProperty UnityContainerProperty
            = DependencyProperty.Register("UnityContainer", typeof(IUnityContainer), typeof(ScreenContentControl),
                                          new PropertyMetadata(null, OnUnityContainerPropertyChanged));

        /// <summary>
        /// Identifies the EventAggregator dependency property.
        /// </summary>
        public static readonly DependencyProperty EventAggregatorProperty
            = DependencyProperty.Register("EventAggregator", typeof(IEventAggregator), typeof(ScreenContentControl),
                                          new PropertyMetadata(null, OnEventAggregatorPropertyChanged));

        /// <summary>
        /// Identifies the ScreenFactoryKey dependency property.
        /// </summary>
        public static readonly DependencyProperty ScreenFactoryKeyProperty
            = DependencyProperty.Register("ScreenFactoryKey", typeof(string), typeof(ScreenContentControl));

        /// <summary>
        /// Identifies the ScreenSubject dependency property.
        /// </summary>
        public static readonly DependencyProperty ScreenSubjectProperty
            = DependencyProperty.Register("ScreenSubject", typeof(ScreenSubject), typeof(ScreenContentControl));

        /// <summary>
        /// Identifies the IsDocumentScreen dependency property.
        /// </summary>
        public static readonly DependencyProperty IsDocumentScreenProperty
            = DependencyProperty.Register("IsDocumentScreen", typeof(bool), typeof(ScreenContentControl),
                                          new PropertyMetadata(true));

        /// <summary>
        /// Identifies the Header dependency property.
        /// </summary>
        public static readonly DependencyProperty HeaderProperty
            = DependencyProperty.Register("Header", typeof(string), typeof(ScreenContentControl),
                                          new PropertyMetadata("Screen", null));

        /// <summary>
        /// Identifies the IsClosed dependency property.
        /// </summary>
        public static readonly DependencyProperty IsClosedProperty
            = DependencyProperty.Register("IsClosed", typeof(bool), typeof(ScreenContentControl),
                                          new PropertyMetadata(false));

        /// <summary>
        /// Identifies the HeaderImage dependency property.
        /// </summary>
        public static readonly DependencyProperty HeaderImageProperty
            = DependencyProperty.Register("HeaderImage", typeof(ImageSource), typeof(ScreenContentControl));

        /// <summary>
        /// Identifies the AllowCloning dependency property.
        /// </summary>
        public static readonly DependencyProperty AllowCloningProperty
            = DependencyProperty.Register("AllowCloning", typeof(bool), typeof(ScreenContentControl),
                                          new PropertyMetadata(true));

        /// <summary>
        /// Identifies the AllowDocking dependency property.
        /// </summary>
        public static readonly DependencyProperty AllowDockingProperty
            = DependencyProperty.Register("AllowDocking", typeof(bool), typeof(ScreenContentControl),
                                          new PropertyMetadata(true));

        /// <summary>
        /// Identifies the AllowFloating dependency property.
        /// </summary>
        public static readonly DependencyProperty AllowFloatingProperty
            = DependencyProperty.Register("AllowFloating", typeof(bool), typeof(ScreenContentControl),
                                          new PropertyMetadata(true));

        /// <summary>
        /// Identifies the AllowHiding dependency property.
        /// </summary>
        public static readonly DependencyProperty AllowHidingProperty
            = DependencyProperty.Register("AllowHiding", typeof(bool), typeof(ScreenContentControl),
                                          new PropertyMetadata(false));

        /// <summary>
        /// Identifies the AllowInDocumentHost dependency property.
        /// </summary>
        public static readonly DependencyProperty AllowInDocumentHostProperty
            = DependencyProperty.Register("AllowInDocumentHost", typeof(bool), typeof(ScreenContentControl),
                                          new PropertyMetadata(true));

        /// <summary>
        /// Identifies the AllowClose dependency property.
        /// </summary>
        public static readonly DependencyProperty AllowCloseProperty
            = DependencyProperty.Register("AllowClose", typeof(bool), typeof(ScreenContentControl),
                                          new PropertyMetadata(true));

        /// <summary>
        /// Identifies the SaveInLayout dependency property.
        /// </summary>
        public static readonly DependencyProperty SaveInLayoutProperty
            = DependencyProperty.Register("SaveInLayout", typeof(bool), typeof(ScreenContentControl),
                                          new PropertyMetadata(true));
        /// <summary>
        /// Identifies the Zoom dependency property.
        /// </summary>
        public static readonly DependencyProperty ZoomProperty
            = DependencyProperty.Register("Zoom", typeof(double), typeof(ScreenContentControl),
                                          new PropertyMetadata(1.0, OnZoomPropertyChanged));

        /// <summary>
        /// Identifies the ZoomMaximum dependency property.
        /// </summary>
        public static readonly DependencyProperty ZoomMaximumProperty
            = DependencyProperty.Register("ZoomMaximum", typeof(double), typeof(ScreenContentControl),
                                          new PropertyMetadata(4.0));

        /// <summary>
        /// Identifies the ZoomMinimum dependency property.
        /// </summary>
        public static readonly DependencyProperty ZoomMinimumProperty
            = DependencyProperty.Register("ZoomMinimum", typeof(double), typeof(ScreenContentControl),
                                          new PropertyMetadata(.1));

        /// <summary>
        /// Identifies the ZoomMidpoint dependency property.
        /// </summary>
        public static readonly DependencyProperty ZoomMidpointProperty
            = DependencyProperty.Register("ZoomMidpoint", typeof(double), typeof(ScreenContentControl),
                                          new PropertyMetadata(1.0));

        /// <summary>
        /// Identifies the ZoomSmallChange dependency property.
        /// </summary>
        public static readonly DependencyProperty ZoomSmallChangeProperty
            = DependencyProperty.Register("ZoomSmallChange", typeof(double), typeof(ScreenContentControl),
                                          new PropertyMetadata(.1));

        /// <summary>
        /// Identifies the ZoomLargeChange dependency property.
        /// </summary>
        public static readonly DependencyProperty ZoomLargeChangeProperty
            = DependencyProperty.Register("ZoomLargeChange", typeof(double), typeof(ScreenContentControl),
                                          new PropertyMetadata(.1));

        /// <summary>
        /// Identifies the ZoomEnabled dependency property.
        /// </summary>
        public static readonly DependencyProperty ZoomEnabledProperty
            = DependencyProperty.Register("ZoomEnabled", typeof(bool), typeof(ScreenContentControl),
                                          new PropertyMetadata(true, OnZoomEnabledPropertyChanged));

        /// <summary>
        /// The zoom commands are created on first read of their property, so each field stays null
        /// until something asks for the command.
        /// </summary>
        private ActionCommand _zoomInCommand;

        private ActionCommand _zoomOutCommand;

        private ActionCommand _showZoomDialogCommand;

        /// <summary>
        /// Identifies the ZoomToFitCommand dependency property.
        /// </summary>
        public static readonly DependencyProperty ZoomToFitCommandProperty
            = DependencyProperty.Register("ZoomToFitCommand", typeof(ICommand), typeof(ScreenContentControl));

        /// <summary>
        /// Identifies the ShouldApplyZoomToTransformProperty dependency property.
        /// </summary>
        public static readonly DependencyProperty ShouldApplyZoomToTransformProperty
            = DependencyProperty.Register("ShouldApplyZoomToTransform", typeof(bool), typeof(ScreenContentControl),
                                          new FrameworkPropertyMetadata(false));

        /// <summary>
        /// Identifies the NavigationGroupKeyProperty dependency property.
        /// </summary>
        public static readonly DependencyProperty NavigationGroupKeyProperty
            = DependencyProperty.Register("NavigationGroupKey", typeof(string), typeof(ScreenContentControl));

        /// <summary>
        /// Points the default style key at this type so a theme style keyed on ScreenContentControl
        /// applies, instead of the plain ContentControl style.
        /// </summary>
        static ScreenContentControl()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(ScreenContentControl),
                                                     new FrameworkPropertyMetadata(typeof(ScreenContentControl)));
        }

        #region Automation

        /// <summary>
        /// Returns class-specific System.Windows.Automation.Peers.ContentControlAutomationPeer 
        /// subclass to associate with the ScreenContentControl .
        /// </summary>
        /// <returns>
        ///   A class-specific System.Windows.Automation.Peers.ContentControlAutomationPeer 
        ///   subclass that is associated with the ScreenContentControl .
        /// </returns>
        protected override System.Windows.Automation.Peers.AutomationPeer OnCreateAutomationPeer()
        {
            // UI automation sees screens through their own peer type, not the generic content
            // control peer.
            return new ScreenContentControlAutomationPeer(this);
        }

        #endregion Automation

        #region UnityContainer property

        /// <summary>
        /// Gets or sets the container that was passed to InitializeScreen.
        /// </summary>
        /// <remarks>
        /// This container can be used for later resolution of shell-wide services..
        /// </remarks>
        public IUnityContainer UnityContainer
        {
            get { return GetValue(UnityContainerProperty) as IUnityContainer; }
            set { SetValue(UnityContainerProperty, value); }
        }

        private static void OnUnityContainerPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs args)
        {
            var screenContentControl = d as ScreenContentControl;
            // The "as" cast and null check keep the handler from failing if the property is set on
            // some other type.
            if (screenContentControl != null && args.OldValue != args.NewValue)
                screenContentControl.OnUnityContainerChanged(args.OldValue as IUnityContainer, args.NewValue as IUnityContainer);
        }

        /// <summary>
        /// Raised when the UnityContainer dependency property has changed.
        /// </summary>
        protected virtual void OnUnityContainerChanged(IUnityContainer oldValue, IUnityContainer newValue)
        {
        }

        #endregion UnityContainer property

        #region EventAggregator property

        /// <summary>
        /// Gets or sets the container's event aggregator.
        /// </summary>
        public IEventAggregator EventAggregator
        {
            get { return GetValue(EventAggregatorProperty) as IEventAggregator; }
            set { SetValue(EventAggregatorProperty, value); }
        }

        private static void OnEventAggregatorPropertyChanged(
            DependencyObject d, DependencyPropertyChangedEventArgs args)
        {
            var screenContentControl = d as ScreenContentControl;
            if (screenContentControl != null && args.OldValue != args.NewValue)
                screenContentControl.OnEventAggregatorChanged(
                    args.OldValue as IEventAggregator, args.NewValue as IEventAggregator);
        }

        /// <summary>
        /// Override this method to be notified when the container's event aggregator has changed.
        /// </summary>
        /// <param name="oldValue">The previous event aggregator.</param>
        /// <param name="newValue">The new event aggregator.</param>
        protected virtual void OnEventAggregatorChanged(IEventAggregator oldValue, IEventAggregator newValue)
        {
        }

        #endregion EventAggregator property

        #region InitializeScreen method

        /// <summary>
        /// Sets up the screen according to the subject and state, and may be used
        /// to associate this instance with the UnityContainer.
        /// </summary>
        /// <param name="container">The Unity container used to resolve shell-wide service implementations.</param>
        /// <param name="screenSubject">The subject of the screen.</param>
        /// <param name="screenState">The screen's state in the workspace.</param>
        public virtual void InitializeScreen(IUnityContainer container, ScreenSubject screenSubject, ScreenState screenState)
        {
            // UnityContainer is set first, so an OnUnityContainerChanged override runs before
            // EventAggregator is resolved and still sees the previous aggregator.
            UnityContainer = container;
            // With a null container, UnityContainer becomes null but EventAggregator keeps
            // whatever value it had before.
            if (container != null)
                EventAggregator = container.Resolve<IEventAggregator>();
            ScreenSubject = screenSubject;

            // A null subject leaves NavigationGroupKey as it was, while ScreenSubject itself is
            // still set to null.
            if (screenSubject != null)
            {
                // Copy the subject properties from the new subject.
                NavigationGroupKey = screenSubject.NavigationGroupKey;
            }

            // A null state leaves Zoom at its current value, which is 1.0 on a new screen.
            if (screenState != null)
            {
                // The saved zoom is applied as is, without clamping to ZoomMinimum and
                // ZoomMaximum. For example, a saved 0 leaves zoom-out disabled, and zoom-in then
                // jumps to Math.Min(4.0, 0.1) = 0.1.
                Zoom = screenState.Zoom;
            }
        }

        #endregion InitializeScreen method

        #region ScreenFactoryKey property

        /// <summary>
        /// Gets the key used to create the screen, via the screen factory.
        /// </summary>
        public string ScreenFactoryKey
        {
            get { return GetValue(ScreenFactoryKeyProperty) as string; }
            set { SetValue(ScreenFactoryKeyProperty, value); }
        }

        #endregion ScreenFactoryKey property

        #region ScreenSubject property

        /// <summary>
        /// Gets the subject of the screen.
        /// </summary>
        public ScreenSubject ScreenSubject
        {
            get { return GetValue(ScreenSubjectProperty) as ScreenSubject; }
            set { SetValue(ScreenSubjectProperty, value); }
        }

        /// <summary>
        /// Returns whether this screen satisfies the requirements to show the specified screen factory key and subject.
        /// </summary>
        /// <param name="screenFactoryKey">The screen factory key to compare.</param>
        /// <param name="screenSubject">The screen subject to compare.</param>
        public virtual bool SatisfiesScreenRequirements(string screenFactoryKey, ScreenSubject screenSubject)
        {
            // Ordinal, case-sensitive comparison; two null keys count as equal.
            if (!string.Equals(screenFactoryKey, ScreenFactoryKey))
                return false;

            // This also returns true when both subjects are null, so a subject-less screen matches
            // a subject-less request.
            if (ReferenceEquals(ScreenSubject, screenSubject))
                return true;

            // If this screen does not have a screen subject, but it has the same screen factory key, then
            // this is not it.
            if (ScreenSubject == null)
                return false;

            // Otherwise, leave it up to the subject to decide whether this requirements are satisfied.
            return ScreenSubject.SatisfiesScreenRequirements(screenSubject);
        }

        #endregion ScreenSubject property

        #region IsDocumentScreen property

        /// <summary>
        /// Indicates whether this screen is a document or other kind of screen.
        /// </summary>
        /// <returns>
        /// Returns true if this screen is meant to become part of a document host.
        /// Returns false if this screen is meant to be docked to the screen.
        /// </returns>
        public bool IsDocumentScreen
        {
            get { return (bool)GetValue(IsDocumentScreenProperty); }
            set { SetValue(IsDocumentScreenProperty, value); }
        }

        #endregion IsDocumentScreen property

        #region Header property

        /// <summary>
        /// Gets or sets the screen header text.
        /// </summary>
        public string Header
        {
            get { return GetValue(HeaderProperty) as string; }
            set { SetValue(HeaderProperty, value); }
        }

        #endregion Header property

        #region IsClosed property

        /// <summary>
        /// Gets or sets whether this screen has been closed.
        /// </summary>
        public bool IsClosed
        {
            get { return (bool)GetValue(IsClosedProperty); }
            set { SetValue(IsClosedProperty, value); }
        }

        #endregion IsClosed property

        #region HeaderImage property

        /// <summary>
        /// Gets or sets the header image.
        /// </summary>
        public ImageSource HeaderImage
        {
            get { return GetValue(HeaderImageProperty) as ImageSource; }
            set { SetValue(HeaderImageProperty, value); }
        }

        #endregion HeaderImage property

        #region AllowCloning Property

        /// <summary>
        /// Gets or sets whether this screen can be cloned.
        /// </summary>
        public bool AllowCloning
        {
            get { return (bool)GetValue(AllowCloningProperty); }
            set { SetValue(AllowCloningProperty, value); }
        }

        #endregion AllowCloning Property

        #region AllowDocking Property

        /// <summary>
        /// Gets or sets whether this screen can be docked.
        /// </summary>
        public bool AllowDocking
        {
            get { return (bool)GetValue(AllowDockingProperty); }
            set { SetValue(AllowDockingProperty, value); }
        }

        #endregion AllowDocking Property

        #region AllowFloating Property

        /// <summary>
        /// Gets or sets whether this screen can be floated.
        /// </summary>
        public bool AllowFloating
        {
            get { return (bool)GetValue(AllowFloatingProperty); }
            set { SetValue(AllowFloatingProperty, value); }
        }

        #endregion AllowFloating Property

        #region AllowHiding Property

        /// <summary>
        /// Gets or sets whether this screen can be hidden.
        /// </summary>
        public bool AllowHiding
        {
            get { return (bool)GetValue(AllowHidingProperty); }
            set { SetValue(AllowHidingProperty, value); }
        }

        #endregion AllowHiding Property

        #region AllowInDocumentHost Property

        /// <summary>
        /// Gets or sets whether this screen can be in a document host.  This does not apply if IsDocumentScreen is true.
        /// </summary>
        public bool AllowInDocumentHost
        {
            get { return (bool)GetValue(AllowInDocumentHostProperty); }
            set { SetValue(AllowInDocumentHostProperty, value); }
        }

        #endregion AllowInDocumentHost Property

        #region AllowClose Property

        /// <summary>
        /// Gets or sets whether this screen can be closed.
        /// </summary>
        public bool AllowClose
        {
            get { return (bool)GetValue(AllowCloseProperty); }
            set { SetValue(AllowCloseProperty, value); }
        }

        #endregion AllowClose Property

        #region SaveInLayout Property

        /// <summary>
        /// Gets or sets whether the screen is saved in the screen factory layout.
        /// </summary>
        public bool SaveInLayout
        {
            get { return (bool)GetValue(SaveInLayoutProperty); }
            set { SetValue(SaveInLayoutProperty, value); }
        }

        #endregion SaveInLayout Property

        #region Zoom property

        /// <summary>
        /// Gets or sets the current zoom level.
        /// </summary>
        /// <value>The zoom level.</value>
        public double Zoom
        {
            get { return (double)GetValue(ZoomProperty); }
            set { SetValue(ZoomProperty, value); }
        }

        private static void OnZoomPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs args)
        {
            var instance = d as ScreenContentControl;
            if (instance != null)
                instance.OnZoomChanged((double)args.OldValue, (double)args.NewValue);
        }

        /// <summary>
        /// Raised when the Zoom property has changed.
        /// </summary>
        /// <param name="oldValue">The previous value.</param>
        /// <param name="newValue">The new value.</param>
        protected virtual void OnZoomChanged(double oldValue, double newValue)
        {
            // Only these two commands read Zoom in CanExecute; the zoom dialog command depends on
            // ZoomEnabled alone.
            RaiseCanExecuteZoomInCommandChanged();
            RaiseCanExecuteZoomOutCommandChanged();
        }

        #endregion Zoom property

        #region ZoomMaximum property

        /// <summary>
        /// Gets or sets the maximum zoom level.
        /// </summary>
        /// <value>The maximum zoom level.</value>
        public double ZoomMaximum
        {
            get { return (double)GetValue(ZoomMaximumProperty); }
            set { SetValue(ZoomMaximumProperty, value); }
        }

        #endregion ZoomMaximum property

        #region ZoomMinimum property

        /// <summary>
        /// Gets or sets the minimum zoom level.
        /// </summary>
        /// <value>The minimum zoom level.</value>
        public double ZoomMinimum
        {
            get { return (double)GetValue(ZoomMinimumProperty); }
            set { SetValue(ZoomMinimumProperty, value); }
        }

        #endregion ZoomMinimum property

        #region ZoomMidpoint property

        /// <summary>
        /// Gets or sets the zoom level midpoint.
        /// </summary>
        /// <value>The zoom level midpoint.</value>
        public double ZoomMidpoint
        {
            get { return (double)GetValue(ZoomMidpointProperty); }
            set { SetValue(ZoomMidpointProperty, value); }
        }

        #endregion ZoomMidpoint property

        #region ZoomSmallChange property

        /// <summary>
        /// Gets or sets the small change that is added to or subtracted from the zoom level by ZoomIn and ZoomOut commands.
        /// </summary>
        /// <value>The zoom level small change.</value>
        public double ZoomSmallChange
        {
            get { return (double)GetValue(ZoomSmallChangeProperty); }
            set { SetValue(ZoomSmallChangeProperty, value); }
        }

        #endregion ZoomSmallChange property

        #region ZoomLargeChange property

        /// <summary>
        /// Gets or sets the large change for the zoom level.
        /// </summary>
        /// <value>The zoom level large change.</value>
        public double ZoomLargeChange
        {
            get { return (double)GetValue(ZoomLargeChangeProperty); }
            set { SetValue(ZoomLargeChangeProperty, value); }
        }

        #endregion ZoomLargeChange property

        #region ZoomEnabled property

        /// <summary>
        /// Gets or sets whether zoom operations are enabled.
        /// </summary>
        public bool ZoomEnabled
        {
            get { return (bool)GetValue(ZoomEnabledProperty); }
            set { SetValue(ZoomEnabledProperty, value); }
        }

        private static void OnZoomEnabledPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs args)
        {
            var instance = d as ScreenContentControl;
            if (instance != null)
                instance.OnZoomEnabledChanged((bool)args.OldValue, (bool)args.NewValue);
        }

        /// <summary>
        /// Raised when the ZoomEnabled property has changed.
        /// </summary>
        /// <param name="oldValue">The previous value.</param>
        /// <param name="newValue">The new value.</param>
        protected virtual void OnZoomEnabledChanged(bool oldValue, bool newValue)
        {
            // All three zoom commands read ZoomEnabled, so all three must re-query CanExecute.
            RaiseCanExecuteZoomInCommandChanged();
            RaiseCanExecuteZoomOutCommandChanged();
            RaiseCanExecuteShowZoomDialogCommandChanged();
        }

        #endregion ZoomEnabled property

        #region ZoomInCommand property

        /// <summary>
        /// Gets the zoom in command.
        /// </summary>
        public ICommand ZoomInCommand
        {
            get
            {
                // The command is built once, so every binding shares the same instance and
                // receives the same CanExecuteChanged notifications.
                if (_zoomInCommand == null)
                    _zoomInCommand = new ActionCommand(ExecuteZoomInCommand, CanExecuteZoomInCommand);
                return _zoomInCommand;
            }
        }

        /// <summary>
        /// When overridden, called by the ZoomInCommand to execute zoom in action.
        /// </summary>
        protected virtual void ExecuteZoomInCommand()
        {
            // Math.Min keeps the step from passing the maximum. With the defaults, 3.95 + 0.1
            // gives 4.0, and the command then disables. Repeated 0.1 steps can drift slightly, for
            // example 1.0 + 0.1 + 0.1 = 1.2000000000000002.
            Zoom = Math.Min(ZoomMaximum, Zoom + ZoomSmallChange);
        }

        /// <summary>
        /// When overridden, called by the ZoomInCommand to determine whether command execution
        /// can be performed.
        /// </summary>
        /// <remarks>
        /// By default returns true only if ZoomEnabled is true and Zoom is less than ZoomMaximum.
        /// </remarks>
        /// <returns></returns>
        protected virtual bool CanExecuteZoomInCommand()
        {
            // Uses a strict less-than, so the command turns off exactly when Zoom reaches
            // ZoomMaximum.
            return ZoomEnabled && Zoom < ZoomMaximum;
        }

        /// <summary>
        /// Raises the ZoomInCommand's CanExecuteChanged event.
        /// </summary>
        protected void RaiseCanExecuteZoomInCommandChanged()
        {
            // Before the getter has run no command exists and nothing is bound to it, so there is
            // nothing to notify.
            if (_zoomInCommand != null)
                _zoomInCommand.RaiseCanExecuteChanged();
        }

        #endregion ZoomInCommand property

        #region ZoomOutCommand property

        /// <summary>
        /// Gets the zoom out command.
        /// </summary>
        public ICommand ZoomOutCommand
        {
            get
            {
                if (_zoomOutCommand == null)
                    _zoomOutCommand = new ActionCommand(ExecuteZoomOutCommand, CanExecuteZoomOutCommand);
                return _zoomOutCommand;
            }
        }

        /// <summary>
        /// When overridden, called by the ZoomOutCommand to execute zoom out action.
        /// </summary>
        protected virtual void ExecuteZoomOutCommand()
        {
            // Math.Max keeps the step from dropping below the minimum. With the defaults, 0.15 -
            // 0.1 gives 0.1, not 0.05.
            Zoom = Math.Max(ZoomMinimum, Zoom - ZoomSmallChange);
        }

        /// <summary>
        /// When overridden, called by the ZoomOutCommand to determine whether command execution
        /// can be performed.
        /// </summary>
        /// <remarks>
        /// By default returns true only if ZoomEnabled is true and Zoom is greater than ZoomMinimum.
        /// </remarks>
        /// <returns></returns>
        protected virtual bool CanExecuteZoomOutCommand()
        {
            // Uses a strict greater-than, so the command turns off exactly when Zoom reaches
            // ZoomMinimum.
            return ZoomEnabled && Zoom > ZoomMinimum;
        }

        /// <summary>
        /// Raises the ZoomOutCommand's CanExecuteChanged event.
        /// </summary>
        protected void RaiseCanExecuteZoomOutCommandChanged()
        {
            if (_zoomOutCommand != null)
                _zoomOutCommand.RaiseCanExecuteChanged();
        }

        #endregion ZoomOutCommand property

        #region ShowZoomDialogCommand property

        /// <summary>
        /// Gets the "Show Zoom Dialog" command.
        /// </summary>
        public ICommand ShowZoomDialogCommand
        {
            get
            {
                if (_showZoomDialogCommand == null)
                    _showZoomDialogCommand = new ActionCommand(ExecuteShowZoomDialogCommand, CanExecuteShowZoomDialogCommand);
                return _showZoomDialogCommand;
            }
        }

        /// <summary>
        /// When overridden, called by the ShowZoomDialogCommand to execute. 
        /// </summary>
        protected virtual void ExecuteShowZoomDialogCommand()
        {
            var dialog = new ScreenZoomDialog(this);
            // Levels are added in the order ListZoomDialogPercentages yields them. The bounds are
            // read when this loop enumerates, not when the list is defined.
            foreach (int item in ListZoomDialogPercentages())
            {
                dialog.AddZoomLevel(item);
            }
            dialog.ShowDialog();
        }

        /// <summary>
        /// When overridden in the derived classed, returns list of integer open dialog percentages.
        /// </summary>
        public virtual IEnumerable<int> ListZoomDialogPercentages()
        {
            // The fixed levels are listed from largest to smallest, and only those inside the
            // current zoom bounds are kept. With ZoomMaximum at 1.5, the dialog offers 100, 75, 50
            // and 25.
            foreach (int percentage in new[] { 200, 100, 75, 50, 25 })
            {
                // Dividing by 100.0 compares in zoom-factor units using floating point; integer
                // division would turn 75 into 0 and 25 into 0.
                if ((percentage / 100.0) < ZoomMinimum || (percentage / 100.0) > ZoomMaximum)
                    continue;

                yield return percentage;
            }
        }


        /// <summary>
        /// When overridden, called by the ShowZoomDialogCommand to determine whether command execution
        /// can be performed.
        /// </summary>
        /// <returns></returns>
        protected virtual bool CanExecuteShowZoomDialogCommand()
        {
            // Does not depend on Zoom, so OnZoomChanged has no need to refresh this command.
            return ZoomEnabled;
        }

        /// <summary>
        /// Raises the ShowZoomDialogCommand's CanExecuteChanged event.
        /// </summary>
        protected void RaiseCanExecuteShowZoomDialogCommandChanged()
        {
            if (_showZoomDialogCommand != null)
                _showZoomDialogCommand.RaiseCanExecuteChanged();
        }

        #endregion ShowZoomDialogCommand property

        #region ZoomToFitCommand property

        /// <summary>
        /// Gets or sets the command to execute to zoom to fit symbols.
        /// </summary>
        /// <value>The command to execute for zoom to fit symbols.</value>
        public ICommand ZoomToFitCommand
        {
            get { return GetValue(ZoomToFitCommandProperty) as ICommand; }
            set
            {
                SetValue(ZoomToFitCommandProperty, value);
            }
        }

        #endregion ZoomToFitCommand property

        #region ShouldApplyZoomToTransformProperty

        /// <summary>
        /// Gets or sets whether this screen should apply the zoom level as a transform to its content.
        /// </summary>
        public bool ShouldApplyZoomToTransform
        {
            get { return (bool)GetValue(ShouldApplyZoomToTransformProperty); }
            set { SetValue(ShouldApplyZoomToTransformProperty, value); }
        }

        #endregion ShouldApplyZoomToTransformProperty

        #region ContextualRibbons Property

        /// <summary>
        /// Each instance owns one collection, created here and never replaced. Callers add and
        /// remove ribbons rather than assigning a new list, so the collection is never null.
        /// </summary>
        private readonly ObservableCollection<XamRibbon> _contextualRibbons = new ObservableCollection<XamRibbon>();

        /// <summary>
        /// Returns the contextual ribbons for this screen.
        /// </summary>
        public ObservableCollection<XamRibbon> ContextualRibbons
        {
            get { return _contextualRibbons; }
        }

        #endregion ContextualRibbons Property

        #region RequiredContextualTabs Property

        /// <summary>
        /// Like ContextualRibbons, this collection is never null or replaced; callers change its
        /// items.
        /// </summary>
        private readonly ObservableCollection<string> _requiredContextualTabs = new ObservableCollection<string>();

        /// <summary>
        /// Gets the required contextual tabs to be shown when this screen is activated.
        /// </summary>
        public ObservableCollection<string> RequiredContextualTabs
        {
            get { return _requiredContextualTabs; }
        }

        #endregion RequiredContextualTabs Property

        #region NavigationGroupKey property

        /// <summary>
        /// Gets or sets the key of the navigation group to filter the visible screens.
        /// </summary>
        public string NavigationGroupKey
        {
            get { return GetValue(NavigationGroupKeyProperty) as string; }
            set { SetValue(NavigationGroupKeyProperty, value); }
        }

        #endregion NavigationGroupKey property

        #region OnOpening method

        /// <summary>
        /// Raised when the screen is about to be shown.
        /// </summary>
        /// <param name="args">The arguments.</param>
        public virtual void OnOpening(ScreenOpeningEventArgs args)
        {
        }

        #endregion OnOpening method

        #region Closing event

        /// <summary>
        /// Raised before this screen is closed in the workspace.
        /// </summary>
        public event EventHandler<CancelEventArgs> Closing;

        /// <summary>
        /// Raises this object's Closing event.
        /// </summary>
        public void RaiseClosing(CancelEventArgs args)
        {
            // Goes through the virtual method so overrides run. Handlers may set args.Cancel, and
            // the caller reads it after this returns.
            OnClosing(args);
        }

        /// <summary>
        /// Raises the Closing event. This method is invoked whenever the object is cancelling.
        /// </summary>
        /// <param name="args">Arguments associated with the Closing event.</param>
        protected virtual void OnClosing(CancelEventArgs args)
        {
            if (Closing != null)
                Closing(this, args);
        }

        #endregion Closing event

        #region Closed event

        /// <summary>
        /// Raised after this screen is closed in the workspace.
        /// </summary>
        public event EventHandler Closed;

        /// <summary>
        /// Raises this object's Closed event.
        /// </summary>
        public void RaiseClosed(EventArgs eventArgs)
        {
            OnClosed(eventArgs);
        }

        /// <summary>
        /// Raises the Closed event. This method is invoked whenever the object has been closed.
        /// </summary>
        /// <param name="args">Arguments associated with the Closed event.</param>
        protected virtual void OnClosed(EventArgs args)
        {
            // IsClosed is set before the Closed handlers run, so they already see true. An
            // override must call the base to keep that flag set.
            IsClosed = true;
            if (Closed != null)
                Closed(this, args);
        }

        #endregion Closed event

        #region SaveState method

        /// <summary>
        /// When overridden, called to indicate that this screen should save its state in the screen state object.
        /// </summary>
        /// <returns></returns>
        public virtual ScreenState SaveState()
        {
            // The base state holds only Zoom. Subclasses that return a derived ScreenState carry
            // any extra fields themselves.
            return new ScreenState(this);
        }

        #endregion SaveState method

        #region GetPanelContent method

        /// <summary>
        /// Override this method to return specific panel content, given the specified panel id.
        /// </summary>
        /// <param name="panelId">The panel id.</param>
        /// <returns></returns>
        public virtual FrameworkElement GetPanelContent(string panelId)
        {
            // Null means this screen offers nothing for the panel id; a tracking panel then shows
            // no content.
            return null;
        }

        #endregion GetPanelContent method

        #region CanReplaceScreen method

        /// <summary>
        /// Override this method to return false if this screen cannot be replaced by opening
        /// a new screen.
        /// </summary>
        public virtual bool CanReplaceScreen()
        {
            // By default any screen may be replaced when a new screen is opened.
            return true;
        }

        #endregion CanReplaceScreen method

        #region Activate method

        /// <summary>
        /// Calling this method will invoke the ActivateScreen method of
        /// IShellMainWindow, which will bring this screen to the foreground,
        /// if present.
        /// </summary>
        public void Activate()
        {
            // Without a container this does nothing. Activation goes through the main window
            // resolved from the container, not through this control.
            if (UnityContainer != null)
            {
                var mainWindow = UnityContainer.Resolve<IShellMainWindow>();
                if (mainWindow != null)
                    mainWindow.ActivateScreen(this);
            }
        }

        #endregion

        #region OnContentPaneOptionsMenuOpening method

        /// <summary>
        /// Called when the user opens the content pane options menu of this screen.
        /// </summary>
        /// <param name="menuItems">The menu items collection of the options menu.</param>
        public virtual void OnContentPaneOptionsMenuOpening(ItemCollection menuItems)
        {
        }

        #endregion
    }
}
