namespace A
{
    /// <summary>
    /// The provincial forms view of the main window (the window's UH), linked to the federal view
    /// by QG. No provincial catalogue is part of the source, so nothing implements it yet and the
    /// window's UH stays null.
    /// </summary>
    public interface IH : EH
    {
        /// <summary> Links the view to the federal view of the same return. </summary>
        void QG(EH federal);
    }
}
