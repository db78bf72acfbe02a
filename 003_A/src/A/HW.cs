namespace A
{
    using System;
    using ZenleRex.TaxEngine;

    /// <summary>
    /// A return's document as MainWindow holds it (MainWindow.K): the forms of one return, with the flags a save
    /// reads. The documents themselves are the kinds built for each return type (FW and below).
    /// </summary>
    public abstract class HW
    {
        /// <summary>When set, MainWindow shows its fixed message on start instead of the online checks.</summary>
        public static bool JBH;

        /// <summary>Raised by NetfileWizard while the filing warnings are gathered for the wizard.</summary>
        public static bool ZV;

        /// <summary>
        /// Makes the return one of the given edition (ReturnInterview: the province choice IT.D(2602) gives a
        /// return of edition IT.D(2520), before its page is laid out).
        /// </summary>
        public static void POH(TaxEngineManager engine, string edition)
        {
            engine.ProductType = edition;
        }

        /// <summary>The office is one of the tax offices GJ lists (CD.V), where an initial order may be made.</summary>
        public static bool VOH(string office)
        {
            return Array.IndexOf(CD.V, office) >= 0;
        }

        /// <summary>
        /// The office refuses an initial order for an adult without income (GJ). The source holds no
        /// list of such offices, so none is.
        /// </summary>
        public static bool HOH(string office)
        {
            return false;
        }

        /// <summary>The return has changes to save.</summary>
        public bool KBH;

        /// <summary>The return is new to its store and must be inserted on the next save.</summary>
        public bool ZBH;

        /// <summary>The return's record in the local store; -1 when it has none.</summary>
        public int OBH = -1;

        /// <summary>Marks the return as changed (or not).</summary>
        public abstract void RHH(bool changed);

        /// <summary>Fills the new return's forms with their default values.</summary>
        public abstract void JHH(bool defaults);

        /// <summary>Releases the document's forms when the return is closed.</summary>
        public abstract void UBH();
    }
}
