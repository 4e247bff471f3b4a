/*
 * Reads a performance counter, keeps a moving average of the most recent readings, and tracks the
 * lowest and highest single reading and average. Each read of Average pulls one new value through
 * TheValue, so reading Average is what advances the window and the Abfragen count that holds back
 * the extremes while the counter warms up.
 */
using System;
using System.Diagnostics;
using System.Collections.Generic;
namespace LordaVo.Info
{
  internal class Counter: IDisposable
  {
    protected PerformanceCounter counter = null;
    protected int AverageCnt;
    /// <summary>
    /// Each raw reading is divided by this value, and 1 leaves it unchanged.
    /// </summary>
    protected int Teiler                 = 1;
    /// <summary>
    /// Holds at most AverageCnt recent readings. Dispose sets it to null, so Average must not be
    /// read after that.
    /// </summary>
    protected Queue <float> m_average    = new Queue<float>();
    public    float         Max          = float.MinValue;
    public    float         Min          = float.MaxValue;
    private   float         m_MaxAverage = float.MinValue;
    private   float         m_MinAverage = float.MaxValue;
    /// <summary>
    /// Counts reads. Min, Max and the average extremes start updating only after this passes
    /// AverageCnt.
    /// </summary>
    protected int           Abfragen     = 0;
    //-----------------------------------
    public Counter() { 
    }
    public Counter( PerformanceCounter count, int cntaverage, int teiler )
    {
      counter         = count;
      AverageCnt      = cntaverage;
      Teiler          = teiler;
    }
    //-----------------------------------
    public float MinAverage { get { if (m_MinAverage == float.MaxValue)  return 0.0f; else return m_MinAverage; } }
    public float MaxAverage { get { if (m_MaxAverage == float.MinValue)  return 0.0f; else return m_MaxAverage; } }
    //-----------------------------------
    public virtual float TheValue { get
    {
      try
      {
        float tmp        = counter.NextValue() / Teiler;
        // Post-increment: with AverageCnt 10, reads 1 to 11 compare 0 through 10 and are skipped,
        // so the 12th read is the first that can change Min or Max.
        if( Abfragen++ > AverageCnt )
        {
          if( tmp < Min )
            Min = tmp;
          if( tmp > Max )
            Max = tmp;
        }
        return tmp;
      }
      catch { return 0.0f; }
    } }
    //-----------------------------------
    public float Average { get
    {
      // Each call takes a fresh sample, so reading Average twice gives two samples.
      float tmp = TheValue;
      m_average.Enqueue( tmp );
      // Dropping the oldest value once the count exceeds AverageCnt keeps the window at AverageCnt
      // values. For example, the 11th sample pushes out the 1st.
      if( m_average.Count > AverageCnt )
        m_average.Dequeue();
      float sum = 0.0f;
      foreach( float f in m_average )
        sum += f;
      sum /= m_average.Count;

      // Abfragen was already incremented inside TheValue, so this gate opens one read earlier than
      // the gate for Min and Max.
      if( Abfragen > AverageCnt )
      {
        if( sum < m_MinAverage )
          m_MinAverage = sum;
        if( sum > m_MaxAverage )
          m_MaxAverage = sum;
      }
      return sum;
    } }
    //--------------------------------------
    public void Dispose()
    {
      if( counter != null )
        counter.Dispose();
      m_average.Clear();
      m_average = null;
    }
//---------------------------------------
  }
//---------------------------------------
}
