namespace ZenleRex.TaxEngine
{
    using Microsoft.Win32;
    using SeriousBit.Licensing;
    using System;
    using System.IO;

    /// <summary>
    /// The program's settings and licence store. Settings are named string values under
    /// HKEY_CURRENT_USER\Software\ZenleRex (under Mono the registry is a plain file store in the
    /// user's home, so they persist there too). Values the installer leaves for the machine are
    /// read from the same path under HKEY_LOCAL_MACHINE.
    /// This part holds what 003_A calls; other parts of the program add theirs (partial).
    /// </summary>
    public static partial class ApplicationStorage
    {
        private const string StoreKey = @"Software\ZenleRex";
        private const string CountsKey = StoreKey + @"\Counts";

        // Set by DH; false until a stored key has passed the licence check.
        private static bool licensed;

        /// <summary>Name of the setting that holds the licence key (WD sets it from E.EH).</summary>
        public static string LicKey;

        /// <summary>Name of the setting that holds the activation key (WD sets it from E.UH).</summary>
        public static string ActKey;

        /// <summary>Reads a setting; null when it was never stored.</summary>
        public static string HH(string name)
        {
            if (name == null)
            {
                return null;
            }
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(StoreKey))
            {
                return (key == null) ? null : key.GetValue(name) as string;
            }
        }

        /// <summary>Stores a setting.</summary>
        public static void VH(string name, string value)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(StoreKey))
            {
                key.SetValue(name, value ?? "");
            }
        }

        /// <summary>Reads a setting kept in a section of its own (a subkey); null when it was never stored.</summary>
        public static string HH(string section, string name)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(StoreKey + @"\" + section))
            {
                return (key == null) ? null : key.GetValue(name) as string;
            }
        }

        /// <summary>Stores a setting in a section of its own (a subkey).</summary>
        public static void VH(string section, string name, string value)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(StoreKey + @"\" + section))
            {
                key.SetValue(name, value ?? "");
            }
        }

        /// <summary>Removes a setting; a setting that is not there is no error.</summary>
        public static void AH(string name)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(StoreKey, true))
            {
                if (key != null)
                {
                    key.DeleteValue(name, false);
                }
            }
        }

        /// <summary>
        /// Reads a value stored for the machine (WD joins five of them into the machine name it
        /// gives SerialsManager); "" when there is none.
        /// </summary>
        public static string FH(string name)
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(StoreKey))
            {
                string value = (key == null) ? null : key.GetValue(name) as string;
                return value ?? "";
            }
        }

        public static TaxFormLanguage Language
        {
            get
            {
                return TaxFormLanguage.FRENCH.ToString().Equals(HH("Language")) ? TaxFormLanguage.FRENCH : TaxFormLanguage.ENGLISH;
            }
            set
            {
                VH("Language", value.ToString());
            }
        }

        /// <summary>The folder the program runs from, without a trailing separator.</summary>
        public static string InstallDir
        {
            get
            {
                return AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            }
        }

        /// <summary>The folder of the last return file saved or opened; My Documents at first.</summary>
        public static string TaxFileSaveDir
        {
            get
            {
                string dir = HH("TaxFileSaveDir");
                return string.IsNullOrEmpty(dir) ? Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) : dir;
            }
            set
            {
                VH("TaxFileSaveDir", value);
            }
        }

        /// <summary>The folder where filing files are written; My Documents at first.</summary>
        public static string NetFileSaveDir
        {
            get
            {
                string dir = HH("NetFileSaveDir");
                return string.IsNullOrEmpty(dir) ? Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) : dir;
            }
            set
            {
                VH("NetFileSaveDir", value);
            }
        }

        /// <summary>The last downloaded block list (WD.GY keeps the old one when a download fails).</summary>
        public static string BlackList
        {
            get
            {
                return HH("BlackList");
            }
            set
            {
                VH("BlackList", value);
            }
        }

        /// <summary>The CRA certification mode; off in this program (as LocalHTTPServer's flag).</summary>
        public static bool IsForCRAEnabled
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Records the count of returns saved (WD's CH) for the current save folder,
        /// TaxFileSaveDir. HV reads it back per folder.
        /// </summary>
        public static void VV(int count)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(CountsKey))
            {
                key.SetValue(TaxFileSaveDir, Convert.ToString(count));
            }
        }

        /// <summary>The count VV recorded for this folder; 0 when none was recorded.</summary>
        public static int HV(string folder)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(CountsKey))
            {
                int count = 0;
                if (key != null)
                {
                    int.TryParse(key.GetValue(folder) as string, out count);
                }
                return count;
            }
        }

        /// <summary>
        /// The licence check: the stored licence key or the stored activation key (both, when
        /// bothKeys is set) must pass the serials manager. The result is kept for QH.
        /// </summary>
        public static bool DH(SerialsManager serials, bool bothKeys)
        {
            bool licenceValid = IsValid(serials, HH(LicKey));
            bool activationValid = IsValid(serials, HH(ActKey));
            licensed = bothKeys ? (licenceValid && activationValid) : (licenceValid || activationValid);
            return licensed;
        }

        /// <summary>True while this copy is not licensed, so the edition's limits apply.</summary>
        public static bool QH()
        {
            return !licensed;
        }

        private static bool IsValid(SerialsManager serials, string key)
        {
            return !string.IsNullOrEmpty(key) && serials.IsValid(key);
        }
    }
}
