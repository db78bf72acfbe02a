using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Serialization;
using Xunit;
using ZenleRex.TaxEngine2020.MRQXML;

namespace Tests
{
    public class MrqXmlTests
    {
        [Fact]
        public void FinancialInformationWritesSetLinesUnqualifiedInDeclaredOrder()
        {
            var info = new TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieres();
            info.J701 = "A1";
            info.G46 = "300.00";
            info.G46Specified = true;
            info.G40 = "100.00";
            info.G40Specified = true;
            info.G44 = "200.00"; // G44Specified left false: not written

            var text = new StringWriter();
            new XmlSerializer(info.GetType()).Serialize(text, info);
            var root = XElement.Parse(text.ToString());

            Assert.Equal(new[] { "G40", "G46", "J701" }, root.Elements().Select(e => e.Name.ToString()));
            Assert.Equal("100.00", (string)root.Element("G40"));
        }
    }
}
