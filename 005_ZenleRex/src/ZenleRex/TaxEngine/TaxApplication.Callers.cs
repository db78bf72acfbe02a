using System.Collections.Specialized;

namespace ZenleRex.TaxEngine
{
    /// <summary>
    /// What the windows ask of the hub beyond the core: the empty return, the end of a
    /// recalculation, the go-to-form request (GRY.QV/W in namespace A), the edition and demo
    /// switches, the defaults of a new return's address and the files opened (GRY.DV).
    /// </summary>
    public static partial class TaxApplication
    {
        static TaxEngineManager emptyReturn;

        /// <summary>The return CurrentEngineManager gives while none is current (GRY's emptyReturn); it is not one of the open returns.</summary>
        internal static TaxEngineManager EmptyReturn
        {
            get { return emptyReturn ?? (emptyReturn = new TaxEngineManager(false)); }
        }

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

        public delegate void MJY(object sender, string toForm);

        /// <summary>Asks the main window to show a form (GRY.W).</summary>
        public static event MJY W;

        /// <summary>Raises W: the wizard that found a missing entry sends the user to its form (GRY.QV).</summary>
        public static void QV(object sender, string toForm)
        {
            if (W != null)
            {
                W(sender, toForm);
            }
        }

        /// <summary>The edition switch of the interview: set in the professional (EFILE) product (GRY.EH's e-filer mode).</summary>
        public static bool EH
        {
            get { return ProductVersion == ProductVersionType.EFILE; }
        }

        /// <summary>
        /// Set for a demo build of the program, which shows the demo notice in place of its dialogs
        /// and starts no return. This source is no demo build: an unlicensed copy is not a demo
        /// (WD's start of a return goes on past the demo check to the limits of an unlicensed copy,
        /// ApplicationStorage.QH()), so the licence plays no part here.
        /// </summary>
        public static bool IsDemo;

        /// <summary>The program runs as a demo (XHX.TH()).</summary>
        public static bool TH()
        {
            return IsDemo;
        }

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

        /// <summary>The files opened, the latest first (GRY.DV; the same list as FileHistory).</summary>
        public static StringCollection DV
        {
            get { return FileHistory; }
        }
    }
}
