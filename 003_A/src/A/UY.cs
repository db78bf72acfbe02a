namespace A
{
    using ZenleRex.TaxEngine;

    /// <summary>
    /// What the return's forms ask of the main window (MainWindow's public callbacks): the page and form
    /// pickers, the value and table dialogs, messages, help and going to a form.
    /// </summary>
    public interface UY
    {
        /// <summary>Lets the user pick a page of the return and shows it.</summary>
        void LX();

        /// <summary>Lets the user pick a form of the return and shows it.</summary>
        void FG();

        /// <summary>Lets the user pick a page of the given schedule and shows it.</summary>
        void HG(int index);

        /// <summary>Asks for a number; -1 when cancelled.</summary>
        int VG();

        /// <summary>Asks for a text; "" when cancelled.</summary>
        string QG();

        void XG();

        /// <summary>Shows the rows of a table of the return that pass the filter, for the given action.</summary>
        void GG(EY action, string tableValue, string filter, int formID);

        /// <summary>Asks for the filer's marital status.</summary>
        void DG();

        /// <summary>Shows an error message.</summary>
        void YG(string message);

        void JG();

        /// <summary>Shows a message in the current language.</summary>
        void YG(string english, string french, TaxEngineSeverity severity);

        /// <summary>Shows the additional-income table when the return's province has one.</summary>
        void RG();

        void SG();

        void NG();

        void BG();

        /// <summary>Prints the return.</summary>
        void CG();

        /// <summary>Opens a help file.</summary>
        void EG(string helpText);

        void OG(bool isFederal);

        /// <summary>Opens the help page for the current language.</summary>
        void KG();

        /// <summary>Shows a grid of the forms view through an XSLT format.</summary>
        void TG(string gridName, string xsltFormat);

        /// <summary>Opens the user guide.</summary>
        void WG();

        void AG();

        /// <summary>Shows the form or section named tableValue.</summary>
        void QS(object sender, string tableValue);
    }
}
