using System;

namespace LordaVo.Controls.Base
{
    /// <summary>
    /// One setting: its name, its current value and, for writing, the setter that takes the
    /// stored text.
    /// </summary>
    public class PropertyEntry
    {
        private string m_name;
        private object m_value;
        private Action<string> m_setter;

        public string Name
        {
            get { return m_name; }
        }

        public object Value
        {
            get { return m_value; }
        }

        public Action<string> Setter
        {
            get { return m_setter; }
        }

        public PropertyEntry(string name, object value)
            : this(name, value, null)
        {
        }

        public PropertyEntry(string name, object value, Action<string> setter)
        {
            m_name = name;
            m_value = value;
            m_setter = setter;
        }
    }
}
