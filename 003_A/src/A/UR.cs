namespace A
{
    /// <summary>
    /// The items of a client of GJ's page, for the edition IT.D(2520) (GJ.ItemsClick): the same list
    /// as IR, which adds to and removes from the client's MH. W tells GJ whether the list changed.
    /// </summary>
    public class UR : IR
    {
        public UR(ED.Client client) : base(client)
        {
        }

        public bool W
        {
            get { return T; }
        }
    }
}
