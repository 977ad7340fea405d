// Stands in for the PSV sizing engine's storage tank input enums (PSVSizingEngine).
namespace PSVSizingEngine
{
    public enum VesselTypeEnum { VerticalWithHeadType, VerticalWithoutHeadType, HorizontalVesselType, SphereVesselType, HorizontalCylindrical = HorizontalVesselType, VerticalCylindrical = VerticalWithHeadType, Horizontal = SphereVesselType + 1, HorizontalDevice, HorizontalUndergroundDevice, Horizontal_Cylinder, Sphere, Spherical, VerticalVessel, VerticalNoBottomHead = VerticalWithoutHeadType, VerticalWithBottomHead = VerticalWithHeadType, VerticalTank = VerticalNoBottomHead, TankWithHead = VerticalWithBottomHead }

    public enum LatitudeEnum { LatitudeLessThan42, LatitudeBetween42And58, LatitudeGreaterThan58, North53To90deg, Below42 = LatitudeLessThan42, Between42and58 = LatitudeBetween42And58, Above58 = LatitudeGreaterThan58 }

    public enum RelVapPressEnum { SimilarToHexane, MoreThanHexane_orUnknown, TrueVpBasedOnReidForGasoline, Hexane = SimilarToHexane, HigherthanHeaxane = MoreThanHexane_orUnknown }

    public enum TankNormalAPIEditionEnum { API6thEdition, API7thEdition, API7aEdition, EIGHTH_EDITION_2022, ApiStd2000_7thEdition = API7thEdition, SIXTH_EDITION_2003 = API6thEdition, SEVENTH_EDITION_2014 = API7thEdition, Edition6 = EIGHTH_EDITION_2022 + 1, APISixthEdition = API6thEdition, APISeventhEdition = API7thEdition, APISeventhEditionAnnexA = API7aEdition, API_2000 = API7thEdition }
}
