namespace A
{
    /// <summary>
    /// Application-wide events that MainWindow handles: V (MainWindow.EY), Q asks for a new return of the given
    /// kind (MainWindow.NY), D asks to close the return with the given id (MainWindow.SY).
    /// </summary>
    public static class OB
    {
        public delegate void EB(object sender);

        public delegate void UB(UFX kind);

        public delegate void ZB(UFX kind, int id);

        public static event EB V;

        public static event UB Q;

        public static event ZB D;
    }
}
