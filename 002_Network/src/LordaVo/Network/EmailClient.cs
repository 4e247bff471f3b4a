using System.Xml;
using LordaVo.IO;

namespace LordaVo.Network
{
    /// <summary>
    /// One e-mail client of the EmailClient_Collection, known by its name.
    /// </summary>
    public class EmailClient
    {
        public string Name { get; set; }

        public void Save(MyXML xml)
        {
            xml.AddElement("EmailClient");
            xml.AddNode(null, "Name", Name, "");
            xml.EndElement();
        }

        public void Load(XmlNode node)
        {
            XmlNode n = node.SelectSingleNode("Name");
            Name = n == null ? "" : n.InnerText;
        }
    }
}
