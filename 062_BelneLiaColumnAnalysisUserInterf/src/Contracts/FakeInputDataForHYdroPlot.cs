/*
 * Builds a fixed set of sample inputs for a hydraulic plot: column data with ten stages, a sieve
 * tray section, and single-entry lists of section ranges and keys. Most numbers come by position
 * from a shared 42-entry array, and stage properties come from literals. GetColInternalData also
 * stores the section range in the static crange field. As a result, GetFakeCASectionRange returns
 * a list holding null until GetColInternalData has run at least once, and each later run replaces
 * the stored range.
 */
using System.Collections.Generic;
using BelneLia.ColumnAnalysis.UserInterfaces.CADataType;
using Microsoft.Practices.Unity;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Contracts
{
    /// <summary>
    /// Create this class to test Show Input hydraulic plot windows
    /// </summary>
    public class FakeInputDataForHYdroPlot
    {
        #region Public Variables

        public static readonly string ColumnOptionKey = "C140.ColumnInternals.1";
        public static readonly string SectionKey = "FakeSection1!";

        #endregion
        #region 
        /// <summary>
        /// Read by index, 0 through 41. GetSectionData uses indexes 0–26, 32, 35, 36 and 41, and
        /// GetColInternalData uses 27–34 except 32. Inserting or removing an entry shifts every
        /// later index.
        /// </summary>
        static readonly double[] doubleParamerters = new[]
        {
            0.460248,
            3.3528,
            1,
            1,
            0.0508,
            0.0508,
            1E+35,
            1E+35,
            0.0381,
            0.0381,
            1E+35,
            0.4318,
            0.4064,
            1E+35,
            0.4318,
            0.4064,
            1E+35,
            1E+35,
            1E+35,
            1E+35,
            0.0127,
            0.12,
            0.00341,
            1.0,
            0.02980657,
            0.00124194,
            2500.039976,
            613.9595791,
            14.60511267,
            0.000106546,
            0.0000113568,
            0.014953353,
            10,
            35.84780605,
            35.84780605,
            100,
            100,
            0,
            0,
            0,
            0,
            1E+35
        };
        /// <summary>
        /// This is shared state between GetColInternalData, which assigns it, and
        /// GetFakeCASectionRange, which returns it.
        /// </summary>
        private static CASectionRange crange = null;
        #endregion Public Variables
        /// <summary>
        /// Returns default col internal data
        /// </summary>
        /// <returns></returns>
        public static ColumnInternalsData GetColInternalData(IUnityContainer container)
        {
            ColumnInternalsData inputData = new ColumnInternalsData();

            CAStage[] stgs = new[] { new CAStage(), new CAStage(), new CAStage() };
            // Stage 0 first receives array entries 27–31 and 33–34. The literal assignments that
            // follow replace those same properties with values carrying more digits.
            stgs[0].DensityLiquid.Value = doubleParamerters[27];
            stgs[0].DensityVapor.Value = doubleParamerters[28];
            stgs[0].ViscosityLiquid.Value = doubleParamerters[29];
            stgs[0].ViscosityVapor.Value = doubleParamerters[30];
            stgs[0].SurfaceTension.Value = doubleParamerters[31];

            stgs[0].MassFlowLiquid.Value = doubleParamerters[33];
            stgs[0].MassFlowVapor.Value = doubleParamerters[34];

            stgs[0].DensityLiquid.Value = 613.95957910959100;
            stgs[0].DensityVapor.Value = 14.60511267043390;
            stgs[0].SurfaceTension.Value = 0.014953353200000001;
            stgs[0].ViscosityLiquid.Value = 0.00010654595800000001;
            stgs[0].ViscosityVapor.Value = .0000113568271;
            stgs[0].MassFlowLiquid.Value = 35.847806052353897;
            stgs[0].MassFlowVapor.Value = 35.847806052353897;

            stgs[0].VolumeFlowLiquid.Value = 0.058387892805606599;
            stgs[0].VolumeFlowVapor.Value = 2.4544696688469699;
            stgs[0].FoamingIndex.Value = 1E+35;
            stgs[0].TemperatureInterface.Value = 1E+35;
            stgs[0].TemperatureLiquid.Value = 321.80471944444400;
            stgs[0].TemperatureVapor.Value = 323.03882777777800;
            stgs[0].Pressure.Value = 1E+35;
            stgs[0].MoleWeightLiquid.Value = 17.917341599999999;
            stgs[0].MoleWeightVapor.Value = 17.917341599999999;

            stgs[1].DensityLiquid.Value = 690.59413445702500;
            stgs[1].DensityVapor.Value = 14.9779432224045;
            stgs[1].SurfaceTension.Value = 0.014702960200000001;
            stgs[1].ViscosityLiquid.Value = 0.00010732438800000001;
            stgs[1].ViscosityVapor.Value = 0.0000114056791;
            stgs[1].MassFlowLiquid.Value = 41.261083030863098;
            stgs[1].MassFlowVapor.Value = 46.8103269195300;
            stgs[1].VolumeFlowLiquid.Value = 0.045266939617991299;
            stgs[1].VolumeFlowVapor.Value = 2.4576356338801899;
            stgs[1].FoamingIndex.Value = 1E+35;
            stgs[1].TemperatureInterface.Value = 1E+35;
            stgs[1].TemperatureLiquid.Value = 323.03882777777800;
            stgs[1].TemperatureVapor.Value = 325.48801555555501;
            stgs[1].Pressure.Value = 1E+35;
            stgs[1].MoleWeightLiquid.Value = 18.771066599999999;
            stgs[1].MoleWeightVapor.Value = 18.6371948;

            stgs[2].DensityLiquid.Value = 816.19930284044325;
            stgs[2].DensityVapor.Value = 15.65067415278260;
            stgs[2].SurfaceTension.Value = 0.014220938400000001;
            stgs[2].ViscosityLiquid.Value = 0.000108522167;
            stgs[2].ViscosityVapor.Value = 0.0000114861840;
            stgs[2].MassFlowLiquid.Value = 33.197061885238898;
            stgs[2].MassFlowVapor.Value = 38.7463058999037;
            stgs[2].VolumeFlowLiquid.Value = 0.040672739859209203;
            stgs[2].VolumeFlowVapor.Value = 2.4756956466891300;
            stgs[2].FoamingIndex.Value = 1E+35;
            stgs[2].TemperatureInterface.Value = 1E+35;
            stgs[2].TemperatureLiquid.Value = 325.48801555555495;
            stgs[2].TemperatureVapor.Value = 329.93125722222225;
            stgs[2].Pressure.Value = 1E+35;
            stgs[2].MoleWeightLiquid.Value = 20.295532399999998;
            stgs[2].MoleWeightVapor.Value = 19.916916599999999;

            //// create 10 stages with alternate order
            inputData.Stages.Add(stgs[0]);
            // The ten entries are drawn from the three sample stages in the order 0, 1, 2, 1, 2,
            // 0, 2, 0, 1, 2.
            inputData.Stages.Add(stgs[1]);
            inputData.Stages.Add(stgs[2]);
            inputData.Stages.Add(stgs[1]);
            inputData.Stages.Add(stgs[2]);
            inputData.Stages.Add(stgs[0]);
            inputData.Stages.Add(stgs[2]);
            inputData.Stages.Add(stgs[0]);
            inputData.Stages.Add(stgs[1]);
            inputData.Stages.Add(stgs[2]);

            // The key string serves as both identifiers of the range. The end stage is derived
            // from the stage count: 10 + 2 − 1 = 11.
            crange = new CASectionRange(SectionKey, SectionKey);
            crange.StartStageNumber = 2;
            crange.StageType = StageType.TrayRating;
            crange.EndStageNumber = inputData.Stages.Count + crange.StartStageNumber - 1;
            // Feeds sit on stages 4 and 6, and products on stages 2 and 7. All four lie inside the
            // 2–8 span set on the column below.
            inputData.Feeds.Add(new CAStream() { Name = new StringCAVariable("Feeds_1"), Stage = new CAIntegerVariable(4) });
            inputData.Feeds.Add(new CAStream() { Name = new StringCAVariable("Feeds_2"), Stage = new CAIntegerVariable(6) });
            inputData.Products.Add(new CAStream() { Name = new StringCAVariable("Prod_1"), Stage = new CAIntegerVariable(2) });
            inputData.Products.Add(new CAStream() { Name = new StringCAVariable("Prod_2"), Stage = new CAIntegerVariable(7) });
            inputData.IsTopDownNumbering = true;
            // The column span 2–8 matches StartStage and EndingStage in GetSectionData, while
            // crange above ends at 11.
            inputData.StartStageNumber = 2;
            inputData.EndStageNumber = 8;
            inputData.IsStagesContainsCondenser = true;
            return inputData;
        }

        /// <summary>
        /// Returns default section data.
        /// </summary>
        /// <returns></returns>
        public static CADataType.CATraySectionData GetSectionData(IUnityContainer container)
        {
            // The object is built as a sieve tray section so the casts to CASieveTraySectionData
            // below succeed. It is returned through the base type CATraySectionData.
            var sectionInput = new CADataType.CASieveTraySectionData(container);

            sectionInput.Key = SectionKey;
            sectionInput.Name = SectionKey;

            sectionInput.FloodingCalculationMethod.Value = 8;
            sectionInput.WeepCalculationMethod.Value = 1;
            sectionInput.NumberofPasses.Value = 2;
            sectionInput.LUnitIndex.Value = 0;
            sectionInput.VUnitIndex.Value = 0;
            sectionInput.StartStage.Value = 2;
            sectionInput.EndingStage.Value = 8;
            sectionInput.DeckThicknessIntEnum.Value = 3;
            // Tray spacing and diameter come from entries 0 and 1 (0.460248 and 3.3528). The
            // foaming and overdesign factors come from entries 2 and 3 (both 1).
            sectionInput.TraySpacing.Value = doubleParamerters[0];
            sectionInput.Diameter.Value = doubleParamerters[1];
            sectionInput.SystemFoamingFactor.Value = doubleParamerters[2];
            sectionInput.OverdesignFactor.Value = doubleParamerters[3];
            // Weir heights use entries 4–7. For the downcomers, clearances use 8–10, top widths
            // 11–13, bottom widths 14–16 and straight heights 17–19. The section must therefore
            // expose at least four weirs and three downcomers.
            sectionInput.Weirs[0].Height.Value = doubleParamerters[4];
            sectionInput.Weirs[1].Height.Value = doubleParamerters[5];
            sectionInput.Weirs[2].Height.Value = doubleParamerters[6];
            sectionInput.Weirs[3].Height.Value = doubleParamerters[7];
            sectionInput.Downcomers[0].Clearence.Value = doubleParamerters[8];
            sectionInput.Downcomers[1].Clearence.Value = doubleParamerters[9];
            sectionInput.Downcomers[2].Clearence.Value = doubleParamerters[10];
            sectionInput.Downcomers[0].TopWidth.Value = doubleParamerters[11];
            sectionInput.Downcomers[1].TopWidth.Value = doubleParamerters[12];
            sectionInput.Downcomers[2].TopWidth.Value = doubleParamerters[13];
            sectionInput.Downcomers[0].BottomWidth.Value = doubleParamerters[14];
            sectionInput.Downcomers[1].BottomWidth.Value = doubleParamerters[15];
            sectionInput.Downcomers[2].BottomWidth.Value = doubleParamerters[16];
            sectionInput.Downcomers[0].StraightHeight.Value = doubleParamerters[17];
            sectionInput.Downcomers[1].StraightHeight.Value = doubleParamerters[18];
            sectionInput.Downcomers[2].StraightHeight.Value = doubleParamerters[19];
            ((CASieveTraySectionData)sectionInput).TrayLayout.HoleDiameter.Value = doubleParamerters[20];
            ((CASieveTraySectionData)sectionInput).TrayLayout.HoleAreaToActiveAreaFraction.Value = doubleParamerters[21];
            // These use entries 22–26, then 32, 35 and 36, skipping the fluid-property entries
            // 27–34 that belong to the stages.
            sectionInput.DeckThicknessRealValue.Value = doubleParamerters[22];
            sectionInput.AerationFactorMultiplier.Value = doubleParamerters[23];
            sectionInput.WeirLoadMaximum.Value = doubleParamerters[24];
            sectionInput.WeirLoadMinimum.Value = doubleParamerters[25];
            sectionInput.MaximumPressureDrop.Value = doubleParamerters[26];
            sectionInput.MaximumFractionalEntrainment.Value = doubleParamerters[32];
            sectionInput.MaxPercentJetFlood.Value = doubleParamerters[35];
            sectionInput.MaxDowncomerBackup.Value = doubleParamerters[36];
            sectionInput.AreaUnderDCAsBubblingArea = false;
            // The statement after this casts the third downcomer to OffCenterDowncomer to set its
            // distance from entry 41. That cast throws InvalidCastException if the section built
            // its third downcomer as another type.
            sectionInput.PicketOutletWeirsMultipassTraysIntValue.Value = -99999999;
            ((OffCenterDowncomer)sectionInput.Downcomers[2]).OffCenterDistanceToTrayCenter.Value
                = doubleParamerters[41];
            sectionInput.MinimumDCAreaPercentOfTotalTrayArea.Value = 0.1;
            sectionInput.BalanceDowncomerBasisIndex.Value = 1;

            return sectionInput;
        }

        /// <summary>
        /// Returns default column internals section data
        /// </summary>
        /// <returns></returns>
        public static List<CASectionRange> GetFakeCASectionRange()
        {
            // Builds a new list on each call. It holds a single null if GetColInternalData has not
            // run yet.
            return new List<CASectionRange>() {crange};
        }

        /// <summary>
        /// Returns generated section keys
        /// </summary>
        /// <returns></returns>
        public static List<string> GetFakeCASectioKeys()
        {
            // SectionKey is also the section's Key and Name in GetSectionData and both identifiers
            // of crange, so these lists line up with that data.
            return new List<string>() {SectionKey};
        }
    }
}
