/*
 * Loads one XAML resource dictionary from a component inside an assembly, once, when the type is
 * initialized, and hands its entries out through static read-only properties whose return types
 * fix what each entry must hold. Each getter indexes the shared dictionary with a string key
 * spelled like its own property name and casts the result, so nothing is cached per property and a
 * change made through Dictionary shows on the next read. Value-typed getters (Color, double,
 * FontStyle, FontWeight) unbox, so a missing entry throws; reference-typed getters return null for
 * a missing key. An entry of the wrong type throws InvalidCastException at the getter that reads
 * it, not when the dictionary loads.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace BelneLia.Visualisation.Controls.Support
{
    /// <summary>
    /// Typed static accessors for the entries of the shared CommonResources.xaml resource dictionary.
    /// The list is grouped to make it easier to compare to the dictionary.
    /// </summary>
    public static class  CommonResourceWrapper
    {
        /// <summary>
        /// The single dictionary behind every getter, filled by Init during type initialization. If
        /// Init throws, the runtime wraps the failure in a TypeInitializationException, and every
        /// later use of any member of this class throws again. A bad path or malformed XAML
        /// therefore shows up at the first touch of the class, whichever property that happens to
        /// be.
        /// </summary>
        private static System.Windows.ResourceDictionary _resources = Init();

        /// <summary>
        /// Builds a component URI of the form assembly-name;component/path and has WPF parse the
        /// XAML it points to. The cast assumes that XAML's root element is a ResourceDictionary;
        /// any other root type makes it throw, which leaves the whole class unusable as described
        /// for _resources.
        /// </summary>
        static System.Windows.ResourceDictionary Init()
        {
            // UriKind.Relative is needed because the string has no scheme; LoadComponent resolves
            // the assembly;component form itself. Renaming that assembly or moving the XAML file
            // breaks this string, and the break appears only at run time.
            Uri ur = new Uri
                    ("BelneLia.Visualisation.Controls.Support.W1;component/CommonResources.xaml", 
                    UriKind.Relative);
            
            // LoadComponent returns object, and the direct cast, rather than 'as', means a wrong
            // root type fails here at load time. With 'as', _resources would be null and every
            // getter would fail later instead.
            return (System.Windows.ResourceDictionary)(Application.LoadComponent(ur));        
        }

        /// <summary>
        /// Exposes the live dictionary, not a copy, so callers can merge it into their own
        /// resources or change its entries. Because every getter looks its key up on each call, a
        /// replacement here changes what the matching typed property returns from then on.
        /// </summary>
        public static System.Windows.ResourceDictionary Dictionary
        {
            get
            {
                // Example: after Dictionary["AspenBlueBrush"] = Brushes.Red, AspenBlueBrush
                // returns Brushes.Red, since that is a SolidColorBrush. If a LinearGradientBrush
                // is stored there instead, every later read of AspenBlueBrush throws
                // InvalidCastException.
                return _resources;                
            }
        }

        /// <summary>
        /// Unboxes the stored object, so the entry must be a boxed Color. A missing key makes the
        /// indexer yield null, and unboxing null throws NullReferenceException. A brush stored
        /// under this key throws InvalidCastException instead.
        /// </summary>
        public static Color AspenButtonBarBackgroundColour
        {
            get
            {
                // String keys compare exactly, including case. The Aspen colour keys use the
                // spelling Colour while the text-group keys further down use Color, and each
                // getter's string must match the XAML key character for character.
                return (Color)_resources["AspenButtonBarBackgroundColour"];
            }
        }

        public static Color AspenDarkBlueColour
        {
            get
            {
                return (Color)_resources["AspenDarkBlueColour"];
            }
        }

        public static Color AspenBlueColour
        {
            get
            {
                return (Color)_resources["AspenBlueColour"];
            }
        }

        public static Color AspenGoldColour
        {
            get
            {
                return (Color)_resources["AspenGoldColour"];
            }
        }
        public static Color AspenGreenColour
        {
            get
            {
                return (Color)_resources["AspenGreenColour"];
            }
        }
        public static Color AspenWhiteColour
        {
            get
            {
                return (Color)_resources["AspenWhiteColour"];
            }
        }
        public static Color AspenLightGreyColour
        {
            get
            {
                return (Color)_resources["AspenLightGreyColour"];
            }
        }
        public static Color AspenLightBlueColour
        {
            get
            {
                return (Color)_resources["AspenLightBlueColour"];
            }
        }
        public static Color AspenStatusTextColour
        {
            get
            {
                return (Color)_resources["AspenStatusTextColour"];
            }
        }

        /// <summary>
        /// Nothing links this entry to AspenMenuTextBrush: the Color and the brush are read from
        /// separate keys. Keeping the two visually consistent is left to the XAML.
        /// </summary>
        public static Color AspenMenuTextColour
        {
            get
            {
                return (Color)_resources["AspenMenuTextColour"];
            }
        }
        public static Color AspenMenuTextDisabledColour
        {
            get
            {
                return (Color)_resources["AspenMenuTextDisabledColour"];
            }
        }
        public static Color AspenDropDownBackgroundColour
        {
            get
            {
                return (Color)_resources["AspenDropDownBackgroundColour"];
            }
        }


        /// <summary>
        /// Casts to SolidColorBrush rather than Brush, so the entry must be a solid brush or a
        /// subclass of one. If the XAML turns it into a gradient, this getter throws, even though
        /// the Brush-typed getters further down would accept such a change. A missing key returns
        /// null here instead of throwing.
        /// </summary>
        public static SolidColorBrush AspenButtonBarBackgroundBrush
        {
            get
            {
                // No copy is made here, so the caller receives the dictionary's own object, and
                // changing its Color affects every other reader of this key. If the brush is
                // frozen, changing it throws. Calling Clone on it gives a private, modifiable
                // brush.
                return (SolidColorBrush)_resources["AspenButtonBarBackgroundBrush"];
            }
        }

        public static SolidColorBrush AspenDarkBlueBrush
        {
            get
            {
                return (SolidColorBrush)_resources["AspenDarkBlueBrush"];
            }
        }

        public static SolidColorBrush AspenBlueBrush
        {
            get
            {
                return (SolidColorBrush)_resources["AspenBlueBrush"];
            }
        }
        
        public static SolidColorBrush AspenWhiteBrush
        {
            get
            {
                return (SolidColorBrush)_resources["AspenWhiteBrush"];
            }
        }

        public static SolidColorBrush AspenLightGreyBrush
        {
            get
            {
                return (SolidColorBrush)_resources["AspenLightGreyBrush"];
            }
        }
        public static SolidColorBrush AspenLightBlueBrush
        {
            get
            {
                return (SolidColorBrush)_resources["AspenLightBlueBrush"];
            }
        }

        public static SolidColorBrush AspenDropDownBackgroundBrush
        {
            get
            {
                return (SolidColorBrush)_resources["AspenDropDownBackgroundBrush"];
            }
        }


        /// <summary>
        /// Requires a LinearGradientBrush. A RadialGradientBrush or SolidColorBrush under this key
        /// throws InvalidCastException when read, because those types share only the Brush base
        /// class with it.
        /// </summary>
        public static LinearGradientBrush AspenMenuButtonBrush
        {
            get
            {
                // The returned brush's GradientStops belong to the shared instance, so adding or
                // editing stops changes the look of every element that reads this key, unless the
                // brush is frozen, in which case the edit throws.
                return (LinearGradientBrush)_resources["AspenMenuButtonBrush"];
            }
        }
        public static LinearGradientBrush AspenMenuButtonOverBrush
        {
            get
            {
                return (LinearGradientBrush)_resources["AspenMenuButtonOverBrush"];
            }
        }
        public static LinearGradientBrush AspenHeaderBarBrush
        {
            get
            {
                return (LinearGradientBrush)_resources["AspenHeaderBarBrush"];
            }
        }
        public static LinearGradientBrush AspenExpanderBarOutsideBrush
        {
            get
            {
                return (LinearGradientBrush)_resources["AspenExpanderBarOutsideBrush"];
            }
        }

        /// <summary>
        /// This getter sits among the gradient getters but is typed as a solid brush. The grouping
        /// of the list does not matter, because lookup goes by key alone.
        /// </summary>
        public static SolidColorBrush AspenMenuTextBrush
        {
            get
            {
                return (SolidColorBrush)_resources["AspenMenuTextBrush"];
            }
        }

        public static LinearGradientBrush AspenMenuBackgroundBrush
        {
            get
            {
                return (LinearGradientBrush)_resources["AspenMenuBackgroundBrush"];
            }
        }

        /// <summary>
        /// AspenMouseDownBrush, AspenMouseOverBrush and AspenMouseOffBrush are three independent
        /// keys. No code here chooses among them by pointer state, so the caller decides which
        /// getter to read for each state.
        /// </summary>
        public static LinearGradientBrush AspenMouseDownBrush
        {
            get
            {
                return (LinearGradientBrush)_resources["AspenMouseDownBrush"];
            }
        }
        public static LinearGradientBrush AspenMouseOverBrush
        {
            get
            {
                return (LinearGradientBrush)_resources["AspenMouseOverBrush"];
            }
        }
        public static LinearGradientBrush AspenMouseOffBrush
        {
            get
            {
                return (LinearGradientBrush)_resources["AspenMouseOffBrush"];
            }
        }
        public static LinearGradientBrush AspenStatusBarBackgroundBrush
        {
            get
            {
                return (LinearGradientBrush)_resources["AspenStatusBarBackgroundBrush"];
            }
        }

        public static LinearGradientBrush AspenPaneBackgroundBrush
        {
            get
            {
                return (LinearGradientBrush)_resources["AspenPaneBackgroundBrush"];
            }
        }

        public static SolidColorBrush AspenStatusTextBrush
        {
            get
            {
                return (SolidColorBrush)_resources["AspenStatusTextBrush"];
            }
        }
           


        public static LinearGradientBrush AspenTabBackgroundBrush
        {
            get
            {
                return (LinearGradientBrush)_resources["AspenTabBackgroundBrush"];
            }
        }
        public static LinearGradientBrush AspenTabSelectedBackgroundBrush
        {
            get
            {
                return (LinearGradientBrush)_resources["AspenTabSelectedBackgroundBrush"];
            }
        }
        public static LinearGradientBrush AspenTabOverBackgroundBrush
        {
            get
            {
                return (LinearGradientBrush)_resources["AspenTabOverBackgroundBrush"];
            }
        }

        public static LinearGradientBrush AspenTabContentBrush
        {
            get
            {
                return (LinearGradientBrush)_resources["AspenTabContentBrush"];
            }
        }
        /// <summary>
        /// Colour and Brush twins such as AspenTabContainerColour and AspenTabContainerBrush are
        /// separate entries. Replacing one through Dictionary leaves the other unchanged, so both
        /// need updating to stay in step.
        /// </summary>
        public static Color AspenTabContainerColour
        {
            get
            {
                return (Color)_resources["AspenTabContainerColour"];
            }
        }
        public static Color AspenTabAlternateGroupContainerColour
        {
            get
            {
                return (Color)_resources["AspenTabAlternateGroupContainerColour"];
            }
        }

        public static SolidColorBrush AspenTabContainerBrush
        {
            get
            {
                return (SolidColorBrush)(_resources["AspenTabContainerBrush"]);
            }
        }
        public static SolidColorBrush AspenTabAlternateGroupContainerBrush
        {
            get
            {
                return (SolidColorBrush)(_resources["AspenTabAlternateGroupContainerBrush"]);
            }
        }
        /// <summary>
        /// The text, selected, over, outline and top-line colours of the tab set each have their
        /// own key and a matching brush getter below. All of them fail the same way when missing,
        /// because Color is a struct.
        /// </summary>
        public static Color AspenTabTextColour
        {
            get
            {
                return (Color)(_resources["AspenTabTextColour"]);
            }
        }
        public static Color AspenTabSelectedTextColour
        {
            get
            {
                return (Color)(_resources["AspenTabSelectedTextColour"]);
            }
        }
        public static Color AspenTabOverTextColour
        {
            get
            {
                return (Color)(_resources["AspenTabOverTextColour"]);
            }
        }
        public static Color AspenTabOutlineColour
        {
            get
            {
                return (Color)(_resources["AspenTabOutlineColour"]);
            }
        }
        public static Color AspenTabTopLineColour
        {
            get
            {
                return (Color)(_resources["AspenTabTopLineColour"]);
            }
        }

        public static SolidColorBrush AspenTabTextBrush
        {
            get
            {
                return (SolidColorBrush)(_resources["AspenTabTextBrush"]);
            }
        }
        public static SolidColorBrush AspenTabSelectedTextBrush
        {
            get
            {
                return (SolidColorBrush)(_resources["AspenTabSelectedTextBrush"]);
            }
        }
        public static SolidColorBrush AspenTabOverTextBrush
        {
            get
            {
                return (SolidColorBrush)(_resources["AspenTabOverTextBrush"]);
            }
        }
        public static SolidColorBrush AspenTabOutlineBrush
        {
            get
            {
                return (SolidColorBrush)(_resources["AspenTabOutlineBrush"]);
            }
        }
        public static SolidColorBrush AspenTabTopLineBrush
        {
            get
            {
                return (SolidColorBrush)(_resources["AspenTabTopLineBrush"]);
            }
        }



        /// <summary>
        /// The splitter has a normal and a selected gradient. Which one applies is decided by the
        /// caller, since these getters hold no state.
        /// </summary>
        public static LinearGradientBrush AspenSplitterBrush
        {
            get
            {
                return (LinearGradientBrush)(_resources["AspenSplitterBrush"]);
            }
        }
        public static LinearGradientBrush AspenSplitterSelectedBrush
        {
            get
            {
                return (LinearGradientBrush)(_resources["AspenSplitterSelectedBrush"]);
            }
        }

        public static Color AspenExpanderTextColour
        {
            get
            {
                return (Color)(_resources["AspenExpanderTextColour"]);
            }
        }
        public static SolidColorBrush AspenExpanderTextBrush
        {
            get
            {
                return (SolidColorBrush)(_resources["AspenExpanderTextBrush"]);
            }
        }
        public static Color AspenExpanderTextOverColour
        {
            get
            {
                return (Color)(_resources["AspenExpanderTextOverColour"]);
            }
        }
        public static SolidColorBrush AspenExpanderTextOverBrush
        {
            get
            {
                return (SolidColorBrush)(_resources["AspenExpanderTextOverBrush"]);
            }
        }



        /// <summary>
        /// The numbered header brushes are seven unrelated keys, 1 through 7. No member here maps a
        /// number to a brush, so code that picks a header brush by index must switch over these
        /// properties itself; for index 3 it would read AspenExpanderHeaderBrush3.
        /// </summary>
        public static LinearGradientBrush AspenExpanderHeaderBrush1
        {
            get
            {
                return (LinearGradientBrush)(_resources["AspenExpanderHeaderBrush1"]);
            }
        }
        public static LinearGradientBrush AspenExpanderHeaderBrush2
        {
            get
            {
                return (LinearGradientBrush)(_resources["AspenExpanderHeaderBrush2"]);
            }
        }
        public static LinearGradientBrush AspenExpanderHeaderBrush3
        {
            get
            {
                return (LinearGradientBrush)(_resources["AspenExpanderHeaderBrush3"]);
            }
        }

        public static LinearGradientBrush AspenExpanderHeaderBrush4
        {
            get
            {
                return (LinearGradientBrush)(_resources["AspenExpanderHeaderBrush4"]);
            }
        }
        public static LinearGradientBrush AspenExpanderHeaderBrush5
        {
            get
            {
                return (LinearGradientBrush)(_resources["AspenExpanderHeaderBrush5"]);
            }
        }
        public static LinearGradientBrush AspenExpanderHeaderBrush6
        {
            get
            {
                return (LinearGradientBrush)(_resources["AspenExpanderHeaderBrush6"]);
            }
        }

        public static LinearGradientBrush AspenExpanderHeaderBrush7
        {
            get
            {
                return (LinearGradientBrush)(_resources["AspenExpanderHeaderBrush7"]);
            }
        }

        /// <summary>
        /// The hover variant of the expander header is a single brush shared by all seven numbered
        /// headers, not one per number.
        /// </summary>
        public static LinearGradientBrush AspenExpanderHeaderOverBrush
        {
            get
            {
                return (LinearGradientBrush)(_resources["AspenExpanderHeaderOverBrush"]);
            }
        }

        /// <summary>
        /// Unboxing needs the boxed object to be exactly a double. An entry stored as an integer,
        /// such as a sys:Int32, throws InvalidCastException even though its value would convert,
        /// and a missing key throws NullReferenceException.
        /// </summary>
        public static double AspenSplitterWidth
        {
            get
            {
                // Example: a XAML entry of sys:Double 4 reads back as 4.0.
                // Dictionary["AspenSplitterWidth"] = 4 stores a boxed int, so later reads throw
                // until 4.0 is stored instead.
                return (double)(_resources["AspenSplitterWidth"]);
            }
        }


        public static Color AspenAlternateRowBackground1Colour
        {
            get
            {
                return (Color)_resources["AspenAlternateRowBackground1Colour"];
            }
        }

        public static Color AspenAlternateRowBackground2Colour
        {
            get
            {
                return (Color)_resources["AspenAlternateRowBackground2Colour"];
            }
        }
        
        public static Color AspenRowBorderColour
        {
            get
            {
                return (Color)_resources["AspenRowBorderColour"];
            }
        }

        /// <summary>
        /// A Brush-typed getter accepts any Brush subclass, so the XAML can switch this entry
        /// between solid, gradient or other brush kinds without changing the code. Callers that
        /// need gradient stops or a Color must test the runtime type themselves.
        /// </summary>
        public static Brush AspenAlternateRowBackground1Brush
        {
            get
            {
                // A missing key gives null here rather than an exception. Assigning null to an
                // element's Background leaves it unpainted, so a misspelled key can go unnoticed.
                return (Brush)(_resources["AspenAlternateRowBackground1Brush"]);
            }
        }

        public static Brush AspenAlternateRowBackground2Brush
        {
            get
            {
                return (Brush)(_resources["AspenAlternateRowBackground2Brush"]);
            }
        }

        public static Brush AspenRowBorderBrush
        {
            get
            {
                return (Brush)(_resources["AspenRowBorderBrush"]);
            }
        }

        /// <summary>
        /// The overlay brushes for mouse-over, mouse-down and selected are independent keys.
        /// Whether they are meant to be drawn over other content depends on the values in the XAML,
        /// not on anything this class does.
        /// </summary>
        public static Brush AspenMouseOverOverlayBrush
        {
            get
            {
                return (Brush)(_resources["AspenMouseOverOverlayBrush"]);
            }
        }

        public static Brush AspenMouseDownOverlayBrush
        {
            get
            {
                return (Brush)(_resources["AspenMouseDownOverlayBrush"]);
            }
        }

        public static Brush AspenSelectedOverlayBrush
        {
            get
            {
                return (Brush)(_resources["AspenSelectedOverlayBrush"]);
            }
        }

        public static Brush AspenSelectedBrush
        {
            get
            {
                return (Brush)(_resources["AspenSelectedBrush"]);
            }
        }

        public static Brush AspenMouseOver2Brush
        {
            get
            {
                return (Brush)(_resources["AspenMouseOver2Brush"]);
            }
        }

        /// <summary>
        /// Casts to String, so the entry must be stored as text. A FontFamily object under this key
        /// throws InvalidCastException, and a missing key returns null, which callers must handle
        /// before building a FontFamily from it.
        /// </summary>
        public static String AspenFontFamily
        {
            get
            {
                return (String)(_resources["AspenFontFamily"]);
            }
        }

        /// <summary>
        /// Read the same way as AspenSplitterWidth, so the entry must be a boxed double; WPF font
        /// sizes are in device-independent units.
        /// </summary>
        public static double AspenFontSize
        {
            get
            {
                // Example: after Dictionary["AspenFontSize"] = 12.0 this getter returns 12.0.
                // Storing the int 12 instead makes it throw.
                return (double)(_resources["AspenFontSize"]);
            }
        }

        /// <summary>
        /// The key keeps the spelling Backgroud, as does the vertical variant below. Correcting the
        /// spelling in only one place, either here or in the XAML, makes the lookup miss and return
        /// null.
        /// </summary>
        public static Brush AspenSeparatorLineBackgroudBrush
        {
            get
            {
                return (Brush)(_resources["AspenSeparatorLineBackgroudBrush"]);
            }
        }


        public static Brush AspenVerticalSeparatorLineBackgroudBrush
        {
            get
            {
                return (Brush)(_resources["AspenVerticalSeparatorLineBackgroudBrush"]);
            }
        }

        public static Brush AspenFocusDashLineBrush
        {
            get
            {
                return (Brush)(_resources["AspenFocusDashLineBrush"]);
            }
        }

        public static Brush AspenListItemFocusBrush
        {
            get
            {
                return (Brush)(_resources["AspenListItemFocusBrush"]);
            }
        }


        /// <summary>
        /// Mouse-over, active and non-active items each get three brushes: background, border and
        /// inner border. Each of the nine is looked up on its own, so a missing one returns null
        /// without affecting the others.
        /// </summary>
        public static Brush AspenMouseOverItemBackgroundBrush
        {
            get
            {
                return (Brush)(_resources["AspenMouseOverItemBackgroundBrush"]);
            }
        }

        public static Brush AspenMouseOverItemBorderBrush 
        {
            get
            {
                return (Brush)(_resources["AspenMouseOverItemBorderBrush"]);
            }
        }

        public static Brush AspenMouseOverItemInnerBorderBrush
        {
            get
            {
                return (Brush)(_resources["AspenMouseOverItemInnerBorderBrush"]);
            }
        }

        public static Brush AspenActiveItemBackgroundBrush
        {
            get
            {
                return (Brush)(_resources["AspenActiveItemBackgroundBrush"]);
            }
        }

        public static Brush AspenActiveItemBorderBrush
        {
            get
            {
                return (Brush)(_resources["AspenActiveItemBorderBrush"]);
            }
        }


        public static Brush AspenActiveItemInnerBorderBrush
        {
            get
            {
                return (Brush)(_resources["AspenActiveItemInnerBorderBrush"]);
            }
        }


        public static Brush AspenNonActiveItemBackgroundBrush
        {
            get
            {
                return (Brush)(_resources["AspenNonActiveItemBackgroundBrush"]);
            }
        }

        public static Brush AspenNonActiveItemBorderBrush
        {
            get
            {
                return (Brush)(_resources["AspenNonActiveItemBorderBrush"]);
            }
        }


        public static Brush AspenNonActiveItemInnerBorderBrush
        {
            get
            {
                return (Brush)(_resources["AspenNonActiveItemInnerBorderBrush"]);
            }
        }


        /// <summary>
        /// The tree triangle has separate keys for its plain state, for fill and stroke when
        /// expanded, and for stroke on mouse-over. No fill key for mouse-over exists in this class.
        /// </summary>
        public static Brush AspenTreeTriangleBrush
        {
            get
            {
                return (Brush)(_resources["AspenTreeTriangleBrush"]);
            }
        }


        public static Brush AspenTreeExpandedTriangleFillBrush
        {
            get
            {
                return (Brush)(_resources["AspenTreeExpandedTriangleFillBrush"]);
            }
        }


        public static Brush AspenTreeExpandedTriangleStrokeBrush
        {
            get
            {
                return (Brush)(_resources["AspenTreeExpandedTriangleStrokeBrush"]);
            }
        }


        public static Brush AspenTreeMouseOverTriangleStrokeBrush
        {
            get
            {
                return (Brush)(_resources["AspenTreeMouseOverTriangleStrokeBrush"]);
            }
        }

        /// <summary>
        /// Each read costs a dictionary lookup plus a cast. Code that paints many grid lines can
        /// read the brush once into a local variable, as long as it does not need to see later
        /// replacements made through Dictionary.
        /// </summary>
        public static Brush AspenHorizontalGridLineBrush
        {
            get
            {
                return (Brush)(_resources["AspenHorizontalGridLineBrush"]);
            }
        }

        public static Brush AspenVerticalGridLineBrush
        {
            get
            {
                return (Brush)(_resources["AspenVerticalGridLineBrush"]);
            }
        }

        public static Brush AspenDataGridBorderBrush
        {
            get
            {
                return (Brush)(_resources["AspenDataGridBorderBrush"]);
            }
        }

        public static Brush AspenAlternatingRowBackgroundBrush
        {
            get
            {
                return (Brush)(_resources["AspenAlternatingRowBackgroundBrush"]);
            }
        }


        public static Brush AspenGroupBoxBorderBrush
        {
            get
            {
                return (Brush)(_resources["AspenGroupBoxBorderBrush"]);
            }
        }


        public static Brush AspenDialogBackgroundBrush
        {
            get
            {
                return (Brush)(_resources["AspenDialogBackgroundBrush"]);
            }
        }

        /// <summary>
        /// Nine text groups follow: Normal, Default, Input, Calculated, ReadOnly, Disabled,
        /// Required, Warning and Error. Each has a text colour and brush, background entries, a
        /// FontStyle and a FontWeight; their keys use the spelling Color, not Colour.
        /// </summary>
        public static Color NormalTextColor
        {
            get
            {
                return (Color)(_resources["NormalTextColor"]);
            }
        }
        public static Brush NormalTextBrush
        {
            get
            {
                return (Brush)(_resources["NormalTextBrush"]);
            }
        }
        public static Color NormalTextBackgroundColor
        {
            get
            {
                return (Color)(_resources["NormalTextBackgroundColor"]);
            }
        }
        public static Brush NormalTextBackgroundBrush
        {
            get
            {
                return (Brush)(_resources["NormalTextBackgroundBrush"]);
            }
        }


        /// <summary>
        /// FontStyle is a struct, so the entry must be a boxed FontStyle, and a missing key throws
        /// on unboxing rather than falling back to a default style.
        /// </summary>
        public static FontStyle NormalTextFontStyle
        {
            get
            {
                return (FontStyle)(_resources["NormalTextFontStyle"]);
            }
        }

        /// <summary>
        /// FontWeight is also a struct, so a missing weight throws here instead of yielding a
        /// default weight.
        /// </summary>
        public static FontWeight NormalTextFontWeight
        {
            get
            {
                return (FontWeight)(_resources["NormalTextFontWeight"]);
            }
        }

        /// <summary>
        /// The Default group is read from its own keys, separate from the Normal group above. Any
        /// match in their values comes from the XAML only.
        /// </summary>
        public static Color DefaultTextColor
        {
            get
            {
                return (Color)(_resources["DefaultTextColor"]);
            }
        }
        public static Brush DefaultTextBrush
        {
            get
            {
                return (Brush)(_resources["DefaultTextBrush"]);
            }
        }
        public static Brush DefaultTextBackgroundColor
        {
            get
            {
                return (Brush)(_resources["DefaultTextBackgroundColor"]);
            }
        }
        public static Brush DefaultTextBackgroundBrush
        {
            get
            {
                return (Brush)(_resources["DefaultTextBackgroundBrush"]);
            }
        }


        public static FontStyle DefaultTextFontStyle
        {
            get
            {
                return (FontStyle)(_resources["DefaultTextFontStyle"]);
            }
        }

        public static FontWeight DefaultTextFontWeight
        {
            get
            {
                return (FontWeight)(_resources["DefaultTextFontWeight"]);
            }
        }

        /// <summary>
        /// The Input group mirrors the Normal group key for key with the prefix Input. Adding a
        /// member to one group does not add it to the others.
        /// </summary>
        public static Color InputTextColor
        {
            get
            {
                return (Color)(_resources["InputTextColor"]);
            }
        }
        public static Brush InputTextBrush
        {
            get
            {
                return (Brush)(_resources["InputTextBrush"]);
            }
        }
        public static Color InputTextBackgroundColor
        {
            get
            {
                return (Color)(_resources["InputTextBackgroundColor"]);
            }
        }
        public static Brush InputTextBackgroundBrush
        {
            get
            {
                return (Brush)(_resources["InputTextBackgroundBrush"]);
            }
        }


        public static FontStyle InputTextFontStyle
        {
            get
            {
                return (FontStyle)(_resources["InputTextFontStyle"]);
            }
        }

        public static FontWeight InputTextFontWeight
        {
            get
            {
                return (FontWeight)(_resources["InputTextFontWeight"]);
            }
        }

        /// <summary>
        /// The Calculated group is shaped like the Input group, so a control can swap between the
        /// two sets of six getters by state alone.
        /// </summary>
        public static Color CalculatedTextColor
        {
            get
            {
                return (Color)(_resources["CalculatedTextColor"]);
            }
        }
        public static Brush CalculatedTextBrush
        {
            get
            {
                return (Brush)(_resources["CalculatedTextBrush"]);
            }
        }
        public static Color CalculatedTextBackgroundColor
        {
            get
            {
                return (Color)(_resources["CalculatedTextBackgroundColor"]);
            }
        }
        public static Brush CalculatedTextBackgroundBrush
        {
            get
            {
                return (Brush)(_resources["CalculatedTextBackgroundBrush"]);
            }
        }


        public static FontStyle CalculatedTextFontStyle
        {
            get
            {
                return (FontStyle)(_resources["CalculatedTextFontStyle"]);
            }
        }

        public static FontWeight CalculatedTextFontWeight
        {
            get
            {
                return (FontWeight)(_resources["CalculatedTextFontWeight"]);
            }
        }

        /// <summary>
        /// The ReadOnly colours, brushes and font values are fetched on every read, so editing
        /// these entries through Dictionary restyles any text that reads them again.
        /// </summary>
        public static Color ReadOnlyTextColor
        {
            get
            {
                return (Color)(_resources["ReadOnlyTextColor"]);
            }
        }
        public static Brush ReadOnlyTextBrush
        {
            get
            {
                return (Brush)(_resources["ReadOnlyTextBrush"]);
            }
        }
        public static Color ReadOnlyTextBackgroundColor
        {
            get
            {
                return (Color)(_resources["ReadOnlyTextBackgroundColor"]);
            }
        }
        public static Brush ReadOnlyTextBackgroundBrush
        {
            get
            {
                return (Brush)(_resources["ReadOnlyTextBackgroundBrush"]);
            }
        }


        public static FontStyle ReadOnlyTextFontStyle
        {
            get
            {
                return (FontStyle)(_resources["ReadOnlyTextFontStyle"]);
            }
        }

        public static FontWeight ReadOnlyTextFontWeight
        {
            get
            {
                return (FontWeight)(_resources["ReadOnlyTextFontWeight"]);
            }
        }

        /// <summary>
        /// The Disabled group has six entries, like the groups before it, and no cell background
        /// brush.
        /// </summary>
        public static Color DisabledTextColor
        {
            get
            {
                return (Color)(_resources["DisabledTextColor"]);
            }
        }
        public static Brush DisabledTextBrush
        {
            get
            {
                return (Brush)(_resources["DisabledTextBrush"]);
            }
        }
        public static Color DisabledTextBackgroundColor
        {
            get
            {
                return (Color)(_resources["DisabledTextBackgroundColor"]);
            }
        }
        public static Brush DisabledTextBackgroundBrush
        {
            get
            {
                return (Brush)(_resources["DisabledTextBackgroundBrush"]);
            }
        }


        public static FontStyle DisabledTextFontStyle
        {
            get
            {
                return (FontStyle)(_resources["DisabledTextFontStyle"]);
            }
        }

        public static FontWeight DisabledTextFontWeight
        {
            get
            {
                return (FontWeight)(_resources["DisabledTextFontWeight"]);
            }
        }

        /// <summary>
        /// Required, Warning and Error each add a CellBackgroundBrush beyond the six entries the
        /// other text groups share. Warning and Error also add a glow colour and a glow brush.
        /// </summary>
        public static Color RequiredTextColor
        {
            get
            {
                return (Color)(_resources["RequiredTextColor"]);
            }
        }
        public static Brush RequiredTextBrush
        {
            get
            {
                return (Brush)(_resources["RequiredTextBrush"]);
            }
        }
        public static Color RequiredTextBackgroundColor
        {
            get
            {
                return (Color)(_resources["RequiredTextBackgroundColor"]);
            }
        }

        public static Brush RequiredTextBackgroundBrush
        {
            get
            {
                return (Brush)(_resources["RequiredTextBackgroundBrush"]);
            }
        }


        public static FontStyle RequiredTextFontStyle
        {
            get
            {
                return (FontStyle)(_resources["RequiredTextFontStyle"]);
            }
        }

        public static FontWeight RequiredTextFontWeight
        {
            get
            {
                return (FontWeight)(_resources["RequiredTextFontWeight"]);
            }
        }

        /// <summary>
        /// This cell brush is a key separate from RequiredTextBackgroundBrush, so the background of
        /// a whole cell and the background behind its text can differ.
        /// </summary>
        public static Brush RequiredCellBackgroundBrush
        {
            get
            {
                return (Brush)(_resources["RequiredCellBackgroundBrush"]);
            }
        }

        /// <summary>
        /// The Warning group's colour entries unbox like the others, so each must be present as a
        /// Color in the XAML.
        /// </summary>
        public static Color WarningTextColor
        {
            get
            {
                return (Color)(_resources["WarningTextColor"]);
            }
        }
        public static Brush WarningTextBrush
        {
            get
            {
                return (Brush)(_resources["WarningTextBrush"]);
            }
        }
        public static Color WarningTextBackgroundColor
        {
            get
            {
                return (Color)(_resources["WarningTextBackgroundColor"]);
            }
        }

        public static Brush WarningTextBackgroundBrush
        {
            get
            {
                return (Brush)(_resources["WarningTextBackgroundBrush"]);
            }
        }

        /// <summary>
        /// The glow colour and the glow brush below are independent keys. Changing one through
        /// Dictionary does not change the other.
        /// </summary>
        public static Color WarningGlowColor
        {
            get
            {
                return (Color)(_resources["WarningGlowColor"]);
            }
        }

        /// <summary>
        /// Typed Brush, so the glow may be stored as any brush kind, and it comes back null if the
        /// key is absent.
        /// </summary>
        public static Brush WarningGlowBrush
        {
            get
            {
                return (Brush)(_resources["WarningGlowBrush"]);
            }
        }


        public static FontStyle WarningTextFontStyle
        {
            get
            {
                return (FontStyle)(_resources["WarningTextFontStyle"]);
            }
        }

        public static FontWeight WarningTextFontWeight
        {
            get
            {
                return (FontWeight)(_resources["WarningTextFontWeight"]);
            }
        }

        /// <summary>
        /// The warning cell background follows the same pattern as RequiredCellBackgroundBrush,
        /// with its own key.
        /// </summary>
        public static Brush WarningCellBackgroundBrush
        {
            get
            {
                return (Brush)(_resources["WarningCellBackgroundBrush"]);
            }
        }

        /// <summary>
        /// The Error group matches the Warning group one for one, glow and cell entries included,
        /// with the prefix Error.
        /// </summary>
        public static Color ErrorTextColor
        {
            get
            {
                return (Color)(_resources["ErrorTextColor"]);
            }
        }
        public static Brush ErrorTextBrush
        {
            get
            {
                return (Brush)(_resources["ErrorTextBrush"]);
            }
        }
        public static Color ErrorTextBackgroundColor
        {
            get
            {
                return (Color)(_resources["ErrorTextBackgroundColor"]);
            }
        }

        public static Brush ErrorTextBackgroundBrush
        {
            get
            {
                return (Brush)(_resources["ErrorTextBackgroundBrush"]);
            }
        }

        /// <summary>
        /// As with WarningGlowColor, this getter throws if the key is missing, because Color is a
        /// value type.
        /// </summary>
        public static Color ErrorGlowColor
        {
            get
            {
                return (Color)(_resources["ErrorGlowColor"]);
            }
        }

        public static Brush ErrorGlowBrush
        {
            get
            {
                return (Brush)(_resources["ErrorGlowBrush"]);
            }
        }


        public static FontStyle ErrorTextFontStyle
        {
            get
            {
                return (FontStyle)(_resources["ErrorTextFontStyle"]);
            }
        }

        public static FontWeight ErrorTextFontWeight
        {
            get
            {
                return (FontWeight)(_resources["ErrorTextFontWeight"]);
            }
        }

        /// <summary>
        /// The last getter in the list; a new entry added to the XAML has no typed accessor until a
        /// property with its exact key is added here.
        /// </summary>
        public static Brush ErrorCellBackgroundBrush
        {
            get
            {
                return (Brush)(_resources["ErrorCellBackgroundBrush"]);
            }
        }

    }
}
