/*
 * Static helpers shared by the EDR data grids. The keyboard helpers turn a WPF Key into the
 * character the current layout would type, using the user32 keyboard functions, and push typed
 * text into the input view models or redirect Tab, Enter and F1. Styles and data templates are
 * built as XAML text with the data key spliced into binding paths, and styles are cached per key.
 * GetATVData and SetATVData read and write the element that a DataInfo addresses, turning its data
 * set and stream into a flat index. SetCellStatus and IsOutOfBounds decide the font and colours
 * that the cell styles bind to through Font[key].
 */
using BelneLia.EDR.Infrastructure.CommonTools;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;
using System.Xml;

namespace BelneLia.EDR.Infrastructure.CommonControls.DataGrids
{
    /// <summary>
    /// Defines helper methods for EDR data grids.
    /// </summary>
    static class EDRDataGridHelper
    {
        /// <summary>
        /// Cache of parsed cell styles, keyed by the data key alone and shared by
        /// GetDataGridCellStyle and GetResultsDataGridCellStyle, so whichever method first stores a
        /// key fixes the style both return for it. It grows for the life of the process and is
        /// never cleared.
        /// </summary>
        private static Dictionary<string, Style> StyleCache = new Dictionary<string, Style>();

        /// <summary>
        /// Win32 ToUnicode: turns a virtual key and scan code, together with a 256-byte keyboard
        /// state, into UTF-16 characters written to the buffer. It returns -1 for a dead key, 0 for
        /// no translation, or the number of characters written.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int ToUnicode(uint wVirtKey, uint wScanCode, byte[] lpKeyState,
             [Out, MarshalAs(UnmanagedType.LPWStr)]
            System.Text.StringBuilder pwszBuff, int cchBuff, uint wFlags);
        /// <summary>
        /// Fills a 256-byte array with the state of every virtual key; bit 0x80 set means the key
        /// is down.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool GetKeyboardState(byte[] lpKeyState);
        /// <summary>
        /// Win32 MapVirtualKey, used here only with MAPVK_VK_TO_VSC to get the scan code that
        /// ToUnicode needs.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern uint MapVirtualKey(uint uCode, MapType uMapType);

        /// <summary>
        /// Gets the current culture's decimal separator by formatting 0.1 and deleting every 0 and
        /// 1 character. Under a culture that writes 0,1 the result is a comma, and under one that
        /// writes 0.1 it is a period.
        /// </summary>
        private static string GetSystemDecimalSymbol()
        {
            return (0.1).ToString().Replace("0", string.Empty).Replace("1", string.Empty);
        }
        
        /// <summary>
        /// Finds the first child of the desired type within the element's visual tree.
        /// </summary>
        /// <typeparam name="T">The type of object to find.</typeparam>
        /// <param name="element">The element to start the search from.</param>
        /// <returns>The desired object of type T.</returns>
        public static T FindFirstChild<T>(FrameworkElement element) where T : FrameworkElement // Wpf treeview/treelist item control search service
        {
            // Breadth-first at each level: every direct child is checked before any subtree is
            // searched. Children that are not FrameworkElement are kept as null and skipped in the
            // second pass.
            int childrenCount = System.Windows.Media.VisualTreeHelper.GetChildrenCount(element);
            FrameworkElement[] items = new FrameworkElement[childrenCount];
            for (int i = 0; i < childrenCount; i++)
            {
                FrameworkElement current = System.Windows.Media.VisualTreeHelper.GetChild(element, i) as FrameworkElement;
                items[i] = current;
                if (current is T)
                    return current as T;
            }
            // Second pass: recurses into each child in order and returns the first hit, so a match
            // at a shallower depth in an earlier branch wins over one in a later branch.
            for (int i = 0; i < childrenCount; i++)
            {
                if (items[i] != null)
                {
                    T result = EDRDataGridHelper.FindFirstChild<T>(items[i]);
                    if (result != null) return result;
                }
            }
            return null;
        }

        /// <summary>
        /// True when any key is down according to the thread's keyboard state. An example: with
        /// only Shift held, the entry for Shift has 0x80 set and the method returns true.
        /// </summary>
        public static bool AnyKeyPressed()
        {
            var keybuffer = new byte[256];
            GetKeyboardState(keybuffer);
            // Starts past the first 8 virtual key codes, which cover the mouse buttons, so a held
            // mouse button alone returns false.
            return keybuffer
                .Skip(8) // skip mouse key states
                .Any(state => (state & 0x80) != 0);
        }
        
