/*
 * Checks an XmlDocument against two XSD schemas loaded from the assembly's embedded resources,
 * throwing if validation reports anything. NWH resets static state, attaches the schema set from
 * RWH, then validates with SWH as handler, which accumulates messages in D and counts them in V.
 */
namespace A
{
    using System;
    using System.Xml;
    using System.Xml.Schema;

    public partial class XQX : SJY
    {
        public static XmlSchemaSet RWH
        {
            get
            {
                System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
                XmlSchemaSet set = new XmlSchemaSet();
                XmlTextReader xmlRec = new XmlTextReader(assembly.GetManifestResourceStream(VQX.SDH + "passport.xsd"));
                // Passing null takes the target namespace from the schema itself.
                set.Add(null, xmlRec);
                xmlRec = new XmlTextReader(assembly.GetManifestResourceStream(VQX.SDH + "ptentry.xsd"));
                set.Add(null, xmlRec);
                return set;
            }
        }

        public static void SWH(object sender, ValidationEventArgs args)
        {
            // Messages are newline-separated so the thrown exception lists every problem found.
            D = D + args.Message + "\n";
            XQX.V++;
        }

        public void NWH(XmlDocument document)
        {
            // D and V are static and persist between calls, so they are cleared first.
            D = "";
            XQX.V = 0;
            document.Schemas.Add(RWH);
            document.Validate(new ValidationEventHandler(SWH));
            // Warnings also reach SWH, so any warning causes a throw too.
            if (XQX.V > 0)
            {
                throw new Exception(D);
            }
        }
    }
}
