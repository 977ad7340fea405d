/*
 * Numeric operation codes for expression nodes, visible to COM. Callers can pass either the enum
 * or its integer, because the expression writer has an Operation overload for each and
 * AddOpExpression takes a plain int. Codes 0 to 58 are given explicit values, so moving those
 * members does not change their numbers.
 */
using System.Runtime.InteropServices;

namespace BelneLia.Modeler.ACMExpUtilities
{
    [ComVisible(true)]
    public enum ACMExpOpCode
    {
        Noop = 0,
        Terminal = 1,
        VecAcc = 2,
        SubId = 3,
        Not = 4,
        And = 5,
        Or = 6,
        Xor = 7,
        Eq = 8,
        Gt = 9,
        Lt = 10,
        Ge = 11,
        Le = 12,
        Ne = 13,
        UPlus = 14,
        UMinus = 15,
        Float = 16,
        Round = 17,
        Trunc = 18,
        Add = 19,
        Sub = 20,
        Mul = 21,
        Div = 22,
        Mod = 23,
        Pow = 24,
        Slice = 25,
        Sin = 26,
        Cos = 27,
        Tan = 28,
        ArcSin = 29,
        ArcCos = 30,
        ArcTan = 31,
        Sinh = 32,
        Cosh = 33,
        Tanh = 34,
        Sqrt = 35,
        Exp = 36,
        Loge = 37,
        Log10 = 38,
        Abs = 39,
        Sqr = 40,
        Sign = 41,
        DeRef = 42,
        Deriv = 43,
        Sigma = 44,
        Prod = 45,
        SPmax = 46,
        SPmin = 47,
        Transpose = 48,
        Union = 49,
        Diff = 50,
        Intersect = 51,
        SymDiff = 52,
        In = 53,
        SizeOfSet = 54,
        SPTime = 55,
        RunMode = 56,
        SPDelay = 57,
        Matmul = 58,
        /// <summary>
        /// From here on, members carry no explicit value and count on from Matmul's 58: Concat is
        /// 59, ForEach 60, AssignOp 61, ConvertOp 62 and InProcR 67. Inserting, removing or
        /// reordering any member below this line renumbers every member after it, and that changes
        /// the integers that callers passing raw codes depend on.
        /// </summary>
        Concat,
        ForEach,
        AssignOp,

        ConvertOp,
        UnionFn,
        DiffFn,
        IntersectFn,
        SymDiffFn,

        InProcR,
        InProcS,
        InProcI,
        InProcEnd,
        OutProcR,
        OutProcS,
        OutProcI,
        OutProcEnd,
        UserFunR,
        UserFunS,
        UserFunI,
        EqS,
        GtS,
        LtS,
        GeS,
        LeS,
        NeS,
        EqI,
        GtI,
        LtI,
        GeI,
        LeI,
        NeI,
        UPlusI,
        UMinusI,
        AddI,
        SubI,
        MulI,
        AbsI,
        SqrI,
        SysFun,
        MaxOf2,
        MinOf2,
        UniformRandom,
        NormalRandom,
        TerminalI,
        TerminalS,
        Conv2R,
        Conv2S,
        Conv2I,
        DeRefS,
        DeRefI

    }
}
