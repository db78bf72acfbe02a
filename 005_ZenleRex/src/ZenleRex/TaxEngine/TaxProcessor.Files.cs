using System.Data;

namespace ZenleRex.TaxEngine
{
    /// <summary>What 004's TaxReturnsMgr asks of a return's processor when it creates or opens a return.</summary>
    public abstract partial class TaxProcessor
    {
        /// <summary>True until the return is known to come from a file.</summary>
        public bool NewReturn { get; set; } = true;

        /// <summary>
        /// Clears what the calculation fills in (the results), so the refresh that follows fills
        /// them anew.
        /// </summary>
        public void ClearInputFields()
        {
            foreach (DataColumn c in userTaxResult.Table.Columns)
            {
                if (c.DataType == typeof(double))
                {
                    userTaxResult[c] = 0.0;
                }
            }
        }

        /// <summary>Claims the credits of the return by running its calculation (false: leaves it).</summary>
        public void ClaimCredits(bool claim)
        {
            if (claim)
            {
                ProcessReturn();
            }
        }

        /// <summary>Claims the provincial credits of the return by running its calculation (false: leaves it).</summary>
        public void ClaimProvincialCredits(bool claim)
        {
            if (claim)
            {
                ProcessReturn();
            }
        }
    }

    public abstract partial class TaxFormProcessor
    {
        /// <summary>The version of the calculation, stamped into a return when it is created.</summary>
        public static string CurrentVersion = "2020";
    }
}
