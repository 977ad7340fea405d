using System;
using System.Collections.Generic;
using System.Windows.Media;

namespace BelneLia.Visualisation.Controls.Support
{
  #region Interfaces...
  /// <summary>
  /// Describes an object that contains a collection of four-part ARGB colours
  /// to be used to differentiate items (such as data trends).
  /// </summary>
  public interface IColorContrastSet
  {
    /// <summary>
    /// Gets the List of colours.
    /// </summary>
    IList<Color> Colours { get; }

    /// <summary>
    /// Returns a Color that contrasts with the items to avoid, or Colors.Transparent.
    /// </summary>
    /// <returns>A new Color that contrasts with the last n Colors provided.</returns>
    Color Next();

    /// <summary>
    /// Finds the colour associated with a string (or generates one, using the string
    /// as a seed).
    /// </summary>
    /// <param name="item">The string.</param>
    /// <returns>The Color associated with the item (either by lookup or as a seed to
    /// a generated colour).</returns>
    Color Find(String item);

    /// <summary>
    /// Reset the NextColor provision state.
    /// </summary>
    void Reset();

    /// <summary>
    /// Reset the NextColor provision state with the specified hints.
    /// </summary>
    /// <param name="strategy">The colour selection hints.</param>
    void Reset(ColorContrastSetStrategy strategy);

    /// <summary>
    /// Reset the NextColor provision state with the specified hints.
    /// </summary>
    /// <param name="strategy">The colour selection hints.</param>
    /// <param name="avoid">The array of Colors to avoid when setting the reset state.</param>
    void Reset(ColorContrastSetStrategy strategy, params Color[] avoid);
  }

  /// <summary>
  /// Identifies an object that manages a collection of time ranges and a common
  /// Color for the time ranges and a transferable state object. The object provides
  /// a subset of the data (as per GetTimeRanges) which intersects with DateTime 
  /// start/end, optionally including the end event in the collection.
  /// </summary>
  public interface IDateTimeManager
  {
    /// <summary>
    /// Gets a subset of the available time ranges which intersects with the specified time range.
    /// </summary>
    /// <param name="from">The time range's "from" DateTime.</param>
    /// <param name="to">The time range's "to" DateTime.</param>
    /// <param name="overlap">If true, include item that end exactly at "from".</param>
    /// <returns>The time range collection.</returns>
    IDateTimeRangeCollection GetTimeRanges(DateTime from, DateTime to, Boolean overlap);

    /// <summary>
    /// Gets or sets a transferable state object.
    /// </summary>
    Object Tag { get; set; }

    /// <summary>
    /// Gets or sets the common Color for the time ranges collection.
    /// </summary>
    Brush Color { get; set; }

    /// <summary>
    /// An event which is raised when the DateTime ranges are changed.
    /// </summary>
    event System.EventHandler DateTimeRangeChanged;
  }

  /// <summary>
  /// Describes an object which provides two way conversion between
  /// time points and a 'position'.
  /// </summary>
  public interface IDateTimePosition
  {
    /// <summary>
    /// Converts a date and time into a position value.
    /// </summary>
    /// <param name="dateTime">The date and time to convert.</param>
    /// <returns>The position value. A value of double.NaN indicates
    /// that the provided date and time are out of range.</returns>
    double DateTimeToPosition(DateTime dateTime);

    /// <summary>
    /// Converts a position value into a date and time.
    /// </summary>
    /// <param name="position">The position value.</param>
    /// <returns>The converted date and time.</returns>
    DateTime PositionToDateTime(double position);
  }

  /// <summary>
  /// Describes an object that supports action-related events: GetContextActions (to obtain
  /// a list of actions to include in the context menu), DoubleClickAction (when the object
  /// is double clicked) and SelectAction (when the object is selected).
  /// </summary>
  /// <typeparam name="TSelectedItem">The type of items expected to be returned by the GetContextActions event, and provided to the DoubleClickAction and SelectAction events.</typeparam>
  public interface ISupportsActions<TSelectedItem>
  {
    /// <summary>
    /// Occurs when the context menu is about to be displayed opened and each action
    /// in that menu needs to attach its action to the delgates provided.
    /// </summary>
    event GetActionsEventHandler<TSelectedItem> GetContextActions;

    /// <summary>
    /// Occurs when the object has been double clicked.
    /// </summary>
    event DoActionEventHandler<TSelectedItem> DoubleClickAction;

    /// <summary>
    /// Occurs when it is time for one-and-only-one action to be performed.
    /// </summary>
    event DoActionEventHandler<TSelectedItem> SelectAction;
  }

  /// <summary>
  /// Describes an object that obtains an item-specific hint, such as a tooltip or popup window.
  /// </summary>
  /// <typeparam name="TSelectedItem">The type of item.</typeparam>
  public interface ISupportsHints<TSelectedItem>
  {
    /// <summary>
    /// Occurs when it is time for an item-specific hint object to be associated with the object (such as a tooltip or popup window).
    /// </summary>
    event GetHintEventHandler<TSelectedItem> GetHint;
  }
  #endregion

  #region Definitions...
  /// <summary>
  /// Describes the ways duplicate items can be handled.
  /// </summary>
  public enum SortedCollectionDuplication
  {
    /// <summary>
    /// Does not check for or prevent duplicate items in the collection.
    /// </summary>
    Allowed,

    /// <summary>
    /// Throws an exception if the an item already exists in the collection.
    /// </summary>
    Rejected,

    /// <summary>
    /// Silently rejects attempt to add a duplicate item.
    /// </summary>
    Ignored,
  }

  /// <summary>
  /// A ColorContrastSetStrategy instance describes the ways new colors 
  /// should be considered.
  /// </summary>
  [Flags]
  public enum ColorContrastSetStrategy
  {
    /// <summary>
    /// Do not impose other restrictions.
    /// </summary>
    None = 0x00000000,

    /// <summary>
    /// Do not provide black or white.
    /// </summary>
    NotBlackOrWhite = 0x00000001,

    /// <summary>
    /// Do not provide grey or similar colours (i.e., the difference between the greatest colour byte and the smallest colour byte does not exceed 1/8th). 
    /// </summary>
    NotGreyScale = 0x00000002,

    /// <summary>
    /// Do not provide dark colours (i.e., where all three colour components are less than 1/3rd).
    /// </summary>
    NotDark = 0x00000004,

    /// <summary>
    /// Do not provide light colours (i.e., where any of the colour components is greater than 2/3rds).
    /// </summary>
    NotLight = 0x00000008,

    /// <summary>
    /// Do not provide mid-tone colours (i.e., where the sum of all three colour components are between 3/7ths and 5/7ths).
    /// </summary>
    NotMidTone = 0x00000010,

    /// <summary>
    /// Never provide colours associated with the avoid values.
    /// </summary>
    AlwaysAvoid = 0x00000020,

    /// <summary>
    /// Provide high-contrast colours.
    /// </summary>
    HighContrast = 0x00000040,
  }
  #endregion
}
