using System;

namespace BelneLia.Visualisation.Controls.Support
{
  #region Interfaces...
  /// <summary>
  /// Describes an action menu - or a command with an associated user interface
  /// characteristic (such as an icon or text) that occurs as a menu in a 
  /// context-related menu.
  /// </summary>
  /// <remarks>
  /// Implementations of the interface should provide any public property the
  /// context menu may use (such as its icon, text and subitems).
  /// </remarks>
  public interface IActionMenu
  {
    /// <summary>
    /// Gets the text.
    /// </summary>
    String Text { get; }

    /// <summary>
    /// Gets the ID associated with the action - implementations should ensure
    /// underlying directives such as &amp; are removed. 
    /// </summary>
    String Id { get; }

    /// <summary>
    /// Gets the image associated with the context action.
    /// </summary>
    System.Windows.Controls.Image Image { get; }

    /// <summary>
    /// Gets whether the menu is enabled.
    /// </summary>
    Boolean Enabled { get; }

    /// <summary>
    /// Gets whether the menu is checked.
    /// </summary>
    Boolean IsChecked { get; }

    /// <summary>
    /// Gets whether the menu has subitems.
    /// </summary>
    Boolean HasSubitems { get; }

    /// <summary>
    /// Gets an enumeration of any subitems.
    /// </summary>
    IActionMenuCollection Subitems { get; }
    
    /// <summary>
    /// Invokes the handler associated with the action.
    /// </summary>
    /// <param name="sender">The sender of the event.</param>
    /// <param name="selection">The enumeration of the selected item(s).</param>
    /// <param name="screenArea">The area on the screen of the window requesting this operation (i.e., an exclusion area).</param>
    void InvokeHandler(Object sender, System.Collections.IList selection, System.Windows.Rect screenArea);
  }
  #endregion
}
