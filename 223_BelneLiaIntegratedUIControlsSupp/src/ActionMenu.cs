using System.Collections.Generic;
using System.Windows;

namespace BelneLia.IntegratedUI.Controls.Support
{
    /// <summary>
    /// One entry of a context menu built from actions. A null or "-" text makes the entry a
    /// separator when the menu is built.
    /// </summary>
    public class ActionMenu<TSelectedItem>
    {
        private List<ActionMenu<TSelectedItem>> _subItems;

        public ActionMenu() : this(null, null, null, true) { }
        public ActionMenu(string text, string id) : this(text, id, null, true) { }
        public ActionMenu(string text, string id, DoActionEventHandler<TSelectedItem> handler) : this(text, id, handler, true) { }
        public ActionMenu(string text, string id, DoActionEventHandler<TSelectedItem> handler, bool enabled)
        {
            Text = text;
            Id = id;
            Handler = handler;
            Enabled = enabled;
        }

        public string Text { get; private set; }
        public string Id { get; private set; }
        public DoActionEventHandler<TSelectedItem> Handler { get; private set; }
        public bool Enabled { get; set; }

        public bool HasSubitems
        {
            get { return (_subItems != null) && (_subItems.Count > 0); }
        }

        /// <summary>
        /// The child entries, created when first read.
        /// </summary>
        public IList<ActionMenu<TSelectedItem>> Subitems
        {
            get
            {
                if (_subItems == null)
                    _subItems = new List<ActionMenu<TSelectedItem>>();
                return _subItems;
            }
        }
    }

    /// <summary>
    /// Argument of a GetActions call: the handler adds the actions offered for the selection.
    /// </summary>
    public class GetActionsEventArgs<TSelectedItem> : System.EventArgs
    {
        private List<ActionMenu<TSelectedItem>> _actions;

        public GetActionsEventArgs(IList<TSelectedItem> selected)
        {
            Selected = selected ?? new List<TSelectedItem>();
        }

        public IList<TSelectedItem> Selected { get; private set; }

        public IList<ActionMenu<TSelectedItem>> Actions
        {
            get
            {
                if (_actions == null)
                    _actions = new List<ActionMenu<TSelectedItem>>();
                return _actions;
            }
        }

        public bool AnyActions
        {
            get { return (_actions != null) && (_actions.Count > 0); }
        }
    }

    /// <summary>
    /// Argument of an action: the selection it acts on and the screen area it comes from.
    /// </summary>
    public class DoActionEventArgs<TSelectedItem> : System.EventArgs
    {
        public DoActionEventArgs(TSelectedItem selected, Rect screenArea)
            : this(null, new List<TSelectedItem> { selected }, screenArea)
        { }
        public DoActionEventArgs(ActionMenu<TSelectedItem> menu, IList<TSelectedItem> selected, Rect screenArea)
        {
            Menu = menu;
            Selected = selected;
            ScreenArea = screenArea;
        }

        public IList<TSelectedItem> Selected { get; private set; }
        public Rect ScreenArea { get; private set; }
        public ActionMenu<TSelectedItem> Menu { get; private set; }
    }

    /// <summary>
    /// Asks the handler for the hint of an item.
    /// </summary>
    public class GetHintEventArgs<TSelectedItem> : System.EventArgs
    {
        public GetHintEventArgs(TSelectedItem item)
        {
            Item = item;
        }

        public TSelectedItem Item { get; private set; }
        public string Hint { get; set; }
    }
}
