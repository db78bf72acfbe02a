namespace A
{
    using System.Collections.Generic;
    using ZenleRex.TaxEngine;

    /// <summary>
    /// The memory structure behind GJ's client page, one client list per open return: WH fills a
    /// collection from it (GJ.NQ), VV stores a collection back (GJ.RQ), FV adds a new client to a
    /// collection. Modified records that the page changed something. V is the tax office list GJ
    /// shows in its second language.
    /// </summary>
    public static class CD
    {
        private static readonly Dictionary<TaxEngineManager, List<ED.Client>> store = new Dictionary<TaxEngineManager, List<ED.Client>>();

        public static bool Modified;

        /// <summary>The same offices as GJ's designer list; the source holds no other list.</summary>
        public static object[] V = new object[]
        {
            IT.D(158584), IT.D(158601), IT.D(158608), IT.D(158635), IT.D(158652), IT.D(158663), IT.D(158676), IT.D(158689),
            IT.D(158704), IT.D(158713), IT.D(158724), IT.D(158737), IT.D(158750), IT.D(158773), IT.D(158796), IT.D(158823),
            IT.D(158850)
        };

        public static void WH(ED clients)
        {
            List<ED.Client> list;
            TaxEngineManager engine = TaxApplication.CurrentEngineManager;
            if (engine == null || !store.TryGetValue(engine, out list))
            {
                return;
            }
            foreach (ED.Client client in list)
            {
                clients.Add(client.Copy());
            }
        }

        public static void VV(ED clients)
        {
            TaxEngineManager engine = TaxApplication.CurrentEngineManager;
            if (engine == null)
            {
                return;
            }
            List<ED.Client> list = new List<ED.Client>();
            for (int i = 0; i < clients.Count; i++)
            {
                list.Add(clients[i].Copy());
            }
            store[engine] = list;
        }

        public static void FV(ED clients, string firstName, string lastName)
        {
            ED.Client client = new ED.Client();
            client.firstName = firstName;
            client.lastName = lastName;
            clients.Add(client);
        }
    }
}
