/*
 * Opens tax-return database files, builds the province-specific tax processor for the active
 * return, and sets up new returns that have no file yet. OpenFile(string) checks the path, opens
 * it through SQLiteDbDriver (asking for a password when SQLite reports the file as encrypted),
 * checks the schema version and loads the owner and any linked spouse into TaxApplication. It then
 * builds a processor for each return and registers them in the explorer supplied by the
 * ITaxReturnsMgr host. Both OpenFile overloads and NewReturn follow the same order: spouse first,
 * then switch back to the owner, whose processor is built last and stays in taxProcessor.
 * CurrEngMgr always reads TaxApplication.CurrentEngineManager, so it follows whichever engine is
 * current after each Activate. A successful file open writes a silent backup copy and records the
 * path in LoadedFiles, so opening the same path again returns false.
 */
using System;
using System.Collections.Specialized;
using System.Text;
using System.Collections.Generic;
using System.IO;
using ZenleRex.TaxEngine;
using ZenleRex.Forms;

namespace ZenleRex
{
    public class TaxReturnsMgr
    {
        /// <summary>
        /// Host callbacks for the wait cursor, error reports, window title, password prompts and
        /// the return explorer; set once by the constructor.
        /// </summary>
        private ITaxReturnsMgr mMgrInterface;

        /// <summary>
        /// Not cached: each access reads TaxApplication.CurrentEngineManager, so after an Activate
        /// call later uses in the same method can address a different engine.
        /// </summary>
        private TaxEngineManager CurrEngMgr { get { return TaxApplication.CurrentEngineManager; } }

        /// <summary>
        /// CurrentReturnId is the index of the current tax return in an installation with multiple personnel.
        /// </summary>
        public int CurrentReturnId;

        /// <summary>
        /// FileName is the database name of the loaded tax return.
        /// </summary>
        public string FileName;

        //List of loaded files. This is used to ensure that return for a taxpayer is loaded only once.
        public StringCollection LoadedFiles;

        /// <summary>
        /// The current active tax form processor.
        /// </summary>
        public TaxProcessor taxProcessor;

        /// <summary>
		/// Constructor
		/// </summary>
        public TaxReturnsMgr(ITaxReturnsMgr retMgrInt)
        {
            // LoadedFiles stays null here; OpenFile(string) creates it on its first call.
            mMgrInterface = retMgrInt;
        }
        /// <summary>
        /// Copies FileName to FileName plus the $STR_BACKUP_FILE_EXT resource, replacing any
        /// earlier backup. With showAlert set, the database is first opened and closed using the
        /// engine's password (or none when it is empty), so an unreadable file fails before the
        /// copy and is reported. Without showAlert every failure is swallowed, which is how
        /// OpenFile calls it after a load.
        /// </summary>
        void BackUpFile(bool showAlert)
        {
            // With no file name set there is nothing to copy, so the method returns without
            // touching the disk.
            if (FileName == null || FileName.Length == 0)
                return;
            try
            {
                if (showAlert)
                {
                    SQLiteDbDriver driver;
                    if(CurrEngMgr.Password!=null && CurrEngMgr.Password.Length > 0) driver = new SQLiteDbDriver(FileName, CurrEngMgr.Password);
                    else driver = new SQLiteDbDriver(FileName);

                    // The open and close serve only as a readability check; the driver reference
                    // is dropped and a collection forced before File.Copy reads the same file.
                    driver.Open();
                    driver.Close();
                    driver = null;
                    GC.Collect();
                }
                // This is the same suffix OpenFile(string) looks for when a password fails, so a
                // copy made here is the backup offered there.
                string bakName = FileName + ZenleRex.TaxEngine.Resources.GetString("$STR_BACKUP_FILE_EXT");
                // File.Copy without the overwrite flag throws when the target exists, so any old
                // backup is deleted first.
                if (File.Exists(bakName)) File.Delete(bakName);

                File.Copy(FileName, bakName);
            }
            catch (Exception x)
            {
                // Errors reach the user only when alerts were requested; the same text is passed
                // as both the title and the message.
                if (showAlert)
                    mMgrInterface.ReportError(ZenleRex.TaxEngine.Resources.GetString("$STR_INVALID_FILE") + x.Message, ZenleRex.TaxEngine.Resources.GetString("$STR_INVALID_FILE") + x.Message, TaxEngineSeverity.ERROR);
            }
        }

        /// <summary>
        /// Builds taxProcessor for CurrentReturnId, so callers must set CurrentReturnId (from
        /// Activate) first. A non-null processor also replaces the engine's PrintMappingTable with
        /// its own table.
        /// </summary>
        private void CreateTaxProcessor(bool showAlert, bool loadingFile)
        {
            taxProcessor = CreateTaxProcessor(showAlert, CurrentReturnId, loadingFile);

            if (taxProcessor != null)
                CurrEngMgr.PrintMappingTable = taxProcessor.GetProvNetFileTable();
        }

