using System;
using BelneLia.LanroVex.MMForms.Blocks.BatchOp.Controls;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class BatchOpPotGeometryTests
    {
        // The pot geometry form loads the block's values into PotGeometry, then asks it for the missing dimension.
        private static PotGeometry Pot(GeoSpec spec, HeadType top, HeadType bottom)
        {
            var pot = new PotGeometry { GeoSpec = spec, IsVertical = true };
            pot.TopHead.Value = top;
            pot.BottomHead.Value = bottom;
            pot.Diameter.Units = pot.TanTanLength.Units = pot.ConeHeight.Units = "meter";
            pot.Volume.Units = "cum";
            return pot;
        }

        [Fact]
        public void DiameterAndLength_GiveTheVolume_OfBodyAndHeads()
        {
            var pot = Pot(GeoSpec.DL, HeadType.FLAT, HeadType.HEMISPHERICAL);
            pot.Diameter.Value = 2;
            pot.TanTanLength.Value = 3;
            pot.LoadCompleted = true;

            pot.CalculateGeometry();

            // Body pi*1*3 plus a hemisphere of radius 1 (2/3 pi); the flat top holds nothing.
            Assert.Equal(Math.PI * 3 + 2 * Math.PI / 3, pot.Volume.Value.Value, 6);
            Assert.Equal(DataSource.Calculated, pot.Volume.DataSource);
        }

        [Fact]
        public void LengthAndVolume_GiveTheDiameter()
        {
            var pot = Pot(GeoSpec.LV, HeadType.FLAT, HeadType.FLAT);
            pot.TanTanLength.Value = 3;
            pot.Volume.Value = Math.PI * 3;
            pot.LoadCompleted = true;

            pot.CalculateGeometry();

            Assert.Equal(2, pot.Diameter.Value.Value, 6);
            Assert.Equal(DataSource.Calculated, pot.Diameter.DataSource);
        }

        [Fact]
        public void NothingIsCalculated_WhileTheFormIsLoading()
        {
            var pot = Pot(GeoSpec.DL, HeadType.FLAT, HeadType.FLAT);
            pot.Diameter.Value = 2;
            pot.TanTanLength.Value = 3;

            pot.CalculateGeometry();

            Assert.Null(pot.Volume.Value);
        }

        [Fact]
        public void ChangedInput_IsReportedForTheEngine_AndAnUnchangedOneIsNot()
        {
            var pot = Pot(GeoSpec.DL, HeadType.FLAT, HeadType.FLAT);
            pot.Diameter.Value = 2;
            InputChangedEventArgs reported = null;
            object sender = null;
            pot.GeometryChanged += (s, e) => { sender = s; reported = e; };

            pot.Diameter.Value = 2;
            Assert.Null(reported);

            pot.Diameter.Value = 2.5;
            Assert.Same(pot.Diameter, sender);
            Assert.Equal("value", reported.Attribute);
            Assert.Equal(2.5, reported.Value);
            Assert.Equal("@main.Input.POTDIAM", pot.Diameter.DataPath);
        }

        [Fact]
        public void TorisphericalHeads_WithoutADishRatio_GiveNoDiameter()
        {
            var pot = Pot(GeoSpec.LV, HeadType.TORISPHERICAL, HeadType.ELLIPTICAL);
            pot.TanTanLength.Value = 3;
            pot.Volume.Value = 20;
            pot.KnuckeRadiusRatio.Value = 0.1;
            pot.LoadCompleted = true;

            pot.CalculateGeometry();

            Assert.Null(pot.Diameter.Value);
        }

        [Fact]
        public void TorisphericalHeads_TheSolvedDiameter_GivesTheVolumeBack()
        {
            var solve = Pot(GeoSpec.LV, HeadType.TORISPHERICAL, HeadType.TORISPHERICAL);
            solve.DishRadiusRatio.Value = 1;
            solve.KnuckeRadiusRatio.Value = 0.1;
            solve.TanTanLength.Value = 3;
            solve.Volume.Value = 20;
            solve.LoadCompleted = true;
            solve.CalculateGeometry();

            var check = Pot(GeoSpec.DL, HeadType.TORISPHERICAL, HeadType.TORISPHERICAL);
            check.DishRadiusRatio.Value = 1;
            check.KnuckeRadiusRatio.Value = 0.1;
            check.TanTanLength.Value = 3;
            check.Diameter.Value = solve.Diameter.Value;
            check.LoadCompleted = true;
            check.CalculateGeometry();

            Assert.Equal(20, check.Volume.Value.Value, 3);
        }

        [Fact]
        public void TwoConicalHeads_HoldMoreThanOne_SoTheDiameterIsSmaller()
        {
            var two = Pot(GeoSpec.LV, HeadType.CONICAL, HeadType.CONICAL);
            var one = Pot(GeoSpec.LV, HeadType.CONICAL, HeadType.FLAT);
            foreach (var pot in new[] { two, one })
            {
                pot.TanTanLength.Value = 3;
                pot.Volume.Value = 20;
                pot.ConeHeight.Value = 1;
                pot.LoadCompleted = true;
                pot.CalculateGeometry();
            }

            Assert.True(two.Diameter.Value < one.Diameter.Value - 0.01);
        }
    }
}
