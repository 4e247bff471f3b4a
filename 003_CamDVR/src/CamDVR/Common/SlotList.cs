using System.Collections.Generic;

namespace CamDVR.Common
{
    /// <summary>
    /// The type names of a slot set's slots, in slot order.
    /// </summary>
    public class SlotList
    {
        public int Count;
        public List<string> TypeNames;

        public SlotList(int count, params string[] typeNames)
        {
            Count = count;
            TypeNames = new List<string>(typeNames);
        }
    }
}
