namespace A
{
    /// <summary>
    /// A row of the e-file wizard's missing-information page (AN, MN). P() tells whether the row is
    /// complete; the wizard enables Next only when every row is (NetfileWizard.IR).
    /// </summary>
    public interface MHX
    {
        bool P();
    }
}
