namespace BelneLia.LanroVex.MolecularDrawing
{
    /// <summary>
    /// When the letter of a default (carbon) atom is shown on the canvas.
    /// </summary>
    public enum VisibilityModeOfDefaultAtom
    {
        Hidden,
        VisibleAnytime,
        VisibleOnlyWhenAtEnd
    }
}
