// Stands in for the PSV sizing engine's storage tank input enums (PSVSizingEngine).
namespace PSVSizingEngine
{
    public enum VesselTypeEnum { VerticalWithHeadType, VerticalWithoutHeadType, HorizontalVesselType, SphereVesselType }

    public enum LatitudeEnum { LatitudeLessThan42, LatitudeBetween42And58, LatitudeGreaterThan58 }

    public enum RelVapPressEnum { SimilarToHexane, MoreThanHexane_orUnknown }

    public enum TankNormalAPIEditionEnum { API6thEdition, API7thEdition, API7aEdition }
}