        /// <summary>
        /// Picks the processor class from the ProvType field of the Entry table for the given
        /// return id, then refreshes the engine's tables with Loading set. Returns the new
        /// processor, or null when the province value matches no case.
        /// </summary>
        internal TaxProcessor CreateTaxProcessor(bool showAlert, int currentReturnId, bool loadingFile)
        {
            // GetData must return a non-null value here, because ToString is called on it
            // directly.
            string prov = CurrEngMgr.GetData(currentReturnId, TaxFormTags.Entry, TaxFormTags.ProvType).ToString();
            // Loading is held true for the whole build and refresh sequence below and reset just
            // before the return.
            CurrEngMgr.Loading = true;
            TaxProcessor currentProcessor = null;

            // Here are processors for different provinces
            switch (prov)
            {
                // Several spellings map to one class; for example "NL", "NF" and "Newfoundland"
                // all give NewfoundlandTaxProcessor. Matching is case-sensitive, so "on" falls to
                // the default case.
                case "ON":
                case "Ontario":
                    currentProcessor = new OntarioTaxProcessor(CurrEngMgr, currentReturnId);
                    break;
                case "AB":
                case "Alberta":
                    currentProcessor = new AlbertaTaxProcessor(CurrEngMgr, currentReturnId);
                    break;
                case "BC":
                case "British Columbia":
                    currentProcessor = new BCTaxProcessor(CurrEngMgr, currentReturnId);
                    break;
                case "NL":
                case "NF":
                case "Newfoundland":
                    currentProcessor = new NewfoundlandTaxProcessor(CurrEngMgr, currentReturnId);
                    break;
                case "PE":
                case "PEI":
                    currentProcessor = new PEITaxProcessor(CurrEngMgr, currentReturnId);
                    break;
                case "NÉ":
                case "NS":
                    currentProcessor = new NovascotiaTaxProcessor(CurrEngMgr, currentReturnId);
                    break;
                case "NB":
                    currentProcessor = new NewBrunswickTaxProcessor(CurrEngMgr, currentReturnId);
                    break;
                // Quebec is the only processor that receives showAlert.
                case "QC":
                    currentProcessor = new QuebecTaxProcessor(CurrEngMgr, currentReturnId, showAlert);
                    break;
                case "MB":
                    currentProcessor = new ManitobaTaxProcessor(CurrEngMgr, currentReturnId);
                    break;
                case "SK":
                    currentProcessor = new SaskatchewanTaxProcessor(CurrEngMgr, currentReturnId);
                    break;
                case "NT":
                    currentProcessor = new NWTTaxProcessor(CurrEngMgr, currentReturnId);
                    break;
                case "YT":
                    currentProcessor = new YukonTaxProcessor(CurrEngMgr, currentReturnId);
                    break;
                case "NU":
                    currentProcessor = new NunavutTaxProcessor(CurrEngMgr, currentReturnId);
                    break;
                default:
                    // Catches Quebec spellings not listed as cases: any value that starts with
                    // "QUE" and ends with "BEC", such as "QUEBEC" or "QUÉBEC".
                    if (prov.StartsWith("QUE") && prov.EndsWith("BEC"))
                    {
                        currentProcessor = new QuebecTaxProcessor(CurrEngMgr, currentReturnId, showAlert);
                    }
                    else
                    {
                        // For any other value, including an empty string, a corrupt-file error is
                        // reported and currentProcessor stays null.
                        string errorMessage = "Cannot instantiate tax processor for a province: ";
                        if (!string.IsNullOrEmpty(prov)) errorMessage += "[" + prov + "]";
                        else errorMessage += "(no 'Type' was given)";
                        mMgrInterface.ReportError("File is corrupt. " + errorMessage, "File is corrupt.", TaxEngineSeverity.ERROR);
                    }
                    break;      
            }

            // Input fields are cleared only when the caller says a file is being loaded.
            if (loadingFile)
            {
                currentProcessor.ClearInputFields();
            }
            // The refreshes that follow run in a fixed order: ADDR, then the whole return, then
            // MIN, then the optional T1131 field, with Entry last.
            TaxApplication.MV(CurrEngMgr);
            CurrEngMgr.RefreshTable(TaxFormTags.ADDR);

            CurrEngMgr.RefreshReturn();

            CurrEngMgr.RefreshTable(TaxFormTags.MIN);
            // The AgeRetGrantBC refresh runs only when its stored value is greater than zero; zero
            // or negative amounts skip it.
            if (CurrEngMgr.GetValue(TaxFormTags.T1131, TaxFormTags.AgeRetGrantBC) > 0)
                CurrEngMgr.RefreshTable(TaxFormTags.T1131, TaxFormTags.AgeRetGrantBC);

            // Forms Refresh on opening the file
            CurrEngMgr.RefreshTable(TaxFormTags.Entry);

            // Loading is cleared only after the Entry refresh has finished.
            CurrEngMgr.Loading = false;
            return currentProcessor;
        }

        /// <summary>
        /// Open the database tax file.
        /// </summary>
        /// <param name="fname">db file name</param>
        /// <returns></returns>

