using System.Collections.Generic;

namespace CamDVR.Common
{
    /// <summary>
    /// The parameters of a slot set and the value types of its slots.
    /// </summary>
    public class SetValue
    {
        public class ParameterSet
        {
            public List<Slot_Parameter> ParameterList = new List<Slot_Parameter>();
        }

        public class ValueSet
        {
            public SlotList Inhalt;
        }

        public ParameterSet Parameters = new ParameterSet();
        public ValueSet Value = new ValueSet();
    }
}
