/*
 * A ListView that supports drag and drop between instances, row reordering in Details view with an
 * insertion marker line, and a drag image in LargeIcon view. OnDragOver works out the marker
 * position and m_insertAt, and OnDragDrop then uses m_insertAt to insert the dragged clones. A
 * selection-change veto runs from the reflected LVN_ITEMCHANGING notification. When a handler
 * cancels, the native change still goes ahead, and a one-shot timer then puts back the selection
 * recorded in m_selectedIndexTrace. m_rollbackSelection stops the veto check and the trace update
 * from running while that restore happens.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;
using Belnelia.EnterpriseConnect.MelneLio.GuiLib.Win32;
namespace Belnelia.EnterpriseConnect.MelneLio.GuiLib.WinControl
{
	#region "Delegate Declarations"
	/// <summary>
	/// Raised by the View setter with the new view.
	/// </summary>
	public delegate void ViewChangedHandler(View NewView);
	/// <summary>
	/// Raised by OnDragDrop before a same-list reorder changes Items, so handlers still see the old
	/// order.
	/// </summary>
	public delegate void ItemReorderedHandler(object Sender, ItemReorderArgs e);
	#endregion

	/// <summary>
	/// MelneLioListView control extends from the ListView control and 
	/// is augmented to work in a Windows-style
	/// drag and drop environment. It implements custom mouse drag-and-drop 
	/// functionality above and beyond the standard ListView drag-n-drop 
	/// that allows for easier integration with Windows
	/// ImageLists, context-sensitive mouse cursors, drag and drop in the 
	/// same editor instance, etc.
	/// </summary>
	public class MelneLioListView : ListView
	{
		private bool m_allowReorder ;
		private Color m_lineColor ;
		/// <summary>
		/// Neighbour indices of the marker line drawn last; -1 on a side means no item there, and
		/// both -1 means no line is drawn.
		/// </summary>
		private CustomLine m_oldLine ;
		private LinePos m_linePos ;
		/// <summary>
		/// Index set by OnDragOver for the current marker and read by OnDragDrop as the insertion
		/// point.
		/// </summary>
		private int m_insertAt ;
		/// <summary>
		/// Reused for short-lived Graphics objects, each disposed in the method that creates it.
		/// </summary>
		private Graphics m_g ;
		private ImageListDrag m_ilDrag ;
		private StringFormat m_fmt ;
		/// <summary>
		/// Item rectangle set by ConstructDragImage; OnItemDrag uses its origin to place the drag
		/// image hotspot.
		/// </summary>
		private RectangleF m_rcItem ;
		/// <summary>
		/// Cursor position in client coordinates, taken on mouse down.
		/// </summary>
		private PointF m_ptCursor ;
		/// <summary>
		/// Masks tested against the uChanged and state fields of NMLISTVIEW in WndProc.
		/// </summary>
		private const uint LVIF_STATE = 8 ;
		private const uint LVIS_SELECTED = 2 ;

		public event ViewChangedHandler ViewChanged ;
		public event ItemReorderedHandler ItemReordered ;
		/// <summary>
		/// Raised with null event args when a WM_VSCROLL message arrives.
		/// </summary>
		public event EventHandler Scroll ;
		/// <summary>
		/// Raised before a selected item loses its selection; setting Cancel makes the timer put
		/// the previous selection back.
		/// </summary>
		public event System.ComponentModel.CancelEventHandler SelectedItemIndexChanging;
		/// <summary>
		/// Raised with null args once the timer has put the selection back.
		/// </summary>
		public event EventHandler SelectedIndexRolledback;

		protected virtual void OnViewChanged(View View)
		{
			if(ViewChanged != null) ViewChanged(View) ;
		}

		protected virtual void OnItemReordered(object  sender , ItemReorderArgs e)
		{
			if (ItemReordered != null) ItemReordered(sender, e) ;
		}

		protected virtual void OnScroll(object sender, EventArgs e)
		{
			if (Scroll != null) Scroll(sender, e);
		}

		protected virtual void OnSelectedIndexChanging(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (SelectedItemIndexChanging != null)
				SelectedItemIndexChanging(sender, e);
		}

		protected virtual void OnSelectedIndexRolledback(object sender, EventArgs e)
		{
			if (SelectedIndexRolledback != null)
				SelectedIndexRolledback(sender, e);
		}

		#region "Public Properties"
		[System.ComponentModel.Category("Behavior")] 
		public bool AllowRowReorder
		{
			get {return m_allowReorder ;}
			set {	m_allowReorder = value ;}
		}

		[System.ComponentModel.Category("Appearance")] 
		public Color LineColor
		{
			get {return m_lineColor ;}
			set {m_lineColor = value ;}
		}
		#endregion

		public MelneLioListView()
		{
			m_allowReorder = true ;
			m_lineColor = Color.Red ;
			m_oldLine.above = -1;
			m_oldLine.below = -1;
			m_ilDrag = new ImageListDrag();
			m_fmt = new StringFormat(StringFormat.GenericTypographic);
			m_fmt.Alignment = StringAlignment.Center;
			// A 100 ms timer that runs the selection rollback after the native selection change
			// has finished.
			m_timer = new System.Windows.Forms.Timer();
			m_timer.Interval = 100;
			m_timer.Tick += new EventHandler(mTimer_Tick);
			m_selectedIndexTrace = -1;
			m_rollbackSelection = false;
		}

		/// <summary>
		/// Declared with new rather than override, so ViewChanged is raised only when View is set
		/// through an MelneLioListView reference.
		/// </summary>
		public new View View
		{
			get {return base.View ;}
			set 
			{
				base.View = value ;
				OnViewChanged(base.View);
			}
		}

		public void ClearSelection()
		{
			SelectedItems.Clear();
			Refresh();
			// Resetting the trace to -1 means a later rollback clears the selection instead of
			// selecting an item.
			m_selectedIndexTrace = -1;
		}

		#region "Drag and drop functionality"

		/// <summary>
		/// Drag payload holding the source list and clones of its selected items; it is stored
		/// under the type's full name string.
		/// </summary>
		public class DragItemData
		{
			private MelneLioListView m_listView;
			private System.Collections.ArrayList m_dragItems ;

			public MelneLioListView ListView
			{
				get {return m_listView ;}
			}
			public System.Collections.ArrayList DragItems
			{
				get {return m_dragItems ;}
			}
			public DragItemData(MelneLioListView listView)
			{
				m_listView = listView;
				m_dragItems = new System.Collections.ArrayList ();
			}
		}
		/// <summary>
		/// A drop onto the same list reorders only in Details view with AllowRowReorder set. A drop
		/// coming from another MelneLioListView appends the items.
		/// </summary>
		protected override void OnDragDrop(DragEventArgs e)
		{
			// A drop is ignored unless it carries DragItemData with a source list and at least one
			// item.
			if(!e.Data.GetDataPresent(typeof(DragItemData).ToString())) return ;
			if (((DragItemData) e.Data.GetData(typeof (DragItemData).ToString())).ListView == null) return ;
			if (((DragItemData) e.Data.GetData(typeof (DragItemData).ToString())).DragItems.Count == 0) return ;

			int i ;
			ListViewItem lvi ;
			DragItemData DragData = (DragItemData) e.Data.GetData (typeof (DragItemData).ToString ());
			if (DragData.ListView == this)
			{
				if (AllowRowReorder && View == View.Details)
				{
					// The reorder event is raised before Items changes, and its data carries the
					// insertion index computed by OnDragOver.
					ItemReorderArgs args = new ItemReorderArgs();
					args._items = DragData.DragItems;
					args._insertAt = m_insertAt;
					OnItemReordered(this, args);
					InvalidateLine();
					m_oldLine.above = -1;
					m_oldLine.below = -1;

					// Insert Item(s) at the marked position
					for (i= DragData.DragItems.Count-1 ; i >= 0 ; i--)
					{
						// Going backwards while inserting at a fixed index keeps the dragged
						// order: for [A,B] at 2, B goes in at 2 and then A goes in at 2, giving
						// A,B.
						lvi = (ListViewItem) DragData.DragItems[i];
						Items.Insert(m_insertAt, lvi);
					}
					
					// Remove the dragged Item(s) from the source items
					if (DragData.ListView != null)
					{
						// The inserted items are clones, so the originals that are still selected
						// are removed here; with A,B,C,D and B dropped below D (insertAt 4), the
						// list becomes A,C,D,B'.
						foreach (ListViewItem myLvi in DragData.ListView.SelectedItems) 
						{
							DragData.ListView.Items.Remove(myLvi);
						}
					}
					
					// Selects and focuses the newly inserted copies.
					for (i = DragData.DragItems.Count-1; i >= 0; i--)
					{
						lvi= (ListViewItem) DragData.DragItems[i];
						lvi.Selected = true;
						lvi.Focused = true;
					}
				}
			}
			else
			{
				// Items from another list are appended. The reverse loop adds them in reverse
				// order, so [A,B] ends up as …,B,A, and the source list is left unchanged.
				for (i= DragData.DragItems.Count-1 ; i >= 0 ; i--)
				{
					lvi = (ListViewItem) DragData.DragItems[i];
					Items.Add(lvi);
				}
			}
			
			// The base call raises the public DragDrop event after the built-in handling.
			base.OnDragDrop (e);
		}

		#endregion

		protected override void WndProc (ref Message m)
		{
			switch (m.Msg)
			{
				case (int) Msgs.WM_VSCROLL:
					OnScroll(this, null);
					break;

				// The list view's own WM_NOTIFY messages arrive reflected back to it.
				case (int) Msgs.WM_REFLECT + (int) Msgs.WM_NOTIFY:
					int nCode = ((NMHDR)m.GetLParam(typeof(NMHDR))).code;
					switch (nCode)
					{
						case NM.LVN_ITEMCHANGING:
							// While a rollback is pending, the message returns without the check
							// and without base processing.
							if (m_rollbackSelection) return;
							NMLISTVIEW lv = (NMLISTVIEW)m.GetLParam(typeof(NMLISTVIEW));
							// Only the transition where the item was selected and is now losing
							// LVIS_SELECTED goes to the veto event.
							if ((lv.uChanged & LVIF_STATE) != 0 && (lv.uOldState & LVIS_SELECTED) != 0 && (lv.uNewState & LVIS_SELECTED) == 0)
							{
								System.ComponentModel.CancelEventArgs e = new System.ComponentModel.CancelEventArgs(false);
								OnSelectedIndexChanging(this, e);
								// Cancel does not block the native change. It sets the rollback
								// flag and starts the timer, and the message skips base
								// processing.
								if (e.Cancel)
								{
									m_rollbackSelection = true;
									m_timer.Start();
									return;
								}
							}
							break;
					}
					break;
			}

			base.WndProc (ref m);
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);

			// Stored for OnItemDrag, which places the drag image relative to where the press
			// happened.
			m_ptCursor = PointToClient(Cursor.Position);
		}

		protected override void OnDragOver(DragEventArgs e)
		{
			if (!e.Data.GetDataPresent(typeof(DragItemData).ToString())) 
			{
				e.Effect = DragDropEffects.None ;
				return ;
			}

			// Only drags inside this list get a marker line. Drags from other lists keep the Move
			// effect set in OnDragEnter.
			if (((DragItemData) e.Data.GetData(typeof (DragItemData).ToString())).ListView == this)
			{
				if (AllowRowReorder && View == View.Details) 
				{
					e.Effect = DragDropEffects.Move ;

					Point p = PointToClient(new Point(e.X, e.Y)) ;
					// Dropping is refused over empty space and over any of the items being
					// dragged.
					ListViewItem TargetItem = GetItemAt(p.X, p.Y) ;

					if (TargetItem == null) 
					{
						e.Effect = DragDropEffects.None ;
						return ;
					}

					TargetItem.EnsureVisible() ;

					foreach (object o in SelectedItems)
					{
						if (((ListViewItem)o).Index == TargetItem.Index)
						{
							e.Effect = System.Windows.Forms.DragDropEffects.None;
							return;
						}
					}

					{
						int above, below ;
						if (View == View.Details || View == View.List) 
						{
							// The upper half of the target row puts the line above it. With
							// Bounds.Y 40 and Height 20, a cursor at Y 45 is below 50, so the line
							// goes above.
							m_linePos = (p.Y < (TargetItem.Bounds.Y + (TargetItem.Bounds.Height / 2)) 
								? LinePos.above : LinePos.below) ;
							// An above index of -1 marks the top edge and a below index of -1
							// marks the bottom edge.
							if (TargetItem.Index == 0 && m_linePos == LinePos.above) 
							{
								above = -1 ; below = 0 ;
							} 
							else if (TargetItem.Index == Items.Count - 1 && m_linePos == LinePos.below ) 
							{
								above = TargetItem.Index ; below = -1 ;
							} 
							else if (m_linePos == LinePos.above) 
							{
								above = TargetItem.Index - 1 ; below = TargetItem.Index ;
							}
							else
							{
								above = TargetItem.Index ; below = TargetItem.Index + 1 ;
							}
						}
						else 
						{
							return ;
						}
						// When the line has not moved, the method returns before redrawing and
						// before calling base.
						if (m_oldLine.above == above && m_oldLine.below == below) 
						{
							return ;
						}

						DrawLine (above, below) ;
						// Above puts the insertion at the target index and below puts it one
						// after; target 3 with below gives 4.
						m_insertAt = (m_linePos == LinePos.above ) ? TargetItem.Index : TargetItem.Index + 1;
					}
				}
				else 
				{
					e.Effect = DragDropEffects.None ;
					return ;
				}
			}

			base.OnDragOver (e);
		}

		protected override void OnDragEnter(DragEventArgs e)
		{
			base.OnDragEnter(e);

			if (!e.Data.GetDataPresent(typeof(DragItemData).ToString())) 
			{
				e.Effect = DragDropEffects.None;
				return ;
			}

			// Display the type of effect that a drop will create
			e.Effect = DragDropEffects.Move;
		}

		protected override void OnItemDrag(ItemDragEventArgs e)
		{
			base.OnItemDrag(e);

			if (DrawDragImage)
			{
				// The hotspot is the press position less the item's origin; image 0 is the only
				// image ConstructDragImage leaves in the list.
				m_ilDrag.StartDrag (0, (int) (m_ptCursor.X - m_rcItem.X), (int) (m_ptCursor.Y - m_rcItem.Y));
				// DoDragDrop blocks until the drag ends, so CompleteDrag runs after the drop or
				// cancel.
				this.DoDragDrop(GetDataForDragDrop(), DragDropEffects.Move);
				m_ilDrag.CompleteDrag ();
			}
			else
				this.DoDragDrop(GetDataForDragDrop(), DragDropEffects.Move);
		}

		protected override void OnSelectedIndexChanged(EventArgs e)
		{
			// While a rollback is running, the method skips the trace update and the base
			// SelectedIndexChanged event.
			if (m_rollbackSelection)
				return;

			if (SelectedItems.Count > 0)
			{
				if (DrawDragImage)
				    ConstructDragImage (SelectedItems[0]);
				// Records the first selected index, which the rollback timer puts back later.
				m_selectedIndexTrace = SelectedItems[0].Index;
			}
			else
				m_selectedIndexTrace = -1;

			base.OnSelectedIndexChanged(e);
		}

		protected override void OnDragLeave(EventArgs e)
		{
			base.OnDragLeave(e);

			Invalidate ();
			// The whole control is repainted to erase the marker; resetting m_oldLine makes the
			// next OnDragOver draw again.
			m_oldLine.above = -1;
			m_oldLine.below = -1;
		}

		protected override void OnGiveFeedback(GiveFeedbackEventArgs e)
		{
			base.OnGiveFeedback (e);

			if (DrawDragImage)
				m_ilDrag.DragDrop ();
		}

		protected override void Dispose( bool disposing )
		{
			base.Dispose( disposing );
		}

		#region "Helper routines private to the Class"
		private void GetItemRects (ListViewItem item, out RectangleF rcImage, out RectangleF rcText, out RectangleF rcItem)
		{
			rcImage = item.GetBounds (ItemBoundsPortion.Icon);
			rcText = item.GetBounds (ItemBoundsPortion.Label);
			rcItem = item.GetBounds (ItemBoundsPortion.Entire);

			SizeF size ;
			m_g = CreateGraphics ();
			// Text is measured wrapped at the label width. When it is taller than the label, the
			// label height grows to that height plus 3.
			size = m_g.MeasureString (item.Text, Font, (int) rcText.Width, m_fmt);
			m_g.Dispose ();
			if (size.Height > rcText.Height)
			{
			    rcText.Height = size.Height + 3;
			}
		}

		private void ConstructDragImage (ListViewItem item)
		{
			RectangleF rcIcon, rcText ;
			// DrawDragImage is true only when LargeImageList is set, so this lookup runs only in
			// that case.
			Image img = LargeImageList.Images[item.ImageIndex] ;
			IntPtr hHandle ;
			SizeF sizeIl ;
			Bitmap bmpIl ;

			hHandle = m_ilDrag.Imagelist.Handle;
			// Clearing leaves exactly one image in the list, at index 0, after the Add below.
			m_ilDrag.Imagelist.Images.Clear ();
			GetItemRects (item, out rcIcon, out rcText, out m_rcItem);

			// Icon and text rectangles are rebased to the item's origin, and the icon is centred
			// across the item width.
			rcIcon = new RectangleF ((m_rcItem.Width-img.Width) / 2, rcIcon.Y - m_rcItem.Y, img.Width, img.Height) ;
			rcText = new RectangleF (rcText.X - m_rcItem.X, rcText.Y - m_rcItem.Y, rcText.Width, rcText.Height) ;
			// The bitmap reaches from the item top to the bottom of the text; m_rcItem keeps its
			// origin for the hotspot.
			sizeIl = new SizeF (m_rcItem.Width, rcText.Y + rcText.Height) ;
			m_rcItem = new RectangleF (m_rcItem.X, m_rcItem.Y, sizeIl.Width, sizeIl.Height);
			bmpIl= new Bitmap((int) m_rcItem.Width , (int) (m_rcItem.Height + 1 )) ;
			
			m_g = Graphics.FromImage (bmpIl) ;
			m_g.DrawImage (img, rcIcon) ;
			m_g.FillRectangle (new SolidBrush (SystemColors.Highlight), rcText) ;
			m_g.DrawString (item.Text, Font, SystemBrushes.HighlightText, rcText, m_fmt) ;
			// ImageSize is set to the bitmap size before the bitmap is added.
			m_ilDrag.Imagelist.ImageSize = new Size (bmpIl.Width, bmpIl.Height) ;
			m_ilDrag.Imagelist.Images.Add (bmpIl) ;

			bmpIl.Dispose ();
			m_g.Dispose ();
		}

		private bool DrawDragImage 
		{
			get { return ( View == View.LargeIcon && LargeImageList != null ) ; }
		}

		private DragItemData GetDataForDragDrop()
		{
			DragItemData DragData = new DragItemData (this) ;

			foreach (ListViewItem lvi in SelectedItems) 
			{
				// The clones go into the payload; the originals stay in place until a same-list
				// drop removes them.
				DragData.DragItems.Add (lvi.Clone()) ;
			}

			return DragData ;
		}

		private void InvalidateLine ()
		{
			// The drag image is hidden during the repaint, and Update paints the old line region
			// at once, so the line is erased before a new one is drawn.
			m_ilDrag.HideImage = true;
			m_ilDrag.DragDrop ();
			Invalidate (GetLineBounds (m_oldLine.above, m_oldLine.below), true) ;
			this.Update ();
			m_ilDrag.HideImage = false ;
		}

		private Rectangle GetLineBounds (int above, int below)
		{
			Rectangle rect = new Rectangle ();
			if (View == View.Details || View == View.List) 
			{
				ListViewItem itemAbove, itemBelow ;
				if (above != -1 && below != -1) 
				{
					itemAbove = Items[above] ;
					itemBelow = Items[below] ;
					rect.X = itemAbove.Bounds.X ;
					// A band 10 px high centred on the gap. With above at Y 40 and Height 20, and
					// below at Y 60, the result is (60+40+20)/2-5 = 55, so the band runs from 55
					// to 65.
					rect.Y = (itemBelow.Bounds.Y + itemAbove.Bounds.Y 
						+ itemAbove.Bounds.Height) /2 - 5 ;
					rect.Height = 10 ;
					rect.Width = itemAbove.Bounds.Width ;
				} 
				else if (above != -1) 
				{
					itemAbove = Items[above] ;
					rect.X = itemAbove.Bounds.X ;
					rect.Y = itemAbove.Bounds.Y + itemAbove.Bounds.Height - 5 ;
					rect.Height = 10 ;
					rect.Width = itemAbove.Bounds.Width ;
				} 
				else if (below != -1) 
				{
					itemBelow = Items[below] ;
					rect.X = itemBelow.Bounds.X ;
					rect.Y = itemBelow.Bounds.Y - 5 ;
					rect.Height = 10 ;
					rect.Width = itemBelow.Bounds.Width ;
				}
			}
			// An empty rectangle is returned for other views or when both indices are -1.
			return rect ;
		}

		private void DrawLine (int above, int below)
		{
			int y, x, width ;
			m_g = CreateGraphics () ;
			
			// Erases the previous line before drawing the new one.
			InvalidateLine() ;
			Rectangle rect = GetLineBounds (above, below);
			x = rect.X ;
			y = rect.Y ;
			
			if (View == View.Details || View == View.List) 
			{
				width = rect.Width ;			
				// The line runs through the middle of the band (y+5), with a filled triangle at
				// each end.
				m_g.DrawLine (new Pen (m_lineColor, 2), 
					new Point (x, y + 5), new Point (x + width, y + 5)) ;
				m_g.FillPolygon (new SolidBrush(m_lineColor), 
					new Point []{ new Point (x, y), new Point (x + 5, y + 5), 
									new Point (x, y + 10)}) ;
				m_g.FillPolygon (new SolidBrush(m_lineColor), 
					new Point []{ new Point (width, y), new Point (width - 5, y + 5), 
									new Point (width, y + 10)}) ;
				// The pair is stored so OnDragOver can skip redraws and InvalidateLine can erase
				// this line.
				m_oldLine.above = above ;
				m_oldLine.below = below ;
			}
			m_g.Dispose() ;
		}
		#endregion

		private System.Windows.Forms.Timer m_timer;
		/// <summary>
		/// Index of the last selected item, or -1 for none; the rollback puts this index back.
		/// </summary>
		private int m_selectedIndexTrace;
		private bool m_rollbackSelection;

		private void mTimer_Tick(object sender, EventArgs e)
		{
			// Stopping first makes each rollback run once.
			m_timer.Stop();
			if (m_selectedIndexTrace >= 0)
			{
				// Selection changes made here happen while m_rollbackSelection is still set, so
				// they neither reach the veto nor change the trace.
				Items[m_selectedIndexTrace].Selected = true;
				Items[m_selectedIndexTrace].Focused = true;
			}
			else
				ClearSelection();

			m_rollbackSelection = false;
			OnSelectedIndexRolledback(this, null);
		}
	}
}
