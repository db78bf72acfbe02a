using System;
using System.Collections.Specialized;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using ZenleRex.TaxEngine;

namespace ZenleRex
{
    /// <summary>
    /// What the print dialog (GD) reads about the current return and the machine: values of the
    /// machine (GetSystemValue), the print settings (GetOption, stored as program settings under
    /// their name), the line count of a file the program ships (CountLines), a problem log, and
    /// the return itself (Engine: its data as XML and its errors).
    /// </summary>
    public class ReturnData
    {
        /// <summary>The current return's data and checks.</summary>
        public class ReturnEngine
        {
            /// <summary>The current return's data set as XML; "" when no return is open.</summary>
            public string EncodeData()
            {
                TaxEngineManager engine = TaxApplication.CurrentEngineManager;
                return engine == null ? "" : engine.DataCache.GetXml();
            }

            /// <summary>The errors that keep the return from being filed, one text each.</summary>
            public StringCollection ErrorCheck()
            {
                TaxEngineManager engine = TaxApplication.CurrentEngineManager;
                if (engine == null || engine.Processor == null)
                {
                    return new StringCollection();
                }
                return engine.Processor.NetfileErrors(false);
            }
        }

        public ReturnEngine Engine = new ReturnEngine();

        /// <summary>SystemInfo values: NetworkInterface (the first network card's address) and ProcessorID.</summary>
        public object GetSystemValue(string section, string name)
        {
            if (name == "NetworkInterface")
            {
                NetworkInterface card = NetworkInterface.GetAllNetworkInterfaces()
                    .FirstOrDefault(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback);
                return card == null ? "" : card.GetPhysicalAddress().ToString();
            }
            if (name == "ProcessorID")
            {
                return Environment.GetEnvironmentVariable("PROCESSOR_IDENTIFIER") ?? Environment.MachineName;
            }
            return "";
        }

        /// <summary>A print setting; "" when it was never set.</summary>
        public string GetOption(string section, string name)
        {
            return ApplicationStorage.HH(name) ?? "";
        }

        public int GetOptionInt(string section, string name)
        {
            int value;
            return int.TryParse(GetOption(section, name), out value) ? value : 0;
        }

        /// <summary>The number of lines of a file under the install folder; 0 when there is none.</summary>
        public int CountLines(string file)
        {
            string path = (ApplicationStorage.InstallDir + file).Replace('\\', Path.DirectorySeparatorChar);
            return File.Exists(path) ? File.ReadAllLines(path).Length : 0;
        }

        public void LogProblem(ProblemSeverity severity, ProblemArea area, string message)
        {
            Trace.WriteLine(severity + " " + area + ": " + message);
        }
    }
}
