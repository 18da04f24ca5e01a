using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;
using AdminStudio.Utilities.Exceptions;

namespace AdminStudio.Utilities.Xml
{
    /// <summary>
    /// Validates XML documents against an XSD embedded in an assembly.
    /// </summary>
    public static class XmlSchemaHelper
    {
        /// <summary>
        /// Finds the manifest resource named <paramref name="xsdName"/> (full name or its end after a '.')
        /// and returns the schema's validation messages for <paramref name="document"/>, one a line; "" when valid.
        /// </summary>
        public static string Validate(Assembly assembly, string xsdName, XDocument document)
        {
            string resourceName = assembly.GetManifestResourceNames()
                .FirstOrDefault(name => name == xsdName || name.EndsWith("." + xsdName));
            if (resourceName == null)
            {
                throw new ResourceNotFoundException(xsdName, assembly.GetName().Name);
            }

            var schemas = new XmlSchemaSet();
            using (Stream stream = assembly.GetManifestResourceStream(resourceName))
            using (XmlReader reader = XmlReader.Create(stream))
            {
                schemas.Add(null, reader);
            }

            var messages = new List<string>();
            document.Validate(schemas, (sender, e) => messages.Add(e.Message));
            return string.Join("\n", messages);
        }
    }
}
