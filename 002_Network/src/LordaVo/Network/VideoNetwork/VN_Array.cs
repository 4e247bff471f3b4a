using System;
using System.Collections.Generic;

namespace LordaVo.Network.VideoNetwork
{
    /// <summary>
    /// The lines of a remote answer.
    /// </summary>
    public class VN_Array : List<string>
    {
        public VN_Array(string answer)
            : base(answer.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
        {
        }
    }
}
