/*
 * Shows a borderless TextBox over a Text element so its text can be edited in place. CreateEditBox
 * binds font family, size and render transform from the Text, and binds Text two-way so each
 * keystroke is written back. DisplayUI creates the box and adds it at the adorned element's origin
 * in diagram coordinates; UpdateUI moves it there again and HideUI removes and releases it.
 * UpdateUI relies on DisplayUI having run first, because it uses the box without a null check.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Collections.Generic;
using BelneLia.LanroVex.MolecularDrawing.DiagramEditor;
using BelneLia.LanroVex.MolecularDrawing.DiagramEditor.Helpers;

namespace BelneLia.LanroVex.MolecularDrawing.DiagramEditor.Overlays
{
    public class TextEditorOverlay : DiagramElementOverlay
    {
        #region Constructors

        /// <summary>
        /// Return a new instance of <see cref="TextEditorOverlay" />.
        /// </summary>
        /// <param name="text"></param>
        public TextEditorOverlay(Text text)
            : base(text)
        {
            this.text = text;
            editBox = null;
        }

        #endregion

        #region Private Methods

        private TextBox CreateEditBox()
        {
            var textBox = new TextBox
                {
                    BorderThickness = new Thickness(0),
                    Padding = new Thickness(0)
                };
            textBox.SetBinding(TextBox.FontFamilyProperty, new Binding("FontFamily") { Source = text });
            textBox.SetBinding(TextBox.FontSizeProperty, new Binding("FontSize") { Source = text });
            textBox.SetBinding(TextBox.TextProperty, new Binding("Text") { Source = text, Mode = BindingMode.TwoWay, UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
            // Sharing the element's render transform keeps the box rotated and scaled exactly like
            // the text it covers.
            textBox.SetBinding(UIElement.RenderTransformProperty, new Binding("RenderTransform") { Source = text });
            return textBox;
        }

        #endregion

        #region DiagramElementOverlay Members

        /// <summary>
        /// <see cref="DiagramElementOverlay.DisplayUI"/>
        /// </summary>
        /// <param name="layer"></param>
        protected override void DisplayUI(DiagramLayer layer)
        {
            editBox = CreateEditBox();
            layer.AddElement(editBox, AdornedPointToDiagramCoordinates(new Point()));
        }

        /// <summary>
        /// <see cref="DiagramElementOverlay.HideUI"/>
        /// </summary>
        /// <param name="layer"></param>
        protected override void HideUI(DiagramLayer layer)
        {
            layer.RemoveElement(editBox);
            editBox = null;
        }

        /// <summary>
        /// Update the position, size and rotation angle of the adorning UIElement.
        /// </summary>
        /// <param name="layer"></param>
        protected override void UpdateUI(DiagramLayer layer)
        {
            layer.PositionElement(editBox, AdornedPointToDiagramCoordinates(new Point()));

            // Read-only text collapses the box instead of removing it, so it can reappear on a
            // later update without being recreated.
            if (text.IsReadOnly)
            {
                editBox.Visibility = Visibility.Collapsed;
            }
            else
            {
                editBox.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Indicates whether or not the overlay is active for the currently selected diagram elements.
        /// </summary>
        protected override bool CanDisplay
        {
            // Read-only text never gets the overlay displayed.
            get { return !text.IsReadOnly; }
        }

        #endregion

        /// <summary>
        /// <see cref="IDiagramElementOverlay.Adorners" />
        /// </summary>
        public override IEnumerable<UIElement> Adorners
        {
            get
            {
                // Yields the box even when it is null, as it is before DisplayUI and after HideUI.
                yield return editBox;
            }
        }

        #region Data Members

        private TextBox editBox;
        private Text text;

        #endregion
    }
}
