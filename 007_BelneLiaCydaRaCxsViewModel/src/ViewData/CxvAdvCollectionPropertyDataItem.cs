/*
 * A collection item identified by an id, with optional display text and two three-state flags that
 * raise change notifications. It writes the values that are set to XML, and two items are equal
 * when their ids match.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using BelneLia.CydaRa.CxsViewModel.Internal;

namespace BelneLia.CydaRa.CxsViewModel.ViewData
{
	public class CxvAdvCollectionPropertyDataItem : CxvObservableObject, IEquatable<CxvAdvCollectionPropertyDataItem>, IViewDataSerializable
	{
		private string _display;
		private string _id;
		private bool? _complete;
		private bool? _entered;

		public CxvAdvCollectionPropertyDataItem(string id, string display)
		{
			_id = id;
			_display = display;
		}

		public string Display
		{
			// Null or empty display text falls back to the id. ToString falls back only when the
			// text is null, so an empty display gives an empty string there.
			get { return !string.IsNullOrEmpty(_display) ? _display : _id; }
		}

		public string Id
		{
			get { return _id; }
		}

		public bool? Complete
		{
			get { return _complete; }
			set { 
				// Notifies only on a real change; null counts as a third state of its own.
				if (value != _complete)
				{
					_complete = value;
					this.OnPropertyChanged("Complete");
				}
			}
		}

		public bool? Entered
		{
			get { return _entered; }
			set
			{
				if (value != _entered)
				{
					_entered = value;
					this.OnPropertyChanged("Entered");
				}
			}
		}

		public string HelpFile { get; set; }

		public Int32? HelpId { get; set; }

		public override string ToString()
		{
			if (_display != null)
				return _display;
			return _id;
		}

		public bool Equals(CxvAdvCollectionPropertyDataItem other)
		{
			if (other == null) 
				return false;
			// Only the ids are compared; display text and flags are ignored.
			return other._id == _id;
		}

		XElement IViewDataSerializable.WriteXElement()
		{
			var elements = new List<XElement>();
			// Reads Display, so an item without its own text also writes its id into the Display
			// element.
			if (!string.IsNullOrEmpty(this.Display))
				elements.Add(new XElement("Display", this.Display));
			if (!string.IsNullOrEmpty(this.Id))
				elements.Add(new XElement("Id", this.Id));
			if (this.Complete.HasValue)
				elements.Add(new XElement("Complete", this.Complete.Value));
			if (this.Entered.HasValue)
				elements.Add(new XElement("Entered", this.Entered.Value));
			// The element is named after the runtime type; null is returned when no value was
			// written.
			if (elements.Count > 0)
				return new XElement(this.GetType().Name, elements);
			return null;	
		}
	}
}
