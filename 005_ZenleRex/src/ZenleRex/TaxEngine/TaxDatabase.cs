/*
 * Holds a tax return's federal tables, reached through this object's own Tables, next to an
 * optional provincial DataSet, and resolves table lookups across both with the federal set checked
 * first. A linked-return flag and an unsaved-changes flag are kept here, and the linked flag is
 * also written into the first UserInfo row. Static helpers turn any exception into a zero or empty
 * value.
 */
namespace ZenleRex.TaxEngine
{
    using NativeDatabase;
    using System;
    using System.Data;
    using System.IO;








    using System.Linq;
    using System.Xml.Serialization;
    using System.Xml.XPath;
    using System.Xml.Xsl;

    public class TaxDatabase : TaxDataRep
    {
        /// <summary>
        /// Null until assigned; GetProvTables and FindTable treat null as having no provincial
        /// data.
        /// </summary>
        private DataSet provincialDataDb;
        private bool isLinkedReturn;
        private MemoryStream provincialXmlStream;
        private bool needsSave;

        public TaxDatabase()
        {
            this.isLinkedReturn = false;
            this.needsSave = false;
        }

        public DataSet ProvincialDataDb
        {
            get
            {
                return this.provincialDataDb;
            }
            set
            {
                // Only a null assignment disposes the current set; assigning a new non-null set
                // replaces the old one without disposing it.
                if (value == null)
                {
                    if (this.provincialDataDb != null)
                    {
                        this.provincialDataDb.Dispose();
                    }
                }
                this.provincialDataDb = value;
            }
        }

        public MemoryStream ProvincialXmlStream
        {
            get
            {
                return this.provincialXmlStream;
            }
            set
            {
                this.provincialXmlStream = value;
            }
        }

        /// <summary>
        /// Ignores the exception and returns 0.0; the helpers below do the same with their type's
        /// zero or an empty string.
        /// </summary>
        public static double ThrowDbDblNullExp(Exception e)
        {
            return 0.0;
        }

        public static int ThrowDbIntNullExp(Exception e)
        {
            return 0;
        }

        public static short ThrowDbShortNullExp(Exception e)
        {
            return 0;
        }

        public static byte ThrowDbByteNullExp(Exception e)
        {
                    return 0;
        }

        public static string ThrowDbStrNullExp(Exception e)
        {
            return "";
        }

        public bool IsLinkedReturn
        {
            get
            {
                return this.isLinkedReturn;
            }
            set
            {
                this.isLinkedReturn = value;
                // Picks one of two fixed strings from the flag.
                string str = this.isLinkedReturn ? global::A.OB.Z(416) : global::A.OB.Z(493);
                // Writes only when the stored value is missing or differs, and AcceptChanges then
                // leaves the row Unchanged rather than Modified. UserInfo must hold at least one
                // row.
                if (this.UserInfo[0].IsLinkedReturnNull() || !this.UserInfo[0].LinkedReturn.Equals(str))
                {
                    this.UserInfo[0].LinkedReturn = str;
                    this.UserInfo.AcceptChanges();
                }
            }
        }

        public bool NeedsSave
        {
            get
            {
                return this.needsSave;
            }
            set
            {
                this.needsSave = value;
            }
        }

        public DataTableCollection GetFedTables()
        {
            return this.Tables;
        }

        public DataTableCollection GetProvTables()
        {
            if (this.provincialDataDb != null)
            {
                return this.provincialDataDb.Tables;
            }
            return null;
        }

        /// <summary>
        /// Federal tables win on a name clash. A name missing from both yields null, because the
        /// provincial collection's name indexer returns null for unknown names.
        /// </summary>
        public DataTable FindTable(string tabName)
        {
            if (this.Tables.Contains(tabName))
            {
                return this.Tables[tabName];
            }

            if (this.provincialDataDb != null)
            {
                return this.provincialDataDb.Tables[tabName];
            }
            return null;
        }

        public bool isMultiColumnTable(string tableName)
        {
            DataTable table = this.FindTable(tableName);
            if (table != null)
            {
                // True only when the table exists in either set and has this column.
                return table.Columns.Contains(global::A.OB.Z(3281));
            }
            return false;
        }
    }
}
