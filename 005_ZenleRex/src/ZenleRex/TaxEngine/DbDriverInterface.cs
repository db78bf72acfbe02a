using System.Collections.Generic;
using System.Data;

namespace ZenleRex.TaxEngine
{
    /// <summary>
    /// A store of returns (004's SQLiteDbDriver, a return file): the returns it holds, and the data
    /// of one of them.
    /// </summary>
    public interface DbDriverInterface
    {
        List<UserId> ListUsers(object filter);
        /// <summary>Fills the data set with the user's return.</summary>
        void Load(UserId user, DataSet data);
        /// <summary>Writes the user's return into the store (replacing what it held for that user).</summary>
        void Save(UserId user, DataSet data, string productType);
        void Close();
    }

    /// <summary>One return in a store, known by the filer's SIN.</summary>
    public class UserId
    {
        public UserId(int sin)
        {
            SIN = sin;
        }

        public int SIN { get; private set; }
    }
}
