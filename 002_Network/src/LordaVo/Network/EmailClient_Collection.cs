/*
 * Keeps an ordered in-memory list of EmailClient objects, finds them by position or by name, and
 * persists them as XML. Save wraps each client's own output in an EmailClients element. Load
 * creates an EmailClient for every matching child node and appends it through Add, so loading into
 * a non-empty collection keeps the existing entries. The ICollection members forward to the inner
 * list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;


using LordaVo.IO;
using System.Xml;
using System.Collections;
using LordaVo.Log;

namespace LordaVo.Network
{
    public class EmailClient_Collection : ICollection
    {
        private List<EmailClient> m_list = new List<EmailClient>();

        public EmailClient_Collection()
        {
        }

        public EmailClient this[int index]
        {
            get
            {
                // An index at or past Count yields null, but a negative index reaches the list and
                // throws ArgumentOutOfRangeException. The setter does no check at all.
                if (index < m_list.Count)
                {
                    return m_list[index];
                }
                return null;
            }
            set { m_list[index]=value;  }
        }

        public void Add(EmailClient f)
        {
            m_list.Add(f);
        }
        public void Remove(EmailClient f)
        {
            m_list.Remove(f);
        }

        public void Remove(int nr)
        {
            m_list.RemoveAt(nr);
        }

        public EmailClient GetClient(int nr)
        {
            // Unlike the indexer, both ends are checked here, and a miss is logged as an error
            // before null is returned.
            if (nr < 0 || nr >= m_list.Count)
            {
                Log.Log.W(Log.Log.ELevel.Error, Log.Log.ECategory.Main, "GetClient(" + nr.ToString() + ") failed!");
                return null;
            }
            return m_list[nr];
        }

        /// <summary>
        /// Vergleicht zwei Namen, Unterschiede in der Zeichenbreite werden ignoriert
        /// </summary>
        ///
        private bool MyCompare(string s1, string s2)
        {
            // Culture-aware comparison that ignores only character width, so a full-width "ＡＢ"
            // matches "AB", while "Mail" and "mail" still differ because case is not ignored.
            if (string.Compare(s1, s2, CultureInfo.CurrentCulture, CompareOptions.IgnoreWidth) != 0)
                return false;
            return true;
        }

        public EmailClient GetClientbyName(String ClientName)
        {
            // Linear scan; with duplicate names the first match in list order wins.
            foreach (EmailClient c in m_list)
            {
                if (MyCompare(c.Name, ClientName))
                {
                    return c;
                }
            }
            return null;
        }

        public String[] GetNames()
        {
            // An empty collection yields null rather than an empty array, so callers must check
            // for null.
            if (m_list.Count == 0)
                return null;

            String[] names = new String[m_list.Count];
            int i = 0;
            foreach (EmailClient f in m_list)
            {
                names[i++] = f.Name;
            }
            return names;
        }


        public void Save(MyXML xml)
        {
            xml.AddElement("EmailClients");

            foreach (EmailClient f in m_list)
            {
                f.Save(xml);
            }

            xml.EndElement();
        }

        public void Load(XmlNode node)
        {
            foreach (XmlNode n in node.ChildNodes)
            {
                // The name test is exact and case-sensitive; other child nodes are skipped
                // silently.
                if (n.Name == "EmailClient")
                {
                    EmailClient m = new EmailClient();
                    m.Load(n);
                    Add(m);
                }
            }
        }


        public void CopyTo(Array array, int index)
        {
            ((ICollection)m_list).CopyTo(array, index);
        }

        public int Count
        {
            get { return m_list.Count; }
        }

        public bool IsSynchronized
        {
            get { return false; }
        }

        public object SyncRoot
        {
            get { return ((ICollection)m_list).SyncRoot; }
        }

        public IEnumerator GetEnumerator()
        {
            return m_list.GetEnumerator();
        }
    }
}
