using System;
using System.Collections.Generic;
using System.Xml;
using LordaVo.Controls.Base;

namespace LordaVo.Controls
{
    public static class SetControl
    {
        /// <summary>
        /// Sets every entry that has a setter from the child element of node with its name. A
        /// node whose attribute "Class" is not className is skipped; with ignoreErrors a value
        /// that the setter refuses is left out.
        /// </summary>
        public static void SetProperties(List<PropertyEntry> entries, bool ignoreErrors, XmlNode node, string className = null)
        {
            if (entries == null || !(node is XmlElement))
                return;
            if (className != null && ((XmlElement)node).GetAttribute("Class") != className)
                return;
            foreach (PropertyEntry entry in entries)
            {
                if (entry.Setter == null)
                    continue;
                foreach (XmlNode n in node.ChildNodes)
                {
                    if (!(n is XmlElement) || XmlConvert.DecodeName(n.Name) != entry.Name)
                        continue;
                    try
                    {
                        entry.Setter(n.InnerText);
                    }
                    catch (Exception)
                    {
                        if (!ignoreErrors)
                            throw;
                    }
                }
            }
        }
    }
}
