using System;
using System.Reflection;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using Xunit;
using ZenleRex.TaxEngine;
using ZenleRex.TaxEngine2020.MRQXML;

namespace Tests
{
    // The Quebec processor run as the engine runs it (SetData recalculates the return), its checks
    // before filing (NetfileErrors), and the CRA T1 and T1135 XML checked against their schemas.
    public class QuebecTests
    {
        // A single filer in Quebec whose return has nothing a check before filing reports, saved
        // and opened as the window opens a file: TaxReturnsMgr builds the province's processor.
        static TaxEngineManager QuebecReturn()
        {
            TaxApplication.Engine(527000145)?.Close();
            var mgr = new TaxEngineManager();
            new QuebecTaxProcessor(mgr, mgr.ReturnId, false);
            mgr.SuspendProcessing();
            string[] cells = { "Prov", "QC", "ProvTerr", "QC", "t_prov", "QC", "DOB", "19800315", "StreetNumb", "12", "StreetName", "Rue Saint-Denis",
                "City", "Montréal", "PostalCode", "H2X1Y4", "PhoneHome", "5145550101", "Language", "1", "MaritalStatus", "6" };
            for (int i = 0; i < cells.Length; i += 2)
            {
                mgr.SetData("UserInfo", cells[i], cells[i + 1]);
            }
            mgr.SetData("UserInfo", "SIN", 527000145);
            mgr.SetData("TP_D", "Sex", "F");
            mgr.SetData("TP_D", "Line275", 30000.0);
            Assert.True(new ZenleRex.TaxReturnsMgr(new ReturnFilesTests.Window()).OpenFile(ReturnFilesTests.Save(".zrx", mgr)));
            Assert.IsType<QuebecTaxProcessor>(TaxApplication.CurrentEngineManager.Processor);
            return TaxApplication.CurrentEngineManager;
        }

        // A cell or text the code names through the hidden-string table: its stand-in gives "#" + number.
        static string Hidden(int number) => "#" + number;

        static double QC(TaxEngineManager mgr, string table, string col) => mgr.GetValue(table, col);

        [Fact]
        public void QuebecSchedulesAndLine449FollowTheReturn()
        {
            var mgr = QuebecReturn();
            mgr.SetData("TP_L", "Line22_1", 300.0);
            mgr.SetData("LM53", "Line1", 1000.0);
            mgr.SetData("LM53", "Line2", 200.0);
            mgr.SetData("LM53", "Line7", 25.0);
            mgr.SetData("TP_M", "Line46", 150.0);
            mgr.SetData("UserFederalTax", "Line319", 40.0);

            var qc = (QuebecTaxProcessor)mgr.Processor;
            Assert.Equal(200, QC(mgr, "LM53", "Line8"), 2);       // (1000 - 200) x 25%
            Assert.Equal(200, QC(mgr, "TP_L", "Line40"), 2);
            Assert.Equal(300, QC(mgr, "TP_L", "Line27"), 2);
            Assert.True(qc.RequireSL && qc.RequireLM53);
            Assert.Equal(190, QC(mgr, "TP_M", "Line52"), 2);      // 150 + federal line 319
            Assert.Equal(190, QC(mgr, "TP_D", "Line385"), 2);
            Assert.False(qc.RequireSN);
            Assert.Equal(32, mgr.GetInt("TP_D", "Line449"));      // single, income under the low-income limit

            mgr.SetData("TP_N", "Line20", 5.0);                   // line 20 alone requires the schedule
            Assert.True(qc.RequireSN);
            mgr.SetData("TP_N", "Line20", 0.0);

            mgr.SetData("TP_N", "Line10", 5.0);
            Assert.True(qc.RequireSN);
        }

        [Fact]
        public void MarriedLowIncomeHouseholdGetsCode34AndAnOverrideBoxClearsIt()
        {
            var mgr = QuebecReturn();
            mgr.SetData("UserInfo", "Married", "True");
            Assert.Equal(34, mgr.GetInt("TP_D", "Line449"));
            mgr.SetData("TP_D449", Hidden(14761), "True");
            Assert.Equal(0, mgr.GetInt("TP_D", "Line449"));
        }

        [Fact]
        public void CleanQuebecReturnPassesTheChecksBeforeFiling()
        {
            var mgr = QuebecReturn();
            Assert.Empty(mgr.Processor.NetfileErrors(false));
        }

        [Fact]
        public void ShortPhoneNumberAndPostalCodeAreReported()
        {
            var mgr = QuebecReturn();
            mgr.SetData("UserInfo", "PhoneHome", "514555010");
            mgr.SetData("UserInfo", "PostalCode", "H2X1Y");
            var errors = mgr.Processor.NetfileErrors(false);
            Assert.Equal(new[] { TaxEngineNLS.ErrorMessage(MSGID.ADDR_CP), TaxEngineNLS.ErrorMessage(MSGID.PHONE_REQ) }, new[] { errors[0], errors[1] });
            Assert.Equal(2, errors.Count);
        }

        [Fact]
        public void SituationBoxWithoutMonthsGivesAWarning()
        {
            var mgr = QuebecReturn();
            mgr.SetData("TP_D", "Line275", 80000.0);       // over the limit: line 449 stays 0
            mgr.SetData("TP_D449", Hidden(4013), "True");   // a situation box, no month box
            Assert.Equal(0, mgr.GetInt("TP_D", "Line449"));
            Assert.Equal(new[] { Hidden(27682) }, new[] { mgr.Processor.NetfileErrors(false)[0] });
        }