        public bool OpenFile(string fname)
        {
            // A missing path is reported and returns false before LoadedFiles is created or
            // checked.
            if (!File.Exists(fname))
            {
                mMgrInterface.SetCursor(false);
                mMgrInterface.ReportError(ZenleRex.TaxEngine.Resources.GetString("$STR_OPEN_FILE_ERR") + fname, ZenleRex.TaxEngine.Resources.GetString("$STR_FILE_NOT_EXIST") + fname, TaxEngineSeverity.ERROR);
                return false;
            }

            // LoadedFiles is created lazily. The loop makes a second open of the same path return
            // false without any message. The comparison is exact and case-sensitive, so a path
            // that differs only in letter case is not matched.
            if (LoadedFiles == null) LoadedFiles = new StringCollection();

            foreach (String name in LoadedFiles)
                if (name.Equals(fname))
                {
                    return false;
                }

            //reset cached form list in case we have a new tax year
            ZenleRexFedForms.ClearFormsCache();
            // passwd stays empty for unencrypted files, and its final value is stored as the
            // engine's Password after loading.
            string passwd = "";
            bool createOperation = true;

            // This outer try has only a finally block, which turns the cursor off on every exit
            // path, including the early returns.
            try
            {
                mMgrInterface.SetCursor(true);

                if (fname != null)
                {
                    try
                    {
                        int sin = CurrEngMgr.SIN;
                        int currentID = CurrentReturnId;

                        if (createOperation)
                        {
                            // isEncrypted starts true and is cleared by each successful Open. If
                            // the retry loop below ends with it still true, the file is opened
                            // once more with passwd.
                            bool isEncrypted = true;
                            SQLiteDbDriver driver = new SQLiteDbDriver(fname);
                            string productType = "";

                            try
                            {
                                // The first attempt opens without a password; success means the
                                // file is readable as is, and its ProductType is kept.
                                driver.Open();
                                isEncrypted = false;
                                productType = driver.ProductType;
                                // Enterprise hosts without DB services accept three schema
                                // versions, tried newest first: Enterprise4, then Enterprise3,
                                // then Enterprise. Only the last failure reaches the catch below.
                                // Every other host must match Enterprise4.
                                if (mMgrInterface.Enterprise && !mMgrInterface.DBServicesEnabled)
                                {
                                    // first, try SEls.4
                                    try
                                    {
                                        SchemaVersion.VersionCheck(driver, ProductVersionType.Enterprise4);
                                    }
                                    catch
                                    {
                                        try
                                        {
                                            SchemaVersion.VersionCheck(driver, ProductVersionType.Enterprise3);
                                        }
                                        catch
                                        {
                                            SchemaVersion.VersionCheck(driver, ProductVersionType.Enterprise);
                                        }
                                    }
                                }
                                else
                                    SchemaVersion.VersionCheck(driver, ProductVersionType.Enterprise4);
                            }
                            catch (Exception x)
                            {
                                // Before a failure is treated as a password problem, files named
                                // as backups from another production year, or with the
                                // $STR_BACKUP_FILE_GREYNAME_EXT ending, are refused outright with
                                // their own message.
                                bool createBackup = false;
                                // The postfix is the last two characters of the constant's string
                                // form, "20", and it is joined to each backup-extension resource.
                                // fname is lowercased before EndsWith, so only lowercase resource
                                // text can match.
                                string backupPostfix = string.Format("{0}", Convert.ToString(2020).Substring(2));
                                if (fname.ToLower().EndsWith(backupPostfix + Resources.GetString("$STR_BACKUP_FILE_SVLS")) || fname.ToLower().EndsWith(backupPostfix + Resources.GetString("$STR_BACKUP_FILE_SVLS_SHORT")))
                                {
                                    mMgrInterface.SetCursor(false);

                                    mMgrInterface.ReportError("Attached file is from ZenleRex " + 2020.ToString() + " production year system. Select file to be open from ZenleRex " + 2020.ToString() + ".", "Can't open backup file, which is from ZenleRex " + 2020.ToString() + " production year system. Select file to be open from ZenleRex " + 2020.ToString() + ".", TaxEngineSeverity.ERROR);
                                    return false;
                                }
                                else if (fname.ToLower().EndsWith(Resources.GetString("$STR_BACKUP_FILE_GREYNAME_EXT")))
                                {
                                    mMgrInterface.ReportError(Resources.GetString("$STR_CANNOT_USE_GREYNAME_FILE_TITLE"), Resources.GetString("$STR_CANNOT_USE_GREYNAME_FILE"), TaxEngineSeverity.ERROR);
                                    return false;
                                }
                                string strEx = x.Message;

                                if (!createBackup)
                                {
                                    // The exception is rethrown to the outer handler unless the
                                    // plain open itself failed with SQLite's "file is encrypted or
                                    // is not a database" message. As a result, a readable file
                                    // that fails the schema check is reported as an open error,
                                    // not sent to a password prompt.
                                    if ((!isEncrypted || !strEx.Equals("file is encrypted or is not a database"))) throw;
                                }

                                // newPassWd carries the prompt text and newFilename the suggested
                                // backup into the next GetPassword call. Both start empty for the
                                // first prompt.
                                string newPassWd = "";
                                string newFilename = "";

                                // strEx is cleared at the top of each pass. A successful open
                                // continues with strEx empty and ends the loop. A failure with the
                                // encryption message loops again, and any other message ends it
                                // with isEncrypted still true.
                                while (strEx.Equals("file is encrypted or is not a database"))
                                {
                                    strEx = "";
                                    // Hosts without their own prompt supply the password up front
                                    // through mMgrInterface.Password; a null or empty one ends the
                                    // open with false.
                                    if (!mMgrInterface.SupportsGetPassword)//can use different window for password    
                                    {
                                        if (mMgrInterface.Password == "" || mMgrInterface.Password == null) return false;

                                        passwd = mMgrInterface.Password;

                                        // OpeningBackupFile decides which path the supplied
                                        // password is tried on: the original file, or the file
                                        // plus the backup extension.
                                        if (!mMgrInterface.OpeningBackupFile)
                                        {
                                            try
                                            {
                                                driver = new SQLiteDbDriver(fname, passwd);
                                                driver.Open();
                                                isEncrypted = false;
                                                productType = driver.ProductType;
                                                continue;
                                            }
                                            catch (Exception ex1)
                                            {
                                                strEx = ex1.Message;
                                                // If the password fails and a backup exists,
                                                // OpeningBackupFile is left set and false is
                                                // returned, so a later OpenFile call takes the
                                                // backup branch. With no backup the loop is left,
                                                // and the retry below throws into the outer handler.
                                                if (File.Exists(fname + Resources.GetString("$STR_BACKUP_FILE_EXT")))
                                                {
                                                    mMgrInterface.OpeningBackupFile = true;
                                                    return false;
                                                }
                                                break;
                                            }
                                        }
                                        else if (mMgrInterface.OpeningBackupFile)
                                        {
                                            string filePath = fname + Resources.GetString("$STR_BACKUP_FILE_EXT");
                                            try
                                            {
                                                // The backup path gets a single attempt: a failure
                                                // returns false without a message from here.
                                                driver = new SQLiteDbDriver(filePath, passwd);
                                                driver.Open();
                                                isEncrypted = false;
                                                productType = driver.ProductType;
                                                continue;
                                            }
                                            catch (Exception ex1)
                                            {
                                                strEx = ex1.Message;
                                                return false;
                                            }
                                        }
                                    }
                                    else//can use Mac window for password 
                                    {
                                        try
                                        {
                                            int choices;
                                            // GetPassword returns the typed password and reports
                                            // the user's choice in choices. A value of 0 cancels,
                                            // 2 switches fname to the backup path offered in
                                            // newFilename, and any other value retries the current
                                            // file.
                                            passwd = mMgrInterface.GetPassword(newPassWd, newFilename, out choices);

                                            if (choices == 0)//cancel 
                                            {
                                                return false;
                                            }
                                            else if (choices == 2)//use backup file 
                                            {
                                                // Because fname changes here, the later FileName,
                                                // title, history entry, LoadedFiles entry and backup
                                                // copy all use the backup path.
                                                fname = newFilename;
                                            }

                                            driver = new SQLiteDbDriver(fname, passwd);
                                            driver.Open();
                                            isEncrypted = false;
                                            productType = driver.ProductType;
                                            continue;
                                        }
                                        catch (Exception ex1)
                                        {
                                            strEx = ex1.Message;
                                            // On failure the next prompt shows an invalid-password
                                            // message in the current form language. When fname
                                            // plus the backup extension exists, the message also
                                            // mentions the backup and newFilename is set to it,
                                            // ready for choices == 2.
                                            if (TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH)
                                                newPassWd = "Invalid Password, Please re-enter. ";
                                            else
                                                newPassWd = "Mot de passe invalide. Veuillez réessayer.";

                                            string backupfname = fname + Resources.GetString("$STR_BACKUP_FILE_EXT");

                                            if (File.Exists(backupfname))
                                            {
                                                if (TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH)
                                                    newPassWd += "A backup file was found. ";
                                                else
                                                    newPassWd += "Un fichier de sauvegarde a été trouvé. ";

                                                newFilename = backupfname;
                                            }
                                        }
                                    }
                                }
                            }

                            //will be executed only if we have database 
                            if (isEncrypted)
                            {
                                // Reached when the loop ends with isEncrypted still true. With a
                                // wrong passwd this open throws into the outer catch, and only
                                // Enterprise4 is accepted on this path.
                                driver = new SQLiteDbDriver(fname, passwd);
                                driver.Open();
                                SchemaVersion.VersionCheck(driver, ProductVersionType.Enterprise4);
                                isEncrypted = false;
                                productType = driver.ProductType;
                            }

                            // users[0] is treated as the file owner for everything that follows;
                            // an empty list is reported as a corrupt file.
                            List<UserId> users = driver.ListUsers(null);
                            if (users.Count == 0)
                            {
                                throw new Exception(TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH ? "Tax file is corrupted, please contact support." : "Tax file is corrupted, please contact support (in French).");
                            }

                            // The file is refused if the explorer already holds a return for the
                            // owner's SIN; this driver is closed before returning.
                            if (mMgrInterface.TaxFileExplorer != null)
                                if (mMgrInterface.TaxFileExplorer.SinExists(users[0].SIN))
                                {
                                    mMgrInterface.SetCursor(false);
                                    CurrEngMgr.ReportError(TaxEngineSeverity.ERROR, MSGID.RETURN_ALREADY_OPEN);
                                    driver.Close();
                                    return false;
                                }

                            // Load returns the loaded return's id; the Activate call that follows
                            // makes the owner's engine current, so the CurrEngMgr reads below
                            // target it.
                            CurrentReturnId = TaxApplication.Load(driver, users[0]);

                            // Activate current processor

                            int i = TaxApplication.Activate(users[0].SIN);

                            // Load main return data -- get it from the engine

                            this.CurrEngMgr.Password = passwd;
                            CurrEngMgr.Loading = true;
                            // The link state is read from the Entry table; the spouse is found
                            // among the file's users by the SpouseSIN value.
                            string strLinked = CurrEngMgr.GetString(TaxFormTags.Entry, TaxFormTags.Linked);
                            this.CurrEngMgr.ProductType = productType;
                            // Process the second tax return if is linked 
                            if (strLinked.Equals("Unlinked"))
                            {
                                //Restore unlinked returns
                                int SINLinked = Convert.ToInt32(CurrEngMgr.GetData(TaxFormTags.Entry, TaxFormTags.SpouseSIN));
                                // This block runs only when Linked reads "Unlinked". The search
                                // stops at the first user whose SIN equals SpouseSIN.
                                UserId spouseUser = null;
                                foreach (UserId user in users)
                                {
                                    if (user.SIN == SINLinked)
                                    {
                                        spouseUser = user;
                                        break;
                                    }
                                }

                                if (spouseUser != null)
                                {
                                    // The spouse is loaded from the same driver and given the same
                                    // password, and the two engines are linked to each other's
                                    // SIN.
                                    TaxEngineManager linkedManager = TaxApplication.EngineForId(TaxApplication.Load(driver, spouseUser));
                                    linkedManager.Loading = true;
                                    linkedManager.Password = passwd;
                                    linkedManager.LinkReturns(CurrEngMgr.SIN);
                                    CurrEngMgr.LinkReturns(spouseUser.SIN);
                                    CurrEngMgr.ProductType = productType;
                                }
                                else
                                {
                                    // With no matching user, the link is dropped: Linked is
                                    // written back, IsLinkedReturns is cleared and the user is
                                    // told.
                                    this.CurrEngMgr.SetData(TaxFormTags.Entry, TaxFormTags.Linked, "Unlinked");
                                    CurrEngMgr.IsLinkedReturns = false;

                                    this.mMgrInterface.ReportError(ZenleRex.TaxEngine.Resources.GetString("$STR_UNLINKED_RETURNS_TITLE"), ZenleRex.TaxEngine.Resources.GetString("$STR_UNLINKED_RETURNS_MESSAGE"), TaxEngineSeverity.ERROR);
                                }
                            }
                        }

                        // The duplicate check is repeated after loading, using the FlagSIN value
                        // and, for linked returns, the spouse's SIN as well. A spouseSIN of -1
                        // means there is no spouse to check.
                        int currentSIN = Convert.ToInt32(this.CurrEngMgr.GetData(TaxFormTags.Entry, TaxFormTags.FlagSIN));
                        int spouseSIN = -1;
                        if (this.CurrEngMgr.IsLinkedReturns) {
                            spouseSIN = Convert.ToInt32(CurrEngMgr.GetData(TaxFormTags.Entry, TaxFormTags.SpouseSIN));
                        }

                        if (mMgrInterface.TaxFileExplorer != null)
                            if (mMgrInterface.TaxFileExplorer.SinExists(currentSIN) || (spouseSIN != -1 && mMgrInterface.TaxFileExplorer.SinExists(spouseSIN)))
                            {
                                // On a duplicate, the host is pointed at the return already open
                                // and the newly loaded engines are closed. The database itself is
                                // closed only when the host is not an Enterprise one with DB
                                // services enabled.
                                mMgrInterface.SetCursor(false);
                                CurrEngMgr.ReportError(TaxEngineSeverity.ERROR, MSGID.RETURN_ALREADY_OPEN);
                                this.mMgrInterface.ReturnSelected(currentSIN, this.taxProcessor);
                                if (!this.mMgrInterface.Enterprise || !this.mMgrInterface.DBServicesEnabled)
                                    CurrEngMgr.CloseDb();
                                CurrEngMgr.Close();

                                if (spouseSIN != -1) TaxApplication.Engine(spouseSIN).Close();

                                return false;
                            }
                    }
                    catch (Exception ex)
                    {
                        // Any failure while opening or loading ends here and returns false. The
                        // message is chosen first by the file extension, then by the text of the
                        // exception.
                        mMgrInterface.SetCursor(false);
                        // A name ending in ".MIN", in any letter case, gets the outdated-file
                        // message whatever the exception was.
                        if (fname.Substring(fname.Length - 4).ToUpper().Equals(".MIN"))
                        {
                            mMgrInterface.ReportError(ZenleRex.TaxEngine.Resources.GetString("$STR_OUTDATED_ONTARIO"), ZenleRex.TaxEngine.Resources.GetString("$STR_OUTDATED_MESSAGE"), TaxEngineSeverity.ERROR);
                        }
                        else if (ex.Message.Contains("no such table"))
                        {
                            // NoSuchTableError and NoSuchColumnError add a sentence in the current
                            // form language after the file name.
                            mMgrInterface.ReportError(ZenleRex.TaxEngine.Resources.GetString("$STR_OPENFILE_ERR") + fname + TaxReturnsMgr.NoSuchTableError(ex), ZenleRex.TaxEngine.Resources.GetString("$STR_OPENFILE_ERR") + fname + TaxReturnsMgr.NoSuchTableError(ex), TaxEngineSeverity.ERROR);
                        }
                        else if (ex.Message.Contains("no such column") || ex.Message.Contains("error converting data type"))
                        {
                            mMgrInterface.ReportError(ZenleRex.TaxEngine.Resources.GetString("$STR_OPENFILE_ERR") + fname + TaxReturnsMgr.NoSuchColumnError(ex), ZenleRex.TaxEngine.Resources.GetString("$STR_OPENFILE_ERR") + fname + TaxReturnsMgr.NoSuchColumnError(ex), TaxEngineSeverity.ERROR);
                        }
                        else
                        {
                            mMgrInterface.ReportError(ZenleRex.TaxEngine.Resources.GetString("$STR_OPENFILE_ERR") + fname + ", exception: " + ex.Message + ". SVLS version: " + System.Environment.Version, ZenleRex.TaxEngine.Resources.GetString("$STR_OPENFILE_ERR") + fname + " , exception: " + ex.Message, TaxEngineSeverity.ERROR);
                        }
                        return false;
                    }
                    finally
                    {
                        mMgrInterface.SetCursor(false);
                    }

                    // Reached only after a successful load. FileName is what BackUpFile copies and
                    // what the title and history show.
                    FileName = fname;

                    //Create a return Explorer
                    mMgrInterface.CreateReturnUI();
                    // Read while the owner's engine is active, so this is the owner's name; it is
                    // reused for the owner's explorer entry after the spouse has been handled.
                    string fullNameFirst = CurrEngMgr.GetData(TaxFormTags.Entry, TaxFormTags.FirstName) + " " + CurrEngMgr.GetData(TaxFormTags.Entry, TaxFormTags.LastName);
                    string firstName = ZenleRex.TaxEngine.Resources.GetString("$STR_RETURNS_LIST_NAME");

                    mMgrInterface.SetTitle(firstName + " " + fullNameFirst + ": " + FileName);

                    CurrEngMgr.AddFileToHistory(FileName);


                    // firstSIN records the owner so the code can switch back after building the
                    // spouse's processor.
                    int firstSIN = Convert.ToInt32(CurrEngMgr.GetData(TaxFormTags.Entry, TaxFormTags.FlagSIN));
                    if (CurrEngMgr.IsLinkedReturns)
                    {
                        //load linked return 
                        int linkedID = CurrEngMgr.SpouseReturnId;

                        // The spouse's name and SIN are read by return id, without switching
                        // engines.
                        string fullNameSecond = CurrEngMgr.GetData(linkedID, TaxFormTags.Entry, TaxFormTags.FirstName) + " " + CurrEngMgr.GetData(linkedID, TaxFormTags.Entry, TaxFormTags.LastName);
                        int secondSIN = Convert.ToInt32(CurrEngMgr.GetData(linkedID, TaxFormTags.Entry, TaxFormTags.FlagSIN));

                        //current ID is now second user
                        CurrentReturnId = CurrEngMgr.Activate(secondSIN);

                        // After the Activate above, CurrEngMgr is the spouse's engine, so this
                        // compares the spouse's SpouseSIN with the owner's SIN and rewrites it
                        // when they differ.
                        if (Convert.ToInt32(CurrEngMgr.GetData(TaxFormTags.Entry, TaxFormTags.SpouseSIN)) != firstSIN)
                        {
                            // ensure that first user's DB has correct link
                            CurrEngMgr.SetData(TaxFormTags.Entry, TaxFormTags.SpouseSIN, firstSIN);
                        }

                        // Create a new tax processor 
                        this.CreateTaxProcessor(false, false);

                        // The spouse is registered with the processor just built for
                        // CurrentReturnId, which is the spouse's; taxProcessor is replaced by the
                        // owner's processor right after.
                        if (mMgrInterface.TaxFileExplorer != null)
                            mMgrInterface.TaxFileExplorer.AddReturn(fullNameSecond, secondSIN, taxProcessor);
                    }

                    //Back to File Owner user
                    CurrentReturnId = CurrEngMgr.Activate(firstSIN);

                    // The owner's processor is built last, so taxProcessor ends up as the owner's;
                    // CreateReturnUI is then called again so the page is built with it.
                    CreateTaxProcessor(false, false);
                    mMgrInterface.CreateReturnUI(); //Create the main tax return page


                    // firstSIN is re-read from the engine's SIN for the explorer link. The two
                    // Activate calls switch to the spouse and back, leaving the owner active.
                    if (CurrEngMgr.IsLinkedReturns)
                    {
                        //link returns in explorer
                        firstSIN = CurrEngMgr.SIN;

                        if (mMgrInterface.TaxFileExplorer != null)
                            this.mMgrInterface.TaxFileExplorer.LinkReturn(CurrEngMgr.ReturnName, fullNameFirst, firstSIN, taxProcessor);

                        int j = TaxApplication.Activate(Convert.ToInt32(CurrEngMgr.GetData(TaxFormTags.Entry, TaxFormTags.SpouseSIN)));
                        int k = TaxApplication.Activate(firstSIN);
                    }
                    else if (mMgrInterface.TaxFileExplorer != null)
                    {
                        mMgrInterface.TaxFileExplorer.AddReturn(fullNameFirst, firstSIN, taxProcessor);
                    }
                    
                    // ReturnLoaded(false) marks a return loaded from a file, where NewReturn
                    // passes true. The backup runs without alerts, so a failed copy does not stop
                    // the open.
                    mMgrInterface.ReturnLoaded(false);
                    BackUpFile(false);
                }
                //success, add file name to the collection
                int index = LoadedFiles.Add(fname);

                // The path was added to LoadedFiles only after every step above succeeded, so a
                // failed open can be retried with the same name.
                this.mMgrInterface.InitT183();
                    
                return true;
            }

            finally
            {
                mMgrInterface.SetCursor(false);
            }
        }
        /// <summary>
		/// callback for backup retrival, used for password pupup
		/// </summary>

