using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using AdminStudio.Logger;

namespace AdminStudio.Utilities.Provider.XML
{
    /// <summary>
    /// Reads settings from XML files.
    /// </summary>
    public static class XMLHelper
    {
        /// <summary>
        /// The XML file as a document; null (logged) when it is missing or not well-formed.
        /// </summary>
        public static XDocument LoadXML(string xmlPath)
        {
            try
            {
                return XDocument.Load(xmlPath);
            }
            catch (Exception e) when (e is IOException || e is XmlException)
            {
                Logging.logger.Error($"Cannot load {xmlPath}: {e.Message}");
                return null;
            }
        }

        /// <summary>
        /// Child elements (local name -> text) of the first element named <paramref name="nodeName"/>;
        /// empty when there is no such element or file.
        /// </summary>
        public static Dictionary<string, string> GetXmlNodeElements(string xmlPath, string nodeName)
        {
            var result = new Dictionary<string, string>();
            XElement node = LoadXML(xmlPath)?.Descendants().FirstOrDefault(e => e.Name.LocalName == nodeName);
            if (node != null)
            {
                foreach (XElement child in node.Elements())
                {
                    result[child.Name.LocalName] = child.Value;
                }
            }
            return result;
        }

        /// <summary>
        /// True when <paramref name="key"/> is present and its text is a boolean ("true"/"false", any case).
        /// </summary>
        public static bool ConvertXmlElementToBool(Dictionary<string, string> data, string key, out bool result)
        {
            result = false;
            return data.TryGetValue(key, out string value) && bool.TryParse(value?.Trim(), out result);
        }
    }
}
