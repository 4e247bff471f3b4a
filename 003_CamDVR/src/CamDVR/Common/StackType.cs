namespace CamDVR.Common
{
    /// <summary>
    /// A slot's value type by name, with its default value.
    /// </summary>
    public class StackType
    {
        public string Name { get; private set; }
        public object Default { get; private set; }

        public StackType(string typeName, string defaultValue)
        {
            Name = typeName;
            Default = defaultValue;
        }

        public StackType(string typeName, int defaultValue)
        {
            Name = typeName;
            Default = defaultValue;
        }
    }
}
