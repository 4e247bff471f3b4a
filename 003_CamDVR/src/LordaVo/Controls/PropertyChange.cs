namespace LordaVo.Controls
{
    /// <summary>
    /// A new value for the setting Name of Owner.
    /// </summary>
    public class PropertyChange
    {
        public object Owner { get; private set; }

        public string Name { get; private set; }

        public string Value { get; set; }

        public PropertyChange(object owner, string name)
        {
            Owner = owner;
            Name = name;
        }
    }
}
