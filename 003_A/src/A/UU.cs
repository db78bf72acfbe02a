using ZenleRex.TaxEngine;

namespace A
{
    /// <summary>
    /// Applies review suggestions to a return: R tells whether one can be applied (and why not),
    /// N whether applying it replaces a value the return already holds, S writes it. D keeps the
    /// user's answer about replacing values for the rest of a run: V ask each time, Q replace, D keep.
    /// </summary>
    public class UU
    {
        public enum EU
        {
            V,
            Q,
            D
        }

        public EU D = EU.V;

        private TaxEngineManager Q;

        public UU(TaxEngineManager engine)
        {
            Q = engine;
        }

        /// <summary>True when the suggestion's table and column are in the return; otherwise reason says so.</summary>
        public bool R(OU suggestion, out string reason)
        {
            reason = "";
            System.Data.DataTable table = Q[suggestion.R];
            if (table != null && table.Columns.Contains(suggestion.E))
            {
                return true;
            }
            reason = suggestion.K + "\n";
            return false;
        }

        /// <summary>True when the return already holds a value where the suggestion goes.</summary>
        public bool N(OU suggestion)
        {
            return Q.GetString(suggestion.R, suggestion.E).Trim().Length > 0;
        }

        /// <summary>Writes the suggestion's value into the return.</summary>
        public void S(OU suggestion)
        {
            Q.SetData(suggestion.R, suggestion.E, suggestion.D);
        }
    }
}
