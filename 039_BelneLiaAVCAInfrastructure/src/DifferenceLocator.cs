/*
 * Records a path of child indexes through a tree of DiffTreeElement nodes as a tree of locators,
 * whose root has Location -1 and stands for the top element. LocateElement follows a path back to
 * its element, and ApplyChanged walks it, calling a callback on each element whose locator is
 * marked Changed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace BelneLia.AVCA.Infrastructure
{
    public class DifferenceLocator
    {
        public DifferenceLocator Parent { get; set; }
        public int Location { get; protected set; }

        public bool Changed { get; set; }


        readonly List<DifferenceLocator> _children = new List<DifferenceLocator>();
        public List<DifferenceLocator> Children
        {
            get { return _children; }
        }

        /// <summary>
        /// Adds itself to the parent's Children, so building locators level by level from the top
        /// yields one shared tree of paths.
        /// </summary>
        public DifferenceLocator(DifferenceLocator parent, int location)
        {
            Parent = parent;
            Location = location;
            if (Parent != null)
            {
                Parent.Children.Add(this);
            }

        }

        /// <summary>
        /// Recurses up through each Parent, giving each new locator one child; an element at index
        /// 2 under a node at index 0 of the top yields -1, 0, 2.
        /// </summary>
        public DifferenceLocator(DiffTreeElement top)
        {
            if (top.Parent != null)
            {
                Parent = new DifferenceLocator(top.Parent);
                Parent.Children.Add(this);
                Location = top.LocationInParent;
            }
            else
            {
                Location = -1;
            }
        }

        /// <summary>
        /// Follows only the first child at each level; an index past the node's child count stops
        /// the descent and returns the element reached so far.
        /// </summary>
        public DiffTreeElement LocateElement(DiffTreeElement top)
        {
            DiffTreeElement diffTreeElement = top;

            if (top is DiffTreeNode)
            {
                DiffTreeNode node = top as DiffTreeNode;
                if (Location < node.Children.Count)
                {
                    if (Location != -1)
                    {
                        diffTreeElement = node.Children[Location];
                    }
                    if (Children.Any() == true)
                    {
                        diffTreeElement = Children.First().LocateElement(diffTreeElement);
                    }
                }
            }

            return diffTreeElement;
        }

        public DifferenceLocator Ancestor
        {
            get
            {
                DifferenceLocator retVal = this;
                if (Parent != null)
                {
                    retVal = Parent.Ancestor;
                }
                return retVal;
            }
        }

        public delegate void Toggle(DiffTreeElement element);

        public void ApplyChanged(DiffTreeElement diffTreeElement, Toggle toggle)
        {
            if (Changed == true)
            {
                toggle(diffTreeElement);
            }

            if (Children.Any() == true)
            {
                IEnumerator enumElement = (diffTreeElement as DiffTreeNode).Children.GetEnumerator();
                IEnumerator enumLocator = Children.GetEnumerator();

                int index = 0;

                while (enumElement.MoveNext() && enumLocator.MoveNext())
                {
                    // Skips element children up to this locator's Location, which relies on
                    // locator children being in ascending Location order.
                    while (index++ < (enumLocator.Current as DifferenceLocator).Location)
                    {
                        enumElement.MoveNext();
                    }
                    (enumLocator.Current as DifferenceLocator).ApplyChanged(enumElement.Current as DiffTreeElement, toggle);
                }
            }
        }
    }
}
