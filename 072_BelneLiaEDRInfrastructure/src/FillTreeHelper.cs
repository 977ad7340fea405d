/*
 * Builds a navigator tree from an XML layout, one node per element, each attached to the caller's
 * node before its own children are added. Folder nodes carry only a caption and an image; form
 * nodes also carry the aggregator, the form factory key and a FormScreenSubject tied to the view
 * model's ATVApplication.
 */
using System;
using BelneLia.Visualisation.CommonShell;
using System.Xml.Linq;
using BelneLia.Visualisation.CommonImages;
using Microsoft.Practices.Composite.Events;
using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.EDR.Infrastructure.BasicDataTypes;

namespace BelneLia.EDR.Infrastructure
{
    public static class FillTreeHelper
    {
        /// <summary>
        /// Walks the XML depth first: elements with children become folder nodes, leaf elements
        /// become form nodes (the element name the form key) that open the application's form in the
        /// form screen of the "Main" group.
        /// </summary>
        public static void FillTree(XElement xml, ref SimpleNavigatorTreeNode simpleNode, IEDRAppViews vm, IEventAggregator eagg)
        {
            SimpleNavigatorTreeNode newNode;

            // Every element must have a Caption attribute, since reading Value on a missing one
            // throws. Example: <Root><Group Caption="A"><F1 Caption="Form 1"/></Group></Root>
            // gives folder "A" holding form "Form 1" with key F1.
            foreach (XElement el in xml.Elements())
            {
                if (el.HasElements)
                {
                    newNode = new SimpleNavigatorTreeNode()
                    {
                        Text = el.Attribute("Caption").Value,
                        Image = CommonImages.Instance.FolderClosedRequiredInputIncomplete_16
                    };
                }
                else
                {
                    newNode = new SimpleNavigatorTreeNode()
                    {
                        Text = el.Attribute("Caption").Value,
                        Image = CommonImages.Instance.FormIncomplete_16,
                        EventAggregator = eagg,
                        ScreenFactoryKey = EDRScreenFactoryKeys.FormScreenFactory,
                        ScreenSubject = new FormScreenSubject()
                        {
                            NavigationGroupKey = "Main",
                            FormNodeInfo = new FormNodeInfo(el.Attribute("Caption").Value, el.Name.LocalName),
                            EDRApp = vm.ATVApplication
                        }
                    };
                }

                // Adding before recursing means a folder node is already in the tree when its
                // children are filled.
                simpleNode.Children.Add(newNode);
                if (el.HasElements)
                {
                    FillTree(el, ref newNode, vm, eagg);
                }
            }
        }
    }
}
