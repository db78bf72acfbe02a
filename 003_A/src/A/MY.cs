namespace A
{
    /// <summary>
    /// The window's list of open returns as FileOpening fills it (AS is the list): each entry a
    /// return's name, id and document. 004's ITaxFileExplorer is the same thing for
    /// TaxReturnsMgr.
    /// </summary>
    public interface MY
    {
        /// <summary>A return with this id is in the list.</summary>
        bool P(int id);

        /// <summary>Adds a return.</summary>
        void L(string name, int id, HW document);

        /// <summary>Adds a return linked with the return named returnName (a couple's pair).</summary>
        void FH(string returnName, string name, int id, HW document);
    }
}
