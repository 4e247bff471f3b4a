/*
 * Stores one client's name in XML. Save writes an EmailClient element holding a Name child, and
 * Load reads that child from the node it is given.
 */
using System.Xml;
using LordaVo.IO;

namespace LordaVo.Network
{
    /// <summary>
    /// One e-mail client of the EmailClient_Collection, known by its name.
    /// </summary>
    public class EmailClient
    {
        private string m_Name;

        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

        public void Save(MyXML xml)
        {
            xml.AddElement("EmailClient");
            xml.AddNode(null, "Name", Name, "");
            // EndElement must follow AddElement, or the caller's later nodes would land inside
            // EmailClient.
            xml.EndElement();
        }

        public void Load(XmlNode node)
        {
            XmlNode n = node.SelectSingleNode("Name");
            // A node without a Name child gives an empty name, not null.
            Name = n == null ? "" : n.InnerText;
        }
    }
}
