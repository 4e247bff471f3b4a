namespace CamDVR.Common
{
    /// <summary>
    /// Name and description of one parameter of a slot set.
    /// </summary>
    public class Slot_Parameter
    {
        public string Name;
        public string Description;

        public Slot_Parameter(string name, string description)
        {
            Name = name;
            Description = description;
        }
    }
}
