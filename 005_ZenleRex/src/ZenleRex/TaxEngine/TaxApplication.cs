namespace ZenleRex.TaxEngine
{
    /// <summary>
    /// The application hub: the language and product settings (XHX in 003_A). The open returns,
    /// the current one and the message events are in its part GRY.cs (namespace A's build of it).
    /// </summary>
    public static partial class TaxApplication
    {
        public static ProductVersionType ProductVersion = ProductVersionType.NETFILE;
        public static Platform CurrentPlatform = Platform.Windows;
        /// <summary>The e-filer number used when the product is EFILE.</summary>
        public static string eFilerNumber = "";

        public static bool IsProductVersionNetfile
        {
            get { return ProductVersion == ProductVersionType.NETFILE; }
        }

        /// <summary>The open return whose filer has this SIN, or null.</summary>
        public static TaxEngineManager EngineForSin(int sin)
        {
            return returns.Find(e => e.ReturnId >= 0 && e.SIN == sin);
        }
    }
}
