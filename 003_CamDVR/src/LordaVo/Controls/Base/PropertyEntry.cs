using System;

namespace LordaVo.Controls.Base
{
    /// <summary>
    /// One setting: its name, its current value and, for writing, the setter that takes the
    /// stored text.
    /// </summary>
    public class PropertyEntry
    {
        public string Name { get; private set; }

        public object Value { get; private set; }

        public Action<string> Setter { get; private set; }

        public PropertyEntry(string name, object value)
            : this(name, value, null)
        {
        }

        public PropertyEntry(string name, object value, Action<string> setter)
        {
            Name = name;
            Value = value;
            Setter = setter;
        }
    }
}
