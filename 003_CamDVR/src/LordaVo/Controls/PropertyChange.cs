namespace LordaVo.Controls
{
    /// <summary>
    /// A new value for the setting Name of Owner.
    /// </summary>
    public class PropertyChange
    {
        private object m_owner;
        private string m_name;
        private string m_value;

        public object Owner
        {
            get { return m_owner; }
        }

        public string Name
        {
            get { return m_name; }
        }

        public string Value
        {
            get { return m_value; }
            set { m_value = value; }
        }

        public PropertyChange(object owner, string name)
        {
            m_owner = owner;
            m_name = name;
        }
    }
}
