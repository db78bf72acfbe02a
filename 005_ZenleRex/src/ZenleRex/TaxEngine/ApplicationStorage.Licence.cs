namespace ZenleRex.TaxEngine
{
    using System;
    using System.Reflection;

    /// <summary>What 004's LicenseManager reads and stores: settings by name, the version and the machine id.</summary>
    public static partial class ApplicationStorage
    {
        /// <summary>Reads a setting (as HH); null when it was never stored.</summary>
        public static string GetProperty(string name)
        {
            return HH(name);
        }

        /// <summary>Stores a setting (as VH).</summary>
        public static void SetProperty(string name, string value)
        {
            VH(name, value);
        }

        /// <summary>The program's version (of the program's assembly).</summary>
        public static string VersionStamp
        {
            get { return (Assembly.GetEntryAssembly() ?? typeof(ApplicationStorage).Assembly).GetName().Version.ToString(); }
        }

        /// <summary>The id of this machine that a licence key is made for (its name).</summary>
        public static string CPUId()
        {
            return Environment.MachineName;
        }

        /// <summary>Set when a licence was activated in this run.</summary>
        public static bool IsJustActivated { get; set; }
    }
}