        [Fact]
        public void T1XmlOfTheReturnMatchesItsSchema()
        {
            var mgr = QuebecReturn();
            XmlDocument doc = mgr.Processor.NetfileXml(null, false, false);
            Assert.Equal("ONTAXW2020", doc.SelectSingleNode("/T1Return/SoftwareID").InnerText);
            Assert.Equal("527000145", doc.SelectSingleNode("//TaxpayerSocialInsuranceNumber").InnerText);
            Assert.Equal("MONTREAL", doc.SelectSingleNode("//AddressMunicipalityName").InnerText);
            Assert.Equal("12 RUE SAINT-DENIS", doc.SelectSingleNode("//CanadianMailingAddress/AddressStreetText").InnerText);
            Assert.Equal("2", doc.SelectSingleNode("//ReturnLine[LineNumber='482210']/LineValue").InnerText);
            Assert.Equal("1", doc.SelectSingleNode("//ReturnLine[LineNumber='500000']/LineValue").InnerText);   // no income
        }

        [Fact]
        public void InvalidValueInTheT1XmlIsAnXmlV106Error()
        {
            var mgr = QuebecReturn();
            mgr.SetData("UserInfo", "PostalCode", "H2X 1Y4");
            var e = Assert.Throws<Exception>(() => mgr.Processor.NetfileXml(null, false, false));
            Assert.StartsWith("XML V106 ", e.Message);
            Assert.Contains("AddressPostalCode", e.Message);
        }

        static object Call(object o, string method, params object[] args) =>
            typeof(TaxFormProcessor).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, Array.ConvertAll(args, a => a.GetType()), null).Invoke(o, args);

        [Fact]
        public void T1135RecordOfForeignPropertyIsCountedAndValid()
        {
            var mgr = QuebecReturn();
            mgr.SetData("T1135", "Col1Desc1", "Courtier Nord");
            mgr.SetData("T1135", "Col1Country1", "USA");
            mgr.SetData("T1135", "Col1Cost1", 12000.75);
            mgr.SetData("T1135", "Col1EOY1", 11000.0);
            mgr.SetData("T1135", "Col3Income2", 50.0);
            var p = mgr.Processor;
            var row = mgr.DataCache.T1135[0];

            Assert.Equal(1, Call(p, "countOpt1Recs", row, "Col1", true, 7));
            Assert.Equal(0, Call(p, "countOpt1Recs", row, "Col3", true, 3));   // income is not looked at below 4
            Assert.Equal(1, Call(p, "countOpt1Recs", row, "Col3", true, 4));

            object record = Call(p, "getCanadianHeldForeignPropertyRecords", row, "1");
            string xml = TaxFormProcessor.SerializeT1135Object(record, Encoding.UTF8);
            TaxFormProcessor.ValidateT1135(TaxFormProcessor.XmlDoc(xml));
            Assert.Contains("<CanadianHeldForeignPropertyMaximumYearlyFairMarketValueAmount>12000</", xml);

            mgr.SetData("T1135", "Col1Country1", "Usa");
            xml = TaxFormProcessor.SerializeT1135Object(Call(p, "getCanadianHeldForeignPropertyRecords", row, "1"), Encoding.UTF8);
            Assert.Throws<Exception>(() => TaxFormProcessor.ValidateT1135(TaxFormProcessor.XmlDoc(xml)));
        }

        // The MRQ TP-1 records of Schedule A: nothing in the program builds a TP-1 document
        // (README), so the count and the builder are called as they stand.
        [Fact]
        public void OtherDependantOfAgeIsAnMrqRecordWithItsAmounts()
        {
            var mgr = QuebecReturn();
            object[] cells = { "Fname", "Jean-Marc", "Lname", "Côté", "Dob", "19900105", "Line40", 200.0, "Line54", 1500.0 };
            for (int i = 0; i < cells.Length; i += 2)
            {
                mgr.SetData("TP_A_C", (string)cells[i], 0, cells[i + 1]);
                mgr.SetData("TP_A_C", (string)cells[i], 1, cells[i + 1]);
            }
            mgr.SetData("TP_A_C", "Dob", 1, "20050105");                   // 15 in 2020: not counted
            var flags = BindingFlags.Instance | BindingFlags.NonPublic;
            var p = mgr.Processor;

            int count = (int)typeof(QuebecTaxProcessor).GetProperty("OtherDependantCount", flags).GetValue(p);
            Assert.Equal(1, count);
            var items = new TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_charge[count];
            typeof(QuebecTaxProcessor).GetMethod("FillOtherDependants", flags).Invoke(p, new object[] { items });
            var text = new StringWriter();
            new XmlSerializer(typeof(TP1DDeclarationFormulaire_TP1DTP1D)).Serialize(text, new TP1DDeclarationFormulaire_TP1DTP1D { Autres_personnes_charge = items });
            string xml = text.ToString();

            Assert.Contains("<A31>CÔTÉ</A31>", xml);
            Assert.Contains("<A32>JEAN-MARC</A32>", xml);
            Assert.Contains("<A34>1990-01-05", xml);
            Assert.Contains("<A40 ligne=\"" + Hidden(21315) + "\">", xml);
            Assert.Contains("<A54 ", xml);
            Assert.DoesNotContain("<A41", xml);
        }
    }
}
