namespace A
{
    /// <summary>
    /// Holds the zoom of the form pages in percent (MainWindow.OD reads and writes it); 100 is normal size.
    /// </summary>
    public static class YBY
    {
        public static int QD = 100;
    }
}
