namespace A
{
    using ZenleRex.TaxEngine;

    /// <summary>
    /// The local store of the database edition (DC.KH): a store of returns that keeps a record
    /// for each return it holds. A new return must have its record taken (SH) before it is saved
    /// into the store the first time.
    /// </summary>
    public interface UFX : DbDriverInterface
    {
        /// <summary>Takes the store's record for a return that is new to it.</summary>
        void SH(int record);
    }
}
