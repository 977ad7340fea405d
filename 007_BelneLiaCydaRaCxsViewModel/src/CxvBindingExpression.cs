namespace BelneLia.CydaRa.CxsViewModel
{
    /// <summary>
    /// Makes a binding expression of a view model property (a prompt or value text) from its text.
    /// </summary>
    public static class CxvBindingExpression
    {
        public static string Create(string expression)
        {
            return expression;
        }
    }
}
