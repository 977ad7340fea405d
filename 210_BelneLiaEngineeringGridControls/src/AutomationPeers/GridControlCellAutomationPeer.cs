/*
 * Presents one grid cell to UI Automation as a custom element that supports the Value pattern.
 * Reads and writes go through the cell's underlying data cell: its string form serves as both the
 * value and the peer's name, and writes are parsed from text.
 */
using System;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;

namespace BelneLia.Engineering.GridControls.AutomationPeers
{
    public class GridControlCellAutomationPeer : FrameworkElementAutomationPeer, IValueProvider
    {
        public GridControlCellAutomationPeer(GridControlCell owner)
            : base(owner)
        {
        }

        protected override AutomationControlType GetAutomationControlTypeCore()
        {
            return AutomationControlType.Custom;
        }

        protected override string GetClassNameCore()
        {
            return this.Owner.GetType().Name;
        }

        protected override string GetAutomationIdCore()
        {
            // An explicitly assigned automation id wins; otherwise the data column's name is used,
            // or null when the cell, its grid column or its data column is missing.
            var result = base.GetAutomationIdCore();
            if (!String.IsNullOrEmpty(result))
            {
                return result;
            }
            return (((Owner as GridControlCell)?.GridColumn)?.DataColumn)?.Name;
        }

        protected override string GetNameCore()
        {
            // The displayed value doubles as the name, so the name follows the cell's value and is
            // null when no data cell is attached.
            return Value;
        }

        protected override bool IsOffscreenCore()
        {
            return base.IsOffscreenCore();
        }

        public override object GetPattern(PatternInterface patternInterface)
        {
            object result = null;
            if (patternInterface == PatternInterface.Value)
            {
                return this;
            }
            if (result == null)
            {
                result = base.GetPattern(patternInterface);
            }
            return result;
        }
        
        #region IValueProvider

        public bool IsReadOnly
        {
            get
            {
                var cell = (this.Owner as GridControlCell);
                // With no owner cell or no data cell the peer reports read-only, consistent with
                // SetValue, which does nothing in that case.
                if (cell == null || cell.Cell == null)
                {
                    return true;
                }
                return cell.Cell.IsReadOnly;
            }
        }

        public void SetValue(string value)
        {
            var cellOwner = (this.Owner as GridControlCell);
            if (cellOwner == null || cellOwner.Cell == null)
            {
                return;
            }
            // Any exception thrown by Parse is swallowed, so the automation client gets no error
            // back for text the cell rejects.
            try
            {
                cellOwner.Cell.Parse(value);
            }
            catch (Exception)
            {
                // implemented according https://msdn.microsoft.com/en-us/library/ms752341(v=vs.110).aspx
            }
        }

        public string Value
        {
            get
            {
                var cell = (this.Owner as GridControlCell);
                if (cell == null || cell.Cell == null)
                {
                    return null;
                }
                return cell.Cell.ValueAsString;
            }
        }
        #endregion
    }
}
