/*
 * Builds and reads XML with LINQ to XML. An instance holds an optional namespace and uses it to
 * write upload chunk documents, parse location group elements into LocationGroup objects and find
 * descendants. The static methods turn a flat list of location groups into a nested Group tree
 * under a root element, linking children to parents by ParentID.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace AirWatchPlugin
{
    public class XmlHelper
    {
        private const string GROUP = "Group";
        private const string ID = "id";
        private const string NAME = "name";

        private XNamespace _docNamespace;

        public XmlHelper() { }

        public XmlHelper(XNamespace docnamespace)
        {
            _docNamespace = docnamespace;
        }

        public XNamespace DocNamespace
        {
            get { return _docNamespace; }
            set { _docNamespace = value; }
        }

        public XDocument GetBinaryUploadChunk(string chunkData, string transactionId, int chunkSequenceNumber, long fileSize)
        {
            return new XDocument(
                new XElement(_docNamespace + "InternalAppChunk",
                    new XElement(_docNamespace + "ChunkData", chunkData),
                    new XElement(_docNamespace + "TransactionId", transactionId),
                    new XElement(_docNamespace + "ChunkSequenceNumber", chunkSequenceNumber),
                    new XElement(_docNamespace + "TotalApplicationSize", fileSize),
                    new XElement(_docNamespace + "ChunkSize", chunkData.Length)));
        }

        public IEnumerable<LocationGroup> GetLocationGroups(IEnumerable<XElement> locGroupElements)
        {
            List<LocationGroup> lgList = new List<LocationGroup>();
            LocationGroup locGrp = null;

            foreach (XElement element in locGroupElements)
            {
                string val;
                locGrp = new LocationGroup();
                // Id is looked up without the namespace, unlike the other fields read below.
                val = element.Element("Id").Value;
                locGrp.ID = string.IsNullOrEmpty(val) ? string.Empty : val;
                var attr = element.Descendants(DocNamespace + "ParentLocationGroup");
                // ParentID is filled only when some descendant ParentLocationGroup exists. The
                // value itself comes from a direct child, and GetElementValue returns an empty
                // string when that child is absent.
                locGrp.ParentID = attr.Any() ? GetElementValue(element, "ParentLocationGroup") : string.Empty;
                
                locGrp.Name = GetElementValue(element, "Name");
                locGrp.LocGrpId = GetElementValue(element, "GroupId");
                locGrp.Type = GetElementValue(element, "LocationGroupType");
                locGrp.Country = GetElementValue(element, "Country");
                locGrp.Locale = GetElementValue(element, "Locale");
                locGrp.CreatedDate = GetElementValue(element, "CreatedOn");
                val = GetElementValue(element, "LgLevel");
                // Empty counts become 0; non-numeric text makes Convert.ToInt32 throw, which ends
                // the whole parse.
                locGrp.LgLevel = string.IsNullOrEmpty(val) ? 0 : System.Convert.ToInt32(val);
                val = GetElementValue(element, "Users");
                locGrp.Users = string.IsNullOrEmpty(val) ? 0 : System.Convert.ToInt32(val);
                val = GetElementValue(element, "Admins");
                locGrp.Admins = string.IsNullOrEmpty(val) ? 0 : System.Convert.ToInt32(val);
                val = GetElementValue(element, "Devices");
                locGrp.Devices = string.IsNullOrEmpty(val) ? 0 : System.Convert.ToInt32(val);

                lgList.Add(locGrp);
            }

            return lgList;
        }

        internal IEnumerable<XElement> GetDescendants(XDocument doc, string element)
        {
            // Without a namespace, element names are matched in no namespace.
            return DocNamespace != null ? doc.Descendants(DocNamespace + element) : doc.Descendants(element);
        }

        /// <summary>
        /// Returns an empty string rather than null for a missing child, so callers can test the
        /// result with IsNullOrEmpty.
        /// </summary>
        private string GetElementValue(XElement element, string elementName)
        {
            var ele = element.Element(_docNamespace + elementName);
            if (ele == null)
            {
                return string.Empty;
            }
            return ele.Value;
        }

        internal static string BuildLocationGroupXML(IEnumerable<LocationGroup> locationGroups)
        {
            XElement root = null;

            // An empty list gives a document holding only an empty root element.
            if (locationGroups.Count() == 0)
            {
                root = new XElement("root");
            }
            else
            {
                XElement temp = new XElement("Temp");
                // The first group in the list becomes the top of the tree; groups not reachable
                // from it through ParentID links are left out.
                BuildGroup(temp, locationGroups, locationGroups.First());
                // The top group's element is then pulled out of the Temp wrapper and renamed root.
                root = (temp.Descendants(GROUP).Where(ele => ele.Attribute(ID).Value == locationGroups.First().ID)).First();
                root.Name = "root";
            }
            
            return new XDocument(root).ToString();
        }

        /// <summary>
        /// Builds the element for locGrp, adds each child subtree into it by recursion and attaches
        /// it to currElement once; the method always returns currElement. Example: A has children B
        /// and C and the call is made on Temp. Recursing for B adds B under A and returns A, so A
        /// is added to Temp. Recursing for C adds C under A, and because A is already in Temp it is
        /// not added again. The result is Temp, then A, then B and C.
        /// </summary>
        private static XElement BuildGroup(XElement currElement, IEnumerable<LocationGroup> locationGroups, LocationGroup locGrp)
        {
            XElement element = BuildGroup(locGrp);
            
            var childLocGrp = locationGroups.Where(x => x.ParentID == locGrp.ID);
            if (childLocGrp.Any())
            {
                foreach (var currLocGrp in childLocGrp)
                {
                    XElement tempElemt = BuildGroup(element, locationGroups, currLocGrp);
                    // The recursion returns this parent element itself, so this check keeps it
                    // from being added to currElement again for each later child.
                    if(!(currElement.Descendants(GROUP).Where(ele => ele.Attribute(ID).Value == tempElemt.Attribute(ID).Value)).Any())
                    {
                        currElement.Add(tempElemt);
                    }
                }
            }
            else
            {
                currElement.Add(element);
            }            

            return currElement;
        }

        public static XElement BuildGroup(LocationGroup locGrp)
        {
            return new XElement(GROUP, new XAttribute(NAME, locGrp.Name), new XAttribute(ID, locGrp.ID));
        }       
    }
}
