namespace BelneLia.ASWXL
{
    /// <include file='Docs/scripting.xml' path='docs/package[@id="Scripting"]/class[@name="TypedListEvents"]/doc/*'/>
    public delegate void TypedListValueChangedHandler(object sender, TypedListChangedEventArgs e);

	/// <include file='Docs/scripting.xml' path='docs/package[@id="Scripting"]/class[@name="TypedListEvents"]/doc/*'/>
	public interface ITypedListEvents
	{
		/// <summary>
		/// AddValueChanged
		/// </summary> 
		void AddValueChanged(string propertyName, TypedListValueChangedHandler handler);
		/// <include file='Docs/scripting.xml' path='docs/package[@id="Scripting"]/class[@name="TypedListEvents"]/method[@name="RemoveValueChanged"]/*'/>
		void RemoveValueChanged(string propertyName, TypedListValueChangedHandler handler);
	}
}
