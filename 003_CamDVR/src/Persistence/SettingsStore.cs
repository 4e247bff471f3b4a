using System.Xml;
using LordaVo.IO;

namespace Persistence
{
    internal class SettingsStore
    {
        /// <summary>
        /// Global static switches for every caller. Turning one off affects all later loads, saves
        /// and error reports in the process.
        /// </summary>
        internal static bool SaveEnabled = true;
        internal static bool LoadEnabled = true;
        internal static bool ReportErrors = true;

        public SettingsStore()
        {
        }

        /// <summary>
        /// Writes the three switches as the element "SettingsStore"; LoadXml reads them back from it.
        /// </summary>
        internal static void SaveXml(MyXML xml)
        {
            xml.AddElement("SettingsStore");
            xml.AddNode(null, "SaveEnabled", SaveEnabled.ToString(), "");
            xml.AddNode(null, "LoadEnabled", LoadEnabled.ToString(), "");
            xml.AddNode(null, "ReportErrors", ReportErrors.ToString(), "");
            xml.EndElement();
        }

        internal static void LoadXml(XmlNode node)
        {
            SaveEnabled = Read(node, "SaveEnabled", SaveEnabled);
            LoadEnabled = Read(node, "LoadEnabled", LoadEnabled);
            ReportErrors = Read(node, "ReportErrors", ReportErrors);
        }

        /// <summary>
        /// A missing or unreadable value keeps the switch as it is.
        /// </summary>
        private static bool Read(XmlNode node, string name, bool wert)
        {
            XmlNode n = node.SelectSingleNode(name);
            bool b;
            return n != null && bool.TryParse(n.InnerText, out b) ? b : wert;
        }
    }
}
