namespace A
{
    using ZenleRex;
    using ZenleRex.TaxEngine;

    /// <summary>
    /// OHX.BQ, which ReturnInterview calls to take a return's values from an earlier return file: 005 cannot
    /// read return files, so this hands on to 004's file driver.
    /// </summary>
    internal static class TaxEngineManagerFile
    {
        /// <summary>Loads the first return of the file into the engine and recalculates it.</summary>
        internal static void BQ(this TaxEngineManager engine, string fileName, string password)
        {
            SQLiteDbDriver driver = new SQLiteDbDriver(fileName, password);
            driver.Open();
            try
            {
                foreach (UserId user in driver.ListUsers(null))
                {
                    driver.Load(user, engine.Data);
                    break;
                }
            }
            finally
            {
                driver.Close();
            }
            engine.RefreshReturn();
        }
    }
}