        /// <summary>
        /// After a key is released in the grid, writes the typed character, or the whole text of
        /// the editing TextBox, into the current cell's view model. For a Materials column it also
        /// takes a numeric id typed into the id TextBox and looks up the matching material name for
        /// the ComboBox beside it.
        /// </summary>
        public static void OnKeyUpHelper(this DataGrid dg, System.Windows.Input.KeyEventArgs e)
        {
            // While an input method editor handles the key, e.Key only reports ImeProcessed, so
            // the real key comes from ImeProcessedKey.
            Key key = e.Key == Key.ImeProcessed ? e.ImeProcessedKey : e.Key;
            var cell = e.OriginalSource as DataGridCell;
            String c = KeyToString(key);
            // Goes on for any printable character, for a space, and for the Delete and backspace
            // sentinels. Control keys such as arrows give an empty string and skip this block.
            if (!string.IsNullOrWhiteSpace(c) || c == " ")
            {
                // Delete and backspace both become an empty value, which the view model receives
                // as a clear.
                if (c == "\b" || c == "Delete")
                    c = string.Empty;
                // When the key came from an editing TextBox rather than the cell itself, the cell
                // is reached through the TextBox's templated parent. The value then becomes the
                // TextBox's full text instead of the single key.
                if (cell == null)
                {
                    if (e.OriginalSource is System.Windows.Controls.TextBox)
                    {
                        DependencyObject tp = (e.OriginalSource as System.Windows.Controls.TextBox).TemplatedParent;
                        if (tp != null)
                            cell = LogicalTreeHelper.GetParent(tp) as DataGridCell;
                        c = (e.OriginalSource as System.Windows.Controls.TextBox).Text;
                    }
                }

                // A typed period is swapped for the culture's separator, so under a comma culture
                // 3.5 typed as a final period would be sent as a comma.
                if (c == "." && GetSystemDecimalSymbol() != ".")
                {
                    c = GetSystemDecimalSymbol();
                }
                // Disabled cells and keys that could not be traced to a cell write nothing.
                if (cell != null && cell.IsEnabled)
                {
                    // The cell goes into edit mode before any early return below, so an IME key
                    // still opens the editor.
                    cell.IsEditing = true;

                    // With an IME the character is not final yet, so nothing is written on this
                    // key.
                    if (e.Key == Key.ImeProcessed)
                        return;

                    // Cells of the CompName and CompCldName arrays are opened for editing but
                    // never written from here.
                    if (dg.CurrentColumn != null && dg.CurrentColumn.Header is EDRDataGridColumnHeader && ((EDRDataGridColumnHeader)dg.CurrentColumn.Header).ATVArrayData != null)
                    {
                        string arrayName = ((EDRDataGridColumnHeader)dg.CurrentColumn.Header).ATVArrayData.Name;
                        if (arrayName == "CompName" || arrayName == "CompCldName")
                        {
                            return;
                        }
                    }

                    // The column view model identifies the cell by DisplayIndex both to check and
                    // to write. The row view model checks by SortMemberPath but writes by
                    // DisplayIndex. Other view model types only get the edit mode.
                    IOnPropertyChanged item = cell.DataContext as IOnPropertyChanged;
                    if (dg.DataContext is EDRInputColumnDataGridViewModel)
                    {
                        EDRInputColumnDataGridViewModel vm = dg.DataContext as EDRInputColumnDataGridViewModel;
                        if (vm.CanUserSetCellData(item, cell.Column.DisplayIndex))
                            vm.SetSourceItemPropertyValue(item, cell.Column.DisplayIndex, c);
                    }
                    else if (dg.DataContext is EDRInputRowDataGridViewModel)
                    {
                        EDRInputRowDataGridViewModel vm = dg.DataContext as EDRInputRowDataGridViewModel;
                        if (vm.CanUserSetCellData(item, cell.Column.SortMemberPath))
                            vm.SetSourceItemPropertyValue(item, cell.Column.DisplayIndex, c);
                    }
                }
            }

            // user pressed down the id part of the materials column to type a new id
            if (dg.CurrentColumn != null && ((EDRDataGridColumnHeader)dg.CurrentColumn.Header).ColumnCellValueType == CellValueType.Materials && e.OriginalSource is TextBox)
            {
                // when user key-down the id in id column, it has to refresh the Current Value and update the ComboBox.
                if (MaterialsBase.CurrentMaterial == null) // this can't never happen, in case there is any exception, myabe.
                    return;

                // Return ends here, and so does any non-empty text that is not an integer.
                // Precedence makes this (non-empty and not numeric) or Return, so an empty value
                // goes on and clears the id. For example, 12 continues, 1a stops, and an empty
                // string continues.
                int newVal = 0;
                if (!string.IsNullOrEmpty(c) && !int.TryParse(c, out newVal) || e.Key == Key.Return)
                    return;

                // Index 1 of CurrentMaterial holds the id and index 0 the name; both are kept in
                // step with what the cell shows.
                MaterialsBase.CurrentMaterial[1] = c;
                DependencyObject tp = (e.OriginalSource as System.Windows.Controls.TextBox).TemplatedParent;
                if (tp is ContentPresenter)
                {
                    // The ComboBox in the same ContentPresenter shows the material name and is
                    // given the name for the new id.
                    ComboBox cb = FindFirstChild<ComboBox>(tp as ContentPresenter);
                    if (cb != null)
                    {
                        string newText = MaterialsBase.GetMaterialName(c);
                        cb.Text = MaterialsBase.CurrentMaterial[0] = newText;
                    }
                }
            }
        }

        /// <summary>
        /// Before a key reaches the cell, blocks all keys that cannot edit a numeric id in a
        /// Materials column. It also arranges for a numeric-keypad decimal typed into a TextBox to
        /// come out as the culture's separator.
        /// </summary>
        public static void OnKeyDownHelper(this DataGrid dg, System.Windows.Input.KeyEventArgs e)
        {
            Key key = e.Key == Key.ImeProcessed ? e.ImeProcessedKey : e.Key;
            var cell = e.OriginalSource as DataGridCell;

            // if user pressed down the ID part of materials column to create a new material for id, the id column is still in read only,
            // so, we need to invoke this method to allow the id updating.
            if (dg.CurrentColumn != null && ((EDRDataGridColumnHeader)dg.CurrentColumn.Header).ColumnCellValueType == CellValueType.Materials)
            {
                // Top-row and keypad digits, Delete, Back, Left, Right and Return pass; every
                // other key is marked handled so it never reaches the id text.
                if (e.Key >= Key.D0 && e.Key <= Key.D9 || e.Key >= Key.NumPad0 && e.Key <= Key.NumPad9)
                    return;
                else if (e.Key == Key.Delete || e.Key == Key.Back || e.Key == Key.Left || e.Key == Key.Right || e.Key == Key.Return || e.Key == Key.Enter)
                {
                    return;
                }
                else
                    e.Handled = true; // don't let other key stroke to enter to the id text.
            }

            if (cell == null)
            {
                if (e.OriginalSource is System.Windows.Controls.TextBox)
                {
                    // The keypad decimal key inserts a period regardless of culture, so when the
                    // culture uses another separator, the next text change is rewritten by
                    // box_TextChanged.
                    if (GetSystemDecimalSymbol() != "." && key == Key.Decimal)
                    {
                        (e.OriginalSource as System.Windows.Controls.TextBox).TextChanged += new TextChangedEventHandler(box_TextChanged);
                    }
                }
            }
        }

        /// <summary>
        /// Runs once for the text change that follows a keypad decimal, replacing the last
        /// character of the text with the culture separator and moving the caret to the end. With
        /// culture comma and text 3. it becomes 3, followed by the caret.
        /// </summary>
        private static void box_TextChanged(object sender, TextChangedEventArgs e)
        {
            TextBox trb = sender as TextBox;
            if (trb != null)
            {
                // Unsubscribes before setting Text, because that assignment raises TextChanged
                // again and would otherwise repeat the rewrite.
                trb.TextChanged -= box_TextChanged;
                trb.Text = trb.Text.Substring(0, trb.Text.Length - 1) + GetSystemDecimalSymbol();
                trb.CaretIndex = trb.Text.Length;
            }
        }
        
