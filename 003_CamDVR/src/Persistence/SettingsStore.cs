/*
 * Three static flags, all true at start, sit beside SaveXml, which takes a MyXML object, and
 * LoadXml, which takes an XmlNode.
 */
using System.Xml;
using LordaVo.IO;

namespace Persistence
{
    internal class SettingsStore
    {
        internal static bool SaveEnabled = true;
        internal static bool LoadEnabled = true;
        internal static bool ReportErrors = true;

        public SettingsStore()
        {
        }

        internal static void SaveXml(MyXML xml)
        {
        }

        internal static void LoadXml(XmlNode node)
        {
        }
    }
}
