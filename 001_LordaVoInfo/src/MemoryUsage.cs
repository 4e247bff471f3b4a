/*
 * Feeds the process working set, in bytes, through Counter's averaging without using a performance
 * counter.
 */
using System;

namespace LordaVo.Info
{
  class MemoryUsage: Counter
  {
    public MemoryUsage()
    {
      AverageCnt = 10;
    }
    public override float TheValue
    {
      get {
        Abfragen++;
        return Environment.WorkingSet;
      }
    }
  }
}