		public bool OpenFile(DbDriverInterface driver, UserId user)
        {
            // Loads one user from a driver the caller has already opened and still owns. There is
            // no file check, password handling, backup or LoadedFiles bookkeeping. Only an
            // ArgumentException is caught and turned into false; any other exception passes to the
            // caller after the cursor is reset.
            try
            {
                mMgrInterface.SetCursor(true);

                // The return is refused if the explorer already holds this user's SIN.
                if (mMgrInterface.TaxFileExplorer != null)
                    if (mMgrInterface.TaxFileExplorer.SinExists(user.SIN))
                    {
                        mMgrInterface.SetCursor(false);
                        CurrEngMgr.ReportError(TaxEngineSeverity.ERROR, MSGID.RETURN_ALREADY_OPEN);
                        return false;
                    }


                //reset cached form list in case we have a new tax year
                ZenleRexFedForms.ClearFormsCache();

                // CurrentReturnId is set from Load, and the owner's engine is fetched by SIN
                // rather than through CurrEngMgr, because Activate runs only after linking.
                CurrentReturnId = TaxApplication.Load(driver, user);

                // Process the second tax return if is linked
                TaxEngineManager firstEngine = TaxApplication.Engine(user.SIN);
                // As in OpenFile(string), the link is restored only when Linked reads "Unlinked",
                // but here the users are listed again from the driver to find the spouse.
                if (firstEngine.GetString(TaxFormTags.Entry, TaxFormTags.Linked).Equals("Unlinked"))
                {
                    //Restore unlinked returns
                    int linkedSIN = Convert.ToInt32(firstEngine.GetData(TaxFormTags.Entry, TaxFormTags.SpouseSIN));
                    UserId spouseUser = null;
                    foreach (UserId otherUser in driver.ListUsers(null))
                    {
                        if (otherUser.SIN == linkedSIN)
                        {
                            spouseUser = otherUser;
                            break;
                        }
                    }

                    if (spouseUser != null)
                    {
                        // Both engines are linked to each other's SIN; no password or product type
                        // is set on this path.
                        TaxEngineManager linkedManager = TaxApplication.EngineForId(TaxApplication.Load(driver, spouseUser));
                        linkedManager.LinkReturns(firstEngine.SIN);
                        firstEngine.LinkReturns(linkedManager.SIN);
                    }
                    else
                    {
                        // With no matching user, the link flag is cleared and Linked is written
                        // back without telling the user.
                        firstEngine.IsLinkedReturns = false;
                        firstEngine.SetData(TaxFormTags.Entry, TaxFormTags.Linked, "Unlinked");
                    }
                }

                // Makes the owner's engine current so the title and SIN reads below target the
                // owner.
                int i = TaxApplication.Activate(user.SIN);

                mMgrInterface.CreateReturnUI();

                //Set the window title

                string fullNameFirst = CurrEngMgr.GetData(TaxFormTags.Entry, TaxFormTags.FirstName) + " " + CurrEngMgr.GetData(TaxFormTags.Entry, TaxFormTags.LastName);

                // Unlike OpenFile(string), no file name is added to the title.
                mMgrInterface.SetTitle(ZenleRex.TaxEngine.Resources.GetString("$STR_RETURNS_LIST_NAME") + fullNameFirst);

                int firstSIN = Convert.ToInt32(CurrEngMgr.GetData(TaxFormTags.Entry, TaxFormTags.FlagSIN));
                if (CurrEngMgr.IsLinkedReturns)
                {
                    //load linked return
                    int linkedID = CurrEngMgr.SpouseReturnId;
                    // A SpouseReturnId of -1 means the linked return is missing, so the link flag
                    // is cleared instead of a second processor being built.
                    if (linkedID != -1)
                    {
                        string fullNameSecond = CurrEngMgr.GetData(linkedID, TaxFormTags.Entry, TaxFormTags.FirstName) + " " + CurrEngMgr.GetData(linkedID, TaxFormTags.Entry, TaxFormTags.LastName);
                        int secondSIN = Convert.ToInt32(CurrEngMgr.GetData(linkedID, TaxFormTags.Entry, TaxFormTags.FlagSIN));

                        //stay on second id for now
                        CurrentReturnId = CurrEngMgr.Activate(secondSIN);

                        // The spouse's engine is active here, so the spouse's SpouseSIN is
                        // corrected to point at the owner.
                        if (Convert.ToInt32(CurrEngMgr.GetData(TaxFormTags.Entry, TaxFormTags.SpouseSIN)) != firstSIN)
                        {
                            CurrEngMgr.SetData(TaxFormTags.Entry, TaxFormTags.SpouseSIN, firstSIN);
                        }


                        CreateTaxProcessor(false, false);

                        if (mMgrInterface.TaxFileExplorer != null)
                            mMgrInterface.TaxFileExplorer.AddReturn(fullNameSecond, secondSIN, taxProcessor);

                        // NewReturn is cleared on the spouse's processor here and on the owner's
                        // processor further down.
                        taxProcessor.NewReturn = false;
                    }
                    else
                    {
                        CurrEngMgr.IsLinkedReturns = false;
                    }
                }

                //Back to File Owner user
                CurrentReturnId = this.CurrEngMgr.Activate(firstSIN);

                // The owner's processor is built last, so taxProcessor refers to it after this
                // point.
                CreateTaxProcessor(false, false);

                if (CurrEngMgr.IsLinkedReturns)
                {
                    //link returns in explorer
                    firstSIN = CurrEngMgr.SIN;

                    if (mMgrInterface.TaxFileExplorer != null)
                        this.mMgrInterface.TaxFileExplorer.LinkReturn(CurrEngMgr.ReturnName, fullNameFirst, firstSIN, taxProcessor);

                    // Switches to the spouse and back, leaving the owner active.
                    int j = TaxApplication.Activate(Convert.ToInt32(CurrEngMgr.GetData(TaxFormTags.Entry, TaxFormTags.SpouseSIN)));
                    int k = TaxApplication.Activate(firstSIN);
                }
                else if (mMgrInterface.TaxFileExplorer != null)
                {
                    mMgrInterface.TaxFileExplorer.AddReturn(fullNameFirst, firstSIN, taxProcessor);
                }
                taxProcessor.NewReturn = false;

                return true;
            }
            catch (ArgumentException)
            {
            }
            finally
            {
                mMgrInterface.SetCursor(false);
            }

            // Reached only after an ArgumentException.
            return false;
        }

