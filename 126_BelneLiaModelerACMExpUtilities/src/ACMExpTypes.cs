namespace BelneLia.Modeler.ACMExpUtilities
{
    /// <summary>
    /// Node types of an expression tree (ACMExpExpressionWriter.Type): 0 writes nothing, 17 is
    /// an operator node, 20 a property path.
    /// </summary>
    public enum AcmExpObjectType
    {
        None = 0,
        Ids = 17,
        Property = 20
    }

    /// <summary>
    /// Expression type codes compared with ACMExpExpressionWriter.Type: 21 is a
    /// source/dest/stream connection, written as a connect element.
    /// </summary>
    public static class ACMExpressionType
    {
        public const int Port = 21;
    }
}
