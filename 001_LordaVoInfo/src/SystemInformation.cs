/*
 * Gathers static machine facts once at construction, using Environment and WMI queries, and keeps
 * four Counter instances for CPU load, free RAM and process memory. The report methods format
 * these values into localized text, and every report reads Average on its counters, so producing a
 * report also adds a sample to each window. Update adds samples without producing text. WMI
 * property reads go through GetInfo, which caches a searcher per class and property once a query
 * has returned a non-null value. Dispose releases the counters and leaves the object unusable.
 */
using System;
using System.Diagnostics;
using System.Text;
using System.Management;
using System.Collections;

namespace LordaVo.Info
{
  public class SystemInformation: IDisposable
  { 
    private string   ProgramName;
    private string   OS;
    private int      NumberCores;
    private long     AvailableRam;
    private string   CPU_ID;
    private string   CPU_Name;

    /// <summary>
    /// Maps the concatenation of WMI class name and property name to the searcher that first
    /// returned a non-null value for that pair.
    /// </summary>
    private Hashtable ht            = new Hashtable(); 

    private Counter CPUUsageTotal    = new Counter( new PerformanceCounter("Processor", "% Processor Time", "_Total"),                                 10, 1 );
    /// <summary>
    /// A process's processor time counts time on every core. Dividing by ProcessorCount scales the
    /// reading to a share of the whole machine.
    /// </summary>
    private Counter CPUUsageInstance = new Counter( new PerformanceCounter("Process", "% Processor Time", Process.GetCurrentProcess().ProcessName, true ), 10, Environment.ProcessorCount );
    /// <summary>
    /// This counter already reports megabytes, so the report methods print it without dividing by
    /// Constants.MB.
    /// </summary>
    private Counter FreeRam          = new Counter( new PerformanceCounter("Memory",  "Available MBytes" ),                                             5, 1 );
    private MemoryUsage MemUsage     = new MemoryUsage();
    //////////////////////////////////////////////////////////////////////////////////
    public SystemInformation( string programname )
    { 
      ProgramName  = programname;
      OS           = SystemInformation.GetVersionString();
      NumberCores  = Environment.ProcessorCount;
      // Sums the installed memory modules through WMI and yields 0 on failure, which the RAM
      // reports check before printing.
      AvailableRam = this.GetAvailablePhysicalMemory();
      CPU_ID       = this.GetCPUId();
      CPU_Name     = this.GetCPUName();
    }
    //////////////////////////////////////////////////////////////////////////////////
    public static String GetVersionString()
    {
      // Maps platform and version numbers to a display name. For example, Win32NT version 6.1
      // gives "Windows 7", and then a service pack and the bitness are appended.
      OperatingSystem os  = Environment.OSVersion;
      String osName       = string.Empty;

      if( os.Platform == PlatformID.Win32Windows )
      {
        if( os.Version.Minor == 10 )
          osName          = "Windows 98";
        if( os.Version.Minor == 90 )
          osName          = "Windows Me";
      }
      if( os.Platform == PlatformID.Win32NT )
      {
        if( os.Version.Major == 4 )
          osName          = "Windows NT 4.0";
        if( os.Version.Major == 5 )
        {
          switch( os.Version.Minor )
          {
            case 0:
              osName = "Windows 2000";
              break;
            case 1:
              osName = "Windows XP";
              break;
            case 2:
              osName = "Windows Server 2003";
              break;
          }
        }
        if( os.Version.Major == 6 )
        {
          switch( os.Version.Minor )
          {
            case 0:
              osName = "Vista";
              break;
            case 1:
              osName = "Windows 7";
              break;
          }
        }
      }
      if( !string.IsNullOrEmpty(os.ServicePack) )
        osName += ", " + os.ServicePack;
      // Bitness is appended only when a name was built, so an unrecognised version leaves osName
      // empty and falls through to the fallback text below.
      if( osName != "" )
      {
        var is64Bit = _64bit_Check.IsOS64Bit();
        if( is64Bit )
          osName += ", 64-Bit";
        else 
          osName += ", 32-Bit";
      }
      if( osName == "" )
      {
        osName            = "unknown Windows-Version";
      }
      return osName;
    }
    //////////////////////////////////////////////////////////////////////////////////
    public string GetInfo()
    {
      // The line order is fixed here: program and OS, CPU load of the program, CPU load of the
      // system, a blank line, then memory.
      StringBuilder sb    = new StringBuilder();
      sb.Append( this.PrgInfo() );
      sb.Append( this.CPUUsagePrg() );
      sb.Append( this.CPUUsageSystem() );
      sb.Append( Environment.NewLine );
      sb.Append( this.RamInfo() );
      return sb.ToString();
    }
    //////////////////////////////////////////////////////////////////////////////////
    public StringBuilder RamInfo()
    {
      StringBuilder sb    = new StringBuilder();
      sb.Append( Properties.Resources.Memory +  Environment.NewLine );
      // AvailableRam is 0 when the WMI query found nothing or failed, and then the line is
      // skipped. Dividing by Constants.MB converts bytes to MB.
      if( AvailableRam != 0 )
        sb.Append( Properties.Resources.Available + ": " + (AvailableRam/Constants.MB).ToString() + " MB   " );
      // FreeRam.Average is printed as it is, because its counter already reports megabytes.
      // MemUsage values are bytes and are divided below.
      sb.Append( Properties.Resources.Free + ": " + FreeRam.Average.ToString( "F2" ) + " MB" + Environment.NewLine );
      sb.Append( Properties.Resources.Usage + ": " + (MemUsage.Average/Constants.MB).ToString("F2") + " MB" );
      sb.Append( ",  min: " + (MemUsage.MinAverage/Constants.MB).ToString("F2") + " MB" );
      sb.Append( ",  max: " + (MemUsage.MaxAverage/Constants.MB).ToString("F2") + " MB" );
      return sb;
    }
    //////////////////////////////////////////////////////////////////////////////////
    public StringBuilder PrgInfo()
    {
      StringBuilder sb     = new StringBuilder();
      sb.Append( Properties.Resources.Info_ProgramName + ": " + ProgramName + Environment.NewLine );
      sb.Append( Environment.NewLine );
      sb.Append( Properties.Resources.Info_OS + ": " + OS + Environment.NewLine );
      sb.Append( Environment.NewLine );
      sb.Append( "CPU: " + CPU_Name + ",  Core(s): " + NumberCores.ToString() + Environment.NewLine );
      // Each call runs two WMI queries, or re-runs the cached searchers, so the clock speeds are
      // current at the moment of the call.
      sb.Append( Properties.Resources.Info_CPUfreq + ": " + this.GetCurrentCPUSpeed() + " MHz,  max. : " + this.GetMaxCPUSpeed() + " MHz" );
      sb.Append( Environment.NewLine );
      return sb;
    }
    //////////////////////////////////////////////////////////////////////////////////
    public StringBuilder CPUUsagePrg()
    {
      StringBuilder sb    = new StringBuilder();
      sb.Append ( "CPU " + Properties.Resources.Usage + " " + Properties.Resources.Info_ProgramName + ": " + CPUUsageInstance.Average.ToString("F2") + " %" );
      sb.Append( ",  min: " + CPUUsageInstance.MinAverage.ToString("F2") + " %" );
      sb.Append( ",  max: " + CPUUsageInstance.MaxAverage.ToString("F2") + " %" );
      sb.Append( Environment.NewLine );
      return sb;
    }
    //////////////////////////////////////////////////////////////////////////////////
    public StringBuilder CPUUsageSystem()
    {
      StringBuilder sb    = new StringBuilder();
      sb.Append ( "CPU " + Properties.Resources.Usage + " " + Properties.Resources.System + ": " + CPUUsageTotal.Average.ToString( "F2" ) + " %" );
      sb.Append( ",  min: " + CPUUsageTotal.MinAverage.ToString("F2") + " %" );
      sb.Append( ",  max: " + CPUUsageTotal.MaxAverage.ToString("F2") + " %" );
      sb.Append( Environment.NewLine );
      return sb;
    }
    //////////////////////////////////////////////////////////////////////////////////
    public StringBuilder CPUUsage( ref float getusage )
    {
      StringBuilder sb    = new StringBuilder();
      sb.Append ( "CPU " + Properties.Resources.Usage );
      sb.Append( Environment.NewLine );
      sb.Append( Properties.Resources.System + ": " + CPUUsageTotal.Average.ToString( "F2" ) + " %" );
      sb.Append( ",  min: " + CPUUsageTotal.MinAverage.ToString("F2") + " %" );
      sb.Append( ",  max: " + CPUUsageTotal.MaxAverage.ToString("F2") + " %" );
      sb.Append( Environment.NewLine );

      getusage            = CPUUsageInstance.Average;
       sb.Append( Properties.Resources.Info_ProgramName + ": " + getusage.ToString("F2") + " %" );
      sb.Append( ",  min: " + CPUUsageInstance.MinAverage.ToString("F2") + " %" );
      sb.Append( ",  max: " + CPUUsageInstance.MaxAverage.ToString("F2") + " %" );
      sb.Append( Environment.NewLine );
      return sb;
    }
    //////////////////////////////////////////////////////////////////////////////////
    public StringBuilder RamUsage()
    {
      // Shows the same values as RamInfo in a different layout: free memory before available
      // memory, and a trailing newline.
      StringBuilder sb    = new StringBuilder();
      sb.Append( Properties.Resources.Memory + Environment.NewLine );
      sb.Append( Properties.Resources.Free + ": " + FreeRam.Average.ToString( "F2" ) + " MB" );
      if( AvailableRam != 0 )
        sb.Append( "  " + Properties.Resources.Available + ": " + (AvailableRam/Constants.MB).ToString() + " MB" );
      sb.Append( Environment.NewLine );
      sb.Append( Properties.Resources.Usage + ": " + (MemUsage.Average/Constants.MB).ToString("F2") + " MB" );
      sb.Append( ",  min: " + (MemUsage.MinAverage/Constants.MB).ToString("F2") + " MB" );
      sb.Append( ",  max: " + (MemUsage.MaxAverage/Constants.MB).ToString("F2") + " MB" );
      sb.Append( Environment.NewLine );
      return sb;
    }
    //////////////////////////////////////////////////////////////////////////////////
    public void Update()
    {
      // Discarding the results still moves each window forward. MemUsage is not sampled here, so
      // its window advances only when a RAM report is built.
      _                    = CPUUsageTotal.Average;
      _                    = CPUUsageInstance.Average;
      _                    = FreeRam.Average;
    }
    //////////////////////////////////////////////////////////////////////////////////
    public long GetAvailablePhysicalMemory()
    {
      // Capacity is in bytes for each module. If a query fails partway through, the sum collected
      // so far is returned.
      long erg                = 0;
      try
      {
        using( var instance   = new ManagementObjectSearcher("SELECT * FROM Win32_PhysicalMemory") )
        using( ManagementObjectCollection moc = instance.Get() )
        foreach( ManagementObject mobj in moc )
        {
          erg                += Convert.ToInt64(mobj["Capacity"]);
        }
      }
      catch {};
      return erg;
    }
    //////////////////////////////////////////////////////////////////////////////////
    public object GetInfo( string objecttype, string property )
    {
      // A cached searcher is run again outside the try block, so WMI errors on this path reach the
      // caller. Each of the four wrappers below catches them.
      if( ht.ContainsKey( objecttype + property ) )
      { 
        var instance          = (ManagementObjectSearcher)ht[objecttype + property]; 
        using( ManagementObjectCollection moc = instance.Get() )
        foreach( ManagementObject mobj in moc ) 
        {
          var pd              = mobj.Properties[property];
          return pd.Value;
        }
      }
      try
      {
        // The class and property names go straight into the query text. Only a query that yields a
        // non-null value is cached, and if nothing is found, a boxed int 0 is returned.
        var instance          = new ManagementObjectSearcher("SELECT " + property + " FROM " + objecttype); 
        using( ManagementObjectCollection moc = instance.Get() )
        foreach( ManagementObject mobj in moc ) 
        {
          var pd              = mobj.Properties[property];
          if( pd.Value != null )
          {
            ht.Add( objecttype + property, instance );
            return pd.Value;
          }
        }
      }
      catch{};
      return 0;
    }
    //////////////////////////////////////////////////////////////////////////////////
    public int GetCurrentCPUSpeed()
    {
      try
      {
        return Convert.ToInt32( this.GetInfo( "Win32_Processor", "CurrentClockSpeed" ) );
      }
      catch{}
      return 0;
    }
    //////////////////////////////////////////////////////////////////////////////////
    public int GetMaxCPUSpeed()
    {
      try
      {
        return Convert.ToInt32( this.GetInfo( "Win32_Processor", "MaxClockSpeed" ) );
      }
      catch{}
      return 0;
    }
    //////////////////////////////////////////////////////////////////////////////////
    public String GetCPUName()
    {
      try
      {
        // When GetInfo falls back to the boxed int 0, the string cast throws InvalidCastException
        // and the catch returns an empty string.
        return (string) this.GetInfo( "Win32_Processor", "Name" ) ?? string.Empty;
      }
      catch { };
      return string.Empty;
    }
    //////////////////////////////////////////////////////////////////////////////////
    public String GetCPUId()
    {
      try
      {
        return (string) this.GetInfo( "Win32_Processor", "ProcessorId" ) ?? string.Empty;
      }
      catch { };
      return string.Empty;
    }
    //----------------------------------------------------
    public void Dispose()
    {
      // Disposes the four counters and nulls the fields, so any report or Update call afterwards
      // will fail.
      if( ht != null )
        ht.Clear();
      ht                  = null;
      CPUUsageTotal.Dispose();
      CPUUsageInstance.Dispose();
      FreeRam.Dispose();
      MemUsage.Dispose();
      CPUUsageTotal       = null;
      CPUUsageInstance    = null;
      FreeRam             = null;
      MemUsage            = null;
    }
  }//Class
}//Namespace
