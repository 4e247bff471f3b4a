using System;

namespace LordaVo.Tools
{
	/// <summary>
	/// Shared random source with integer, long and float ranges (von and bis included), all drawn
	/// from one Random instance.
	/// </summary>
	public static class MyRandom
	{
		private static Random m_Random;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static int iRandom(int von, int bis)
		{
			return (int)lRandom(von, bis);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static long lRandom(long von, long bis)
		{
			return von + (long)Math.Floor(m_Random.NextDouble() * (bis - von + 1.0));
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static float fRandom(float von, float bis)
		{
			return von + (float)m_Random.NextDouble() * (bis - von);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static MyRandom()
		{
			// Only the low 32 bits of the tick count survive the int cast. Two processes started
			// within the same tick get the same sequence.
			m_Random = new Random((int)DateTime.Now.Ticks);
		}
	}
}
