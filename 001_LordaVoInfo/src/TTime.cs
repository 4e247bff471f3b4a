/*
 * Measures elapsed time for each instance as an offset into one Stopwatch that the static
 * constructor starts. Start records the offset, TimeOut checks a limit, TimeEnd checks it and
 * restarts on expiry for periodic use, and Duration formats the elapsed time.
 */
using System.Diagnostics;

namespace LordaVo.Info
{
  class TTime
  {
    static Stopwatch watch;
    static TTime()
    {
      watch = new Stopwatch();
      watch.Start();
    }
    long StartMS = 0;
    public TTime()
    {
      Reset();
    }
    public bool IsReset()
    {
      // A StartMS of 0 marks the instance as reset. When reset, MS counts from the moment the
      // shared stopwatch started.
      if( StartMS == 0 ) return true;
      return false;
    }
    public void Reset()
    {
      StartMS = 0;
    }
    private ulong MS( )
    {
      return (ulong) (watch.ElapsedMilliseconds - StartMS);
    }
    public void Start()
    {
      this.StartMS = watch.ElapsedMilliseconds;
    }
    public bool TimeOutMSEC( ulong t )
    {
      if( this.MS() < t )
        return false;
      return true;
    }
    public bool TimeOutSEC( ulong t )
    {
      return this.TimeOutMSEC( t*1000 );
    }
    //------------------------------------
    // End
    public bool TimeEndMSEC( ulong t )
    {
      if( this.MS() < t )
        return false;
      // Restarting on expiry makes repeated calls fire once per interval.
      this.Start();
      return true;
    }
    public bool TimeEndSEC( ulong t )
    {
      return this.TimeEndMSEC( t*1000 );
    }
    //---------------------------------------
    public float GetSEC()
    {
      return GetMSEC() / 1000.0f;
    }
    public ulong GetMSEC()
    {
      return this.MS();
    }
    public string Duration()
    {
      // Whole seconds are split into days, hours, minutes and seconds. For example, 90061 s gives
      // "1 01:01:01".
      long sec       = (long) this.GetSEC();

      short s        = (short)( sec % 60 );
      short m        = (short)( sec /60 % 60 );
      short h        = (short)( sec / 3600 % 24 );
      short d        = (short)(sec/3600/24);

      if( d > 0 )
        return d.ToString() + " " + h.ToString( "D2" ) + ":" + m.ToString( "D2" ) + ":" + s.ToString( "D2" );
      return h.ToString( "D2" ) + ":" + m.ToString( "D2" ) + ":" + s.ToString( "D2" );
    }
    public string DurationLong()
    {
      // Milliseconds are not zero-padded, so 5 ms is shown as ":5".
      return this.Duration() + ":" + (GetMSEC()%1000).ToString();
    }
    public static string Duration( long ms )
    {
      // The same formatting applied to a given millisecond count instead of the instance's elapsed
      // time.
      long sec        = ms / 1000;
      short s         = (short)( sec % 60 );
      short m         = (short)( sec /60 % 60 );
      short h         = (short)( sec / 3600 % 24 );
      short d         = (short)(sec/3600/24);

      if( d > 0 )
        return d.ToString() + " " + h.ToString( "D2" ) + ":" + m.ToString( "D2" ) + ":" + s.ToString( "D2" );
      return h.ToString( "D2" ) + ":" + m.ToString( "D2" ) + ":" + s.ToString( "D2" );
    }
  }
}
