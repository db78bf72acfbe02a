using System.Data;
using System.Linq;
using NativeDatabase;
using System;
using System.Xml.XPath;
using NetfileEfileHandler;
using EfilingXMLLibrary;

namespace ZenleRex.TaxEngine
{
    public abstract partial class TaxFormProcessor : NetfileEfileHandlerInterface
    {
        // Returns true when the disaster box is checked and a city or county (or both) is given
        private bool CheckDisasterAreaForTaxpayer(string primaryKey, string secondaryKey)
        {
            if (!IsChecked(engMgr.DataCache.T1135, primaryKey + "CalIsDisaster"))
                return false;

            // Both values come from the same sheet; only the key prefix and suffix tell taxpayer
            // from spouse or column.
            string primaryCity = GetString("20121108", primaryKey + "CalDestrictCity" + secondaryKey);
            string secondaryCity = GetString("20121108", primaryKey + "CalDistrictCounty" + secondaryKey);

            // Either field alone is enough; only when both are empty does the check fail.
            if (primaryCity.Length == 0 && secondaryCity.Length == 0)

                return false;

            return true;
        }

        // Checks the 4 dependent columns: a column with a dependent needs both city and county,
        // and when the disaster box is not checked an empty column must not hold a city or county
        private bool CheckDisasterAreaForDependents(string sheetName)
        {
            int MaxRow;

            if (sheetName.Equals(CA540Constants.FormIDs.Schedule3531Name))
                MaxRow = 5;
            else if (sheetName.Equals(CA540Constants.FormIDs.Schedule3532Name))
                MaxRow = 7;
            else
                MaxRow = 6;

            int MaxCol = 4;
            bool hasData = IsChecked(engMgr.DataCache.T1135, sheetName + "CalIsDisaster");

            for (int i = 1; i <= MaxCol; i++)
            {

                bool hasTable = false;

                // Dependent name rows start at 3; the last row is 5 on Schedule3531, 7 on
                // Schedule3532 and 6 on any other sheet.
                for (int j = 3; j <= MaxRow; j++)
                {

                    string subfix = string.Format("CalNameOfDependent{0}{1}", j, i);
                    // A dependent cell counts as filled only when its value truncates to a nonzero
                    // int, so a value between -1 and 1 reads as empty.
                    if (((int)(this.GetValue(engMgr.DataCache.T1135, sheetName + subfix))) != 0)
                    {

                        hasTable = true;
                        break;

                    }

                }

                // The city key is spelled "Destrict" while the county key is "District"; the
                // lookups depend on these exact spellings.
                string dCity = GetString("20121108", sheetName + "CalDestrictCity" + System.Convert.ToString(i));
                string dCounty = GetString("20121108", sheetName + "CalDistrictCounty" + System.Convert.ToString(i));

                // A column with a dependent needs both city and county, unlike the taxpayer check,
                // which accepts either one.
                if (hasTable)
                {

                    if (dCity.Length == 0 || dCounty.Length == 0)

                        return false;

                }

                else if (!hasData)
                {

                    if (dCity.Length != 0 || dCounty.Length != 0)

                        return false;

                }


            }

            return true;
        }

        // Checks the county of each of the 4 dependent columns; the first invalid value is returned
        private bool CheckDisasterCountyForDependents(string sheetName, out string invalidCounty, bool strictCheck = true)
        {
            invalidCounty = "";

            // Every one of the 4 columns is checked, including ones without a dependent, so an
            // empty county must pass IsValidDisasterCounty for the whole check to pass.
            for (int i = 1; i <= 4; i++)
            {
                string county = GetString("20121108", sheetName + "CalDistrictCounty" + System.Convert.ToString(i));

                if (!IsValidDisasterCounty(county, strictCheck))
                {
                    // Only the first invalid county is reported; later columns are not examined.
                    invalidCounty = county;
                    return false;
                }
            }

            return true;
        }

