/*
 * Pairs a setting name, fixed when the object is built, with a text value that can be set later
 * and that Settings turns into the setting's type through its converter.
 */
namespace LordaVo.Controls
{
    /// <summary>
    /// A new value for the setting Name.
    /// </summary>
    public class PropertyChange
    {
        private string m_name;
        private string m_value;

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
            m_name = name;
        }
    }
}