        /// <summary>
        /// Preview handler for navigation and help keys. It returns true when the key has been
        /// dealt with here and false to let normal grid handling go on.
        /// </summary>
        public static bool OnPreviewKeyDownHelper(this DataGrid dg, System.Windows.Input.KeyEventArgs e)
        {
            Key key = e.Key == Key.ImeProcessed ? e.ImeProcessedKey : e.Key;
            if (key == Key.Tab)
            {
                // Tab always commits the current edit first, then reports it as handled only at
                // the edge of the visible columns: on the first column with Shift, or on the last
                // without. First and Last throw when no column is visible.
                dg.CommitEdit();
                if ((Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift)
                {
                    if (dg.Columns.Where(x => x.Visibility == Visibility.Visible).First() == dg.CurrentColumn)
                        return true;
                }
                else
                {
                    if (dg.Columns.Where(x => x.Visibility == Visibility.Visible).Last() == dg.CurrentColumn)
                        return true;
                }
            }
            else if (key == Key.Return)
            {
                // Enter only wraps inside a Materials column and needs at least one item; in any
                // other column, or away from the edge rows, it falls through and returns false.
                if (dg.Items.Count > 0)
                {
                    if ((Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift)
                    {
                        // Shift+Enter on the first row moves to the last row of the same column.
                        if (dg.Items[0] == dg.CurrentCell.Item)
                        {
                            var header = dg.CurrentColumn.Header as EDRDataGridColumnHeader;
                            if (header != null && header.ColumnCellValueType == CellValueType.Materials)
                            {
                                // from the materials id column, press shift + Enter to navigate to the lask row in materials value column 
                                dg.CurrentItem = dg.Items[dg.Items.Count - 1];
                                // need to manually select the cells, which is required for idealRate option, otherwise crash.
                                if (dg.SelectedCells != null)
                                {
                                    dg.SelectedCells.Clear();
                                    // Selection is reset to just the new current cell so the
                                    // selection matches the moved current item.
                                    dg.SelectedCells.Add(dg.CurrentCell);
                                }
                                return true;
                            }
                        }
                    }
                    else
                    {
                        // Enter on the last row moves back to the first row.
                        if (dg.Items[dg.Items.Count - 1] == dg.CurrentCell.Item)
                        {
                            var header = dg.CurrentColumn.Header as EDRDataGridColumnHeader;
                            if (header != null && header.ColumnCellValueType == CellValueType.Materials)
                            {
                                // from the materials id column, press Enter to navigate to the first row in materials value column 
                                dg.CurrentItem = dg.Items[0];
                                // need to manually select the cells, which is required for idealRate option, otherwise crash.
                                if (dg.SelectedCells != null)
                                {
                                    dg.SelectedCells.Clear();
                                    dg.SelectedCells.Add(dg.CurrentCell);
                                }
                                return true;
                            }
                        }
                    }
                }
            }
            else if (key == Key.Back)
            {
                // Backspace is blocked in the CompName and CompCldName columns, matching the write
                // skip in OnKeyUpHelper.
                if (dg.CurrentColumn != null && dg.CurrentColumn.Header is EDRDataGridColumnHeader && ((EDRDataGridColumnHeader)dg.CurrentColumn.Header).ATVArrayData != null)
                {
                    string arrayName = ((EDRDataGridColumnHeader)dg.CurrentColumn.Header).ATVArrayData.Name;
                    if (arrayName == "CompName" || arrayName == "CompCldName")
                    {
                        return true;
                    }
                }
            }
            else if (key == Key.LeftShift || key == Key.RightShift)
            {
                // A bare Shift press is swallowed so it is not taken as an edit key.
                return true;
            }
            else if (key == Key.F1)
            {
                // the help
                if (dg.DataContext is EDRResultsRowDataGridViewModel)
                {
                    ((EDRResultsRowDataGridViewModel)dg.DataContext).DisplayHelp(dg.CurrentCell);
                }
                else if (dg.DataContext is EDRResultsColumnDataGridViewModel)
                {
                    ((EDRResultsColumnDataGridViewModel)dg.DataContext).DisplayHelp(dg.CurrentCell);
                }
                // F1 is always reported as handled; help only appears for the two results view
                // model types.
                return true;
            }
            
            // Every other key is left to the grid.
            return false;
        }

        /// <summary>
        /// Generates a string representation for the key argument.
        /// </summary>
        /// <param name="key">The key code.</param>
        /// <returns>The string representation of the virtual key.</returns>
        public static string KeyToString(System.Windows.Input.Key key)
        {
            // Delete has no character, so the sentinel text Delete is returned and OnKeyUpHelper
            // treats it as clear.
            if (key == Key.Delete)
                return "Delete";

            // Translation uses the live keyboard state, so Shift, Caps Lock and the active layout
            // change the result: the A key gives a, or A with Shift held.
            uint virtualKey = (uint)KeyInterop.VirtualKeyFromKey(key);
            byte[] keyboardState = new byte[256];
            GetKeyboardState(keyboardState);
            uint scanCode = MapVirtualKey(virtualKey, MapType.MAPVK_VK_TO_VSC);
            // Buffer of 2 is enough for one UTF-16 character or a surrogate pair; only the first
            // character is ever returned.
            StringBuilder stringBuilder = new StringBuilder(2);

            // Flag 0 is the default translation mode of ToUnicode.
            int result = ToUnicode(virtualKey, scanCode, keyboardState, stringBuilder, stringBuilder.Capacity, 0);
            switch (result)
            {
                case -1:
                    break; 
                case 0:
                    break;
                case 1:
                    // Control characters below 32 are dropped except backspace (8), which is
                    // returned as the backspace sentinel. Tab and Enter therefore give an empty
                    // string.
                    if (stringBuilder[0] < 32 && stringBuilder[0] != 8)
                        return string.Empty; 
                    return stringBuilder[0].ToString(); 
                default:
                    if (stringBuilder[0] < 32 && stringBuilder[0] != 8)
                        return string.Empty; 
                    return stringBuilder[0].ToString();
            }

            // Dead keys (-1) and keys with no translation (0) give the empty string.
            return string.Empty;
        }
        
        /// <summary>
        /// Returns the cached style for key, or builds one whose Background, Foreground,
        /// FontWeight, FontStyle and IsReadOnly bind to Font[key] on the row item, with a Gold
        /// border while selected.
        /// </summary>
        public static Style GetDataGridCellStyle(string key)
        {
            if (StyleCache.ContainsKey(key))
            {
                return StyleCache[key];
            }
            else
            {
                // The key is spliced into the binding indexers unescaped, so it must be valid
                // inside a XAML binding path.
                string styleString = @"<Style TargetType='DataGridCell' xmlns='http://schemas.microsoft.com/winfx/2006/xaml/presentation' xmlns:x='http://schemas.microsoft.com/winfx/2006/xaml'>
								<Setter Property='Background' Value='{Binding Path=Font["
                                     + key + @"].Background}'/>
								<Setter Property='Foreground' Value='{Binding Path=Font["
                                     + key + @"].Foreground}'/>
								<Setter Property='FontWeight' Value='{Binding Path=Font["
                                     + key + @"].Weight}'/>
								<Setter Property='FontStyle' Value='{Binding Path=Font["
                                     + key + @"].Style}'/>
								<Setter Property='TextBoxBase.IsReadOnly' Value='{Binding Path=Font["
                                     + key + @"].IsReadOnly}'/>
								<Style.Triggers>
									<Trigger Property='IsSelected' Value='True'>
										<Setter Property='BorderBrush' Value='Gold'/>
									</Trigger>
								</Style.Triggers>
							</Style>";
                // Parsed once per key and cached; a style that does not parse as Style is cached
                // and returned as null.
                Style style = XamlReader.Load(XmlReader.Create(new StringReader(styleString))) as Style;
                StyleCache.Add(key, style);
                return style;
            }
        }

        /// <summary>
        /// Results cells only get the Gold selection border, with no Font bindings; the cache entry
        /// is shared with GetDataGridCellStyle under the same key.
        /// </summary>
        public static Style GetResultsDataGridCellStyle(string key)
        {
            if (StyleCache.ContainsKey(key))
            {
                return StyleCache[key];
            }
            else
            {
                string styleString = @"<Style TargetType='DataGridCell' xmlns='http://schemas.microsoft.com/winfx/2006/xaml/presentation' xmlns:x='http://schemas.microsoft.com/winfx/2006/xaml'>
								<Style.Triggers>
									<Trigger Property='IsSelected' Value='True'>
										<Setter Property='BorderBrush' Value='Gold'/>
									</Trigger>
								</Style.Triggers>
							</Style>";
                Style style = XamlReader.Load(XmlReader.Create(new StringReader(styleString))) as Style;
                StyleCache.Add(key, style);
                return style;
            }
        }
        
        /// <summary>
        /// Returns XAML text for the display template of a cell with the given key. The default is
        /// a plain TextBlock; ListValue and Materials add drop-down toggles, and CheckBox uses
        /// EDRDataGridCheckBox. The text is not parsed here, so the StaticResource converters it
        /// names must be found where the caller loads it.
        /// </summary>
        public static string GetDataTemplateString(string key, CellValueType valueType)
        {
            string template;
            template = @"<DataTemplate xmlns=""http://schemas.microsoft.com/winfx/2006/xaml/presentation"">
									<UserControl Padding=""3"" HorizontalAlignment=""Stretch"" VerticalAlignment=""Stretch"" Background=""Transparent"">
										<TextBlock Text=""{Binding Path=Content." + key + @", RelativeSource={RelativeSource TemplatedParent}}"" VerticalAlignment=""Center""
												   TextAlignment=""{Binding Path=Parent.Column.Header.ColumnCellValueType, Converter={StaticResource cellValueAlignmentConverter},  RelativeSource={RelativeSource TemplatedParent}}"" />
									</UserControl>
								</DataTemplate>";
            // The ListValue toggle sets AttachedDropDownFocus.Focus while checked, which switches
            // the owning cell into edit mode so the ComboBox editor opens.
            if (valueType == CellValueType.ListValue)
            {
                template = @"<DataTemplate xmlns=""http://schemas.microsoft.com/winfx/2006/xaml/presentation"">
								<UserControl HorizontalAlignment=""Stretch"" VerticalAlignment=""Stretch"" Padding=""3,3,0,3"" Background=""Transparent"" xmlns:hs=""clr-namespace:BelneLia.EDR.Infrastructure.CommonControls.DataGrids;assembly=BelneLia.EDR.Infrastructure"">
									<Grid>
										<Grid.ColumnDefinitions>
											<ColumnDefinition Width=""*""/>
											<ColumnDefinition Width=""Auto""/>
										</Grid.ColumnDefinitions>
										<Grid.RowDefinitions>
											<RowDefinition Height=""*""/>
										</Grid.RowDefinitions>
										<UserControl HorizontalAlignment=""Stretch"" VerticalAlignment=""Stretch"" Background=""Transparent"">
											<TextBlock VerticalAlignment=""Center"" 
														Text=""{Binding Path=Content." + key + @", RelativeSource={RelativeSource TemplatedParent}}"" 
														TextAlignment=""{Binding Path=Parent.Parent.Column.Header.CellValueType, Converter={StaticResource cellValueAlignmentConverter},  RelativeSource={RelativeSource TemplatedParent}}"" />
										</UserControl>
										<ToggleButton Grid.Column=""1"">
											<ToggleButton.Style>
												<Style TargetType=""ToggleButton"">
													<Setter Property=""Background"" Value=""Transparent""/>
													<Setter Property=""BorderThickness"" Value=""0""/>
													<Setter Property=""BorderBrush"" Value=""Transparent""/>
													<Setter Property=""HorizontalAlignment"" Value=""Right""/>
													<Style.Triggers>
														<Trigger Property=""IsChecked"" Value=""True"">
															<Setter Property=""hs:AttachedDropDownFocus.Focus"" Value=""True""/>
														</Trigger>
													</Style.Triggers>
												</Style>
											</ToggleButton.Style>
											<Path Margin=""4"" VerticalAlignment=""Center"" Width=""6"" Fill=""#FF527DB5"" Stretch=""Uniform"" HorizontalAlignment=""Right"" Data=""F1 M 301.14,-189.041L 311.57,-189.041L 306.355,-182.942L 301.14,-189.041 Z ""/>
										</ToggleButton>
									</Grid>
								</UserControl>
							</DataTemplate>";
            }
            else if (valueType == CellValueType.Materials)
            {
                // Materials shows the name through materialsListValueConverter and, in a second
                // toggle, the id through materialsListIDConverter. Checking that toggle sets
                // AttachedMaterialIDFocus.Focus so the id editor can take focus.
                template = @"<DataTemplate xmlns=""http://schemas.microsoft.com/winfx/2006/xaml/presentation"">
								<UserControl HorizontalAlignment=""Stretch"" VerticalAlignment=""Stretch"" Padding=""3,3,0,3"" Background=""Transparent"" xmlns:hs=""clr-namespace:BelneLia.EDR.Infrastructure.CommonControls.DataGrids;assembly=BelneLia.EDR.Infrastructure"">
									<Grid>
										<Grid.ColumnDefinitions>
											<ColumnDefinition Width=""*""/>
											<ColumnDefinition Width=""Auto""/>
											<ColumnDefinition Width=""Auto""/>
										</Grid.ColumnDefinitions>
										<Grid.RowDefinitions>
											<RowDefinition Height=""*""/>
										</Grid.RowDefinitions>
										<UserControl HorizontalAlignment=""Stretch"" VerticalAlignment=""Stretch"" Background=""Transparent"">
											<TextBlock VerticalAlignment=""Center"" 
														Text=""{Binding Path=DataContext." + key + @", RelativeSource={RelativeSource TemplatedParent}, Converter={StaticResource materialsListValueConverter}, Mode=OneWay}"" 
														TextAlignment=""{Binding Path=Parent.Parent.Column.Header.CellValueType, Converter={StaticResource cellValueAlignmentConverter},  RelativeSource={RelativeSource TemplatedParent}}"" />
										</UserControl>
										<ToggleButton Grid.Column=""1"">
											<ToggleButton.Style>
												<Style TargetType=""ToggleButton"">
													<Setter Property=""Background"" Value=""Transparent""/>
													<Setter Property=""BorderThickness"" Value=""0""/>
													<Setter Property=""BorderBrush"" Value=""Transparent""/>
													<Setter Property=""HorizontalAlignment"" Value=""Right""/>
													<Style.Triggers>
														<Trigger Property=""IsChecked"" Value=""True"">
															<Setter Property=""hs:AttachedDropDownFocus.Focus"" Value=""True""/>
														</Trigger>
													</Style.Triggers>
												</Style>
											</ToggleButton.Style>
											<Path Margin=""4"" VerticalAlignment=""Center"" Width=""6"" Fill=""#FF527DB5"" Stretch=""Uniform"" HorizontalAlignment=""Right"" Data=""F1 M 301.14,-189.041L 311.57,-189.041L 306.355,-182.942L 301.14,-189.041 Z ""/>
										</ToggleButton>
										<ToggleButton Grid.Column=""2"">
											<ToggleButton.Style>
												<Style TargetType=""ToggleButton"">
													<Setter Property=""Background"" Value=""Transparent""/>
													<Setter Property=""BorderThickness"" Value=""0""/>
													<Setter Property=""BorderBrush"" Value=""Transparent""/>
													<Setter Property=""HorizontalAlignment"" Value=""Right""/>
                                                    <Style.Triggers>
														<Trigger Property=""IsChecked"" Value=""True"">
															<Setter Property=""hs:AttachedMaterialIDFocus.Focus"" Value=""True""/>
														</Trigger>
													</Style.Triggers>
												</Style>
											</ToggleButton.Style>
											<TextBlock HorizontalAlignment=""Stretch"" VerticalAlignment=""Stretch"" Background=""Transparent"" Foreground=""Blue"" Width=""50"" TextAlignment=""Right""
														Text=""{Binding Path=DataContext." + key + @", RelativeSource={RelativeSource TemplatedParent}, Converter={StaticResource materialsListIDConverter}, Mode=OneWay}""/>
										</ToggleButton>
									</Grid>
								</UserControl>
							</DataTemplate>";
            }
            else if(valueType == CellValueType.CheckBox)
            {
                // A checkbox bound through yesNoToBooleanConverter, so the stored value is a yes
                // or no string rather than a bool.
                template = @"<DataTemplate xmlns=""http://schemas.microsoft.com/winfx/2006/xaml/presentation"" xmlns:cc=""clr-namespace:BelneLia.EDR.Infrastructure.CommonControls;assembly=BelneLia.EDR.Infrastructure"">
                            <cc:EDRDataGridCheckBox IsCheckBoxChecked=""{Binding Path=Content." + key + @", RelativeSource={RelativeSource TemplatedParent}, Converter={StaticResource yesNoToBooleanConverter}}"" 
                                HorizontalAlignment=""Stretch"" VerticalAlignment=""Stretch""/>
						 </DataTemplate>";
            }

            return template;
        }

        /// <summary>
        /// Returns XAML text for the editing template. The default TextBox, and the ComboBoxes for
        /// list and materials cells, carry AttachedCellEditingFocus.Focus so they take focus and
        /// place the caret when they load.
        /// </summary>
        public static string GetEditingDataTemplateString(string key, CellValueType valueType)
        {
            string template;
            template = @"<DataTemplate xmlns=""http://schemas.microsoft.com/winfx/2006/xaml/presentation"" xmlns:hs=""clr-namespace:BelneLia.EDR.Infrastructure.CommonControls.DataGrids;assembly=BelneLia.EDR.Infrastructure"">
											 <TextBox Text=""{Binding Path=Content." + key + @", RelativeSource={RelativeSource TemplatedParent}}""
												Background=""Transparent"" BorderThickness=""0"" Margin=""2"" hs:AttachedCellEditingFocus.Focus=""True""
												TextAlignment=""{Binding Path=Parent.Column.Header.ColumnCellValueType, Converter={StaticResource cellValueAlignmentConverter},  RelativeSource={RelativeSource TemplatedParent}}""/>
										   </DataTemplate>";
            if (valueType == CellValueType.ListValue)
            {
                // The drop-down opens as soon as the ComboBox is enabled, because IsDropDownOpen
                // is bound one way to its own IsEnabled. IsEnabled is the inverse of
                // Font[key].IsReadOnly, so read-only cells open closed and disabled.
                template = @"<DataTemplate xmlns=""http://schemas.microsoft.com/winfx/2006/xaml/presentation"" xmlns:hs=""clr-namespace:BelneLia.EDR.Infrastructure.CommonControls.DataGrids;assembly=BelneLia.EDR.Infrastructure"">
										<ComboBox HorizontalAlignment=""Stretch"" IsEditable=""True"" hs:AttachedCellEditingFocus.Focus=""True""
													Text=""{Binding Path=DataContext." + key + @", RelativeSource={RelativeSource TemplatedParent}}""
													IsDropDownOpen=""{Binding Path=IsEnabled, RelativeSource={RelativeSource Self}, Mode=OneWay}""
													ItemsSource=""{Binding Path=Parent.Column.Header.List, RelativeSource={RelativeSource TemplatedParent}}""
													IsEnabled=""{Binding Path=DataContext.Font["
                    + key + @"].IsReadOnly, Converter={StaticResource toOppositeBoolConverter}, RelativeSource={RelativeSource TemplatedParent}}""
													SelectedValue=""{Binding Path=DataContext." + key + @", RelativeSource={RelativeSource TemplatedParent}}""/>
									</DataTemplate>";
            }
            else if (valueType == CellValueType.Materials)
            {
                // A ComboBox for the material name beside a 50-wide TextBox for the id, both
                // two-way bound through the material converters. The id TextBox is the source that
                // the Materials branch of OnKeyUpHelper reacts to.
                template = @"<DataTemplate xmlns=""http://schemas.microsoft.com/winfx/2006/xaml/presentation"" xmlns:hs=""clr-namespace:BelneLia.EDR.Infrastructure.CommonControls.DataGrids;assembly=BelneLia.EDR.Infrastructure"">
									<UserControl HorizontalAlignment=""Stretch"" VerticalAlignment=""Stretch"" Padding=""3,3,0,3"" Background=""Transparent"" xmlns:hs=""clr-namespace:BelneLia.EDR.Infrastructure.CommonControls.DataGrids;assembly=BelneLia.EDR.Infrastructure"">
										<Grid>
											<Grid.ColumnDefinitions>
												<ColumnDefinition Width=""*""/>
												<ColumnDefinition Width=""Auto""/>
											</Grid.ColumnDefinitions>
											<Grid.RowDefinitions>
												<RowDefinition Height=""*""/>
											</Grid.RowDefinitions>	
											<ComboBox Grid.Column=""0""
														HorizontalAlignment=""Stretch"" IsEditable=""True"" hs:AttachedCellEditingFocus.Focus=""True""
														Text=""{Binding Path=DataContext." + key + @", RelativeSource={RelativeSource TemplatedParent}, Converter={StaticResource materialsListValueConverter}, Mode=TwoWay}""
														IsDropDownOpen=""{Binding Path=IsEnabled, RelativeSource={RelativeSource Self}, Mode=OneWay}""
														ItemsSource=""{Binding Path=Parent.Column.Header.List, RelativeSource={RelativeSource TemplatedParent}}""
														IsEnabled=""{Binding Path=DataContext.Font["
                    + key + @"].IsReadOnly, Converter={StaticResource toOppositeBoolConverter}, RelativeSource={RelativeSource TemplatedParent}, Mode=OneWay}""
														SelectedValue=""{Binding Path=DataContext." + key + @", RelativeSource={RelativeSource TemplatedParent}}""/>
											<TextBox Grid.Column=""1"" HorizontalAlignment=""Stretch"" VerticalAlignment=""Stretch"" Background=""Transparent"" Width=""50"" hs:AttachedMaterialIDFocus.Focus=""True"" 
                                                        Text=""{Binding Path=DataContext." + key + @", RelativeSource={RelativeSource TemplatedParent}, Converter={StaticResource materialsListIDConverter}, Mode=TwoWay}""/>
										</Grid>
									</UserControl>
								</DataTemplate>";
            }
            else if (valueType == CellValueType.CheckBox)
            {
                template = @"<DataTemplate xmlns=""http://schemas.microsoft.com/winfx/2006/xaml/presentation"" xmlns:cc=""clr-namespace:BelneLia.EDR.Infrastructure.CommonControls;assembly=BelneLia.EDR.Infrastructure"">
                                    <cc:EDRDataGridCheckBox IsCheckBoxChecked=""{Binding Path=Content." + key + @", RelativeSource={RelativeSource TemplatedParent}, Converter={StaticResource yesNoToBooleanConverter}}"" 
                                        HorizontalAlignment=""Stretch"" VerticalAlignment=""Stretch""/>
							    </DataTemplate>";
            }

            // CompName and CompCldName always get a read-only TextBlock as their editing template,
            // whatever the value type.
            if (key == "CompName" ||  key == "CompCldName")
            {
                template = @"<DataTemplate xmlns=""http://schemas.microsoft.com/winfx/2006/xaml/presentation"">
									<UserControl Padding=""3"" HorizontalAlignment=""Stretch"" VerticalAlignment=""Stretch"" Background=""Transparent"">
										<TextBlock Text=""{Binding Path=Content." + key + @", RelativeSource={RelativeSource TemplatedParent}}"" VerticalAlignment=""Center""
												   TextAlignment=""{Binding Path=Parent.Column.Header.ColumnCellValueType, Converter={StaticResource cellValueAlignmentConverter},  RelativeSource={RelativeSource TemplatedParent}}"" />
									</UserControl>
								</DataTemplate>";
            }
            return template;
        }

        /// <summary>
        /// Selects every cell in the clicked header's column and makes the cell in the first item
        /// current. OptimizationPathDataGrid is left untouched.
        /// </summary>
        public static void ColumnSelectorHelper(this DataGrid dg, DataGridColumnHeader header)
        {
            // our data grid do not support this particular selection method. by default in the datagrid it just simply select the cells associated with
            // that column. we need to select all the cells, which will go through through IDealRateCellInfoCollection updaing, otherwise crash.
            if (dg is OptimizationPathDataGrid)
                return;
            // Selecting all first and then filtering makes the grid build full cell infos, which
            // are then narrowed to one column.
            dg.SelectAllCells();
            DataGridCellInfo[] oldCellInfos = dg.SelectedCells.Where(x => x.Column == header.Column).ToArray();
            dg.SelectedCells.Clear();
            foreach (DataGridCellInfo info in oldCellInfos)
            {
                dg.SelectedCells.Add(info);
                // Items[0] throws when the grid is empty; with items, the current cell ends on the
                // first row.
                if (dg.Items[0] == info.Item)
                    dg.CurrentCell = info;
            }
        }

        /// <summary>
        /// Row counterpart: keeps the cells whose item is the header's DataContext and makes the
        /// one in the column at display index 0 current.
        /// </summary>
        public static void RowSelectorHelper(this DataGrid dg, DataGridRowHeader header)
        {
            if (dg is OptimizationPathDataGrid)
                return;
            dg.SelectAllCells();
            DataGridCellInfo[] oldCellInfos = dg.SelectedCells.Where(x => x.Item == header.DataContext).ToArray();
            dg.SelectedCells.Clear();
            foreach (DataGridCellInfo info in oldCellInfos)
            {
                dg.SelectedCells.Add(info);
                if (info.Column.DisplayIndex == 0)
                    dg.CurrentCell = info;
            }
        }

        /// <summary>
        /// Builds an ObservableATVCollection for the DataInfo and fills it with Refresh before it
        /// is returned.
        /// </summary>
        public static ObservableCollection<string> CreateList(DataInfo info)
        {
            ObservableATVCollection collection = new ObservableATVCollection(info);
            collection.Refresh();
            return collection;
        }

        /// <summary>
        /// Cycles through the items that start with the typed text, ignoring case. It returns the
        /// one after currentValue, wraps to the first, keeps currentValue when nothing matches, and
        /// returns val when the collection is null or val is empty. With Apple, Avocado and Banana:
        /// typing a from Apple gives Avocado, and from Avocado it wraps to Apple.
        /// </summary>
        public static string GetValueFromCollection(ObservableCollection<string> collection, string currentValue, string val)
        {
            if (collection == null || val == string.Empty)
                return val;
            List<string> list = collection.Where(x => x.StartsWith(val, StringComparison.OrdinalIgnoreCase)).ToList();
            if (list.Count == 0)
                return currentValue;
            int currIndex = list.IndexOf(currentValue);
            if (currIndex > -1 && currIndex < list.Count - 1)
                return list[currIndex + 1];
            return list.First();
        }

        /// <summary>
        /// Converts the set-relative index with AbsIndex and asks the array whether that element is
        /// empty.
        /// </summary>
        public static bool GetIsElementEmpty3(this ATVInterfacesVB.IATVArray atvArray, short index, short dataSet, short stream)
        {
            return atvArray.IsElementEmpty((short)AbsIndex(atvArray, index, dataSet, stream));
        }

        /// <summary>
        /// Same conversion, then asks whether that element is required.
        /// </summary>
        public static bool GetIsRequiredElement3(this ATVInterfacesVB.IATVArray atvArray, short index, short dataSet, short stream)
        {
            return atvArray.get_RequiredElement((short)AbsIndex(atvArray, index, dataSet, stream));
        }

        /// <summary>
        /// Flattens a position within a set and stream into one array index. With SizePerSet 10,
        /// SetsPerStream 4, stream 2, set 3 and index 5 it gives (2-1)*4*10 + (3-1)*10 + 5 = 65.
        /// Without streams the same inputs give 25.
        /// </summary>
        private static int AbsIndex(ATVInterfacesVB.IATVArray atvArray, short index, short dataSet = 0, short stream = 0)
        {
            // Arrays with no set size are already flat, so the index is returned as given.
            if (atvArray.SizePerSet == 0)
                return index;
            short kset;
            short kstream;
            // Stream 0 means the array's current stream.
            if (stream == 0)
                kstream = atvArray.CurrentStream;
            else
                kstream = stream;
            // A data set outside 1 to Sets falls back to the array's current set.
            if (dataSet > 0 && dataSet <= atvArray.Sets)
                kset = dataSet;
            else
                kset = atvArray.CurrentSet;
            // With no valid set the index is used unchanged.
            if (kset < 1)
                return index;
            // To support bitMatrixBase data
            if (atvArray.SetsPerStream > 0 && kstream > 0)
                return ((kstream - 1) * atvArray.SetsPerStream * atvArray.SizePerSet + (kset - 1) * atvArray.SizePerSet + index);
            else
                return ((kset - 1) * atvArray.SizePerSet + index);
        }


        /// <summary>
        /// Extension overloads so both input view models can call the shared reader; the grid
        /// argument itself is not used.
        /// </summary>
        public static string GetATVData(this EDRInputRowDataGridViewModel grid, DataInfo info, short index)
        {
            return GetATVData(info, index);
        }

        public static string GetATVData(this EDRInputColumnDataGridViewModel grid, DataInfo info, short index)
        {
            return GetATVData(info, index);
        }

        /// <summary>
        /// Reads the element addressed by info and index as display text, by value type: a value in
        /// the display unit, a value followed by text, text, a vocabulary entry or a list item. Any
        /// other type returns null.
        /// </summary>
        internal static string GetATVData(DataInfo info, short index)
        {
            ATVInterfacesVB.IATVApp app = info.Data.App;

            // Turns the set-relative index into a flat one. StreamNumber 2, SizePerSet 10,
            // SetsPerStream 4, DataSet 3 and index 5 give 5 + 40 + 20 = 65. The sum is cast to
            // short at each step.
            if (info.StreamNumber > 1) // because we support [from....to] with ranged db, the arrays can be [16][10] and 16 is the range [1...4]
                index += (short)((info.StreamNumber - 1) * info.Data.SizePerSet * info.Data.SetsPerStream);
            index += (short)((info.DataSet - 1) * info.Data.SizePerSet);
                       
            if (info.ValueType == CellValueType.Null || info.ValueType == CellValueType.szValueText)
            {
                object val = string.Empty;
                // Empty elements read as the empty string and skip the text suffix as well.
                if (!info.Data.IsElementEmpty(index)) // Note: It may seem obvious but be aware that if any of the six high bits are set that is bad - element is empty
                {
                    if (info.UOMViewModel != null)
                    {
                        // With a UOM view model the value is asked for in its display unit; a null
                        // result becomes the empty string.
                        val = info.Data.GetElement(index).GetValue(info.UOMViewModel.UnitString, true);
                        if (val == null)
                            val = string.Empty;
                    }
                    else
                    {
                        val = info.Data.get_Values(index, "");
                        if (val == null)
                            val = string.Empty;
                    }
                    // szValueText joins the value and the element text with one space, as in 25
                    // psi.
                    if (info.ValueType == CellValueType.szValueText)
                    {                        
                        return val + " " + info.Data.get_Text(index);
                    }
                }
                return val.ToString();
            }
            else if (info.ValueType == CellValueType.Text)
            {
                return info.Data.get_Text(index);
            }
            else if (info.ValueType == CellValueType.Vocab)
            {
                // Vocab values are looked up through the service by app name, raw value and app
                // language.
                object val = string.Empty;
                ATVInterfacesVB.IATVService atvService = app.ATVService as ATVInterfacesVB.IATVService;
                if (info.Data.IsElementEmpty(index))
                    return string.Empty;
                val = info.Data.get_Values(index, "");
                return atvService.GetVocab(app.Name, val.ToString(), app.Language);
            }
            else if (info.ValueType == CellValueType.ListValue || info.ValueType == CellValueType.CheckBox)
            {
                // For Model, Element and other DB List values
                ATVInterfacesVB.IATVList atvList = EDRControlHelper.GetList(info.Data.App.ATVService as ATVInterfacesVB.IATVService, info.Data.App, info.Data.VType, info.Data.App.Language);
                // List cells store the item index as text; -30000 and null read as no selection,
                // and so does an index missing from the list.
                string ind = info.Data.GetField(index) as string;
                if (ind == "-30000" || ind == null)
                    return string.Empty;
                if (atvList[ind] == null)
                    return string.Empty;
                return atvList[ind].Item;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Writes a display value back to the element, converting units and separators or mapping
        /// list text to its index first. A non-empty value, as typed, then marks the element's
        /// source as input.
        /// </summary>
        public static void SetATVData(DataInfo info, string value, short index)
        {
            if (info.ValueType == CellValueType.Null || info.ValueType == CellValueType.szValueText)
            {
                if (info.UOMViewModel != null)
                {
                    ATVInterfacesVB.IATVUOMCls uomManager = info.UOMViewModel.UOMTable;
                    // With a UOM view model a parsable number is converted from the display unit
                    // to the array's own unit before storing. Text that does not parse is stored
                    // as typed.
                    if (!string.IsNullOrWhiteSpace(value))
                    {
                        double val = 0;
                        if (ATVInterfacesVB.CIntlSafeConversion.TryParseIntSafeDouble(value, ref val))
                            value = uomManager.ConvertUnit(val,
                                uomManager.GetUOMIndex(info.UOMViewModel.UnitString),
                                uomManager.GetUOMIndex(info.Data.Uom)).ToString();
                    }
                }
                else if (info.ValueType == CellValueType.Null)
                {
                    // Without a UOM view model, plain values have every period replaced with the
                    // library's decimal point.
                    if (value != null)
                        value = value.Replace(".", ATVInterfacesVB.CIntlSafeConversion.gsDecimalPoint);
                }

                info.Data.set_szValues3(index, info.DataSet, info.StreamNumber, value);
            }
            else if (info.ValueType == CellValueType.ListValue || info.ValueType == CellValueType.CheckBox)
            {
                ATVInterfacesVB.IATVList itemTable = EDRControlHelper.GetList(info.Data.App.ATVService as ATVInterfacesVB.IATVService, info.Data.App, info.Data.VType, info.Data.App.Language);
                // Item text is mapped to its list index; an unknown item (-30000) becomes 0 when
                // the list has an entry 0.
                int ind = itemTable.GetIndexFromItem(value);

                if (ind == -30000 && itemTable["0"] != null)
                    ind = 0;
                
                info.Data.set_szValues3(index, info.DataSet, info.StreamNumber, ind.ToString());

                // Index 0 returns before the source is marked, so choosing it leaves the element's
                // data source unchanged.
                if (ind == 0)
                {
                    return;
                }
            }
            else if (info.ValueType == CellValueType.Text)
            {
                info.Data.set_Text3(index, info.DataSet, info.StreamNumber, value);
            }
            else if (info.ValueType == CellValueType.Vocab)
            {
                info.Data.set_szValues3(index, info.DataSet, info.StreamNumber, value);
            }

            // Only non-empty values mark the source as input, which SetCellStatus later shows as
            // bold blue.
            if (!string.IsNullOrEmpty(value))
            {
                info.Data.set_Source3(index, info.DataSet, info.StreamNumber, ATVInterfacesVB.ATVDataSource.ATVDataSourceInput);
            }
        }

        /// <summary>
        /// Works out the font, colours and read-only flag for one cell and stores them under
        /// dataKey, which the cell styles bind to as Font[key]. Checks run in priority order:
        /// disabled, then error or out of bounds, then required but empty, then by data source.
        /// </summary>
        public static void SetCellStatus(this Dictionary<string, CellFontStruct> data, string dataKey, DataInfo info, short index, bool isAlternate, bool isOutOfBounds)
        {
            CellFontStruct fontStruct = new CellFontStruct();
            fontStruct.IsReadOnly = false;
            // A disabled element is the only case that sets IsReadOnly, and it shows gray with
            // normal black text.
            if (!info.Data.get_EnabledElement4(index, info.DataSet, info.StreamNumber))
            {
                fontStruct.IsReadOnly = true;
                fontStruct.Style = FontStyles.Normal;
                fontStruct.Weight = FontWeights.Normal;
                fontStruct.Background = new SolidColorBrush(Colors.LightGray);
                fontStruct.Foreground = new SolidColorBrush(Colors.Black);
            }
            else if (info.Data.get_ErrorElement3(index, info.DataSet, info.StreamNumber) || isOutOfBounds)
            {
                // Errors and out-of-bounds values get bold text on the error gradient.
                fontStruct.Style = FontStyles.Normal;
                fontStruct.Weight = FontWeights.Bold;
                fontStruct.Background = ColorManager.COLOR_GRADIENT_ERROR_BACKGROUND;
                fontStruct.Foreground = new SolidColorBrush(Colors.Black);
            }
            else if (info.Data.GetIsRequiredElement3(index, info.DataSet, info.StreamNumber) && info.Data.GetIsElementEmpty3(index, info.DataSet, info.StreamNumber))
            {
                // Required but empty elements show italic blue on the required gradient.
                fontStruct.Style = FontStyles.Italic;
                fontStruct.Weight = FontWeights.Normal;
                fontStruct.Background = ColorManager.COLOR_GRADIENT_REQUIRED_BACKGROUND;
                fontStruct.Foreground = new SolidColorBrush(Colors.Blue);
            }
            else
            {
                // For the remaining cells the look depends on where the value came from: default
                // values are italic blue, input values bold blue, and calculated values normal.
                // Any other source keeps the defaults of a new CellFontStruct.
                ATVInterfacesVB.ATVDataSource dataSource = info.Data.get_Source3(index, info.DataSet, info.StreamNumber);
                if (dataSource == ATVInterfacesVB.ATVDataSource.ATVDataSourceDefault)
                {
                    fontStruct.Style = FontStyles.Italic;
                    fontStruct.Weight = FontWeights.Normal;
                    // isAlternate true gives white; false takes
                    // InputDataGridAlternateBackgroundColor from application resources, which is
                    // null if that resource is missing or not a SolidColorBrush.
                    if(isAlternate)
                        fontStruct.Background = new SolidColorBrush(Colors.White);
                    else
                        fontStruct.Background = Application.Current.Resources["InputDataGridAlternateBackgroundColor"] as SolidColorBrush;
                    fontStruct.Foreground = new SolidColorBrush(Colors.Blue);
                }
                else if (dataSource == ATVInterfacesVB.ATVDataSource.ATVDataSourceInput)
                {
                    fontStruct.Style = FontStyles.Normal;
                    fontStruct.Weight = FontWeights.Bold;
                    if (isAlternate)
                        fontStruct.Background = new SolidColorBrush(Colors.White);
                    else
                        fontStruct.Background = Application.Current.Resources["InputDataGridAlternateBackgroundColor"] as SolidColorBrush;
                    fontStruct.Foreground = new SolidColorBrush(Colors.Blue);
                }
                else if (dataSource == ATVInterfacesVB.ATVDataSource.ATVDataSourceCalculated)
                {
                    fontStruct.Style = FontStyles.Normal;
                    if (isAlternate)
                        fontStruct.Background = new SolidColorBrush(Colors.White);
                    else
                        fontStruct.Background = Application.Current.Resources["InputDataGridAlternateBackgroundColor"] as SolidColorBrush;
                    // Calculated values on arrays with Properties set are black and normal; other
                    // calculated values are blue and bold.
                    if (info.Data.Properties)
                    {
                        // black for calculated input
                        fontStruct.Weight = FontWeights.Normal;
                        fontStruct.Foreground = new SolidColorBrush(Colors.Black);
                    }
                    else
                    {
                        fontStruct.Weight = FontWeights.Bold;
                        fontStruct.Foreground = new SolidColorBrush(Colors.Blue);
                    }
                }
            }

            // An existing entry is updated field by field rather than replaced, so anything
            // already holding data[dataKey] keeps the same instance.
            if (data.ContainsKey(dataKey))
            {
                data[dataKey].Background = fontStruct.Background;
                data[dataKey].Foreground = fontStruct.Foreground;
                data[dataKey].Weight = fontStruct.Weight;
                data[dataKey].Style = fontStruct.Style;
                data[dataKey].IsReadOnly = fontStruct.IsReadOnly;
            }
            else
                data.Add(dataKey, fontStruct);
        }

        /// <summary>
        /// True only when the array's category is 0 or 2, bounds are defined, and the value parses
        /// as a number outside them. Empty or non-numeric values are never out of bounds.
        /// </summary>
        public static bool IsOutOfBounds(DataInfo info, string value)
        {
            if (info.Data.Category == 2 || info.Data.Category == 0)
            {
                ATVInterfacesVB.IATVService atvService = info.Data.App.ATVService as ATVInterfacesVB.IATVService;
                float upper = 0;
                float lower = 0;
                string uom = string.Empty;
                string name = info.Data.App.Name;
                string key = info.Key;
                // Bounds and their unit come from the service for the app name and the key of
                // info.
                atvService.GetBound(ref name, ref key, ref lower, ref upper, ref uom);
                // When the bound unit differs from the array's unit and a UOM view model exists,
                // both bounds are converted into the array's unit; without a view model they are
                // compared unconverted.
                if (uom != info.Data.Uom)
                {
                    if (info.UOMViewModel != null)
                    {
                        ATVInterfacesVB.IATVUOMCls uomManager = info.UOMViewModel.UOMTable;
                        double val = 0;
                        // The float bounds go through text and back to double before conversion;
                        // results are stored as float again.
                        if (double.TryParse(lower.ToString(), out val))
                            lower = Convert.ToSingle(uomManager.ConvertUnit(val,
                                uomManager.GetUOMIndex(uom),
                                uomManager.GetUOMIndex(info.Data.Uom)));
                        if (double.TryParse(upper.ToString(), out val))
                            upper = Convert.ToSingle(uomManager.ConvertUnit(val,
                                uomManager.GetUOMIndex(uom),
                                uomManager.GetUOMIndex(info.Data.Uom)));
                    }
                }
                // Bounds count only when they differ and both are above -1e34; equal bounds or a
                // very negative sentinel disable the check.
                if (upper != lower && upper > -1e34 && lower > -1e34)
                {
                    if (string.IsNullOrEmpty(value))
                        return false;
                    double val = 0;
                    // Parsed with the current culture and compared inclusively: with bounds 0 and
                    // 100, 150 is out, while 100 and 0 are in.
                    if (double.TryParse(value, out val))
                    {
                        if (val < lower || val > upper)
                            return true;
                        return false;
                    }
                    return false;
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// Translation modes for MapVirtualKey; only MAPVK_VK_TO_VSC (virtual key to scan code) is
        /// used here.
        /// </summary>
        public enum MapType : uint
        {
            MAPVK_VK_TO_VSC = 0,
            MAPVK_VSC_TO_VK = 1,
            MAPVK_VK_TO_CHAR = 2,
            MAPVK_VSC_TO_VK_EX = 3,
        }
    }
}
