using System;
using System.Collections.Generic;

namespace ZenleRex.TaxEngine
{
    /// <summary>
    /// The application hub: the open returns, the current one, the language and product settings
    /// and the message event (XHX in 003_A; GRY in namespace A is another build of it).
    /// </summary>
    public static partial class TaxApplication
    {
        static readonly List<TaxEngineManager> engines = new List<TaxEngineManager>();

        public static TaxFormLanguage taxFormLanguage = TaxFormLanguage.ENGLISH;
        public static ProductVersionType ProductVersion = ProductVersionType.NETFILE;
        public static Platform CurrentPlatform = Platform.Windows;
        /// <summary>The e-filer number used when the product is EFILE.</summary>
        public static string eFilerNumber = "";

        public static bool IsProductVersionNetfile
        {
            get { return ProductVersion == ProductVersionType.NETFILE; }
        }

        static TaxEngineManager currentEngineManager;

        /// <summary>The current return; while none is current, an empty return (as GRY.SV gives).</summary>
        public static TaxEngineManager CurrentEngineManager
        {
            get { return currentEngineManager ?? EmptyReturn; }
            set { currentEngineManager = value; }
        }

        /// <summary>Adds an open return and gives it its id (its place in the list).</summary>
        public static int Register(TaxEngineManager engine)
        {
            engines.Add(engine);
            return engines.Count - 1;
        }

        public static TaxEngineManager EngineForId(int id)
        {
            return id >= 0 && id < engines.Count ? engines[id] : null;
        }

        /// <summary>The open return whose filer has this SIN, or null.</summary>
        public static TaxEngineManager EngineForSin(int sin)
        {
            return engines.Find(e => e != null && e.SIN == sin);
        }

        public delegate void MessageHandler(object sender, string msg, TaxEngineSeverity severity);

        /// <summary>Messages the engine reports for the user (GRY.M / XHX.P).</summary>
        public static event MessageHandler Message;

        public static void ReportMessage(object sender, string msg, TaxEngineSeverity severity)
        {
            if (Message != null)
            {
                Message(sender, msg, severity);
            }
        }
    }
}
