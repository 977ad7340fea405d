/*
 * Event argument classes that carry data for the diagram editor's events: selection, adding,
 * removing, modifying and double-clicking elements, groups, context menus, drawing lookup, zoom
 * and clipboard actions. Each constructor stores its inputs in properties with private setters, so
 * those values are fixed once the args are built. A few members have public setters (Handled,
 * Cancel, Drawing and the copy Data), and these are the only values a handler can write back for
 * the raiser to read. The preview and clipboard classes derive from CancelEventArgs so that a
 * handler can veto the action.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MolecularDrawing.DiagramEditor
{
    public class SelectionEventArgs : EventArgs
    {
        public SelectionEventArgs(IEnumerable<UIElement> selected)
            : base()
        {
            Selected = selected;
        }

        public IEnumerable<UIElement> Selected { get; private set; }
    }

    public class ElementDoubleClickedEventArgs : EventArgs
    {
        public ElementDoubleClickedEventArgs(UIElement element)
        {
            Element = element;
        }

        public UIElement Element { get; private set; }

        /// <summary>
        /// Handled has a public setter and starts false, so a handler can mark the double click as
        /// dealt with.
        /// </summary>
        public bool Handled { get; set; }
    }

    public class GroupEventArgs : EventArgs
    {
        public GroupEventArgs(DiagramGroup group)
        {
            Group = group;
        }

        public DiagramGroup Group { get; private set; }
    }

    public class ElementModifiedEventArgs : EventArgs
    {
        public ElementModifiedEventArgs(UIElement element)
            : base()
        {
            Element = element;
        }

        public UIElement Element { get; private set; }
    }

    public class ElementAddedEventArgs : EventArgs
    {
        public ElementAddedEventArgs(UIElement element)
        {
            Element = element;
        }

        public UIElement Element { get; private set; }
    }

    public class ElementRemovedEventArgs : EventArgs
    {
        public ElementRemovedEventArgs(UIElement element)
        {
            Element = element;
        }

        public UIElement Element { get; private set; }
    }

    public class ContextMenuInvokedEventArgs : RoutedEventArgs
    {
        public ContextMenuInvokedEventArgs(RoutedEvent routedEvent, ContextMenu contextMenu, Point clickedPoint)
            : base(routedEvent)
        {
            ContextMenu = contextMenu;
            ClickedPoint = clickedPoint;
        }

        public ContextMenu ContextMenu { get; private set; }
        public Point ClickedPoint { get; private set; }
    }

    public class ResolveDrawingUriEventArgs : EventArgs
    {
        public ResolveDrawingUriEventArgs(Symbol symbol, String drawingUri)
            : base()
        {
            Symbol = symbol;
            DrawingUri = drawingUri;
        }

        public Symbol Symbol { get; private set; }
        public String DrawingUri { get; private set; }
        /// <summary>
        /// Drawing starts null and has a public setter, which makes it the one output here: a
        /// handler fills it with the element it resolves from DrawingUri.
        /// </summary>
        public UIElement Drawing { get; set; }
    }

    public class ZoomScaleChangedEventArgs : EventArgs
    {
        public ZoomScaleChangedEventArgs(double oldValue, double newValue)
        {
            OldValue = oldValue;
            NewValue = newValue;
        }

        /// <summary>
        /// Both scales are kept so a handler can compare them; for example, going from 1.0 to 1.5
        /// is a 50% zoom-in.
        /// </summary>
        public double OldValue { get; private set; }

        public double NewValue { get; private set; }
    }
    
    public class PreviewElementAddedEventArgs : System.ComponentModel.CancelEventArgs
    {
        public PreviewElementAddedEventArgs(UIElement element)
        {
            Element = element;
            // The args start uncancelled, and a handler sets Cancel to true to stop the element
            // from being added.
            Cancel = false;
        }

        public UIElement Element { get; private set; }
    }

    public class PreviewElementRemovedEventArgs : System.ComponentModel.CancelEventArgs
    {
        public PreviewElementRemovedEventArgs(UIElement element) : base()
        {
            Element = element;
            Cancel = false;
        }

        public UIElement Element { get; private set; }
    }

    public class ClipboardCancelEventArgs : System.ComponentModel.CancelEventArgs
    {
        public ClipboardCancelEventArgs(ClipboardOperationType operationType) 
        {
            // Cancel is left at the CancelEventArgs default of false.
            OperationType = operationType;
        }
        public ClipboardOperationType OperationType { get; private set; }
    }

    public class CopyExecutingEventArgs : EventArgs
    {
        public CopyExecutingEventArgs() 
        {
        
        }
        /// <summary>
        /// The constructor takes no input, so Data and Handled both start empty and are set by a
        /// handler.
        /// </summary>
        public Object Data { get; set; }
        public Boolean Handled { get; set; }
    }

    public class PasteExecutingEventArgs : EventArgs
    {
        public PasteExecutingEventArgs(Object data, Point? pastePosition)
        {
            Data = data;
            PastePosition = pastePosition;
        }
        public Object Data { get; private set; }

        /// <summary>
        /// The position is nullable, so a paste can be raised with no position at all.
        /// </summary>
        public Point? PastePosition { get; private set; } 

        public Boolean Handled { get; set; }
    }

    public class ElementToolEventArgs : EventArgs
    {
        public UIElement Element
        {
            get;
            private set;
        }

        public ElementToolEventArgs(UIElement element)
        {
            Element = element;
        }
    }

    public class PreviewElementToolEventArgs : ElementToolEventArgs
    {
        /// <summary>
        /// This class has its own Cancel flag, which defaults to false, because it derives from
        /// ElementToolEventArgs rather than CancelEventArgs.
        /// </summary>
        public Boolean Cancel { get; set; }
       
        public PreviewElementToolEventArgs(UIElement element) : base(element)
        { }
    }
}
