/*
 * Builds T1135 XML record objects from foreign-property data held in the engine's DataSet tables,
 * serializes such objects to indented XML text, validates a document against the T1135 schema, and
 * counts which input slots or rows hold data. Each property category has two builders. One reads a
 * numbered slot of the main T1135 table, forming each field name from a ColN prefix, a field word
 * and a slot suffix. The other reads one row of a matching AT table, with prefixes Col1 to Col7
 * pairing with tables AT7 down to AT1. countOpt1Recs and countOpt1aRecs report how many slots or
 * rows carry data, and countOpt1aRecs also flags each counted row through its isPrinted column.
 * Most lookups go through the shared engMgr.DataCache.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Text;
using System.IO;
using System.Data;
using static ZenleRex.TaxEngine.TaxDataRep;
using System.Xml.Serialization;

namespace ZenleRex.TaxEngine
{
    public abstract partial class TaxFormProcessor : NetfileEfileHandlerInterface
    {
        // generic serializer
        public static string SerializeT1135Object(object pObject, System.Text.Encoding encode)
        {
            // Builds the text in memory: the serializer writes into a MemoryStream through
            // CustomXmlTextWriter using the caller's encoding, and the bytes are then decoded with
            // that same encoding, so one argument governs both directions. A null pObject fails at
            // GetType, and any exception is rethrown with its stack intact.
            try
            {
                // These prefix-to-namespace pairs are passed to the serializer so that elements
                // and attributes in those namespaces are written with these short prefixes rather
                // than generated ones.
                XmlSerializerNamespaces nsp = new XmlSerializerNamespaces();
                nsp.Add("xsi", "http://www.w3.org/2001/XMLSchema-instance");
                nsp.Add("xsd", "http://www.w3.org/2001/XMLSchema");
                nsp.Add("ty", "http://www.cra-arc.gc.ca/schema/taxyear");
                nsp.Add("gf", "http://www.govtalk.gov.uk/types/financial");
                nsp.Add("ffi", "http://www.cra-arc.gc.ca/xmlns/form/ffi");
                nsp.Add("ffiws", "http://www.cra-arc.gc.ca/xmlns/form/ffiws");

                MemoryStream ms = new MemoryStream();
                // The serializer is built for the runtime type of pObject, so any type
                // XmlSerializer can handle is accepted here, not just the T1135 record types.
                XmlSerializer xmlSer = new XmlSerializer(pObject.GetType());

                CustomXmlTextWriter writer = new CustomXmlTextWriter(ms, encode);
                writer.Formatting = Formatting.Indented;
                // Indentation counts IndentChar units, which default to spaces, so each nesting
                // level is shifted by eight spaces.
                writer.Indentation = 8;
                xmlSer.Serialize(writer, pObject, nsp);
                // ToArray returns the whole buffer whatever the stream's current position, so the
                // stream does not have to be rewound before reading.
                ms = (MemoryStream)writer.BaseStream;
                return encode.GetString(ms.ToArray());
            } catch( Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Builds one Canadian-held record for a numbered slot of the main T1135 table. colName is
        /// the slot suffix, so "1" reads Col1Desc1, Col1Country1, Col1Cost1, and so on. The text
        /// fields come from the row parameter, while every amount is read from
        /// engMgr.DataCache.T1135 under the same field name.
        /// </summary>
        ZenleRex.TaxEngine2020.T1135XML.CanadianHeldForeignPropertyRecordType getCanadianHeldForeignPropertyRecords(TaxDataRep.T1135Row row, string colName)
        {
            var forProp = new ZenleRex.TaxEngine2020.T1135XML.CanadianHeldForeignPropertyRecordType();
            var str = GetString(row, "Col1Desc" + colName);
            // An empty description leaves the name element null instead of creating an empty
            // NameDescription. The country code below follows the same rule.
            if (str.Length > 0)
            {
                forProp.CanadianHeldForeignPropertySecurityDealerTrustCompanyName = new ZenleRex.TaxEngine2020.T1135XML.NameDescription();
                forProp.CanadianHeldForeignPropertySecurityDealerTrustCompanyName.Value = str;
            }
            str = GetString(row, "Col1Country" + colName);
            if (str.Length > 0)
            {
                forProp.CanadianHeldForeignPropertyCountryCode = str;
            }
            // All four amounts of this record type go through validDol. The other categories pass
            // only the maximum amount through validDol and format their remaining amounts with
            // Convert.ToString.
            forProp.CanadianHeldForeignPropertyMaximumYearlyFairMarketValueAmount = validDol(GetValue(engMgr.DataCache.T1135, "Col1Cost" + colName));
            int val = (int)GetValue(engMgr.DataCache.T1135, "Col1EOY" + colName);
            forProp.CanadianHeldForeignPropertyYearEndFairMarketValueAmount = validDol(val);
            val = (int)GetValue(engMgr.DataCache.T1135, "Col1Income" + colName);
            forProp.CanadianHeldForeignPropertyIncomeAmount = validDol(val);
            val = (int)GetValue(engMgr.DataCache.T1135, "Col1Proceeds" + colName);
            forProp.CanadianHeldForeignPropertyDispositionGainLossAmount = validDol(val);
            return forProp;
        }
        
        /// <summary>
        /// Row-based counterpart of the slot reader above, reading one AT7 row. Desc and Code take
        /// the place of the description and country, and Col1 to Col4 map to the maximum, year-end,
        /// income and gain/loss amounts in that order.
        /// </summary>
        ZenleRex.TaxEngine2020.T1135XML.CanadianHeldForeignPropertyRecordType getCanadianHeldForeignPropertyRecords(TaxDataRep.T1135_AT7Row row)
        {
            var forProp = new ZenleRex.TaxEngine2020.T1135XML.CanadianHeldForeignPropertyRecordType();
            var str = row.IsDescNull() ? "" : row.Desc;
            if (str.Length > 0)
            {
                forProp.CanadianHeldForeignPropertySecurityDealerTrustCompanyName = new ZenleRex.TaxEngine2020.T1135XML.NameDescription();
                forProp.CanadianHeldForeignPropertySecurityDealerTrustCompanyName.Value = str;
            }
            str = row.IsCodeNull() ? "" : row.Code;
            if (str.Length > 0)
            {
                forProp.CanadianHeldForeignPropertyCountryCode = str;
            }
            forProp.CanadianHeldForeignPropertyMaximumYearlyFairMarketValueAmount = validDol(row.Col1);
            // A null Col2, Col3 or Col4 is replaced by 0, so a blank cell still yields an amount
            // for that element instead of failing on the typed accessor.
            int val = row.IsCol2Null() ? 0 : (int)row.Col2;
            forProp.CanadianHeldForeignPropertyYearEndFairMarketValueAmount = validDol(val);
            val = row.IsCol3Null() ? 0 : (int)row.Col3;
            forProp.CanadianHeldForeignPropertyIncomeAmount = validDol(val);
            val = row.IsCol4Null() ? 0 : (int)row.Col4;
            forProp.CanadianHeldForeignPropertyDispositionGainLossAmount = validDol(val);
            return forProp;
        }

        /// <summary>
        /// Other-property record for a slot, using the Col2 prefix. Only the maximum cost goes
        /// through validDol. The year-end, income and gain/loss amounts are written as plain
        /// integer text, so 1500 becomes "1500".
        /// </summary>
        ZenleRex.TaxEngine2020.T1135XML.OtherForeignPropertyRecordType getOtherForeignPropertyRecords(TaxDataRep.T1135Row row, string colName)
        {
            var forProp = new ZenleRex.TaxEngine2020.T1135XML.OtherForeignPropertyRecordType();
            var str = GetString(row, "Col2Desc" + colName);
            if (str.Length > 0)
            {
                forProp.OtherForeignPropertyDescription = new ZenleRex.TaxEngine2020.T1135XML.NameDescription();
                forProp.OtherForeignPropertyDescription.Value = str;
            }
            str = GetString(row, "Col2Country" + colName);
            if (str.Length > 0)
            {
                forProp.OtherForeignPropertyCountryCode = str;
            }
            forProp.OtherForeignPropertyMaximumYearlyCostAmount = validDol(GetValue(engMgr.DataCache.T1135, "Col2Cost" + colName));
            // As in the Col1 builder, these amounts come from engMgr.DataCache.T1135 rather than
            // from the row argument.
            int val = (int)GetValue(engMgr.DataCache.T1135, "Col2EOY" + colName);
            forProp.OtherForeignPropertyYearEndCostAmount = Convert.ToString(val);
            val = (int)GetValue(engMgr.DataCache.T1135, "Col2Income" + colName);
            forProp.OtherForeignPropertyIncomeAmount = Convert.ToString(val);
            val = (int)GetValue(engMgr.DataCache.T1135, "Col2Proceeds" + colName);
            forProp.OtherForeignPropertyDispositionGainLossAmount = Convert.ToString(val);
            return forProp;
        }
        
        /// <summary>
        /// AT6 row counterpart of the slot reader above. Col1 is the maximum cost, and Col2 to Col4
        /// are the year-end, income and gain/loss amounts. A null Col2 to Col4 is written as "0".
        /// </summary>
        ZenleRex.TaxEngine2020.T1135XML.OtherForeignPropertyRecordType getOtherForeignPropertyRecords(TaxDataRep.T1135_AT6Row row)
        {
            var forProp = new ZenleRex.TaxEngine2020.T1135XML.OtherForeignPropertyRecordType();
            var str = row.IsDescNull() ? "" : row.Desc;
            if (str.Length > 0)
            {
                forProp.OtherForeignPropertyDescription = new ZenleRex.TaxEngine2020.T1135XML.NameDescription();
                forProp.OtherForeignPropertyDescription.Value = str;
            }
            str = row.IsCodeNull() ? "" : row.Code;
            if (str.Length > 0)
            {
                forProp.OtherForeignPropertyCountryCode = str;
            }
            forProp.OtherForeignPropertyMaximumYearlyCostAmount = validDol(row.Col1);
            int val = row.IsCol2Null() ? 0 : (int)row.Col2;
            forProp.OtherForeignPropertyYearEndCostAmount = Convert.ToString(val);
            val = row.IsCol3Null() ? 0 : (int)row.Col3;
            forProp.OtherForeignPropertyIncomeAmount = Convert.ToString(val);
            val = row.IsCol4Null() ? 0 : (int)row.Col4;
            forProp.OtherForeignPropertyDispositionGainLossAmount = Convert.ToString(val);
            return forProp;
        }

        /// <summary>
        /// Real-property record for a slot, using the Col3 prefix, with the same layout and
        /// formatting as the other-property builder.
        /// </summary>
        ZenleRex.TaxEngine2020.T1135XML.ForeignRealPropertyRecordType getForeignRealPropertyRecords(TaxDataRep.T1135Row row, string colName)
        {
            var forProp = new ZenleRex.TaxEngine2020.T1135XML.ForeignRealPropertyRecordType();
            var str = GetString(row, "Col3Desc" + colName);
            if (str.Length > 0)
            {
                forProp.ForeignRealPropertyDescription = new ZenleRex.TaxEngine2020.T1135XML.NameDescription();
                forProp.ForeignRealPropertyDescription.Value = str;
            }
            str = GetString(row, "Col3Country" + colName);
            if (str.Length > 0)
            {
                forProp.ForeignRealPropertyCountryCode = str;
            }
            forProp.ForeignRealPropertyMaximumYearlyCostAmount = validDol(GetValue(engMgr.DataCache.T1135, "Col3Cost" + colName));
            int val = (int)GetValue(engMgr.DataCache.T1135, "Col3EOY" + colName);
            forProp.ForeignRealPropertyYearEndCostAmount = Convert.ToString(val);
            val = (int)GetValue(engMgr.DataCache.T1135, "Col3Income" + colName);
            forProp.ForeignRealPropertyIncomeAmount = Convert.ToString(val);
            val = (int)GetValue(engMgr.DataCache.T1135, "Col3Proceeds" + colName);
            forProp.ForeignRealPropertyDispositionGainLossAmount = Convert.ToString(val);
            return forProp;
        }
        
        /// <summary>
        /// AT5 row counterpart, using the same column mapping as the AT6 builder.
        /// </summary>
        ZenleRex.TaxEngine2020.T1135XML.ForeignRealPropertyRecordType getForeignRealPropertyRecords(TaxDataRep.T1135_AT5Row row)
        {
            var forProp = new ZenleRex.TaxEngine2020.T1135XML.ForeignRealPropertyRecordType();
            var str = row.IsDescNull() ? "" : row.Desc;
            if (str.Length > 0)
            {
                forProp.ForeignRealPropertyDescription = new ZenleRex.TaxEngine2020.T1135XML.NameDescription();
                forProp.ForeignRealPropertyDescription.Value = str;
            }
            str = row.IsCodeNull() ? "" : row.Code;
            if (str.Length > 0)
            {
                forProp.ForeignRealPropertyCountryCode = str;
            }
            forProp.ForeignRealPropertyMaximumYearlyCostAmount = validDol(row.Col1);
            int val = row.IsCol2Null() ? 0 : (int)row.Col2;
            forProp.ForeignRealPropertyYearEndCostAmount = Convert.ToString(val);
            val = row.IsCol3Null() ? 0 : (int)row.Col3;
            forProp.ForeignRealPropertyIncomeAmount = Convert.ToString(val);
            val = row.IsCol4Null() ? 0 : (int)row.Col4;
            forProp.ForeignRealPropertyDispositionGainLossAmount = Convert.ToString(val);
            return forProp;
        }

        /// <summary>
        /// Trust-interest record for a slot, using the Col4 prefix. It is the only category with a
        /// Capital field, which is read between income and proceeds.
        /// </summary>
        ZenleRex.TaxEngine2020.T1135XML.NonResidentTrustInterestRecordType getNonResidentTrustInterestRecords(TaxDataRep.T1135Row row, string colName)
        {
            var forProp = new ZenleRex.TaxEngine2020.T1135XML.NonResidentTrustInterestRecordType();
            var str = GetString(row, "Col4Desc" + colName);
            if (str.Length > 0)
            {
                forProp.NonResidentTrustInterestName = new ZenleRex.TaxEngine2020.T1135XML.NameDescription();
                forProp.NonResidentTrustInterestName.Value = str;
            }
            str = GetString(row, "Col4Country" + colName);
            if (str.Length > 0)
            {
                forProp.NonResidentTrustInterestCountryCode = str; 
            }
            forProp.NonResidentTrustInterestMaximumYearlyCostAmount = validDol(GetValue(engMgr.DataCache.T1135, "Col4Cost" + colName));
            int val = (int)GetValue(engMgr.DataCache.T1135, "Col4EOY" + colName);
            forProp.NonResidentTrustInterestYearEndCostAmount = Convert.ToString(val);
            val = (int)GetValue(engMgr.DataCache.T1135, "Col4Income" + colName);
            forProp.NonResidentTrustInterestIncomeReceivedAmount = Convert.ToString(val);
            val = (int)GetValue(engMgr.DataCache.T1135, "Col4Capital" + colName);
            forProp.NonResidentTrustInterestCapitalReceivedAmount = Convert.ToString(val);
            val = (int)GetValue(engMgr.DataCache.T1135, "Col4Proceeds" + colName);
            forProp.NonResidentTrustInterestDispositionGainLossAmount = Convert.ToString(val);
            return forProp;
        }
       
        /// <summary>
        /// AT4 row counterpart. Because of the extra capital amount, this table uses five numeric
        /// columns: Col4 holds capital and Col5 holds the gain/loss amount.
        /// </summary>
        ZenleRex.TaxEngine2020.T1135XML.NonResidentTrustInterestRecordType getNonResidentTrustInterestRecords(TaxDataRep.T1135_AT4Row row)
        {
            var forProp = new ZenleRex.TaxEngine2020.T1135XML.NonResidentTrustInterestRecordType();
            var str = row.IsDescNull() ? "" : row.Desc;
            if (str.Length > 0)
            {
                forProp.NonResidentTrustInterestName = new ZenleRex.TaxEngine2020.T1135XML.NameDescription();
                forProp.NonResidentTrustInterestName.Value = str;
            }
            str = row.IsCodeNull() ? "" : row.Code;
            if (str.Length > 0)
            {
                forProp.NonResidentTrustInterestCountryCode = str; 
            }
            forProp.NonResidentTrustInterestMaximumYearlyCostAmount = validDol(row.Col1);
            int val = row.IsCol2Null() ? 0 : (int)row.Col2;
            forProp.NonResidentTrustInterestYearEndCostAmount = Convert.ToString(val);
            val = row.IsCol3Null() ? 0 : (int)row.Col3;
            forProp.NonResidentTrustInterestIncomeReceivedAmount = Convert.ToString(val);
            val = row.IsCol4Null() ? 0 : (int)row.Col4;
            forProp.NonResidentTrustInterestCapitalReceivedAmount = Convert.ToString(val);
            val = row.IsCol5Null() ? 0 : (int)row.Col5;
            forProp.NonResidentTrustInterestDispositionGainLossAmount = Convert.ToString(val);
            return forProp;
        }

        /// <summary>
        /// Indebtedness record for a slot, using the Col5 prefix, with the same layout as the
        /// other-property builder.
        /// </summary>
        ZenleRex.TaxEngine2020.T1135XML.NonResidentIndebtednessRecordType getNonResidentIndebtednessRecords(TaxDataRep.T1135Row row, string colName)
        {
            var forProp = new ZenleRex.TaxEngine2020.T1135XML.NonResidentIndebtednessRecordType();
            var str = GetString(row, "Col5Desc" + colName);
            if (str.Length > 0)
            {
                forProp.NonResidentIndebtednessDescription = new ZenleRex.TaxEngine2020.T1135XML.NameDescription();
                forProp.NonResidentIndebtednessDescription.Value = str;
            }
            str = GetString(row, "Col5Country" + colName);
            if (str.Length > 0)
            {
                forProp.NonResidentIndebtednessCountryCode = str; 
            }
            forProp.NonResidentIndebtednessMaximumYearlyCostAmount = validDol(GetValue(engMgr.DataCache.T1135, "Col5Cost" + colName));
            int val = (int)GetValue(engMgr.DataCache.T1135, "Col5EOY" + colName);
            forProp.NonResidentIndebtednessYearEndCostAmount = Convert.ToString(val);
            val = (int)GetValue(engMgr.DataCache.T1135, "Col5Income" + colName);
            forProp.NonResidentIndebtednessIncomeAmount = Convert.ToString(val);
            val = (int)GetValue(engMgr.DataCache.T1135, "Col5Proceeds" + colName);
            forProp.NonResidentIndebtednessDispositionGainLossAmount = Convert.ToString(val);
            return forProp;
        }
        
        /// <summary>
        /// AT3 row counterpart, with Col1 to Col4 mapped as in the AT6 builder.
        /// </summary>
        ZenleRex.TaxEngine2020.T1135XML.NonResidentIndebtednessRecordType getNonResidentIndebtednessRecords(TaxDataRep.T1135_AT3Row row)
        {
            var forProp = new ZenleRex.TaxEngine2020.T1135XML.NonResidentIndebtednessRecordType();
            var str = row.IsDescNull() ? "" : row.Desc;
            if (str.Length > 0)
            {
                forProp.NonResidentIndebtednessDescription = new ZenleRex.TaxEngine2020.T1135XML.NameDescription();
                forProp.NonResidentIndebtednessDescription.Value = str;
            }
            str = row.IsCodeNull() ? "" : row.Code;
            if (str.Length > 0)
            {
                forProp.NonResidentIndebtednessCountryCode = str;
            }
            forProp.NonResidentIndebtednessMaximumYearlyCostAmount = validDol(row.Col1);
            int val = row.IsCol2Null() ? 0 : (int)row.Col2;
            forProp.NonResidentIndebtednessYearEndCostAmount = Convert.ToString(val);
            val = row.IsCol3Null() ? 0 : (int)row.Col3;
            forProp.NonResidentIndebtednessIncomeAmount = Convert.ToString(val);
            val = row.IsCol4Null() ? 0 : (int)row.Col4;
            forProp.NonResidentIndebtednessDispositionGainLossAmount = Convert.ToString(val);
            return forProp;
        }
        
        /// <summary>
        /// Corporation-share record for a slot, using the Col6 prefix. The description fills the
        /// corporation name.
        /// </summary>
        ZenleRex.TaxEngine2020.T1135XML.NonResidentCorporationShareRecordType getNonResidentCorporationShareRecords(TaxDataRep.T1135Row row, string colName)
        {
            var forProp = new ZenleRex.TaxEngine2020.T1135XML.NonResidentCorporationShareRecordType();
            var str = GetString(row, "Col6Desc" + colName);
            if (str.Length > 0)
            {
                forProp.NonResidentCorporationName = new ZenleRex.TaxEngine2020.T1135XML.NameDescription();
                forProp.NonResidentCorporationName.Value = str;
            }
            str = GetString(row, "Col6Country" + colName);
            if (str.Length > 0)
            {
                forProp.NonResidentCorporationCountryCode = str; 
            }
            forProp.NonResidentCorporationShareMaximumYearlyCostAmount = validDol(GetValue(engMgr.DataCache.T1135, "Col6Cost" + colName));
            int val = (int)GetValue(engMgr.DataCache.T1135, "Col6EOY" + colName);
            forProp.NonResidentCorporationShareYearEndCostAmount = Convert.ToString(val);
            val = (int)GetValue(engMgr.DataCache.T1135, "Col6Income" + colName);
            forProp.NonResidentCorporationShareIncomeAmount = Convert.ToString(val);
            val = (int)GetValue(engMgr.DataCache.T1135, "Col6Proceeds" + colName);
            forProp.NonResidentCorporationShareDispositionGainLossAmount = Convert.ToString(val);
            return forProp;
        }
        
        /// <summary>
        /// AT2 row counterpart, using the AT6 column mapping.
        /// </summary>
        ZenleRex.TaxEngine2020.T1135XML.NonResidentCorporationShareRecordType getNonResidentCorporationShareRecords(TaxDataRep.T1135_AT2Row row)
        {
            var forProp = new ZenleRex.TaxEngine2020.T1135XML.NonResidentCorporationShareRecordType();
            var str = row.IsDescNull() ? "" : row.Desc;
            if (str.Length > 0)
            {
                forProp.NonResidentCorporationName = new ZenleRex.TaxEngine2020.T1135XML.NameDescription();
                forProp.NonResidentCorporationName.Value = str;
            }
            str = row.IsCodeNull() ? "" : row.Code;
            if (str.Length > 0)
            {
                forProp.NonResidentCorporationCountryCode = str;
            }
            forProp.NonResidentCorporationShareMaximumYearlyCostAmount = validDol(row.Col1);
            int val = row.IsCol2Null() ? 0 : (int)row.Col2;
            forProp.NonResidentCorporationShareYearEndCostAmount = Convert.ToString(val);
            val = row.IsCol3Null() ? 0 : (int)row.Col3;
            forProp.NonResidentCorporationShareIncomeAmount = Convert.ToString(val);
            val = row.IsCol4Null() ? 0 : (int)row.Col4;
            forProp.NonResidentCorporationShareDispositionGainLossAmount = Convert.ToString(val);
            return forProp;
        }

        /// <summary>
        /// Foreign-funds record for a slot, using the Col7 prefix. It has no proceeds or gain/loss
        /// amount, so only cost, year-end and income are read.
        /// </summary>
        ZenleRex.TaxEngine2020.T1135XML.ForeignFundsRecordType getForeignFundsRecords(TaxDataRep.T1135Row row, string colName)
        {
            var forProp = new ZenleRex.TaxEngine2020.T1135XML.ForeignFundsRecordType();
            var str = GetString(row, "Col7Desc" + colName);
            if (str.Length > 0)
            {
                forProp.ForeignFundsBankEntityName = new ZenleRex.TaxEngine2020.T1135XML.NameDescription();
                forProp.ForeignFundsBankEntityName.Value = str;
            }
            str = GetString(row, "Col7Country" + colName);
            if (str.Length > 0)
            {
                forProp.ForeignFundsCountryCode = str; 
            }
            forProp.ForeignFundsMaximumYearlyHeldAmount = validDol(GetValue(engMgr.DataCache.T1135, "Col7Cost" + colName));
            int val = (int)GetValue(engMgr.DataCache.T1135, "Col7EOY" + colName);
            forProp.ForeignFundsHeldYearEndAmount = Convert.ToString(val);
            val = (int)GetValue(engMgr.DataCache.T1135, "Col7Income" + colName);
            forProp.ForeignFundsIncomeAmount = Convert.ToString(val);           
            return forProp;
        }

        /// <summary>
        /// AT1 row counterpart. Only Col1 to Col3 are read: maximum held, year-end and income.
        /// </summary>
        ZenleRex.TaxEngine2020.T1135XML.ForeignFundsRecordType getForeignFundsRecords(TaxDataRep.T1135_AT1Row row)
        {
            var forProp = new ZenleRex.TaxEngine2020.T1135XML.ForeignFundsRecordType();
            var str = row.IsDescNull() ? "" : row.Desc;
            if (str.Length > 0)
            {
                forProp.ForeignFundsBankEntityName = new ZenleRex.TaxEngine2020.T1135XML.NameDescription();
                forProp.ForeignFundsBankEntityName.Value = str;
            }
            str = row.IsCodeNull() ? "" : row.Code;
            if (str.Length > 0)
            {
                forProp.ForeignFundsCountryCode = str;
            }
            forProp.ForeignFundsMaximumYearlyHeldAmount = validDol(row.Col1);
            int val = row.IsCol2Null() ? 0 : (int)row.Col2;
            forProp.ForeignFundsHeldYearEndAmount = Convert.ToString(val);
            val = row.IsCol3Null() ? 0 : (int)row.Col3;
            forProp.ForeignFundsIncomeAmount = Convert.ToString(val);
            return forProp;
        }

        /// <summary>
        /// Counts how many of slots 1 to 4 under a prefix such as "Col4" hold data. Here colName is
        /// the prefix and the slot number is appended, the reverse of the builders. All reads go to
        /// engMgr.DataCache.T1135, and strings are read through engMgr.GetString.
        /// </summary>
        int countOpt1Recs(TaxDataRep.T1135Row row,
                          string colName, bool chkDesc, 
                          int opt2N)
        {
            int count = 0;
            // Each slot is counted at most once, at the first check that passes, because every hit
            // ends with continue. The result is therefore between 0 and 4.
            for(int l = 1; l <= 4; l++)
            {
                if ((int)GetValue(engMgr.DataCache.T1135, colName + "Cost" + l) != 0)
                { count++; continue; }
                // When chkDesc is set, a slot with zero cost still counts if both its description
                // and its country are non-empty. Either one alone is not enough.
                if (chkDesc)
                {
                    var str1 = engMgr.GetString(engMgr.DataCache.T1135, colName + "Desc" + l);
                    var str2 = engMgr.GetString(engMgr.DataCache.T1135, colName + "Country" + l);
                    if (str1.Length > 0 && str2.Length > 0) { count++; continue; }
                }
                // opt2N widens the checks step by step: 4 adds Income, 5 adds EOY, 6 adds Capital
                // and 7 adds Proceeds. For example, with opt2N 5 a slot whose only non-zero field
                // is Proceeds is not counted, while with opt2N 7 it is.
                if (opt2N >= 4)
                {
                    if ((int)GetValue(engMgr.DataCache.T1135, colName + "Income" + l) != 0)
                    { count++; continue; }
                }
                if (opt2N >= 5)
                {
                    if ((int)GetValue(engMgr.DataCache.T1135, colName + "EOY" + l) != 0)
                    { count++; continue; }
                }
                if (opt2N >= 6)
                {
                    if ((int)GetValue(engMgr.DataCache.T1135, colName + "Capital" + l) != 0)
                    { count++; continue; }
                }
                if (opt2N >= 7)
                {
                    if ((int)GetValue(engMgr.DataCache.T1135, colName + "Proceeds" + l) != 0)
                    { count++; continue; }
                }
            }
            return count;
        }
        /// <summary>
        /// Counts the rows of an AT table that carry data and sets isPrinted to 1 on each counted
        /// row. Rows that are not counted keep whatever isPrinted value they already had. A
        /// fieldVal of 0 returns 0 at once, without reading or marking any row.
        /// </summary>
        int countOpt1aRecs(int fieldVal, DataTable tbl, bool chkDesc, int opt2aN)
        {
            int rcount = 0;
            if (fieldVal == 0)
            {
                return rcount;
            }
            // Each row is counted at most once: every successful amount check ends with continue,
            // and the text check comes last. The numeric cells are unboxed straight to double, so
            // those columns must hold double values or the cast throws InvalidCastException.
            foreach (DataRow dr in tbl.Rows)
            {
                if (!dr.IsNull(TaxGlobalContants.T1135Field1))
                { if (NzeroDol((double)dr[TaxGlobalContants.T1135Field1])) { rcount++; dr["isPrinted"] = 1; continue; } }
                if (!dr.IsNull(TaxGlobalContants.T1135Field2))
                { if (NzeroDol((double)dr[TaxGlobalContants.T1135Field2])) { rcount++; dr["isPrinted"] = 1; continue; } }
                if (!dr.IsNull(TaxGlobalContants.T1135Field3))
                { if (NzeroDol((double)dr[TaxGlobalContants.T1135Field3])) { rcount++; dr["isPrinted"] = 1; continue; } }
                // Field1 to Field3 are checked whenever they are not null. opt2aN adds Field7 from
                // 4 and Field8 from 5, in the same stepped way opt2N works in countOpt1Recs.
                if (opt2aN >= 4)
                {
                    if (!dr.IsNull(TaxGlobalContants.T1135Field7))
                    { if (NzeroDol((double)dr[TaxGlobalContants.T1135Field7])) { rcount++; dr["isPrinted"] = 1; continue; } }
                }
                if (opt2aN >= 5)
                {
                    if (!dr.IsNull(TaxGlobalContants.T1135Field8))
                    { if (NzeroDol((double)dr[TaxGlobalContants.T1135Field8])) { rcount++; dr["isPrinted"] = 1; continue; } }
                }
                // Unlike countOpt1Recs, the text is checked after the amounts. A row whose amounts
                // are all zero or null still counts when chkDesc is set and both its description
                // and country code are non-empty.
                if (chkDesc)
                {
                    if (!dr.IsNull(TaxGlobalContants.T1135Desc))
                    {
                        if (dr[TaxGlobalContants.T1135Desc].ToString().Length > 0)
                        {
                            if (!dr.IsNull(TaxGlobalContants.T1135Ctryco))
                            {
                                if (dr[TaxGlobalContants.T1135Ctryco].ToString().Length > 0)
                                { rcount++; dr["isPrinted"] = 1; }
                            }
                        }
                    }
                }
       
            }
            return rcount;
        }
        /// <summary>
        /// Accepts a code only if it equals, case-sensitively, the part before the first colon of
        /// some entry in CountryCodeList. When usa is false the USA entry is skipped, so "USA" then
        /// returns false. A non-empty code that is not three characters long, such as "CA", is
        /// rejected before the list is scanned, and a null cc throws at the Length check.
        /// </summary>
        bool isValidCountryCode(string cc, bool usa = true)
        { 
            if ((cc.Length > 0) && (cc.Length != 3)) return false;
            foreach( string country in TaxGlobalContants.CountryCodeList)
            {
                var cdata = country.Split(':');
                string code = cdata[0];
                if (!usa) { if (code.Equals("USA"))  continue;  }
                if (code.Equals(cc)) return true;
            }
            return false; 
        }
 
        /// <summary>
        /// Validates xdoc against T1135_XSD and turns the outcome into an exception. A and Z are
        /// reset first so nothing from an earlier call carries over. The method throws only when A
        /// is above 0 after the attempt, and it then throws an Exception whose message is Z.
        /// </summary>
        public static void ValidateT1135(XmlDocument xdoc)
        {
            A = 0;
            Z = "";
            try
            {
                xdoc.Schemas.Add(T1135_XSD);
                // When a handler is supplied, XmlDocument.Validate reports schema errors and
                // warnings to ValidationHandler instead of throwing them.
                xdoc.Validate(new ValidationEventHandler(ValidationHandler));
                
            }
            catch (Exception)
            {
            }
            if (A > 0)
                 throw new Exception(Z);
        }

        /// <summary>
        /// Returns true only when no UserT3 row holds a meaningful value. It returns false at the
        /// first cell, outside the province and tax-year columns, whose text is non-empty and is
        /// neither "0" nor "99999999". An empty table gives true.
        /// </summary>
        bool hasUserT3Answers()
        {
            // The columns are accessed by name; no particular column order is assumed.
            foreach (DataRow dr in engMgr.DataCache.UserT3.Rows)
            {
                // Each row must be a UserT3Row for the column loop below to work. Its tax-year
                // cell must also hold a boxed int, because the unboxing cast throws otherwise,
                // including on DBNull.
                UserT3Row ur = dr as UserT3Row;
                int yval = (int)dr[TaxGlobalContants.taxYear];
                for (int i = 0; i < ur.Table.Columns.Count; i++)
                {
                    if (ur.Table.Columns[i].ColumnName.Equals(TaxGlobalContants.ProvinceCode))
                        continue;
                    if (ur.Table.Columns[i].ColumnName.Equals(TaxGlobalContants.taxYear))
                        continue;
                    // Null cells are skipped, so a DBNull value never counts as an answer.
                    if (dr.IsNull(i))
                        continue;
                    var xval = dr[i].ToString();
                    // For example, the cell texts "", "0" and "99999999" are all treated as
                    // unanswered, while "1" counts as an answer and ends the scan with false.
                    if ((xval.Length > 0) && !xval.Equals("0") && !xval.Equals("99999999"))
                        return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Both properties return 0.0 here. Subclasses of this abstract class can override them to
        /// supply a value.
        /// </summary>
        protected virtual double L5848 { get { return 0.0; }  }
        protected virtual double SPL5848 { get { return 0.0; } }

    }
}
