namespace A
{
    /// <summary>
    /// The provincial forms view of the main window (the window's UH), linked to the federal view
    /// by QG. The provincial form sets of 001_A (FK, NK, PS, VS, WS, BS, CS) are built, but the
    /// source ties none of them to a province (see MainWindow.GR), so nothing implements it and the
    /// window's UH stays null.
    /// </summary>
    public interface IH : EH
    {
        /// <summary> Links the view to the federal view of the same return. </summary>
        void QG(EH federal);
    }
}
