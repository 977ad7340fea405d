// Stands in for the PSV sizing engine's storage tank input enums (PSVSizingEngine).
namespace PSVSizingEngine
{
    public enum VesselTypeEnum { VerticalWithHeadType, VerticalWithoutHeadType, HorizontalVesselType, SphereVesselType, HorizontalCylindrical = HorizontalVesselType, VerticalCylindrical = VerticalWithHeadType, Horizontal = SphereVesselType + 1, HorizontalDevice, HorizontalUndergroundDevice, Horizontal_Cylinder, Sphere, Spherical, VerticalVessel }

    public enum LatitudeEnum { LatitudeLessThan42, LatitudeBetween42And58, LatitudeGreaterThan58, North53To90deg }

    public enum RelVapPressEnum { SimilarToHexane, MoreThanHexane_orUnknown, TrueVpBasedOnReidForGasoline }

    public enum TankNormalAPIEditionEnum { API6thEdition, API7thEdition, API7aEdition, EIGHTH_EDITION_2022, ApiStd2000_7thEdition = API7thEdition, SIXTH_EDITION_2003 = API6thEdition, SEVENTH_EDITION_2014 = API7thEdition, Edition6 = EIGHTH_EDITION_2022 + 1 }
}