        // Returns true when the given dependent column has a dependent and a city or county
        private bool HasDisasterAddressForDependent(string sheetName, int colIndex)
        {
            int MaxRow = 6;

            if (sheetName.Equals(CA540Constants.FormIDs.Schedule3531Name))
                MaxRow = 5;
            else if (sheetName.Equals(CA540Constants.FormIDs.Schedule3532Name))
                MaxRow = 7;

            // The result is discarded; the outcome depends only on the dependent rows and the
            // address fields.
            IsChecked(engMgr.DataCache.T1135, sheetName + "CalIsDisaster");

            bool hasTable = false;

            for (int j = 3; j <= MaxRow; j++)
            {
                string subfix = string.Format("CalNameOfDependent{0}{1}", j, colIndex);
                if (((int)(this.GetValue(engMgr.DataCache.T1135, sheetName + subfix))) != 0)
                {
                    hasTable = true;
                    break;
                }
            }

            string dCity = GetString("20121108", sheetName + "CalDestrictCity" + System.Convert.ToString(colIndex));
            string dCounty = GetString("20121108", sheetName + "CalDistrictCounty" + System.Convert.ToString(colIndex));

            if (hasTable)
            {
                // One of city or county is enough here, while CheckDisasterAreaForDependents
                // requires both.
                if (dCity.Length == 0 && dCounty.Length == 0)
                    return false;

                return true;
            }

            return false;
        }

        // Check the fields for each listed dependent are filled out correctly(where filled)
        private bool CheckDependentsInfo(DataTable dtl1031, int colIndex)
        {

            foreach (DataRow row in dtl1031.Rows)
            {

                // Despite its name, true means the row holds data.
                bool isEmpty = false;
                // any non-zero number cell sets isEmpty to true, meaning current row is not empty
                if (!row.IsNull("CalNameOfDependent") && NzeroDol((double)row["CalNameOfDependent"]))
                    isEmpty = true;

                else if (!row.IsNull("CalSSNOfDependent") && NzeroDol((double)row["CalSSNOfDependent"]))
                    isEmpty = true;

                else if (!row.IsNull("CalRelationOfDependent") && NzeroDol((double)row["CalRelationOfDependent"]))
                    isEmpty = true;

                else if ((colIndex >= 4) && (!row.IsNull("CalIndividualTaxpayerDependent") && NzeroDol((double)row["CalIndividualTaxpayerDependent"])))
                    isEmpty = true;

                else if ((colIndex >= 5) && (!row.IsNull("CalDateOfDependentDeath") && NzeroDol((double)row["CalDateOfDependentDeath"])))
                    isEmpty = true;


                // when the current row is not empty, the last 2 cells must both be filled;
                // when it is empty, they must both be empty
                bool hasData = isEmpty;

                string columnOne = "";
                string columnTwo = "";

                if (!row.IsNull("CalDeducedDeterminationOfDependent"))
                {

                    columnOne = row["CalDeducedDeterminationOfDependent"].ToString();

                }

                if (!row.IsNull("CalDeductedDeterminationOfDependent"))
                {

                    columnTwo = row["CalDeductedDeterminationOfDependent"].ToString();

                }

                // current row contains something, but either columnOne or columnTwo is empty
                if (hasData)
                {

                    if (columnOne.Length == 0 || columnTwo.Length == 0)
                        return false;

                }

                // current row contains nothing, but either columnOne or columnTwo is not empty
                if (!hasData)
                {

                    if (columnOne.Length != 0 || columnTwo.Length != 0)
                        return false;
                }

                // This runs after the filled-or-blank checks, so a "U" here always sits in a row
                // that has data.
                if (columnTwo.Equals("U"))
                {

                    // A "U" in the second determination cell fails only on Schedule3532 or
                    // Schedule3534 tables; other sheets accept it.
                    if (dtl1031.TableName.Contains("Schedule3532") || dtl1031.TableName.Contains("Schedule3534"))
                    {

                        return false;

                    }
                }

            }

            return true;
        }

        // Returns the value rounded to a whole number (midpoints away from zero) as a string
        private string CheckZeroDecimalPrecision(double a)
        {
            // Midpoints go away from zero, so 2.5 gives "3" and -2.5 gives "-3"; the cast to int
            // overflows on values outside the int range.
            return System.Convert.ToString((int)System.Math.Round(a, MidpointRounding.AwayFromZero));
        }


    }
}
