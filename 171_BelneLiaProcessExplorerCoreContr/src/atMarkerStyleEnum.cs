/*
 * Names fourteen marker shapes as integer codes from zero to thirteen, covering filled and empty
 * variants plus plus, X and star shapes.
 */
namespace BelneLia.ProcessExplorer.CoreControls
{
    public enum atMarkerStyleEnum
    {
        /// <summary>
        /// Zero is the enum's default value, so an unassigned field of this type reads as no
        /// marker.
        /// </summary>
        atNullMarker = 0,
        atSquareMarker = 1,
        atDiamondMarker = 2,
        atCircleMarker = 3,
        atUpTriangleMarker = 4,
        atDownTriangleMarker = 5,
        atPlusMarker = 6,
        atXMarker = 7,
        atEmptySquareMarker = 8,
        atEmptyDiamondMarker = 9,
        atEmptyCircleMarker = 10,
        atEmptyUpTriangleMarker = 11,
        atEmptyDownTriangleMarker = 12,
        atStarMarker = 13
    }
}
