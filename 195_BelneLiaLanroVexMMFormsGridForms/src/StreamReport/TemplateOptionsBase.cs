/*
 * Stores named boolean options in a dictionary, saves the true ones as comma-joined names and
 * parses them back. A change raises PropertyChanged and then notifies the owning
 * ReportTemplateSettings, which corrects its list and republishes.
 */
using BelneLia.LanroVex.Infrastructure;
using System.Collections.Generic;
using System.Text;

namespace BelneLia.LanroVex.MMForms.GridForms.StreamReport
{
	public abstract class TemplateOptionsBase : NotifyPropertyChangedBase
	{
		private readonly ReportTemplateSettings _parent;
		protected ReportTemplateSettings Parent { get { return _parent; } }

		private readonly Dictionary<string, bool> _dict = new Dictionary<string, bool>();
		
		#region Constructors
		protected TemplateOptionsBase(ReportTemplateSettings parent)
		{
			if (parent == null)
				throw new System.ArgumentNullException("parent");
			_parent = parent;
		}
		#endregion

		protected override void OnPropertyChanged(string propertyName)
		{
			base.OnPropertyChanged(propertyName);
			Parent.OnDataSubPropertyChanged(this, propertyName);
		}

		#region Public methods
		/// <summary>
		/// Only true flags are written, in dictionary order; false and unset flags both read back
		/// as false, so dropping them loses nothing.
		/// </summary>
		public string Save()
		{
			StringBuilder builder = new StringBuilder();
			foreach (var item in _dict)
			{
				if (item.Value)
					builder.AppendIfNotEmpty(",").Append(item.Key);
			}
			return builder.ToString();
		}

		/// <summary>
		/// Replaces all flags without raising notifications. Tokens are trimmed and blank ones
		/// skipped, so " Temperature, ,Pressure" sets two flags, and unknown names are kept and
		/// saved again.
		/// </summary>
		public void Parse(string text)
		{
			_dict.Clear();
			if (!string.IsNullOrWhiteSpace(text))
			{
				var tokens = text.Split(',');
				foreach (var item in tokens)
				{
					if (item == null)
						continue;
					string token = item.Trim();
					if (string.IsNullOrEmpty(token))
						continue;
					_dict[token] = true;
				}
			}
		}
		
		public void Clear()
		{
			_dict.Clear();
		}
		#endregion

		#region Helper methods
		protected bool GetPropertyValue(string propertyName)
		{
			return _dict.ContainsKey(propertyName) ? _dict[propertyName] : false;
		}

		protected void SetPropertyValue(string propertyName, bool value)
		{
			if (_dict.ContainsKey(propertyName))
			{
				if (_dict[propertyName] != value)
				{
					_dict[propertyName] = value;
					OnPropertyChanged(propertyName);
				}
			}
			else
			{
				_dict.Add(propertyName, value);
				// A new false entry changes nothing observable, because GetPropertyValue already
				// returned false for the missing key.
				if (value) // only issue OnPropertyChanged() when value is true
					OnPropertyChanged(propertyName);
			}
		}
		#endregion
	}
}
