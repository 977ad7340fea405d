/*
 * Routed event whose read-only arguments describe a selected navigator tree node by subject, name
 * and integer node type, all set through the constructor.
 */
using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    public class NavigatorPanelTreeSelectedChangedEventArgs : EventArgs
    {
        public String NavigatorPanelTreeNodePath { get; private set; }

        public String NavigatorPanelTreeParentNodePath { get; private set; }

        public String NavigatorPanelTreeNodeKeyReadOnly { get; private set; }

        public Int32 TreeNodeType { get; private set; }

        public String TreeNodeSubject { get; private set; }

        public String TreeNodeName { get;  private set; }

        /// <summary>
        /// The parameters are taken in the order subject, name, type.
        /// </summary>
        public NavigatorPanelTreeSelectedChangedEventArgs(String strTreeNodeSubject, String strTreeNodeName, Int32 iTreeNodeType)
        {
            TreeNodeSubject = strTreeNodeSubject;
            TreeNodeName = strTreeNodeName;
            // Node type is a plain Int32 with no range check, so any code the publisher sends is
            // kept.
            TreeNodeType = iTreeNodeType;
        }
    }

    public class NavigatorPanelTreeSelectedChangedEvent : RoutedCompositePresentationEvent<NavigatorPanelTreeSelectedChangedEventArgs>
    {
    }
}
