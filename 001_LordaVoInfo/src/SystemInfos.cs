using System;
using System.Management;
using System.Collections;

namespace LordaVo.Info
{
	/// <summary>
	/// Gets information about hardware and the operating system.
	/// </summary>
	public class SystemInfos
	{

		public SystemInfos()
		{}

		static Hashtable ht=new Hashtable();

		/// <summary>
		/// Gets a value of the first instance of the supplied object.
		/// </summary>
		/// <param name="objecttype">The WMI class to query.</param>
		/// <param name="property">The property of the object to receive.</param>
		/// <returns>The value of the object's property in the first instance of the object, or in an error case "0".</returns>
		public static object GetInfo(string objecttype,string property)
		{
			// The cache holds the searcher, not the value, so each Get() call below runs the query
			// again and returns current readings. Exceptions on this path are not caught here; the
			// public wrappers catch them.
			if(ht.ContainsKey(objecttype+property))
			{
				ManagementObjectSearcher mos = (ManagementObjectSearcher)ht[objecttype+property];

				foreach(ManagementObject mo in mos.Get())
				{ 
					PropertyData Data = mo.Properties[property];
					if(Data.Value!=null)
						return Data.Value;
				}
			}

			try
			{
				ManagementObjectSearcher mos = new ManagementObjectSearcher("SELECT "+property+" FROM "+objecttype);

				foreach(ManagementObject mo in mos.Get())
				{ 
					PropertyData Data = mo.Properties[property];
					if(Data.Value!=null)
					{
						// Only a searcher that produced a non-null value is cached. Failed or
						// empty lookups are built again on every call.
						ht[objecttype+property]=mos;
						return Data.Value;
					}
				}
			}
			catch {}
			// Failures return a boxed int 0, never null, so callers cannot tell "no data" from a
			// real zero.
			return 0;
				
		}

		/// <summary>
		/// Gets a value of all instances of the supplied object.
		/// </summary>
		/// <param name="objecttype">The WMI class to query.</param>
		/// <param name="property">The property of the object to read.</param>
		/// <returns>The values of the object's property in all instances of the object.</returns>
		public static string[] GetInfos(string objecttype,string property)
		{
			ArrayList AL=new ArrayList();

			try
			{
				ManagementObjectSearcher mos = new ManagementObjectSearcher("SELECT "+property+" FROM "+objecttype);

				foreach(ManagementObject mo in mos.Get())
				{ 
					PropertyData Data = mo.Properties[property];
					// Null entries are kept so the array has one slot per instance, in query
					// order. Adapters without an address give null.
					AL.Add(Data.Value==null ? null : Data.Value.ToString());
				}
			}
			catch{}

			// Returns null rather than an empty array when nothing was read. Entries read before
			// an exception are still returned.
			if(AL.Count==0)
				return null;

			string[] st=new string[AL.Count];
			AL.CopyTo(st);
			return st;
		}

		/// <summary>
		/// Retrieves the current speed of the first CPU of the system.
		/// </summary>
		public static int GetCurrentCPUSpeed()
		{
			try
			{
				return Convert.ToInt32(GetInfo("Win32_Processor", "CurrentClockSpeed"));
			}
			catch
			{
				return 0;
			}    
		}

		/// <summary>
		/// Retrieves the maximum speed of the first CPU of the system.
		/// </summary>
		public static int GetMaxCPUSpeed()
		{
			try
			{
				return Convert.ToInt32(GetInfo("Win32_Processor", "MaxClockSpeed"));
			}
			catch
			{
				return 0;
			}    		
		}

		/// <summary>
		/// Retrieves the name of the first CPU of the system.
		/// </summary>
		public static string GetCPUName()
		{
			try
			{
				// A failed lookup yields boxed 0, so this cast throws and the catch returns
				// string.Empty.
				return (string)GetInfo("Win32_Processor","Name") ?? string.Empty;
			}
			catch
			{
				return string.Empty; 
			}
		}


		/// <summary>
		/// Retrieves the current voltage of the first CPU of the system.
		/// </summary>
		public static double GetCurrentCPUVoltage()
		{
			try
			{
				return Convert.ToDouble(GetInfo("Win32_Processor", "CurrentVoltage"));
			}
			catch
			{
				return 0;
			}    	
		}

		/// <summary>
		/// Retrieves the free physical memory
		/// </summary>
		public static long GetFreePhysicalMemory()
		{
			try
			{
				// This value is in kilobytes, while GetAvailablePhysicalMemory returns bytes.
				return Convert.ToInt64(GetInfo("Win32_OperatingSystem", "FreePhysicalMemory"));
			}
			catch
			{
				return 0;
			}    	
		}

		/// <summary>
		/// Retrieves the total installed physical memory
		/// </summary>
		public static long GetAvailablePhysicalMemory()
		{
			long size=0;
			try
			{
				ManagementObjectSearcher mos = new ManagementObjectSearcher("SELECT * FROM Win32_PhysicalMemory");
				foreach(ManagementObject mo in mos.Get())
				{
					// Sums the capacity of every module, e.g. two 4294967296-byte modules give
					// 8589934592.
					size+=Convert.ToInt64(mo["Capacity"]);
				}
			}
			catch
			{}
			return size; 
		}

		/// <summary>
		/// Retrieves the MAC address of the network card of the system.
		/// </summary>
		public static string GetMACAddress()
		{
			try
			{
				return (string)GetInfo("Win32_NetworkAdapterConfiguration","MacAddress") ?? string.Empty;
			}
			catch
			{
				return string.Empty; 
			}
		}

		/// <summary>
		/// Retrieves the MAC addresses of all network cards of the system.
		/// </summary>
		public static string[] GetMACAddresses()
		{
			try
			{
				return GetInfos("Win32_NetworkAdapterConfiguration","MacAddress");
			}
			catch
			{
				return null; 
			}
		}


		/// <summary>
		/// Retrieves the processor id
		/// </summary>
		public static string GetCPUId()
		{
			try
			{
				return (string)GetInfo("Win32_Processor","ProcessorId") ?? string.Empty;
			}
			catch
			{
				return string.Empty; 
			}
		}

	}
}
