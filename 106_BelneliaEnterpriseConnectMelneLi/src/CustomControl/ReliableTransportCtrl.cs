using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace Belnelia.EnterpriseConnect.MelneLio.Transports.Rv.CustomControl
{
	/// <summary>
	/// Editor of the "Transport" custom section of a reliable Rv transport: one text box per
	/// transport setting (service, network, daemon), read-only where the setting may not be edited.
	/// Save writes the edited values back to the transport's settings, which the transport then
	/// saves into its custom section.
	/// </summary>
	public class ReliableTransportCtrl : UserControl, ICustomEditor
	{
		public event EventHandler Change;
		public event EventHandler AdapterChange;

		// The transport settings shown, by the text box that edits them
		private readonly Hashtable mSettings = new Hashtable();
		private int mNextTop = 8;

		public ReliableTransportCtrl()
		{
			this.Name = "ReliableTransportCtrl";
			this.AutoScroll = true;
		}

		/// <summary>
		/// The settings this editor shows, in order.
		/// </summary>
		protected virtual Property[] GetSettings(IServiceBase Service)
		{
			ReliableTransport transport = (ReliableTransport)Service;
			return new Property[] { transport.Service, transport.Network, transport.Daemon };
		}

		public virtual void Initialize(Interfaces.IMelneLioControl Adapter, IServiceBase Service, CustomSection CustomSection)
		{
			Controls.Clear();
			mSettings.Clear();
			mNextTop = 8;
			foreach (Property setting in GetSettings(Service))
			{
				AddSetting(setting);
			}
		}

		private void AddSetting(Property setting)
		{
			Label label = new Label();
			label.Text = setting.Name;
			label.Location = new Point(8, mNextTop + 3);
			label.Size = new Size(120, 20);

			TextBox text = new TextBox();
			text.Name = "txt" + setting.Name;
			text.Text = setting.RawValue;
			text.ReadOnly = !setting.AllowEdit;
			text.Location = new Point(136, mNextTop);
			text.Size = new Size(240, 20);
			text.TextChanged += new EventHandler(OnChange);

			Controls.Add(label);
			Controls.Add(text);
			mSettings.Add(text, setting);
			mNextTop += 28;
		}

		public virtual void Save()
		{
			foreach (DictionaryEntry entry in mSettings)
			{
				TextBox text = (TextBox)entry.Key;
				Property setting = (Property)entry.Value;
				// Only edited values are written, so an untouched setting keeps its default.
				if (!text.ReadOnly && text.Text != setting.RawValue)
				{
					setting.RawValue = text.Text;
				}
			}
		}

		/// <summary>
		/// Yes/no settings must read true or false and numeric ones a number.
		/// </summary>
		public virtual bool ValidateEdits()
		{
			foreach (DictionaryEntry entry in mSettings)
			{
				string value = ((TextBox)entry.Key).Text;
				bool ok = true;
				bool b;
				double d;
				if (entry.Value is BooleanProperty)
					ok = bool.TryParse(value, out b);
				else if (entry.Value is DoubleProperty)
					ok = double.TryParse(value, out d);
				if (!ok)
				{
					MessageBox.Show(this, "Invalid value for " + ((Property)entry.Value).Name + ": " + value, "Transport");
					return false;
				}
			}
			return true;
		}

		protected virtual void OnChange(object sender, EventArgs e)
		{
			if (Change != null)
			{
				Change(sender, e);
			}
		}
	}
}