        /// <summary>
        /// Builds the text that OpenFile adds after the file name: a period, a new line, then a
        /// sentence in the current form language ending with the exception message.
        /// </summary>
        internal static string NoSuchTableError(Exception e)
        {
            if (TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH)
                return "." + Environment.NewLine + "One of the database's tables was not found. Exception message: " + e.Message;
            else
                return "." + Environment.NewLine + "Une des tables du dossier ne fut pas trouvée. Message de l'exception: " + e.Message;
        }

        /// <summary>
        /// Same format as NoSuchTableError; OpenFile uses it for missing-column and data-type
        /// conversion errors.
        /// </summary>
        internal static string NoSuchColumnError(Exception e)
        {
            if (TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH)
                return "." + Environment.NewLine + "Database column was not found or contails incorrect data. Exception message: " + e.Message;
            else
                return "." + Environment.NewLine + "Une colonne réquise du dossier n'a pas été trouvée ou contient des données invalides. Message de l'exception: " + e.Message;
        }

        /// <summary>
        /// Builds processors, explorer entries, title and forgiveness amounts for the return the
        /// current engine already holds, without opening any file. It does nothing unless the first
        /// name, the last name and a non-zero FlagSIN are all present.
        /// </summary>
        public void NewReturn()
        {
            // currID holds the FlagSIN value, not a return id; it is used both for Activate and as
            // the spouse link.
            int currID = Convert.ToInt32(CurrEngMgr.GetData(TaxFormTags.Entry, TaxFormTags.FlagSIN));
            if (CurrEngMgr.GetData(TaxFormTags.Entry, TaxFormTags.FirstName).ToString().Length == 0 ||
                CurrEngMgr.GetData(TaxFormTags.Entry, TaxFormTags.LastName).ToString().Length == 0 || currID == 0)
                return;

            try
            {
                ZenleRexFedForms.ClearFormsCache();
                mMgrInterface.SetCursor(true);
                // Here CreateReturnUI runs before any processor has been built.
                mMgrInterface.CreateReturnUI();
                // forgApplied receives the spouse's PrevForgivenessLine2 value before the switch
                // back to the owner, and stays 0 when no spouse return is processed.
                double forgApplied = 0;
                if (CurrEngMgr.IsLinkedReturns)
                {
                    // Second return... if any... will be processed right after.
                    // Security id added below to prevent crash on inconsistent data in DB
                    int linkID = CurrEngMgr.SpouseReturnId;
                    if (linkID != -1)
                    {
                        string secondaryName = CurrEngMgr.GetData(linkID, TaxFormTags.Entry, TaxFormTags.FirstName) + " " + CurrEngMgr.GetData(linkID, TaxFormTags.Entry, TaxFormTags.LastName);
                        int secondID = Convert.ToInt32(CurrEngMgr.GetData(linkID, TaxFormTags.Entry, TaxFormTags.FlagSIN));

                        int k = CurrEngMgr.Activate(secondID);

                        // The spouse's SpouseSIN is filled in only when it is 0, whereas the
                        // file-open paths overwrite any mismatch.
                        if (Convert.ToInt32(CurrEngMgr.GetData(TaxFormTags.Entry, TaxFormTags.SpouseSIN)) == 0)
                        {
                            CurrEngMgr.SetData(TaxFormTags.Entry, TaxFormTags.SpouseSIN, currID);
                        }

                        // The spouse's processor is built for linkID with alerts on, so
                        // taxProcessor briefly holds the spouse's processor.
                        this.taxProcessor = this.CreateTaxProcessor(true, linkID, false);
                        this.mMgrInterface.TaxFileExplorer.AddReturn(secondaryName, secondID, this.taxProcessor);

                        // The spouse's forgiveness amount is read from the spouse return and
                        // copied to line 28 of the primary return below.
                        forgApplied = this.CurrEngMgr.GetValue(TaxFormTags.ADDR, TaxFormTags.PrevForgivenessLine2);
                        // The spouse's engine is still active, so the credits and the
                        // CurrentVersion stamp go to the spouse's return.
                        this.taxProcessor.ClaimCredits(true);
                        CurrEngMgr.SetData(TaxFormTags.MIN, TaxFormTags.CurrentVersion, TaxFormProcessor.CurrentVersion);
                    }
                    else
                    {
                        // A linked flag with no spouse return id is resolved by unlinking.
                        this.CurrEngMgr.UnlinkReturns();
                    }
                }

                // Switches back to the owner before the forgiveness copy and before the owner's
                // processor is built.
                CurrEngMgr.Activate(currID);

                // Set forgiveness amount to the primary return.  
                if (CurrEngMgr.IsLinkedReturns)
                    CurrEngMgr.SetData(TaxFormTags.Entry, TaxFormTags.PrevForgivenessLine28, forgApplied);

                // The owner's processor is built with alerts on; only QuebecTaxProcessor uses that
                // flag.
                CreateTaxProcessor(true, false);

                string fullName = CurrEngMgr.GetData(TaxFormTags.Entry, TaxFormTags.FirstName) + " " + CurrEngMgr.GetData(TaxFormTags.Entry, TaxFormTags.LastName);
                CurrEngMgr.SetData(TaxFormTags.MIN, TaxFormTags.CurrentVersion, TaxFormProcessor.CurrentVersion);
                // Enterprise hosts show only the list-name resource; others show the fixed prefix
                // followed by the full name.
                mMgrInterface.SetTitle(mMgrInterface.Enterprise ? ZenleRex.TaxEngine.Resources.GetString("$STR_RETURNS_LIST_NAME") : "ZenleRex: " + fullName);

                // A new return has no file, so its history entry is removed, and the spouse's
                // entry too when the returns are linked.
                CurrEngMgr.RemoveFileFromHistory();


                if (CurrEngMgr.IsLinkedReturns)
                {
                    CurrEngMgr.SpouseEngineMgr.RemoveFileFromHistory();
                    this.mMgrInterface.TaxFileExplorer.LinkReturn(CurrEngMgr.ReturnName, fullName, currID, taxProcessor);
                }
                else
                {
                    //add a new (and only)item in the explorer
                    this.mMgrInterface.TaxFileExplorer.AddReturn(fullName, currID, taxProcessor);
                }

                // Provincial credits are claimed here only when the owner's processor reports
                // IsMaried as false.
                if (!taxProcessor.IsMaried)
                    taxProcessor.ClaimProvincialCredits(true);

                // ReturnLoaded(true) marks a new return, where the file-open path passes false.
                this.mMgrInterface.ReturnLoaded(true);

                // Set forgiveness for other return
                if (CurrEngMgr.IsLinkedReturns)
                {
                    double pqForgiveness = CurrEngMgr.GetValue(TaxFormTags.ADDR, TaxFormTags.PrevForgivenessLine2);
                    CurrEngMgr.SetData(CurrEngMgr.SpouseReturnId, TaxFormTags.Entry, TaxFormTags.PrevForgivenessLine28, pqForgiveness);

                    if (pqForgiveness > forgApplied)
                        this.taxProcessor.ClaimCredits(true);
                }

                // T183 is refreshed only when either multi-value field is positive; InitT183 runs
                // in every case.
                if (CurrEngMgr.GetMultiValue(TaxFormTags.T183, TaxFormTags.T183COST) > 0 || CurrEngMgr.GetMultiValue(TaxFormTags.T183, TaxFormTags.T183SOP) > 0)
                    CurrEngMgr.RefreshTable(TaxFormTags.T183);

                mMgrInterface.InitT183();
            }
            finally
            {
                // The cursor is reset even when an exception leaves the method; nothing is caught
                // here, so exceptions reach the caller.
                mMgrInterface.SetCursor(false);
            }
        }
    }
}
