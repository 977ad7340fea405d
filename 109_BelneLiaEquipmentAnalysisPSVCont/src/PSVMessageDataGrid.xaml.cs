/*
 * Extends the Infragistics data grid to hide or show PSVMessage rows by message level. Three
 * boolean dependency properties, one each for Ok, Warning and Error, all default to true. When one
 * changes, it calls SwitchDisplayState, which walks the bound messages and sets the Visibility of
 * the records at the matching positions. Records can be rebuilt when the source is replaced or
 * items arrive, so the grid re-applies every level that is switched off after a new source is set
 * and after each Add or Replace in the bound collection. Its CollectionChanged subscription moves
 * from the old collection to the new one.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using BelneLia.EquipmentAnalysis.PSVModelLibrary;
using Infragistics.Windows.DataPresenter;
using Microsoft.VisualBasic.CompilerServices;

using MessageLevelEnum = BelneLia.EquipmentAnalysis.PSVModelLibrary.PSVMessage.MessageLevelEnum;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    public partial class PsvMessageDataGrid : XamDataGrid
    {
        public PsvMessageDataGrid()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Registered with a change callback, so setting the property from code, XAML or a binding
        /// updates record visibility at once; the default of true means every level starts visible.
        /// </summary>
        public static readonly DependencyProperty IsDisplayOkProperty = DependencyProperty.Register("IsDisplayOk", typeof(bool), typeof(PsvMessageDataGrid), new PropertyMetadata(true, OnIsDisplayOkChanged));

        public static readonly DependencyProperty IsDisplayWarningProperty = DependencyProperty.Register("IsDisplayWarning", typeof(bool), typeof(PsvMessageDataGrid), new PropertyMetadata(true, OnIsDisplayWarningChanged));

        public static readonly DependencyProperty IsDisplayErrorProperty = DependencyProperty.Register("IsDisplayError", typeof(bool), typeof(PsvMessageDataGrid), new PropertyMetadata(true, OnIsDisplayErrorChanged));


        public bool IsDisplayOk
        {
            get
            {
                return Conversions.ToBoolean(GetValue(IsDisplayOkProperty));
            }

            set
            {
                SetValue(IsDisplayOkProperty, value);
            }
        }

        public bool IsDisplayWarning
        {
            get
            {
                return Conversions.ToBoolean(GetValue(IsDisplayWarningProperty));
            }

            set
            {
                SetValue(IsDisplayWarningProperty, value);
            }
        }

        public bool IsDisplayError
        {
            get
            {
                return Conversions.ToBoolean(GetValue(IsDisplayErrorProperty));
            }

            set
            {
                SetValue(IsDisplayErrorProperty, value);
            }
        }

        protected override void OnDataSourceChanged(RoutedPropertyChangedEventArgs<System.Collections.IEnumerable> args)
        {
            base.OnDataSourceChanged(args);
            // The data source must be an ObservableCollection<PSVMessage> or null; a source of any
            // other type makes this direct cast throw.
            var oldCollection = (ObservableCollection<PSVMessage>) args.OldValue;
            if (oldCollection != null)
            {
                // Unhooking the old collection stops its later changes from driving visibility on
                // this grid.
                oldCollection.CollectionChanged -= OnCollectionChanged;
            }

            var newCollection = (ObservableCollection<PSVMessage>) args.NewValue;
            if (newCollection != null)
            {
                newCollection.CollectionChanged += OnCollectionChanged;

                // Only levels switched off are re-applied; a level left on needs no call here.
                if (IsDisplayOk == false)
                {
                    SwitchDisplayState(this, MessageLevelEnum.Ok, IsDisplayOk);
                }

                if (IsDisplayWarning == false)
                {
                    SwitchDisplayState(this, MessageLevelEnum.Warning, IsDisplayWarning);
                }

                if (IsDisplayError == false)
                {
                    SwitchDisplayState(this, MessageLevelEnum.Error, IsDisplayError);
                }
            }
        }

        private void OnCollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Remove, Move and Reset leave visibility as it is; only added or replaced items can
            // bring in records of a hidden level.
            if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Add || e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Replace)
            {
                if (IsDisplayOk == false)
                {
                    SwitchDisplayState(this, MessageLevelEnum.Ok, IsDisplayOk);
                }

                if (IsDisplayWarning == false)
                {
                    SwitchDisplayState(this, MessageLevelEnum.Warning, IsDisplayWarning);
                }

                if (IsDisplayError == false)
                {
                    SwitchDisplayState(this, MessageLevelEnum.Error, IsDisplayError);
                }
            }
        }

        private static void OnIsDisplayOkChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The callbacks are static, so the grid arrives as d and the new bool comes from the
            // event args; true shows the level's records, false collapses them.
            SwitchDisplayState((XamDataGrid) d, MessageLevelEnum.Ok, (bool) e.NewValue);
        }

        private static void OnIsDisplayWarningChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            SwitchDisplayState((XamDataGrid) d, MessageLevelEnum.Warning, (bool) e.NewValue);
        }

        private static void OnIsDisplayErrorChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            SwitchDisplayState((XamDataGrid) d, MessageLevelEnum.Error, (bool) e.NewValue);
        }

        /// <summary>
        /// A null DataSource is skipped. Message positions are used directly as record positions,
        /// which holds only while the grid lists records in source order, without sorting, grouping
        /// or filtering.
        /// </summary>
        private static void SwitchDisplayState(XamDataGrid dataGrid, MessageLevelEnum level, bool isVisibility)
        {
            if (dataGrid.DataSource == null)
            {
                return;
            }

            // The source is copied into a list so each message's position can be looked up.
            var messageList = dataGrid.DataSource.Cast<PSVMessage>().ToList();
            // IndexOf returns the position of the first equal entry. Example: messages [Ok, Error,
            // Ok] with level Ok give indexes [0, 2].
            var indexes = messageList.Where(item => item.MessageLevel == level).Select(item => messageList.IndexOf(item)).ToArray();
            for (int index = 0, loopTo = indexes.Length - 1; index <= loopTo; index++)
            {
                int i = indexes[index];
                // With isVisibility false, records 0 and 2 from the example are collapsed; with
                // true they are made visible again.
                dataGrid.Records[i].Visibility = isVisibility ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        private void XamDataGrid_DataSourceChanged(object sender, RoutedPropertyChangedEventArgs<System.Collections.IEnumerable> e)
        {
            var dataGrid = (XamDataGrid) sender;
            IEnumerable<PSVMessage> messages = dataGrid.DataSource.OfType<PSVMessage>();
            int records = dataGrid.Records.Count;
            int counts = messages.Count();
        }
    }
}
