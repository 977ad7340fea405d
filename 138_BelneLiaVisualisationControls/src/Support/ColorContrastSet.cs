namespace BelneLia.Visualisation.Controls.Support
{
    using System.Collections.Generic;
    using System.Windows.Media;

    /// <summary>
    /// This is a set of colors. Using a ColorContrastSet instance
    /// you can pick a certain number of colors that are as different
    /// from each other as possible. The colors accessed this way are
    /// enumerable, so can be accessed with foreach.
    /// </summary>
    public class ColorContrastSet : IColorContrastSet
    {
        #region Private Members

        /// <summary>
        /// The levels below are compared against the 0-255 channel values taken from _colourPoints,
        /// so each one falls between two of those levels.
        /// </summary>
        private const byte LOW_LIMIT = 48;
        private const byte HIGH_LIMIT = 208;
        private const byte MID_LOW_LIMIT = 80;
        private const byte MID_HIGH_LIMIT = 176;
        /// <summary>
        /// The threshold is a squared RGB distance, so 1024 means about 32 levels of Euclidean
        /// distance. A 0x20 step on one channel gives exactly 1024 and counts as too close.
        /// </summary>
        private const int AVOID_LIMIT = 1024;

        private ColorContrastSetStrategy _strategy;
        private Color[] _avoid;
        private List<Color> _colours = new List<Color>();

        /// <summary>
        /// This maps an item to the colour it received first, so repeated Find calls for the same
        /// item return the same colour. Reset clears it.
        /// </summary>
        Dictionary<string, Color> _cache;

        /// <summary>
        /// 0, 255, 128, 64, 192, 96, 224, 32, 160.
        /// </summary>
        private static readonly byte[] _colourPoints = new byte[] { 0, 0xff, 0x80, 0x40, 0xC0, 0x60, 0xE0, 0x20, 0xA0 };

        #endregion Private Members

        #region Public Properties

        /// <summary>
        /// Retrieves the available (unused) colours. This list is updated
        /// directly as colours are removed from the set.
        /// </summary>
        public IList<Color> Colours
        {
            // If every colour has been handed out, the set is rebuilt, so the colours start again
            // from the beginning instead of running out.
            get
            {
                if (_colours.Count == 0)
                {
                    BuildColours();
                }

                return this._colours;
            }
        }

        #endregion Public Properties

        #region Public Methods

        /// <summary>
        /// This method attempts to find a cached colour for the specified item,
        /// otherwise it returns and caches the next available colour from the 
        /// contrast set.
        /// </summary>
        /// <param name="item">An item to cache against</param>
        /// <returns>A contrasting colour, and caches it against the item.</returns>
        public Color Find(string item)
        {
            // lazy caching allocation
            if (_cache == null) _cache = new Dictionary<string,Color>();

            // update the cache if necessary
            Color retval;
            // Find throws ArgumentNullException for a null item, because the Dictionary rejects
            // null keys.
            if(!_cache.TryGetValue(item, out retval))
            {
                retval = Next();
                _cache.Add(item, retval);
            }                
            
            return retval;
        }

        /// <summary>
        /// This method returns the next available colour from the contrast set.
        /// </summary>
        /// <returns>A contrasting colour</returns>
        public Color Next()
        {
            if (_colours.Count == 0)
            {
                BuildColours();
            }

            // The Colours getter refills the list as well, so the check above is repeated here.
            // Either one alone ensures c is not empty.
            IList<Color> c = this.Colours;

            // The first entry is the colour chosen as the most distant from the previous picks, so
            // removing from the front keeps the contrast order.
            Color ret = c[0];
            c.RemoveAt(0);
            return ret;
        }

        /// <summary>
        /// Rebuild the contrasting colour set with default criteria.
        /// </summary>
        public void Reset()
        {
            // The cache is dropped so that no item keeps a colour that may now sit in the rebuilt
            // list as unused.
            BuildColours();
            _cache = null;
        }

        /// <summary>
        /// Rebuild the contrasting colour set with specific rules.
        /// </summary>
        /// <param name="strategy">The rules to use when building the colour set.</param>
        public void Reset(ColorContrastSetStrategy strategy)
        {
            _strategy = strategy;
            // Avoid colours left over from an earlier call are cleared, so only the strategy
            // decides the new set.
            _avoid = null;
            this.Reset();
        }

        /// <summary>
        /// Rebuilds the contrasting colour set, avoiding certain colours.
        /// </summary>
        /// <param name="strategy">The rules to use when building the colour set.</param>
        /// <param name="avoid">Colours to avoid when building the set.</param>
        public void Reset(ColorContrastSetStrategy strategy, params Color[] avoid)
        {
            _strategy = strategy;
            _avoid = avoid;
            this.Reset();
        }

        #endregion Public Methods

        #region Constructor 

        public ColorContrastSet(ColorContrastSetStrategy strategy)
        {
            this.Reset(strategy);
        }

        public ColorContrastSet(ColorContrastSetStrategy strategy, params Color[] avoid)
        {
            this.Reset(strategy, avoid);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// This builds a grid from the channel levels, removes the colours the strategy excludes,
        /// and then orders the rest so that each one is far from the two picked before it.
        /// </summary>
        private void BuildColours()
        {
            bool blackOrWhite = ((_strategy & ColorContrastSetStrategy.NotBlackOrWhite) != ColorContrastSetStrategy.None);
            bool greyScale = ((_strategy & ColorContrastSetStrategy.NotGreyScale) != ColorContrastSetStrategy.None);
            bool dark = ((_strategy & ColorContrastSetStrategy.NotDark) != ColorContrastSetStrategy.None);
            bool light = ((_strategy & ColorContrastSetStrategy.NotLight) != ColorContrastSetStrategy.None);
            bool midTone = ((_strategy & ColorContrastSetStrategy.NotMidTone) != ColorContrastSetStrategy.None);
            // AlwaysAvoid has no effect unless at least one avoid colour was supplied.
            bool always = ((_strategy & ColorContrastSetStrategy.AlwaysAvoid) != ColorContrastSetStrategy.None) && (_avoid != null) && (_avoid.Length > 0);

            this._colours.Clear();

            // The full grid uses all 9 levels, giving 729 candidates. HighContrast keeps only the
            // first 5 (0, 255, 128, 64, 192), giving 125.
            int limit = _colourPoints.Length - 1;
            if ((_strategy & ColorContrastSetStrategy.HighContrast) != ColorContrastSetStrategy.None)
            {
                limit -= 4;
            }

            for (int rp = 0; rp <= limit; rp++)
            {
                byte r = _colourPoints[rp];
                for (int gp = 0; gp <= limit; gp++)
                {
                    byte g = _colourPoints[gp];
                    for (int bp = 0; bp <= limit; bp++)
                    {
                        byte b = _colourPoints[bp];

                        // Only pure black and pure white are excluded here. Other greys stay
                        // unless NotGreyScale is set.
                        if (blackOrWhite && (
                                  ((r == 0x00 || r == 0xff) && (r == g && r == b))
                                ))
                        {
                            continue;
                        }

                        if (greyScale && (r == g && r == b))
                        {
                            continue;
                        }

                        if (dark && (r < LOW_LIMIT && g < LOW_LIMIT && b < LOW_LIMIT))
                        {
                            continue;
                        }

                        if (light && (r > HIGH_LIMIT && g > HIGH_LIMIT && b > HIGH_LIMIT))
                        {
                            continue;
                        }

                        // A colour is dropped only when all three channels are strictly inside
                        // 80-176. For example (128,128,128) is dropped, but (128,128,64) is kept.
                        if (midTone && !(r <= MID_LOW_LIMIT || r >= MID_HIGH_LIMIT || g <= MID_LOW_LIMIT || g >= MID_HIGH_LIMIT || b <= MID_LOW_LIMIT || b >= MID_HIGH_LIMIT))
                        {
                            continue;
                        }

                        Color col = Color.FromArgb(0xff, r, g, b);

                        if (always)
                        {
                            bool avoid = false;
                            foreach (Color col2 in _avoid)
                            {
                                if (Distance(col, col2) <= AVOID_LIMIT)
                                {
                                    avoid = true;
                                    break;
                                }
                            }
                            if (avoid) continue;
                        }

                        _colours.Add(col);
                    }
                }
            }

            // Reduce the list to a set of contrasting colours
            // Starting with the colours we need to avoid 
            // (whose set defaults to Grey)

            Color a = _avoid == null || _avoid.Length < 1 ? Colors.Gray : _avoid[0];
            // With one avoid colour or none, b2 equals a, so the first pick is simply the colour
            // farthest from that one (Gray by default).
            Color b2 = _avoid == null || _avoid.Length < 2 ? a : _avoid[1];

            // This is a greedy selection sort. Each pass moves the candidate with the largest
            // summed distance to the last two picks (a, b2) into position i.
            for (int i = 0; i < _colours.Count - 1; i++)
            {
                int largestIndex = -1;
                int largestDistance = int.MinValue;
                for (int n = i; n < _colours.Count; n++)
                {
                    Color c = _colours[n];
                    int thisToA = Distance(a, c);
                    int thisToB = Distance(b2, c);
                    int distance = thisToA + thisToB;
                    if (distance > largestDistance)
                    {
                        largestDistance = distance;
                        largestIndex = n;
                    }
                }
                // When even the best remaining candidate is within 2*AVOID_LIMIT (2048) in total,
                // the rest of the list is cut off. This keeps the set contrasting, but it can also
                // stop the list short.
                if (largestDistance <= 2 * AVOID_LIMIT)
                {
                    _colours.RemoveRange(i, _colours.Count - i);
                    break;
                }
                if (largestIndex != i)
                {
                    Color t = _colours[i];
                    _colours[i] = _colours[largestIndex];
                    _colours[largestIndex] = t;
                }
                // The window slides forward, so the next pick is measured against the two most
                // recent picks.
                a = b2;
                b2 = _colours[i];
            }

            // This is reached when the strategy flags and the avoid colours exclude every
            // candidate, or when the first pick is already too close to the avoid pair.
            if (_colours.Count == 0)
                throw new System.InvalidOperationException("ColourContrastSet has no valid entries.");
        }

        /// <summary>
        /// This returns the squared Euclidean distance with no square root. The maximum is 3*255² =
        /// 195075, which fits easily in an int.
        /// </summary>
        private int Distance(Color a, Color b)
        {
            return Sqr(a.R, b.R) + Sqr(a.G, b.G) + Sqr(a.B, b.B);
        }

        private int Sqr(byte a, byte b)
        {
            int d = a - b;
            return d * d;
        }

        #endregion Private Methods
    }
}
