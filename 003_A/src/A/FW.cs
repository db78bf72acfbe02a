namespace A
{
    using System.Collections.Specialized;
    using System.Globalization;
    using System.IO;

    /// <summary>
    /// The document kind MainWindow works with (MainWindow casts MainWindow.K to it), with the program's build stamps.
    /// </summary>
    public abstract class FW : HW
    {
        /// <summary>
        /// The build date as "dd/MM/yyyy" (MainWindow reads it by position): the date the program file
        /// was written.
        /// </summary>
        public static readonly string B = File.GetLastWriteTime(typeof(FW).Assembly.Location).ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);

        /// <summary>The program's version, written into each saved return and into error reports.</summary>
        public static readonly string GYH = typeof(FW).Assembly.GetName().Version.ToString();

        /// <summary>The version text an update notice names when the update concerns this program.</summary>
        public static readonly string DYH = GYH;

        /// <summary>The code page of the filing text file (the flat file the engine writes in IBM437).</summary>
        public static readonly string Q = "IBM437";

        /// <summary>True once the document's forms have their default values (see JHH).</summary>
        public abstract bool GRH { get; }

        /// <summary>The return type of the document (compared with the same codes as TD.YQ).</summary>
        public abstract string QFH { get; }

        /// <summary>The document's review warnings, one line each.</summary>
        public abstract StringCollection SL();
    }
}
