/*
 * Turns the form's field definitions into the flat list of fields the scroll-area grid displays,
 * and keeps that grid bound to the view model. Repeater fields are expanded into one copy per
 * index, using counts and keys read from the DataContext through a shared property watch. When any
 * watched path changes, a single re-initialisation is queued on the dispatcher. The control also
 * binds field and grid properties to the DataContext, applies a selected column set (visibility,
 * order and frozen state), and builds a per-form customization key. It reports the visible numeric
 * columns for plotting and the labels of selected columns.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Threading;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.Engineering.GridControls;
using BelneLia.Engineering.GridControls.Bindings;
using BelneLia.WpfControls.Engineering;

namespace BelneLia.LanroVex.MMControls
{
    //
    // Summary:
    //     A custom control that displays within the scrollable area of a form report.  
    public partial class MMScrollAreaMS : Control, IMMScrollAreaPlot, IScrollAreaSettings, IMMScrollAreaActions, IShellZoomable, ISimulatorStatusReceiver
    {
        #region Protected Methods
        /// <summary>
        /// Runs in the tunnelling phase, so the clicked cell gets keyboard focus before the grid's
        /// own handlers see the click. OriginalSource is the deepest element that was hit, so a
        /// click landing on an element inside the cell fails the cast and does not move focus; the
        /// base call still runs in every case.
        /// </summary>
        protected override void OnPreviewMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            var target = e.OriginalSource as GridControlCell;
            if (target != null && target.Cell != null)
            {
                Keyboard.Focus(target);
            }
            base.OnPreviewMouseLeftButtonDown(e);
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Produces the collection that replaces MMFields for display, with every repeater replaced
        /// by its per-index copies. Dependencies from the previous pass are dropped first, and
        /// DoExpandField creates a fresh watch the first time it reads a count or key. After
        /// expansion, a watch that recorded paths is kept and its change event queues
        /// InvalidateFields, so a change in a count or key rebuilds the fields. A watch that
        /// recorded nothing is discarded.
        /// </summary>
        private MMScrollAreaFieldCollection ExpandField()
        {
            // In design mode, DataContext returns a Designer with no properties
            if (DesignerProperties.GetIsInDesignMode(this))
                return MMFields;

            // Must run before the recursive expansion so that the watch ends up holding only the
            // paths resolved in this pass.
            ClearExpandedFieldDependencies();

            // expand all fields.
            MMScrollAreaFieldCollection expandFields = new MMScrollAreaFieldCollection();
            // Fills expandFields recursively and may create _expandedFieldDependencies as a side
            // effect.
            ExpandField(MMFields, expandFields);

            // if there is no property depdendency, we don't have to do anything.
            if (_expandedFieldDependencies != null)
            {
                // The watch is non-empty only if at least one repeater resolved a count, a key or
                // a second-level size through it.
                if (!_expandedFieldDependencies.IsEmpty)
                {
                    // unsubscribe the old event
                    _expandedFieldDependencies.PropertyDependencyChanged -= (a, b) => InvalidateFields();
                    // and suscribe the new event
                    _expandedFieldDependencies.PropertyDependencyChanged += (a, b) => InvalidateFields();
                }
                else
                {
                    // A null watch marks that nothing needs observing; the next DoExpandField
                    // creates a new one on demand.
                    _expandedFieldDependencies = null;
                }
            }
            return expandFields;
        }

        /// <summary>
        /// Detaches the handler, empties the watch and drops the reference, so the next expansion
        /// starts with a new watch.
        /// </summary>
        private void ClearExpandedFieldDependencies()
        {
            if (_expandedFieldDependencies != null)
            {
                _expandedFieldDependencies.PropertyDependencyChanged -= (a, b) => InvalidateFields();
                _expandedFieldDependencies.Clear();
                _expandedFieldDependencies = null;
            }
        }

        /// <summary>
        /// Coalesces bursts of change notifications into one rebuild. The first call sets the flag
        /// and queues InitFields; any call made before the queued work runs sees the flag and
        /// returns. The flag is cleared only after InitFields returns, so a change raised during
        /// InitFields itself is absorbed.
        /// </summary>
        private void InvalidateFields()
        {
            if (!_isFieldsInvalidated)
            {
                // an action is pending. Don't take any action now, while property changes are pending.
                _isFieldsInvalidated = true;
                // BeginInvoke defers the rebuild until the dispatcher finishes its current work,
                // so pending property changes settle before the fields are expanded again.
                this.Dispatcher.BeginInvoke(new Action(() =>
                {
                    InitFields();
                    _isFieldsInvalidated = false;
                }));
            }
        }

        /// <summary>
        /// Walks one level of fields and keeps their order in the output. A repeater is replaced by
        /// its expanded copies, and a header-only field is cloned and its children are expanded
        /// into the clone. Any other field is added as the same instance, not a copy. Example: [A,
        /// R with templates X,Y and count 2, H holding B] becomes [A, X0, Y0, X1, Y1, H' holding
        /// B].
        /// </summary>
        private void ExpandField(MMScrollAreaFieldCollection fields, MMScrollAreaFieldCollection expandedFields)
        {
            foreach (MMScrollAreaField field in fields)
            {
                MMScrollAreaFieldRepeater repeaterField = field as MMScrollAreaFieldRepeater;
                if (repeaterField == null)
                {
                    var headerOnly = field as MMScrollAreaHeaderOnlyField;
                    // expand Header only fields.
                    if (headerOnly != null)
                    {
                        // The clone's child list is reset before the recursive call fills it from
                        // the original's children, so repeaters nested under a header are expanded
                        // too and the original header keeps its definitions.
                        var headerOnlyClone = headerOnly.Clone() as MMScrollAreaHeaderOnlyField;
                        headerOnlyClone.ResetMMFields();
                        ExpandField(headerOnly.MMFields, headerOnlyClone.MMFields);
                        expandedFields.Add(headerOnlyClone);
                    }
                    else
                    {
                        // non-repeater field.
                        field.ParentScrollAreaActions = this;
                        // The instance is now shared between MMFields and the expanded collection,
                        // so state set on it is seen through both.
                        expandedFields.Add(field);
                    }
                }
                else
                {
                    DoExpandField(expandedFields, repeaterField);
                }
            }
        }

        /// <summary>
        /// Works out how many copies to make, then appends that many per-index copies of the
        /// repeater's template fields. With SecondLevelVectorProperty set, the count is the largest
        /// second-level size across the rows. Otherwise CountPath is resolved as an Int32 relative
        /// to DataContext. An unresolved count stays 0, so the repeater adds no fields. Example: a
        /// count of 3 with templates A,B gives A0,B0,A1,B1,A2,B2.
        /// </summary>
        private void DoExpandField(MMScrollAreaFieldCollection expandedFields, MMScrollAreaFieldRepeater repeaterField)
        {
            // this is to check if the upper level objects exists.
            // e.g., if the form is a plot property form, non-host datacontext will not exist.
            if (DataContext == null)
            {
                // Without a DataContext the repeater adds nothing and no watch is created, so
                // nothing will trigger a later re-expansion from here.
                return;
            }
            int columnCount = 0;

            // Created lazily and shared by every repeater in the same expansion pass, so the watch
            // accumulates all their paths.
            if (_expandedFieldDependencies == null)
            {
                _expandedFieldDependencies = new CxvPropertyWatch();
            }
            // SetCanInsertDelete2ndLevelVector is called only on this branch, after the column
            // count is taken.
            if (!string.IsNullOrEmpty(repeaterField.SecondLevelVectorProperty))
            {
                //Get the 2nd level vector childCount
                columnCount = GetMaxColumnCount(repeaterField);
                SetCanInsertDelete2ndLevelVector(repeaterField);                                       
            }
            else
            {
                // see if we have any field that can be converted into int32
                Int32? count = _expandedFieldDependencies.ResolveInt32(this, "DataContext." + repeaterField.CountPath);

                // A null result means the path did not resolve to an integer, and columnCount
                // stays 0.
                if (count != null)
                {
                    columnCount = count.Value;
                }
            }

            // Exact type comparison, so subclasses of the read-only type and repeaters with more
            // than one template take the generic Clone path.
            if (repeaterField.Fields.Count == 1 && repeaterField.Fields[0].GetType() == typeof(MMScrollAreaReadOnlyValueField))
            {
                // for read-only value fields, we'll create read-only valuefield, which is faster.
                MMScrollAreaReadOnlyValueField templateField = repeaterField.Fields[0] as MMScrollAreaReadOnlyValueField;
                for (int i = 0; i < columnCount; i++)
                {
                    // Each copy is built from a new instance and its properties are copied one at
                    // a time. Any property not listed keeps the new instance's default.
                    // ExpandedFromRepeater is overwritten by AppendExpandedField.
                    MMScrollAreaReadOnlyValueField field = new MMScrollAreaReadOnlyValueField();
                    field.ColumnHeaderTextAlignment = templateField.ColumnHeaderTextAlignment;
                    field.ExpandedFromRepeater = templateField.ExpandedFromRepeater;
                    field.HeaderTypeProperty = templateField.HeaderTypeProperty;
                    field.HeaderUnitsProperty = templateField.HeaderUnitsProperty;
                    field.HelpFile = templateField.HelpFile;
                    field.HelpId = templateField.HelpId;
                    field.IncludeLabelWhenAutoWidth = templateField.IncludeLabelWhenAutoWidth;
                    field.IsEnabled = templateField.IsEnabled;
                    field.IsEnabledBindingPath = templateField.IsEnabledBindingPath;
                    field.IsFieldFixed = templateField.IsFieldFixed;
                    field.IsHeaderUnitsEnabled = templateField.IsHeaderUnitsEnabled;
                    field.IsUsed = templateField.IsUsed;
                    field.IsUsedBindingPath = templateField.IsUsedBindingPath;
                    field.IsUsedBindingConverter = templateField.IsUsedBindingConverter;
                    field.IsUsedBindingConverterParameter = templateField.IsUsedBindingConverterParameter;
                    field.IsVisible = templateField.IsVisible;
                    field.Label = templateField.Label;
                    field.LabelBindingPath = templateField.LabelBindingPath;
                    field.LabelDock = templateField.LabelDock;
                    field.MinWidth = templateField.MinWidth;
                    field.PropertyPath = templateField.PropertyPath;
                    field.ResolvedCxsProvider = templateField.ResolvedCxsProvider;
                    field.UseFieldHelp = templateField.UseFieldHelp;
                    field.Width = templateField.Width;
                    field.WidthMode = templateField.WidthMode;
                    field.LabelTextConverterBindingPath = templateField.LabelTextConverterBindingPath;
                    field.LabelTextConverter = templateField.LabelTextConverter;
                    field.CharacterCasing = templateField.CharacterCasing;
                    field.ColumnHeaderCopyValue = templateField.ColumnHeaderCopyValue;
                    field.ColumnHeaderCopyValueBindingPath = templateField.ColumnHeaderCopyValueBindingPath;
                    field.HasColumnHeader = templateField.HasColumnHeader;
                    field.IsHeaderUnitsEnabled = templateField.IsHeaderUnitsEnabled;
                    field.Mask = templateField.Mask;
                    field.MaxLength = templateField.MaxLength;
                    field.VariableDataMember = templateField.VariableDataMember;
                    field.WidthFieldLength = templateField.WidthFieldLength;
                    field.IsHeaderReadOnly = templateField.IsHeaderReadOnly;
                    field.BindLabelPromptToColumnHeaderTooltip = templateField.BindLabelPromptToColumnHeaderTooltip;
                    field.ParentScrollAreaActions = this;
                    AppendExpandedField(field, expandedFields, repeaterField, i);
                }
            }
            else
            {
                // Index is the outer loop, so all templates for index 0 come before those for
                // index 1.
                for (int i = 0; i < columnCount; i++)
                {
                    foreach (MMScrollAreaField templateField in repeaterField.Fields)
                    {
                        // A separate clone per index is needed because AppendExpandedField stamps
                        // each copy with its own ExpandedId and key.
                        MMScrollAreaField clone = templateField.Clone() as MMScrollAreaField;
                        clone.ParentScrollAreaActions = this;
                        AppendExpandedField(clone, expandedFields, repeaterField, i);
                    }
                }
            }
        }

        /// <summary>
        /// Stamps a copy with its index and source repeater, resolves its key, and lets it rewrite
        /// its index and key placeholders before adding it. KeyPath is a composite format string
        /// whose {0} receives the index, resolved relative to DataContext through the watch, so a
        /// key change triggers re-expansion. Example: KeyPath "Items[{0}].Name" with id 2 resolves
        /// "DataContext.Items[2].Name". The watch is non-null here because DoExpandField creates it
        /// first.
        /// </summary>
        private void AppendExpandedField(MMScrollAreaField clone, MMScrollAreaFieldCollection expandedFields, MMScrollAreaFieldRepeater repeaterField, Int32 id)
        {
            clone.ExpandedId = id;
            clone.ExpandedFromRepeater = repeaterField;

            // create key, if it's available.
            object keyValue = null;
            if (!string.IsNullOrEmpty(repeaterField.KeyPath))
            {
                // Invariant culture keeps the index text fixed whatever the user's locale.
                string keyPath = string.Format(CultureInfo.InvariantCulture, repeaterField.KeyPath, id);
                keyValue = _expandedFieldDependencies.ResolvePropertyPath(this, "DataContext." + keyPath);
            }
            // An unset or unresolved key becomes an empty string, so SubstituteIndexAndKey always
            // receives a non-null key.
            if (keyValue == null)
            {
                keyValue = string.Empty;
            }
            clone.SubstituteIndexAndKey(id, keyValue);
            expandedFields.Add(clone);
        }

        /// <summary>
        /// Binds a field's optional properties to the control's current DataContext, recursing
        /// through header-only children. Each binding uses an explicit Source, which WPF does not
        /// update when DataContext later changes, so this must run again after a DataContext
        /// change. Only non-empty paths are bound, and all bindings here except the browse command
        /// are one-way.
        /// </summary>
        private void RefreshFieldBinding(MMScrollAreaField field)
        {
            if (field == null)
            {
                return;
            }

            Type type = field.GetType();
            // Exact type checks: a repeater is skipped because its expanded copies are bound on
            // their own. A subclass of either type falls to the else branch and is bound as a
            // plain field.
            if (type == typeof(MMScrollAreaFieldRepeater))
            {
                return;
            }
            else if (type == typeof(MMScrollAreaHeaderOnlyField))
            {
                foreach (MMScrollAreaField childField in (field as MMScrollAreaHeaderOnlyField).MMFields)
                {
                    RefreshFieldBinding(childField);
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(field.IsUsedBindingPath))
                {
                    // The IsUsed binding alone carries the field's converter and converter
                    // parameter.
                    BindingOperations.SetBinding(field, MMScrollAreaField.IsUsedProperty, new Binding()
                    {
                        Path = new PropertyPath(field.IsUsedBindingPath),
                        Source = DataContext,
                        Converter = field.IsUsedBindingConverter,
                        ConverterParameter = field.IsUsedBindingConverterParameter,
                        Mode = BindingMode.OneWay
                    });
                }

                if (!string.IsNullOrEmpty(field.LabelBindingPath))
                {
                    BindingOperations.SetBinding(field, MMScrollAreaField.LabelProperty, new Binding()
                    {
                        Path = new PropertyPath(field.LabelBindingPath),
                        Source = DataContext,
                        Mode = BindingMode.OneWay
                    });
                }

                if (!string.IsNullOrEmpty(field.ColumnHeaderCopyValueBindingPath))
                {
                    BindingOperations.SetBinding(field, MMScrollAreaField.ColumnHeaderCopyValueProperty,
                        new Binding()
                        {
                            Path = new PropertyPath(field.ColumnHeaderCopyValueBindingPath),
                            Source = DataContext,
                            Mode = BindingMode.OneWay
                        });
                }
                if (!string.IsNullOrEmpty(field.LabelTextConverterBindingPath))
                {
                    BindingOperations.SetBinding(field, MMScrollAreaField.LabelTextConverterProperty, new Binding()
                    {
                        Path = new PropertyPath(field.LabelTextConverterBindingPath),
                        Source = DataContext,
                        Mode = BindingMode.OneWay
                    });
                }
                if (!string.IsNullOrEmpty(field.LabelForCopyPath))
                {
                    BindingOperations.SetBinding(field, MMScrollAreaField.LabelForCopyProperty, new Binding()
                    {
                        Path = new PropertyPath(field.LabelForCopyPath),
                        Source = DataContext,
                        Mode = BindingMode.OneWay
                    });
                }
                MMScrollAreaBrowseField browse = field as MMScrollAreaBrowseField;
                if (browse != null)
                {
                    if (!string.IsNullOrEmpty(browse.BrowseCommandBindingPath))
                    {
                        // No Mode is given, so the property's default binding mode applies.
                        BindingOperations.SetBinding(field, MMScrollAreaBrowseField.BrowseCommandProperty, new Binding()
                        {
                            Path = new PropertyPath(browse.BrowseCommandBindingPath),
                            Source = DataContext
                        });
                    }
                    if (!string.IsNullOrEmpty(browse.BrowseVisibilityBindingPath))
                    {
                        // If the path cannot be resolved, the fallback keeps the browse button
                        // collapsed.
                        BindingOperations.SetBinding(field, MMScrollAreaBrowseField.BrowseVisibilityProperty, new Binding()
                        {
                            Path = new PropertyPath(browse.BrowseVisibilityBindingPath),
                            Source = DataContext,
                            FallbackValue = Visibility.Collapsed
                        });
                    }
                }
            }

        }

        /// <summary>
        /// Returns the widest second-level size across the rows of the DataProperty vector, or 0
        /// when DataContext or the row count is unavailable. Every path it reads goes through the
        /// watch, so a change in any row's size re-expands the fields. Example: row sizes 2, 5 and
        /// 3 give 5. Rows whose size does not resolve are skipped. The watch must already exist,
        /// which DoExpandField ensures.
        /// </summary>
        private int GetMaxColumnCount(MMScrollAreaFieldRepeater repeaterField)
        {
            if (DataContext == null)
            {
                return 0;
            }

            Int32? vectorCount = _expandedFieldDependencies.ResolveInt32(this, "DataContext." + DataProperty + ".Count");
            if (vectorCount == null)
            {
                return 0;
            }

            // A null result is treated as jagged, so every row is read.
            bool? isNotJagged = _expandedFieldDependencies.ResolveBoolean(this, "DataContext." + DataProperty + ".IsNotJagged");
            int maxCount = 0;
            for (int i = 0; i < vectorCount.Value; i++)
            {
                Int32? count = _expandedFieldDependencies.ResolveInt32(this, string.Format(CultureInfo.InvariantCulture,
                    "DataContext.{0}[{1}].{2}.Count", DataProperty, i, repeaterField.SecondLevelVectorProperty));
                if (count.HasValue && count.Value > maxCount)
                {
                    maxCount = count.Value;
                }
                // every row has the same count when the vector is not jagged
                if (isNotJagged.HasValue && isNotJagged.Value)
                {
                    break;
                }
            }
            return maxCount;
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Path, relative to DataContext, of the vector the grid shows; SetDataBinding builds its
        /// IsEnabled, Count, IsVisible and prompt paths from it.
        /// </summary>
        public string DataProperty
        {
            get { return (string)GetValue(DataPropertyProperty); }
            set { SetValue(DataPropertyProperty, value); }
        }

        /// <summary>
        /// The change callback forwards the new value to the virtual handler.
        /// </summary>
        private static void DataPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs args)
        {
            (d as MMScrollAreaMS).OnDataPropertyChanged(args.NewValue);
        }

        /// <summary>
        /// Overrides can add work, but should call this so the grid and prompt bindings are rebuilt
        /// for the new path.
        /// </summary>
        protected virtual void OnDataPropertyChanged(object newValue)
        {
            SetDataBinding();
        }

        /// <summary>
        /// SetDataBinding fills this from the vector's IsEnabled and Count through
        /// ScrollareaIsEnabledConverter; the Prompt binding reads it.
        /// </summary>
        public bool IsMMEnabled
        {
            get { return (bool)GetValue(IsMMEnabledProperty); }
            set { SetValue(IsMMEnabledProperty, value); }
        }

        /// <summary>
        /// Has no body, so a change in IsMMEnabled causes no work here beyond the bindings that
        /// read it.
        /// </summary>
        private static void IsMMEnabledChanged(DependencyObject d, DependencyPropertyChangedEventArgs args)
        {
        }

        /// <summary>
        /// Computed by AesControlPromptConverter from the vector's VariablePrompt and
        /// DisabledPrompt, both enabled flags and the control itself.
        /// </summary>
        public string Prompt
        {
            get { return (string)GetValue(PromptProperty); }
            set { SetValue(PromptProperty, value); }
        }

        /// <summary>
        /// Connects the control and its grid to the DataContext and mirrors four of the control's
        /// properties onto the grid. It does nothing until DataGrid exists. Bindings without a
        /// Source resolve against the control's DataContext, so paths start at DataProperty. The
        /// grid's visibility binding is replaced on every call, and the four mirroring bindings are
        /// set even when DataProperty is empty.
        /// </summary>
        private void SetDataBinding()
        {
            if (DataGrid == null) return;
            if (!string.IsNullOrEmpty(DataProperty))
            {
                // we don't set IsEnabled bindingPath. Use system prompt once IsMMEnabled as false
                if (BindingOperations.GetBindingExpression(this, IsMMEnabledProperty) == null)
                {
                    MultiBinding m = new MultiBinding();
                    m.Bindings.Add(new Binding(DataProperty + ".IsEnabled"));
                    m.Bindings.Add(new Binding(DataProperty + ".Count"));
                    m.Converter = ScrollareaIsEnabledConverter.Converter;
                    BindingOperations.SetBinding(this, IsMMEnabledProperty, m);
                }

                BindingOperations.SetBinding(DataGrid, GridControl.VisibilityProperty, new Binding(DataProperty + ".IsVisible")
                {
                    Converter = IsVisibleConverter.Converter
                });

                // Prompt is bound only when no MultiBinding is on it yet, so one set earlier is
                // kept.
                if (BindingOperations.GetMultiBinding(this, PromptProperty) == null)
                {
                    BindingOperations.SetBinding(this, PromptProperty, new MultiBinding()
                    {
                        Bindings =
                            {
                                new Binding(DataProperty + ".VariablePrompt"),
                                new Binding(DataProperty + ".DisabledPrompt"),
                                new Binding("IsEnabled")
                                    {
                                        Source = this
                                    },
                                new Binding("IsMMEnabled")
                                    {
                                        Source = this
                                    },
                                new Binding{Source = this}
                            },
                        Converter = new AesControlPromptConverter(),
                        Mode = BindingMode.OneWay,
                        FallbackValue = string.Empty
                    });
                }
            }

            // Each of these one-way bindings lets a change to the control's property reach the
            // grid without further code.
            DataGrid.SetBinding(GridControl.IsMultilineAllowedInCellProperty, new Binding()
            {
                Source = this,
                Path = new PropertyPath(IsMultilineAllowedInCellProperty),
                Mode = BindingMode.OneWay
            });

            DataGrid.SetBinding(GridControl.IsVerticalScrollDeferredProperty, new Binding()
            {
                Source = this,
                Path = new PropertyPath(IsVerticalScrollDeferredProperty),
                Mode = BindingMode.OneWay
            });

            DataGrid.SetBinding(GridControl.IgnoreCellNativeClipboardActionsProperty, new Binding()
            {
                Source = this,
                Path = new PropertyPath(IgnoreCellNativeClipboardActionsProperty),
                Mode = BindingMode.OneWay
            });

            DataGrid.SetBinding(GridControl.AlternatingRowBackgroundProperty, new Binding()
            {
                Source = this,
                Path = new PropertyPath(AlternatingRowBackgroundProperty),
                Mode = BindingMode.OneWay
            });

        }

        /// <summary>
        /// Raises the PromptDisplayedEvent routed event that belongs to AesControlBase from this
        /// control, carrying the prompt text. A null or empty prompt raises nothing.
        /// </summary>
        protected void OnPromptDisplayed(string prompt)
        {
            if (String.IsNullOrEmpty(prompt)) return;
            RoutedEventArgs<string> e = new RoutedEventArgs<string>(prompt, AesControlBase.PromptDisplayedEvent, this);
            RaiseEvent(e);
        }

        /// <summary>
        /// Setting this applies the set at once through SetSelectedColumnSet.
        /// </summary>
        public MMScrollAreaColumnSet SelectedColumnSet
        {
            get
            {
                return (MMScrollAreaColumnSet)GetValue(SelectedColumnSetProperty);
            }
            set
            {
                SetValue(SelectedColumnSetProperty, value);
            }
        }

        private static void SelectedColumnSetChanged(DependencyObject d, DependencyPropertyChangedEventArgs args)
        {
            (d as MMScrollAreaMS).SetSelectedColumnSet();
        }

        /// <summary>
        /// Applies a column set: shows the listed used fields in list order, hides the rest and
        /// keeps frozen columns frozen if they remain visible. It does nothing without a column map
        /// or a set. When layout settings were restored just before, visibility still changes but
        /// display order is left alone; that flag is consumed here, so it affects one call only.
        /// </summary>
        private void SetSelectedColumnSet()
        {
            if (DataColumnMap == null || SelectedColumnSet == null)
            {
                return;
            }

            // If the issue this works around is ever resolved, this code may not longer needed, in which case it can be removed.
            if (MyCustomization != null && !string.IsNullOrEmpty(MyCustomization.Customization) && _isFirstSetSelectedColumnSet)
            {
                _isFirstSetSelectedColumnSet = false;
                return;
            }
            // End Workaround

            bool isRestoreColumnOrder = !_isLayoutSettingRestored;
            _isLayoutSettingRestored = false;

            List<Engineering.GridControls.DataColumn> frozenVisibleColumns = new List<Engineering.GridControls.DataColumn>();

            string[] visibleFieldNames = null;
            if (!string.IsNullOrEmpty(SelectedColumnSet.FieldNames))
            {
                // Names are split on commas without trimming, so each must equal a FieldName
                // exactly.
                visibleFieldNames = SelectedColumnSet.FieldNames.Split(',');
                // Every column is first unfrozen and hidden, with the frozen ones remembered so
                // they can be refrozen after the listed ones are shown.
                foreach (var field in MMFields)
                {
                    if (field.DataColumn != null)
                    {
                        if (DataGrid.IsColumnFrozen(field.DataColumn))
                        {
                            frozenVisibleColumns.Add(field.DataColumn);
                        }
                        DataGrid.UnfreezeColumn(field.DataColumn);

                        field.DataColumn.Visibility = Visibility.Hidden;
                    }
                }


                // Counts only names that matched a usable field. Example: "C,X,A" where X matches
                // nothing gives C index 0 and A index 1.
                int displayIndex = 0;
                foreach (string colName in visibleFieldNames)
                {
                    var matchingFields = from p in MMFields where p.FieldName == colName select p;

                    // With duplicate FieldNames, only the first field is shown for a name.
                    var field = matchingFields.FirstOrDefault();
                    if (field != null && field.IsUsed && field.DataColumn != null)
                    {
                        field.DataColumn.Visibility = Visibility.Visible;

                        if (isRestoreColumnOrder)
                        {
                            field.DataColumn.DisplayIndex = displayIndex;
                        }
                        displayIndex++;
                    }
                }
            }
            else
            {
                // Without a list, used fields are shown but nothing is hidden or unfrozen, so
                // frozenVisibleColumns stays empty and nothing is refrozen.
                foreach (var field in MMFields)
                {
                    if (field.IsUsed && field.DataColumn != null)
                    {
                        field.DataColumn.Visibility = Visibility.Visible;
                    }
                }
            }
            foreach (var field in MMFields)
            {
                if (field.DataColumn != null)
                {
                    if (field.DataColumn.Visibility == Visibility.Visible && frozenVisibleColumns.Contains(field.DataColumn))
                    {
                        DataGrid.FreezeColumn(field.DataColumn);
                    }
                    // Called for every column, shown or hidden, after all visibility changes are
                    // made.
                    field.DataColumn.ApplyVisibilityChange();
                }
            }
        }

        /// <summary>
        /// Key for this scroll area's stored customization: form ProgId, control Name and the
        /// expanded index-basis path, joined by '/'. Example: ProgId "P.Form", Name "sa1" and no
        /// child-count basis give "P.Form/sa1/". It needs an MMViewModel DataContext, a first-level
        /// vector with an IndexBasis, and an enclosing tab with a ProgId. A successful key is
        /// cached; a null result is not, so it is retried on the next read.
        /// </summary>
        private string CustomizationKey
        {
            get
            {
                if (_CustomizationKey == null)
                {
                    MMViewModel vm = DataContext as MMViewModel;
                    if (vm == null)
                    {
                        return null;
                    }

                    CxvVectorPropertyData vpd = FirstLevelVectorData;
                    if (vpd == null || vpd.IndexBasis == null)
                    {
                        return null;
                    }

                    CxvChildCountIndexBasisData cpd = vpd.IndexBasis as CxvChildCountIndexBasisData;
                    string propPath = "";
                    // Only a child-count index basis adds a path; any other basis leaves it empty.
                    if (cpd != null)
                    {
                        propPath = vm.ExpandDataPath(cpd.IndexBasis.DataPath, null);
                    }


                    string formProgID = GetFormProgId();
                    if (formProgID == null)
                    {
                        return null;
                    }

                    string ScrollareaName = this.Name;

                    if (ScrollareaName == null)
                    {
                        return null;
                    }

                    _CustomizationKey = formProgID + "/" + ScrollareaName + "/" + propPath;
                }

                return _CustomizationKey;
            }
        }

        /// <summary>
        /// Reads the ProgIdAttribute declared on the runtime type of the nearest enclosing
        /// MMTabPage. Returns null when there is no such tab or the type has no attribute.
        /// </summary>
        private string GetFormProgId()
        {
            var tab = Infragistics.Windows.Utilities.GetAncestorFromType(this, typeof(MMTabPage), true) as MMTabPage;
            if (tab == null)
            {
                return null;
            }

            // we assume that the only users of this control are inside tabs inside MMDocumentHost,
            // which is a user control, and the object will be created via the typelib which has prog id.
            // Note: we're stating that the logic to identify what object/part you're customizing is not
            // in the generalized search functionality, but is only in this user control's code.
            ProgIdAttribute attrib = (ProgIdAttribute)TypeDescriptor.GetAttributes(tab.GetType())[typeof(ProgIdAttribute)];
            if (attrib == null)
            {
                return null;
            }

            return attrib.Value;
        }

        /// <summary>
        /// Gets or creates the customization stored in SACustomizations under CustomizationKey and
        /// caches it. A new empty entry is registered on first access, so every control producing
        /// the same key shares one object. Returns null, without caching, while no key can be
        /// built.
        /// </summary>
        private ScrollAreaCustomization MyCustomization
        {
            get
            {
                if (_MyCustomization == null)
                {
                    if (this.CustomizationKey == null)
                    {
                        return null;
                    }

                    if (!SACustomizations.ContainsKey(this.CustomizationKey))
                    {
                        _MyCustomization = new ScrollAreaCustomization();
                        SACustomizations.Add(this.CustomizationKey, _MyCustomization);
                    }
                    else
                    {
                        _MyCustomization = SACustomizations[this.CustomizationKey];
                    }
                }

                return _MyCustomization;
            }
        }

        private void SaveCustomization()
        {
        }

        /// <summary>
        /// Delegates to the enclosing MMTabPage's RestoreScrollAreaSettings; without such a tab it
        /// does nothing.
        /// </summary>
        public void RestoreCustomization()
        {
            var tab = Infragistics.Windows.Utilities.GetAncestorFromType(this, typeof(MMTabPage), true) as MMTabPage;
            if (tab != null)
            {
                tab.RestoreScrollAreaSettings();
            }
        }

        #endregion

        #region IScrollAreaSettings Methods
        public string GetName()
        {
            return Name;
        }

        /// <summary>
        /// Whether the tab page may build an adhoc plot from this scroll area; true unless a form turns it off.
        /// </summary>
        public bool Plotable { get; set; } = true;

        /// <summary>
        /// True when a selected cell lies in a visible column.
        /// </summary>
        bool IMMScrollAreaPlot.HasSelectedFields
        {
            get
            {
                // True when any selected cell belongs to a visible column; false when there is no
                // grid.
                return DataGrid != null && DataGrid.TotalSelectedCells.Any(cell => cell.Column != null && cell.Column.Visibility == Visibility.Visible);
            }
        }

        public Dictionary<int, string> GetVisibleFieldInfo()
        {
            Dictionary<int, string> dic = new Dictionary<int, string>();
            return null;
        }
        #endregion

        #region IMMScrollAreaPlot Methods

        /// <summary>
        /// List mode of DoGetVisibleFields.
        /// </summary>
        public Dictionary<int, string> GetVisibleFields()
        {
            return DoGetVisibleFields(true);
        }

        /// <summary>
        /// Finds the visible columns that hold numbers. For each one it takes the first non-null
        /// cell scanning down and checks whether its text parses as a double in the current
        /// culture. Example: values null, "abc", 1.5 exclude the column, because only "abc" is
        /// tested. In list mode it maps DisplayIndex to the column's label with newlines turned
        /// into spaces. With isListRequested false it returns an empty dictionary at the first
        /// numeric column, or null if there is none. It returns null with no table, with one row or
        /// fewer, or when any exception occurs.
        /// </summary>
        public Dictionary<int, string> DoGetVisibleFields(bool isListRequested)
        {
            try
            {
                var dic = new Dictionary<int, string>();
                if (DataTable == null)
                {
                    return null;
                }
                if (DataTable.Rows.Count <= 1)//Rows count will be 1 when column does not contain any values
                {
                    return null;
                }
                // Columns whose DisplayIndex is 9999999 receive keys counting up from that value.
                // Example: two such columns get 9999999 and 10000000.
                int unallocatedDisplayIndex = 9999999;

                foreach (var col in DataColumnMap.Keys)
                {
                    // get visible variable list
                    if (col.Visibility == Visibility.Visible)
                    {
                        var cell = DataTable.Rows[0][col];//first row
                        bool isCellValueNotNull = false;
                        if (cell == null || cell.Value == null)
                        {
                            for (int rowInd = 1; rowInd < DataTable.Rows.Count; rowInd++)
                            {
                                cell = DataTable.Rows[rowInd][col];
                                if (cell != null && cell.Value != null)
                                {
                                    isCellValueNotNull = true;
                                    break;
                                }
                            }
                        }
                        else
                        {
                            isCellValueNotNull = true;
                        }
                        // check to see if the cell can convert to double. not checking Label string because it contains unit
                        double trail;
                        if (isCellValueNotNull && Double.TryParse(cell.Value.ToString(), out trail))
                        {
                            // In probe mode a numeric visible column counts regardless of its
                            // DisplayIndex.
                            if (!isListRequested)//this is for HasVisibleFieldsToPlot
                            {
                                return dic;
                            }
                            if (col.DisplayIndex >= 0)
                            {
                                StringBuilder headerText = new StringBuilder();
                                var f = new List<MMScrollAreaField>();
                                f.Add(DataColumnMap[col]);
                                MMScrollAreaMSClipboard.GetLabelOfNonHeaderOnlyFields(headerText, f, this, ViewModel, false);
                                headerText.Replace(System.Environment.NewLine, " ");
                                // group by is preferred to be after
                                if (col.DisplayIndex == 9999999)
                                {
                                    dic.Add(unallocatedDisplayIndex, headerText.ToString());
                                    unallocatedDisplayIndex++;
                                }
                                else
                                {
                                    // If two columns share a DisplayIndex, Add throws and the
                                    // catch turns the whole result into null.
                                    dic.Add(col.DisplayIndex, headerText.ToString());
                                }
                            }
                        }
                    }
                }
                if (!isListRequested && dic.Count == 0)//this is for HasVisibleFieldsToPlot
                {
                    return null;

                }
                return dic;
            }
            catch (Exception)
            {
            }
            return null;
        }
        //Below property to check whether current scroll area has atleast two data to plot in a graph
        bool IMMScrollAreaPlot.HasVisibleFieldsToCreatePlot
        {
            // Uses the same numeric-column scan as DoGetVisibleFields but only counts columns with
            // a non-negative DisplayIndex, returning true at the second one. It has no exception
            // handler, so errors reach the caller.
            get
            {
                Int32 validFieldCount = 0;
                if (DataTable == null)
                    return false;
                if (DataTable.Rows.Count <= 1)//Rows count will be 1 when column does not contain any values
                    return false;
                foreach (var col in DataColumnMap.Keys)
                {
                    // get visible variable list
                    if (col.Visibility == Visibility.Visible)
                    {
                        var cell = DataTable.Rows[0][col];//first row
                        bool isCellValueNotNull = false;
                        if (cell == null || cell.Value == null)
                        {
                            for (int rowInd = 1; rowInd < DataTable.Rows.Count; rowInd++)
                            {
                                cell = DataTable.Rows[rowInd][col];
                                if (cell != null && cell.Value != null)
                                {
                                    isCellValueNotNull = true;
                                    break;
                                }
                            }
                        }
                        else
                        {
                            isCellValueNotNull = true;
                        }
                        // check to see if the cell can convert to double. not checking Label string because it contains unit
                        double trail;
                        if (isCellValueNotNull && Double.TryParse(cell.Value.ToString(), out trail))
                        {
                            if (col.DisplayIndex >= 0)
                            {
                                validFieldCount++;
                                int minFieldCountRequiredForPlot = 2;
                                // With the minimum of 2, this holds once two qualifying columns
                                // have been found.
                                if (validFieldCount > (minFieldCountRequiredForPlot - 1))
                                    return true;
                            }
                        }
                    }
                }
                return false;
            }
        }
        //This method returns the collection of visible fields in grid
        //Tuple<Int32, string> returns the collection of DisplayIndex and headerText
        public IEnumerable<Tuple<Int32, string>> EnumerateVisibleFields()
        {
            if (DataTable != null)//Rows count will be 1 when column does not contain any values
            {
                if (DataTable.Rows.Count > 1)
                {
                    Int32 unallocatedDisplayIndex = 9999999;

                    foreach (var col in DataColumnMap.Keys)
                    {
                        // get visible variable list
                        if (col.Visibility == Visibility.Visible)
                        {
                            var cell = DataTable.Rows[0][col];//first row
                            bool isCellValueNotNull = false;
                            if (cell == null || cell.Value == null)
                            {
                                for (int rowInd = 1; rowInd < DataTable.Rows.Count; rowInd++)
                                {
                                    cell = DataTable.Rows[rowInd][col];
                                    if (cell != null && cell.Value != null)
                                    {
                                        isCellValueNotNull = true;
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                isCellValueNotNull = true;
                            }
                            // check to see if the cell can convert to double. not checking Label string because it contains unit
                            double trail;
                            if (isCellValueNotNull && Double.TryParse(cell.Value.ToString(), out trail))
                            {
                                if (col.DisplayIndex >= 0)
                                {
                                    StringBuilder headerText = new StringBuilder();
                                    var f = new List<MMScrollAreaField>();
                                    f.Add(DataColumnMap[col]);
                                    MMScrollAreaMSClipboard.GetLabelOfNonHeaderOnlyFields(headerText, f, this, ViewModel, false);
                                    headerText.Replace(System.Environment.NewLine, " ");
                                    // group by is preferred to be after
                                    if (col.DisplayIndex == 9999999)
                                    {
                                        yield return new System.Tuple<int, string>(unallocatedDisplayIndex, headerText.ToString());
                                        unallocatedDisplayIndex++;
                                    }
                                    else
                                    {
                                        yield return new System.Tuple<int, string>(col.DisplayIndex, headerText.ToString());
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region IMMScrollAreaClipboard Methods

        /// <summary>
        /// Always returns a new empty dictionary.
        /// </summary>
        public Dictionary<int, string> GetSelectedFieldsDic()
        {
            return new Dictionary<int, string>();
        }

        /// <summary>
        /// Returns the label of each visible column that has a selected cell, in order of first
        /// appearance, with duplicate labels dropped. Example: three cells in "Depth" followed by
        /// two in "Temp" give ["Depth", "Temp"]. DataGrid must exist. Each such column must be a
        /// BindingDataColumn present in DataColumnMap, otherwise the lookup throws.
        /// </summary>
        public List<string> GetSelectedFields()
        {
            List<string> list = new List<string>();
            foreach (var cell in DataGrid.TotalSelectedCells)
            {
                if (cell.Column != null && cell.Column.Visibility == Visibility.Visible)
                {
                    StringBuilder headerText = new StringBuilder();

                    var f = new List<MMScrollAreaField>();
                    f.Add(DataColumnMap[cell.Column as BindingDataColumn]);
                    MMScrollAreaMSClipboard.GetLabelOfNonHeaderOnlyFields(headerText, f, this, ViewModel, false);
                    headerText.Replace(System.Environment.NewLine, " ");
                    if (!list.Contains(headerText.ToString()))
                        list.Add(headerText.ToString());
                }
            }
            return list;
        }
        #endregion
    }


}
