namespace A
{
    /// <summary>
    /// What the engine asks MainWindow.GG to do with a table: Q only looks at its rows (the ZD dialog);
    /// any other value lets them be changed (the VS dialog).
    /// </summary>
    public enum EY
    {
        Q
    }
}
