/*
 * Builds an XmlSchemaSet from eight schema documents embedded as resources in the running
 * assembly, and offers two one-argument methods that both forward to a two-argument HDH overload.
 * Each resource name is SDH followed by a string from VNY.D, and the schemas are added one after
 * another into one set.
 */
using System.Xml;
using System.Xml.Schema;
using System.Reflection;

namespace A
{
    public abstract partial class VQX : AJY
    {
        public static XmlSchemaSet LGH
        {
            // Each read builds a new set and reopens all eight resource streams, so nothing is
            // cached between reads.
            get
            {
                Assembly assembly = Assembly.GetExecutingAssembly();
                XmlSchemaSet schemas = new XmlSchemaSet();
                XmlTextReader
                    reader = new XmlTextReader(assembly.GetManifestResourceStream(SDH + VNY.D(1845)));

                // A null target namespace makes the set use the namespace declared inside each
                // schema document.
                schemas.Add((string)null, reader);
                reader = new XmlTextReader(assembly.GetManifestResourceStream(SDH + VNY.D(1792)));
                schemas.Add((string)null, reader);
                reader = new XmlTextReader(assembly.GetManifestResourceStream(SDH + VNY.D(1672)));
                schemas.Add((string)null, reader);
                reader = new XmlTextReader(assembly.GetManifestResourceStream(SDH + VNY.D(7376)));
                schemas.Add((string)null, reader);
                reader = new XmlTextReader(assembly.GetManifestResourceStream(SDH + VNY.D(7417)));
                schemas.Add((string)null, reader);
                reader = new XmlTextReader(assembly.GetManifestResourceStream(SDH + VNY.D(1735)));
                schemas.Add((string)null, (XmlReader)reader);
                reader = new XmlTextReader(assembly.GetManifestResourceStream(SDH + VNY.D(7442)));
                schemas.Add((string)null, (XmlReader)reader);
                reader = new XmlTextReader(assembly.GetManifestResourceStream(SDH + VNY.D(7477)));
                schemas.Add((string)null, reader);
                return schemas;
            }
        }
        /// <summary>
        /// FDH and the one-argument HDH differ only in the flag they pass: true here, false below.
        /// </summary>
        public string FDH(ARY V)
        {
            return HDH(true, V);
        }
        public string HDH(ARY V)
        {
            return HDH(false, V);
        }
    } // End of Class
} // End of Namespace
