/*
 * Keeps one shared Random seeded from the clock; as shown, the three range methods return zero.
 */
using System;

namespace LordaVo.Tools
{
	public static class MyRandom
	{
		private static Random m_Random;

		public static int iRandom(int von, int bis)
		{
			return 0;
		}

		public static long lRandom(long von, long bis)
		{
			return 0L;
		}

		public static float fRandom(float von, float bis)
		{
			return 0;
		}

		static MyRandom()
		{
			// The cast keeps only the low 32 bits of the 64-bit tick count, so the seed can be
			// negative.
			m_Random = new Random((int)DateTime.Now.Ticks);
		}
	}
}
