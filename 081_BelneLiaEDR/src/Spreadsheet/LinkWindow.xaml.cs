/*
 * A modal WPF dialog lets the user choose which specification variable a cell links to and how it
 * is shown. Display sets the shared SheetLinks, the cell and the unit-type callback. It then fills
 * the tree from the data specification, sets up the unit buttons and assigns Link to preselect the
 * current link. This order matters because the Link setter searches both the tree and the unit
 * buttons. When the dialog is accepted, the Link getter rebuilds the text from the selected tree
 * item and the option buttons and hands it back through the ref parameter. Selecting a tree item
 * narrows the orientation and unit choices to that variable.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Xml.Linq;

namespace BelneLia.EDR.Spreadsheet
{
    public partial class LinkWindow : Window
    {
        object _cell;
        /// <summary>
        /// Candidate unit items; LinkTreeSelected copies into the unit picker those whose UnitTag
        /// name matches the selected variable's unit.
        /// </summary>
        List<ComboBoxItem> _units = new List<ComboBoxItem>();
        /// <summary>
        /// Maps a variable link to a unit type; when null, selecting a variable does not refresh
        /// the unit choices, and UnitNameFromServer returns an empty name.
        /// </summary>
        Func<string, string> _getUnitType;

        /// <summary>
        /// Must be set before LoadSpec or LoadUnits runs, because both read it.
        /// </summary>
        SheetLinks _links;
        internal LinkWindow()
        {
            InitializeComponent();
        }

        internal string Link
        {
            get
            {
                // Folders are plain TreeViewItems, so when a folder or nothing is selected there
                // is no link and null is returned.
                var selectedItem = LinkTree.SelectedItem as EdrItem;
                if (selectedItem == null)
                {
                    return null;
                }
                // No unit id is set here, so the text ends at the variable id. With no type button
                // checked, the type falls back to Caption. An unchecked vertical button gives
                // horizontal, for scalars too.
                var linkInfo = new LinkInfo()
                {
                    Direction = selectedItem.Direction,
                    Dimension = selectedItem.Dimension,
                    Orientation = VerticalArray.IsChecked == true ? LinkOrientation.Vertical : LinkOrientation.Horizontal,
                    Type = TypeValue.IsChecked == true ? LinkType.Value :
                            TypeCaption.IsChecked == true ? LinkType.Caption :
                            TypeUOM.IsChecked == true ? LinkType.Uom :
                            TypeLabel.IsChecked == true ? LinkType.Label :
                            TypeIndex.IsChecked == true ? LinkType.Index :
                            TypeDrawing.IsChecked == true ? LinkType.Drawing :
                            LinkType.Caption,
                    Id = selectedItem.Id
                };
                return linkInfo.Link;
            }
            set
            {
                var linkInfo = new LinkInfo()
                {
                    Link = value
                };
                // Null or unparsable text leaves every control as it is.
                if (linkInfo.IsValid)
                {
                    VerticalArray.IsChecked = linkInfo.Orientation == LinkOrientation.Vertical;
                    HorizontalArray.IsChecked = linkInfo.Orientation == LinkOrientation.Horizontal;
                    TypeValue.IsChecked = linkInfo.Type == LinkType.Value;
                    TypeCaption.IsChecked = linkInfo.Type == LinkType.Caption;
                    TypeUOM.IsChecked = linkInfo.Type == LinkType.Uom;
                    TypeIndex.IsChecked = linkInfo.Type == LinkType.Index;
                    TypeDrawing.IsChecked = linkInfo.Type == LinkType.Drawing;
                    TypeLabel.IsChecked = linkInfo.Type == LinkType.Label;
                    var found = FindItem(LinkTree.Items, linkInfo.Id, linkInfo.Direction, linkInfo.Dimension);
                    if (found != null)
                    {
                        found.IsSelected = true;
                        found.IsExpanded = true;
                        // Walks up the logical parents to expand each enclosing folder; the loop
                        // stops at the top level, where the parent is the TreeView rather than a
                        // TreeViewItem.
                        while ((found = found.Parent as TreeViewItem) != null)
                        {
                            found.IsExpanded = true;
                        }
                    }
                    if (!string.IsNullOrEmpty(linkInfo.UnitId))
                    {
                        // The position buttons are tried in the order above, below, left, right,
                        // and the pick list only when none of them matches; each test compares a
                        // string Tag with the unit id.
                        if (UnitAbove.Tag is string && (string)UnitAbove.Tag == linkInfo.UnitId)
                        {
                            UnitAbove.IsChecked = true;
                        }
                        else if (UnitBelow.Tag is string && (string)UnitBelow.Tag == linkInfo.UnitId)
                        {
                            UnitBelow.IsChecked = true;
                        }
                        else if (UnitLeft.Tag is string && (string)UnitLeft.Tag == linkInfo.UnitId)
                        {
                            UnitLeft.IsChecked = true;
                        }
                        else if (UnitRight.Tag is string && (string)UnitRight.Tag == linkInfo.UnitId)
                        {
                            UnitRight.IsChecked = true;
                        }
                        else
                        {
                            // Every matching item is selected in turn, so the last match in the
                            // list wins.
                            foreach (var item in UnitPickSelector.Items)
                            {
                                var comboBoxItem = item as ComboBoxItem;
                                if (comboBoxItem.Tag is string && (string)comboBoxItem.Tag == linkInfo.UnitId)
                                {
                                    UnitPickSelector.SelectedItem = comboBoxItem;
                                    UnitPick.IsChecked = true;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Depth-first search that returns the first variable in tree order with the same id,
        /// direction and dimension, or null.
        /// </summary>
        TreeViewItem FindItem(ItemCollection items, string code, LinkDirection direction, LinkDimension dimension)
        {
            foreach (var item in items)
            {
                // EdrItem derives from TreeViewItem, so it must be tested first; otherwise
                // variables would be searched as if they were folders.
                var spreadItem = item as EdrItem;
                if (spreadItem != null)
                {
                    if (spreadItem.Id == code && spreadItem.Direction == direction && spreadItem.Dimension == dimension)
                    {
                        return spreadItem;
                    }
                }
                else
                {
                    var folderItem = item as TreeViewItem;
                    if (folderItem != null)
                    {
                        var found = FindItem(folderItem.Items, code, direction, dimension);
                        if (found != null)
                        {
                            return found;
                        }
                    }
                }
            }
            return null;
        }

        void LoadSpec()
        {
            // Clearing first lets the tree be reloaded without duplicate entries.
            LinkTree.Items.Clear();
            this.Load(LinkTree.Items, _links.DataSpecification);
        }

        /// <summary>
        /// Pairs a unit name with the cell it was found in; it is stored on unit buttons and picker
        /// items so that Display can return the chosen cell.
        /// </summary>
        class UnitTag
        {
            internal string UnitName { get; set; }
            internal object UnitCell { get; set; }
        }

        void LoadUnits()
        {
            // This empties the link dictionaries of the shared SheetLinks before the buttons are
            // set.
            _links.ExtractCommentLinksFromSheets(false);
            var unitLinks = new UnitLinkDictionary();
            var nullUnitLink = new KeyValuePair<object, string>();
            var leftMost = nullUnitLink;
            var rightMost = nullUnitLink;
            var above = nullUnitLink;
            var below = nullUnitLink;

            // int.MaxValue marks a direction in which no unit was found; SetUnitButton collapses
            // such a button.
            int maxLeft = int.MaxValue;
            int maxRight = int.MaxValue;
            int maxAbove = int.MaxValue;
            int maxBelow = int.MaxValue;
            int max = int.MaxValue;
            // max carries the nearest distance so far, and only a strictly nearer unit takes the
            // check, so on ties the earlier call wins and the order below, above, right, left sets
            // the preference.
            SetUnitButton(UnitBelow, UnitBelowContent, below, maxBelow, ref max);
            SetUnitButton(UnitAbove, UnitAboveContent, above, maxAbove, ref max);
            SetUnitButton(UnitRight, UnitRightContent, rightMost, maxRight, ref max);
            SetUnitButton(UnitLeft, UnitLeftContent, leftMost, maxLeft, ref max);
        }

        void SetUnitButton(RadioButton unitButton, TextBlock unitText, KeyValuePair<object, string> unit, int distance, ref int nearestDistance)
        {
            if (distance == int.MaxValue)
            {
                unitButton.Visibility = Visibility.Collapsed;
            }
            else
            {
                // A found unit whose name resolves to empty is hidden in the same way.
                var unitName = GetUnitName(unit.Value);
                if (!string.IsNullOrEmpty(unitName))
                {
                    unitButton.Visibility = Visibility.Visible;
                    unitButton.Tag = new UnitTag() { UnitName = unitName, UnitCell = unit.Key };
                    // The tooltip lists the unit's entries one per line; an unknown unit name
                    // gives a null list, which Delimit turns into empty text.
                    ToolTipService.SetToolTip(unitButton, _links.Delimit(_links.GetUnitList(unitName), "\r\n"));
                    // For example, distances 3 then 5 check only the first button and leave
                    // nearestDistance at 3.
                    if (distance < nearestDistance)
                    {
                        nearestDistance = distance;
                        unitButton.IsChecked = true;
                    }
                }
                else
                {
                    unitButton.Visibility = Visibility.Collapsed;
                }
            }
        }

        String GetUnitName(string link)
        {
            // Variable links are resolved through the callback; any other text is treated as a
            // unit link, and its name is cut out of the text.
            if (link.StartsWith(SheetLinks.VariablePrefix))
            {
                return UnitNameFromServer(link);
            }
            else
            {
                return UnitNameFromLink(link);
            }
        }

        string UnitNameFromServer(string link)
        {
            if (_getUnitType == null)
            {
                return string.Empty;
            }
            var unitType = _getUnitType(link);
            if (string.IsNullOrEmpty(unitType))
            {
                return string.Empty;
            }
            // For example, a callback result of "Temp" gives "tblTemp", the same form
            // UnitNameFromLink cuts out of a unit link.
            return "tbl" + unitType;
        }

        /// <summary>
        /// Strips the unit prefix and the last dotted segment, for example "JALDEVIKUnit.tblTemp.K"
        /// gives "tblTemp".
        /// </summary>
        string UnitNameFromLink(string link)
        {
            if (link.StartsWith(SheetLinks.UnitPrefix))
            {
                link = link.Substring(SheetLinks.UnitPrefix.Length);
            }
            // A period at index 0 is not treated as a separator, so ".K" comes back unchanged;
            // text with no period is returned whole.
            var lastPeriod = link.LastIndexOf('.');
            if (lastPeriod > 0)
            {
                return link.Remove(lastPeriod);
            }
            return link;
        }

        /// <summary>
        /// Counterpart of UnitNameFromLink that keeps the last segment, so "JALDEVIKUnit.tblTemp.K"
        /// gives "K"; returns null when there is no period after the first character.
        /// </summary>
        string UnitGuidFromLink(string link)
        {
            if (link.StartsWith(SheetLinks.UnitPrefix))
            {
                link = link.Substring(SheetLinks.UnitPrefix.Length);
            }
            var lastPeriod = link.LastIndexOf('.');
            if (lastPeriod > 0)
            {
                return link.Substring(lastPeriod + 1);
            }
            return null;
        }

        /// <summary>
        /// Recursively mirrors the specification. Each folder element becomes a titled branch
        /// loaded with its own children, each input or result element becomes a selectable
        /// variable, and other elements are skipped.
        /// </summary>
        void Load(ItemCollection items, XElement element)
        {
            foreach (var item in element.Elements())
            {
                // Comparing with a plain string matches only names that have no XML namespace.
                if (item.Name == "folder")
                {
                    // A folder element without a title attribute throws here.
                    var tree = new TreeViewItem()
                    {
                        Header = item.Attribute("title").Value
                    };
                    items.Add(tree);
                    this.Load(tree.Items, item);
                }
                else if (item.Name == "input")
                {
                    items.Add(new EdrItem(item));
                }
                else if (item.Name == "result")
                {
                    items.Add(new EdrItem(item));
                }
            }
        }

        internal static void Display(UIElement parent, Rect bounds, SheetLinks links, object cell, ref string link, Func<string, string> getUnitType)
        {
            // The window takes the left, top and width of the given bounds; its height is not set
            // here.
            var linkTree = new LinkWindow()
            {
                Left = bounds.Left,
                Top = bounds.Top,
                Width = bounds.Width,
                _links = links,
                _cell = cell,
                _getUnitType = getUnitType
            };
            linkTree.LoadSpec();
            linkTree.LoadUnits();
            linkTree.Link = link;
            // A cancelled or closed dialog leaves the caller's link unchanged.
            if (linkTree.ShowDialog() == true)
            {
                link = linkTree.Link;
                object unitCell = null;
                // The first checked unit option decides the unit cell; a button without a tag, or
                // the picker's "None" entry, gives null.
                if (linkTree.UnitAbove.IsChecked == true)
                {
                    unitCell = linkTree.UnitAbove.Tag == null ? null : ((UnitTag)linkTree.UnitAbove.Tag).UnitCell;
                }
                else if (linkTree.UnitBelow.IsChecked == true)
                {
                    unitCell = linkTree.UnitBelow.Tag == null ? null : ((UnitTag)linkTree.UnitBelow.Tag).UnitCell;
                }
                else if (linkTree.UnitLeft.IsChecked == true)
                {
                    unitCell = linkTree.UnitLeft.Tag == null ? null : ((UnitTag)linkTree.UnitLeft.Tag).UnitCell;
                }
                else if (linkTree.UnitRight.IsChecked == true)
                {
                    unitCell = linkTree.UnitRight.Tag == null ? null : ((UnitTag)linkTree.UnitRight.Tag).UnitCell;
                }
                else if (linkTree.UnitPick.IsChecked == true)
                {
                    unitCell = ((ComboBoxItem)linkTree.UnitPickSelector.SelectedItem).Tag == null ? null : ((UnitTag)((ComboBoxItem)linkTree.UnitPickSelector.SelectedItem).Tag).UnitCell;
                }
                if (unitCell != null)
                {
                    var link2 = linkTree.Link.Substring(0, 16) + "U" + linkTree.Link.Substring(17);
                }
            }
        }

        /// <summary>
        /// Tree node for one specification variable, carrying the fields that FindItem and the Link
        /// getter compare and copy.
        /// </summary>
        class EdrItem : TreeViewItem
        {
            internal readonly LinkDimension Dimension;
            internal readonly LinkDirection Direction;
            internal readonly string Id;

            internal EdrItem(XElement element)
            {
                // The title, id and type attributes are required; a missing one throws.
                Header = element.Attribute("title").Value;
                Id = element.Attribute("id").Value;
                // The local name is used here, so a namespace on the element does not matter; an
                // unrecognised name or type value leaves the field at its default, Input or
                // Scalar.
                switch (element.Name.LocalName)
                {
                    case "input":
                        Direction = LinkDirection.Input;
                        break;

                    case "result":
                        Direction = LinkDirection.Result;
                        break;
                }
                switch (element.Attribute("type").Value)
                {
                    case "scalar":
                        Dimension = LinkDimension.Scalar;
                        break;

                    case "array":
                        Dimension = LinkDimension.Array;
                        break;
                }
            }
        }

        private void OkClick(object sender, RoutedEventArgs e)
        {
            // A true DialogResult makes ShowDialog return true, which Display needs before it
            // copies the link back.
            this.DialogResult = true;
            this.Close();
        }

        private void CancelClick(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
            this.Close();
        }

        private void LinkTreeSelected(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            // Selecting a folder changes nothing.
            var link = LinkTree.SelectedItem as EdrItem;
            if (link == null)
            {
                return;
            }
            // Orientation applies only to arrays, so its buttons are hidden for scalars.
            HorizontalArray.Visibility = link.Dimension == LinkDimension.Array ? Visibility.Visible : Visibility.Collapsed;
            VerticalArray.Visibility = link.Dimension == LinkDimension.Array ? Visibility.Visible : Visibility.Collapsed;

            // The link built for the new selection starts with the variable prefix, so GetUnitName
            // resolves it through the callback.
            var linkText = this.Link;
            if (_getUnitType == null)
            {
                return;
            }
            var unitId = this.GetUnitName(linkText);
            UnitPickSelector.Items.Clear();
            // "None" has no tag and is selected by default, so accepting the dialog without a pick
            // yields no unit cell.
            UnitPickSelector.Items.Add(new ComboBoxItem() { Content = "None", IsSelected = true });
            foreach (var candidate in _units)
            {
                var candidateName = candidate.Tag as UnitTag;
                if (candidateName != null && candidateName.UnitName == unitId)
                {
                    UnitPickSelector.Items.Add(candidate);
                }
            }
            // Each position button stays visible only if its stored unit has the same name as the
            // selected variable's unit.
            UnitAbove.Visibility = UnitAbove.Tag is UnitTag && ((UnitTag)UnitAbove.Tag).UnitName == unitId ? Visibility.Visible : Visibility.Collapsed;
            UnitBelow.Visibility = UnitBelow.Tag is UnitTag && ((UnitTag)UnitBelow.Tag).UnitName == unitId ? Visibility.Visible : Visibility.Collapsed;
            UnitRight.Visibility = UnitRight.Tag is UnitTag && ((UnitTag)UnitRight.Tag).UnitName == unitId ? Visibility.Visible : Visibility.Collapsed;
            UnitLeft.Visibility = UnitLeft.Tag is UnitTag && ((UnitTag)UnitLeft.Tag).UnitName == unitId ? Visibility.Visible : Visibility.Collapsed;
        }
    }
}
