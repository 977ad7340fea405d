using System;
using BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr.Controls;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class ReactorPotGeometryTests
    {
        [Fact]
        public void DiameterAndLength_GiveTheVolume_WhileTheConeHeightIsEmpty()
        {
            // The CSTR pot geometry form leaves the cone height empty unless a head is conical.
            var pot = new PotGeometry(null) { GeoSpec = GeoSpec.DL, IsVertical = true };
            pot.TopHead.Value = HeadType.FLAT;
            pot.BottomHead.Value = HeadType.HEMISPHERICAL;
            pot.Diameter.Units = pot.TanTanLength.Units = pot.ConeHeight.Units = "meter";
            pot.Volume.Units = "cum";
            pot.Diameter.Value = 2;
            pot.TanTanLength.Value = 3;
            pot.LoadCompleted = true;

            pot.CalculateGeometry();

            // Body pi*1*3 plus a hemisphere of radius 1 (2/3 pi); the flat top holds nothing.
            Assert.Equal(Math.PI * 3 + 2 * Math.PI / 3, pot.Volume.Value.Value, 4);
        }

        [Fact]
        public void TorisphericalDiameter_IsTheOneWhoseVolumeWasGiven()
        {
            // Length 3 m and a flat and a torispherical head (dish 1 x D, knuckle 0.1 x D) on a 2 m pot.
            double? volume = GeometryCalculator.CalculateBodyVolume(2, 3) + GeometryCalculator.CalculateTorisphericalVolume(2, 1, 0.1);

            Assert.Equal(2, GeometryCalculator.CalculateFlatTorisphericalDiameter(3, volume, 1, 0.1).Value, 4);
        }

        [Fact]
        public void ConicalDiameters_AreTheOnesWhoseVolumeWasGiven()
        {
            // A 2 m pot, 3 m long, with 1 m cones: each cone holds pi * 1 * 1 / 3.
            double? body = GeometryCalculator.CalculateBodyVolume(2, 3), cone = GeometryCalculator.CalculateConicalVolume(2, 1);

            Assert.Equal(2, GeometryCalculator.CalculateFlatConicalDiameter(3, body + cone, 1).Value, 4);
            Assert.Equal(2, GeometryCalculator.CalculateConicalConicalDiameter(3, body + 2 * cone, 1).Value, 4);
            Assert.Equal(2, GeometryCalculator.CalculateConicalHemisphericalDiameter(3, body + cone + GeometryCalculator.CalculateHemisphericalVolume(2), 1).Value, 4);
        }
    }
}
