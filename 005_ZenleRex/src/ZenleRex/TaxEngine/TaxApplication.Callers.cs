namespace ZenleRex.TaxEngine
{
    /// <summary>
    /// What the windows ask of the hub beyond its part GRY.cs: the end of a recalculation, the
    /// demo switch and the defaults of a new return's address.
    /// </summary>
    public static partial class TaxApplication
    {
        public delegate void ProcessEndProcessingHandler(object sender);

        /// <summary>Raised when a return has been recalculated (an open page reads its fields again).</summary>
        public static event ProcessEndProcessingHandler ProcessEndProcessing;

        internal static void EndProcessing(TaxEngineManager engine)
        {
            if (ProcessEndProcessing != null)
            {
                ProcessEndProcessing(engine);
            }
        }

        /// <summary>
        /// Set for a demo build of the program (XHX.TH() in 003_A), which shows the demo notice in
        /// place of its dialogs and starts no return. This source is no demo build: an unlicensed
        /// copy is not a demo (WD's start of a return goes on past the demo check to the limits of
        /// an unlicensed copy, ApplicationStorage.QH()), so the licence plays no part here.
        /// </summary>
        public static bool IsDemo;

        /// <summary>Defaults for the address of a new return.</summary>
        public class NewReturnDefaults
        {
            /// <summary>City.</summary>
            public string W;
            /// <summary>Province (a value of the province list).</summary>
            public object A;
        }

        /// <summary>The defaults for a new return's address; null when there are none.</summary>
        public static NewReturnDefaults B;
    }
}
