// Stand-in for the Microsoft.Office.Interop.Excel enumerations of cell formats, auto formats, inserting and
// calculation (values as Excel's).
namespace Microsoft.Office.Interop.Excel
{
    public enum XlLineStyle { xlContinuous = 1, xlDash = -4115, xlDashDot = 4, xlDashDotDot = 5, xlDot = -4118, xlDouble = -4119, xlSlantDashDot = 13, xlLineStyleNone = -4142 }
    public enum XlColorIndex { xlColorIndexAutomatic = -4105, xlColorIndexNone = -4142 }
    public enum XlBordersIndex { xlDiagonalDown = 5, xlDiagonalUp = 6, xlEdgeLeft = 7, xlEdgeTop = 8, xlEdgeBottom = 9, xlEdgeRight = 10, xlInsideVertical = 11, xlInsideHorizontal = 12 }
    public enum XlVAlign { xlVAlignBottom = -4107, xlVAlignCenter = -4108, xlVAlignDistributed = -4117, xlVAlignJustify = -4130, xlVAlignTop = -4160 }
    public enum XlOrientation { xlDownward = -4170, xlHorizontal = -4128, xlUpward = -4171, xlVertical = -4166 }
    public enum XlInsertShiftDirection { xlShiftDown = -4121, xlShiftToRight = -4161 }
    public enum XlCalculation { xlCalculationAutomatic = -4105, xlCalculationManual = -4135, xlCalculationSemiautomatic = 2 }
    public enum XlRangeAutoFormat
    {
        xlRangeAutoFormat3DEffects1 = 13, xlRangeAutoFormat3DEffects2 = 14, xlRangeAutoFormatClassic1 = 1, xlRangeAutoFormatClassic2 = 2,
        xlRangeAutoFormatClassic3 = 3, xlRangeAutoFormatColor1 = 7, xlRangeAutoFormatColor2 = 8, xlRangeAutoFormatColor3 = 9,
        xlRangeAutoFormatList1 = 10, xlRangeAutoFormatList2 = 11, xlRangeAutoFormatList3 = 12, xlRangeAutoFormatNone = -4142,
        xlRangeAutoFormatSimple = -4154
    }
}
