using BelneLia.EDR.Infrastructure.BasicDataTypes;

namespace BelneLia.EDR.Infrastructure.CommonViewModel
{
    /// <summary>
    /// One option of a combo box: the key the engine stores for it, the text shown and the image
    /// shown beside the text while the list is open.
    /// </summary>
    public class ImageComboBoxItem : NotifiableBase
    {
        private bool m_IsShowImage;
        private bool m_IsHighlighted;

        public ImageComboBoxItem(int keyInServer, int key, string value, string imageName)
        {
            KeyInServer = keyInServer;
            Key = key;
            Value = value;
            ImageName = imageName;
        }

        /// <summary>
        /// The value the engine stores when this option is chosen.
        /// </summary>
        public int KeyInServer { get; private set; }

        public int Key { get; private set; }

        /// <summary>
        /// The text shown.
        /// </summary>
        public string Value { get; private set; }

        public string ImageName { get; private set; }

        public bool IsShowImage
        {
            get { return m_IsShowImage; }
            set { m_IsShowImage = value; Notify("IsShowImage"); }
        }

        public bool IsHighlighted
        {
            get { return m_IsHighlighted; }
        }

        /// <summary>
        /// Called when the mouse or keyboard highlights the option in the open list.
        /// </summary>
        public void Highlighted()
        {
            m_IsHighlighted = true;
            Notify("IsHighlighted");
        }

        public override string ToString()
        {
            return Value;
        }
    }
}
