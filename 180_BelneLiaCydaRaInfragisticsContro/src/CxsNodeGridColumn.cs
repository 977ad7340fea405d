using System;

using System.Linq;

namespace BelneLia.CydaRa.InfragisticsControls
{
    /// <summary>
    /// Class to hold the Grid column information
    /// </summary>
    public class CxsNodeGridColumn : IEquatable<CxsNodeGridColumn>
    {
        private string _Key;
        private string _Caption;
        /// <summary>
        /// -1 means unset for position and width; ShouldSerialize methods skip it.
        /// </summary>
        private int _VisiblePosition = -1;
        private bool _Hidden;
        private int _Width = -1;
        private bool? _ExcludeFromColumnChooser;


        /// <summary>
        /// Initializes a new instance of the <see cref="CxsNodeGridColumn"/> class.
        /// </summary>
        public CxsNodeGridColumn()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CxsNodeGridColumn"/> class.
        /// </summary>
        /// <param name="other">The other.</param>
        public CxsNodeGridColumn(CxsNodeGridColumn other)
        {
            _Caption = other._Caption;
            _Key = other._Key;
            _VisiblePosition = other._VisiblePosition;
            _Hidden = other._Hidden;
            _ExcludeFromColumnChooser = other._ExcludeFromColumnChooser;
            _Width = other._Width;
        }

        /// <summary>
        /// Clones this instance.
        /// </summary>
        public CxsNodeGridColumn Clone()
        {
            return new CxsNodeGridColumn(this);
        }

        /// <summary>
        /// Compares this column with the specified other.
        /// </summary>
        /// <param name="other">The other.</param>
        public bool Equals(CxsNodeGridColumn other)
        {
            // Compares raw fields, so an unset caption differs from a caption equal to the key
            // even though Caption returns the same text. A null other throws.
            return (_Key == other._Key) &&
                   (_Caption == other._Caption) &&
                   (_VisiblePosition == other._VisiblePosition) &&
                   (_Hidden == other._Hidden) &&
                   (_ExcludeFromColumnChooser == other._ExcludeFromColumnChooser) &&
                   (_Width == other._Width);
        }

        /// <summary>
        /// The cxs column name to change 
        /// </summary>		  
        public string Key
        {
            get { return _Key; }
            set { _Key = value; }
        }

        public bool ShouldSerializeKey()
        {
            return !string.IsNullOrEmpty(_Key);
        }

        /// <summary>
        /// The new caption of the column
        /// </summary>		  
        public string Caption
        {
            // Falls back to Key when no caption is set, so a column always has display text if it
            // has a key.
            get
            {
                if (!string.IsNullOrEmpty(_Caption))
                {
                    return _Caption;
                }

                return _Key;
            }
            set { _Caption = value; }
        }

        /// <summary>
        /// Checks the stored field rather than the property, so a caption inherited from the key is
        /// not serialized.
        /// </summary>
        public bool ShouldSerializeCaption()
        {
            return !string.IsNullOrEmpty(_Caption);
        }

        /// <summary>
        /// The new order or position the column will be in
        /// </summary>		  
        public int VisiblePosition
        {
            get { return _VisiblePosition; }
            set { _VisiblePosition = value; }
        }

        public bool ShouldSerializeVisiblePosition()
        {
            return _VisiblePosition > -1;
        }

        /// <summary>
        /// True or false if the column is hidden 
        /// </summary>
        public bool Hidden
        {
            get { return _Hidden; }
            set { _Hidden = value; }
        }

        public bool ShouldSerializeHidden()
        {
            return _Hidden;
        }

        /// <summary>
        /// The Columns width expressed as an integer in pixels
        /// </summary>
        public int Width
        {
            get { return _Width; }
            set { _Width = value; }
        }

        public bool ShouldSerializeWidth()
        {
            return _Width > -1;
        }

        /// <summary>
        /// Exclude this column from the column chooser
        /// </summary>
        public bool? ExcludeFromColumnChooser
        {
            get { return _ExcludeFromColumnChooser; }
            set { _ExcludeFromColumnChooser = value; }
        }

        public bool ShouldSerializeExcludeFromColumnChooser()
        {
            return _ExcludeFromColumnChooser != null;
        }
    }
}
