/*
 * Adapts a SimulationCollection to a tree-list node. It shows the fixed label "Simulations" in the
 * Name, Label and DisplayName columns, returns the collection itself as the node's children, and
 * offers a property-grid wrapper as the underlying object. The constructor subscribes to
 * ListChanged. Once SetTreeListNode supplies the node, additions, deletions and resets
 * resynchronize that node, while moves and item changes are ignored. Expand and focus requests are
 * always allowed.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Columns;
using System.Drawing.Design;
using Microsoft.Office.Interop.Excel;
using log4net;

namespace BelneLia.ASWXL
{
	/// <summary>
	///
	/// </summary>
	internal class SimulationCollectionPtr : IASWNodeDataPointer, ITreeListNodeEvents
	{
		private SimulationCollection collection;
		private TreeListNode parent;
		private SimulationCollectionTreeObject _treeobj;

		/// <summary>
		///
		/// </summary>
		/// <param name="collection"></param>
		internal SimulationCollectionPtr(SimulationCollection collection)
		{
			this.collection = collection;
			// List changes raised before SetTreeListNode has run are dropped, because the handler
			// needs the node.
			this.collection.ListChanged += new ListChangedEventHandler(SimulationCollection_ListChanged);
		}

		#region IASWNodeDataPointer Members
		/// <summary>
		///
		/// </summary>
		public bool CanHaveChildren
		{
			get { return true; }
		}

		/// <summary>
		///
		/// </summary>
		public bool HasChildren
		{
			// An empty collection reports no children, even though CanHaveChildren is always true.
			get { return (collection.Count != 0); }
		}

		/// <summary>
		///
		/// </summary>
		public virtual IList Children
		{
			get { return collection; }
		}

		#region IBaseDataPointer Members

		/// <summary>
		///
		/// </summary>
		/// <param name="columnID"></param>
		/// <returns></returns>
		public object GetValue(object columnID)
		{
			// Matching is case-sensitive. A column named "name", any other field, or a columnID
			// that is not a TreeListColumn gives null.
			TreeListColumn column = columnID as TreeListColumn;
			if (column != null)
			{
				if (String.Compare(column.FieldName, "Name") == 0)
					return "Simulations";
				else if (String.Compare(column.FieldName, "Label") == 0)
					return "Simulations";
				else if (String.Compare(column.FieldName, "DisplayName") == 0)
					return "Simulations";
			}
			return null;
		}

		/// <summary>
		///
		/// </summary>
		/// <param name="columnID"></param>
		public void SetValue(object columnID)
		{
		}
		#endregion

		/// <summary>
		///
		/// </summary>
		public object UnderlyingObject
		{
			get
			{
				// The wrapper is created on first use and reused, so callers always get the same
				// instance.
				if (_treeobj == null)
				{
					_treeobj = new SimulationCollectionTreeObject(collection);
				}
				return _treeobj;
			}
		}
		#endregion

		#region ITreeListNodeEvents Members

		/// <summary>
		///
		/// </summary>
		/// <param name="node"></param>
		public void SetTreeListNode(TreeListNode node)
		{
			// The node has to be stored before the ListChanged handler can resynchronize anything.
			parent = node;
			UpdateStateImage();
		}

		/// <summary>
		///
		/// </summary>
		public int Rank
		{
			get { return 1; }
		}
		#endregion

		/// <summary>
		///
		/// </summary>
		public string Path
		{
			get
			{
				return string.Empty;
			}
		}

		/// <summary>
		///
		/// </summary>
		private void UpdateStateImage()
		{
			if (parent != null)
			{
				parent.StateImageIndex = ASWTreeList.GetImageIndex(ASWTreeList.ImageOffset.Home);
			}
		}

		/// <summary>
		///
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void SimulationCollection_ListChanged(object sender, ListChangedEventArgs e)
		{
			TreeListNode parentNode = parent;
			if (parentNode != null)
			{
				ASWTreeList tree = parentNode.TreeList as ASWTreeList;
				switch (e.ListChangedType)
				{
					// Moves and item edits leave the node's child set unchanged, so no refresh is
					// needed. Add, delete and reset change the children and trigger Resynchronize
					// on this node.
					case ListChangedType.ItemMoved:
					case ListChangedType.ItemChanged:
						break;
					case ListChangedType.ItemAdded:
						tree.Resynchronize(parentNode);
						break;
					case ListChangedType.ItemDeleted:
						tree.Resynchronize(parentNode);
						break;
					case ListChangedType.Reset:
						tree.Resynchronize(parentNode);
						break;
					default:
						break;
				}
			}
		}

		#region ITreeListNodeEvents Members

		/// <summary>
		///
		/// </summary>
		/// <param name="newVal"></param>
		/// <returns></returns>
		public bool OnBeforeChangeExpanded(bool newVal)
		{
			return true;
		}

		/// <summary>
		///
		/// </summary>
		/// <param name="prevIndex"></param>
		public void OnAfterChangeExpanded(int prevIndex)
		{
		}

		/// <summary>
		///
		/// </summary>
		/// <returns></returns>
		public bool OnBeforeFocusNode()
		{
			return true;
		}

		/// <summary>
		///
		/// </summary>
		public void OnAfterFocusNode()
		{
		}
		#endregion


#pragma warning disable 1591
		/// <summary>
		/// Exposes the collection as one browsable property with SimulationCollectionEditor
		/// attached, so a property grid edits it through that editor.
		/// </summary>
		private class SimulationCollectionTreeObject
		{
			private SimulationCollection _simulations;

			public SimulationCollectionTreeObject(SimulationCollection col)
			{
				_simulations = col;
			}

			[Editor(typeof(SimulationCollectionEditor), typeof(UITypeEditor)), Browsable(true)]
			public SimulationCollection Simulations
			{
				get
				{
					return _simulations;
				}
			}
		}
#pragma warning restore 1591

	}
}
