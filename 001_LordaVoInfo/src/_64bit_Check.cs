using System;

namespace LordaVo.Info
{
    /// <summary>
    /// Tells whether the operating system runs with 64 bits.
    /// </summary>
    public static class _64bit_Check
    {
        public static bool IsOS64Bit()
        {
            return Environment.Is64BitOperatingSystem;
        }
    }
}
