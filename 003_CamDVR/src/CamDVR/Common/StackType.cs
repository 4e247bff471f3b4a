/*
 * Pairs a value-type name with a default that is either a string or a boxed int, fixed at
 * construction. Default returns object, so callers must check or cast its type before use.
 */
namespace CamDVR.Common
{
    /// <summary>
    /// A slot's value type by name, with its default value.
    /// </summary>
    public class StackType
    {
        private string m_name;
        private object m_default;

        public string Name
        {
            get { return m_name; }
        }

        public object Default
        {
            get { return m_default; }
        }

        public StackType(string typeName, string defaultValue)
        {
            m_name = typeName;
            m_default = defaultValue;
        }

        public StackType(string typeName, int defaultValue)
        {
            m_name = typeName;
            m_default = defaultValue;
        }
    }
}
