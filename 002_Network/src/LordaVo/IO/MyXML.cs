using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;

namespace LordaVo.IO
{
    /// <summary>
    /// XML document whose root element is named by the document type and carries the version.
    /// Paths are relative to the current element (AddElement/EndElement), steps are separated by
    /// '/', and a step may select "Name[i]" (0-based) or "Name[Attribut=Wert]". Names that XML does
    /// not allow ("*", "-") are stored encoded.
    /// </summary>
    public class MyXML
    {
        #region attributes
        private XmlDocument m_doc = new XmlDocument();
        private XmlElement m_current;
        #endregion

        #region constructor
        public MyXML()
        {
        }

        public MyXML(string docType, string docVersion)
        {
            m_doc.AppendChild(m_doc.CreateXmlDeclaration("1.0", "utf-8", null));
            m_current = m_doc.CreateElement(XmlConvert.EncodeLocalName(docType));
            m_current.SetAttribute("Version", docVersion);
            m_doc.AppendChild(m_current);
        }
        #endregion

        #region properties
        public string DocType
        {
            get { return XmlConvert.DecodeName(m_doc.DocumentElement.Name); }
        }

        public string DocVersion
        {
            get { return m_doc.DocumentElement.GetAttribute("Version"); }
        }
        #endregion

        #region public methods
        /// <summary>
        /// Appends the element name below the node at parent (null: the current element). The
        /// value is a text, a list of settings entries (each with Name and Value) or null; the
        /// class name, if any, goes into the attribute "Class".
        /// </summary>
        public void AddNode(string parent, string name, object value, string className)
        {
            XmlElement node = m_doc.CreateElement(XmlConvert.EncodeLocalName(name));
            if (!string.IsNullOrEmpty(className))
                node.SetAttribute("Class", className);
            if (value is string)
                node.InnerText = (string)value;
            else if (value is IEnumerable)
            {
                foreach (dynamic entry in (IEnumerable)value)
                {
                    XmlElement e = m_doc.CreateElement(XmlConvert.EncodeLocalName((string)entry.Name));
                    e.InnerText = Convert.ToString((object)entry.Value, CultureInfo.InvariantCulture);
                    node.AppendChild(e);
                }
            }
            Find(parent).AppendChild(node);
        }

        /// <summary>
        /// Opens a new element below the current one; it stays current until EndElement.
        /// </summary>
        public void AddElement(string name)
        {
            XmlElement node = m_doc.CreateElement(XmlConvert.EncodeLocalName(name));
            m_current.AppendChild(node);
            m_current = node;
        }

        public void EndElement()
        {
            m_current = (XmlElement)m_current.ParentNode;
        }

        public void Save(string filename)
        {
            m_doc.Save(filename);
        }

        public void Load(string filename)
        {
            m_doc.Load(filename);
            m_current = m_doc.DocumentElement;
        }

        /// <summary>
        /// The child elements of the node at path (null: the current element); empty when the
        /// path finds nothing.
        /// </summary>
        public IEnumerable<XmlNode> GiveNodeAndElements(string path)
        {
            List<XmlNode> list = new List<XmlNode>();
            XmlNode node = Find(path);
            if (node != null)
                foreach (XmlNode n in node.ChildNodes)
                    if (n is XmlElement)
                        list.Add(n);
            return list;
        }

        public XmlNode GiveNode(string path)
        {
            return Find(path);
        }

        /// <summary>
        /// The node's own text, without the text of its child elements.
        /// </summary>
        public string GetContent(XmlNode node)
        {
            string s = "";
            foreach (XmlNode n in node.ChildNodes)
                if (n.NodeType == XmlNodeType.Text)
                    s += n.Value;
            return s;
        }
        #endregion

        #region private methods
        private XmlNode Find(string path)
        {
            XmlNode node = m_current;
            if (string.IsNullOrEmpty(path))
                return node;
            foreach (string step in path.Split('/'))
            {
                string name = step;
                string select = null;
                int klammer = step.IndexOf('[');
                if (klammer > 0 && step.EndsWith("]"))
                {
                    name = step.Substring(0, klammer);
                    select = step.Substring(klammer + 1, step.Length - klammer - 2);
                }
                XmlNode found = null;
                int index = 0;
                foreach (XmlNode n in node.ChildNodes)
                {
                    if (!(n is XmlElement) || XmlConvert.DecodeName(n.Name) != XmlConvert.DecodeName(name))
                        continue;
                    if (select == null ||
                        (select.Contains("=") ? ((XmlElement)n).GetAttribute(select.Split('=')[0]) == select.Substring(select.IndexOf('=') + 1)
                                              : select == (index++).ToString()))
                    {
                        found = n;
                        break;
                    }
                }
                if (found == null)
                    return null;
                node = found;
            }
            return node;
        }
        #endregion
    }
}
