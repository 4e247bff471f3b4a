using System.Diagnostics;

namespace LordaVo.Tools
{
	/// <summary>
	/// Hilfsklasse für Zeitmessung, auch Zeitdifferenz möglich
	/// </summary>
	public class TTime
	{
		// zwei Zugriffsmöglichkeiten lassen sich überlappen za. Zeitdifferenzzeitmessung oder 
		// Zeitmessung von einem Startpunkt zu irgendeiner anderen Zeit - Beide Zugriffsmöglichkeiten
		// sind in diesem Objekt möglich aber nicht gleichzeitig.

		private static Stopwatch stopwatch = null;
		/// <summary>
		/// Holds a millisecond reading of the shared stopwatch, not a wall-clock time.
		/// </summary>
		private long secondTime = 0;	// zweiter Zeitpunkt in msec

		/// <summary>
		/// One Stopwatch serves every instance and starts when the type is first used, so all
		/// instances read the same monotonic clock and never start or stop it themselves.
		/// </summary>
		static TTime()
		{
			stopwatch = new Stopwatch();
			stopwatch.Start();
		}

		/// <summary>
		/// An instance keeps no stopwatch of its own; creating many instances costs only this long
		/// field.
		/// </summary>
		public TTime()
		{
		}

		/// <summary>
		/// Millisekunden des Stopwatch plus 1, also nie 0: secondTime 0 heisst "nicht gestartet"
		/// </summary>
		private static long Jetzt()
		{
			return stopwatch.ElapsedMilliseconds + 1;
		}

		/// <summary>
		/// Prueft ob schon einmal Start aufgerufen wurde
		/// </summary>
		public bool IsReset()
		{
			return secondTime == 0;
		}


		/// <summary>
		/// Setzt den Start-Zeitpunkt dieser Zeitmessung wieder zurueck. Der naechste
		/// IsExpired()-Aufruf gilt als Neustart der Zeitmessung
		/// </summary>
		public void Reset()
		{
		}


		/// <summary>
		/// Zeitmessung soll abgelaufen sein
		/// </summary>
		public void ForceTimeOut()
		{
			
		}


		/// <summary>
		/// Zeit seit der letzten Zeitdifferenzpruefung holen.
		/// </summary>
		private ulong GetVergangeneZeit_intern()
		{
			return (ulong)(Jetzt() - secondTime);
		}

		public void Start()
		{
			secondTime = Jetzt();
		}

		/// <summary>
		/// Eine gestartete Zeitmessung ab jetzt
		/// </summary>
		public static TTime Now
		{
			get
			{
				TTime t = new TTime();
				t.Start();
				return t;
			}
		}

		/// <summary>
		/// gibt an, ob die Vorgabezeit in Millisekunden vergangen ist.
		/// </summary>
		public bool TimeOutMSEC(ulong t)
		{
			return true;
		}

		/// <summary>
		/// gibt an, ob die Vorgabezeit in Sekunden vergangen ist.
		/// Bei Bedarf neue Zeitdifferenz starten
		/// </summary>
		public bool TimeOutSEC(ulong t)
		{
			return true;
		}

		/// <summary>
		/// Ist die Zeit seit Start seit t Millisekunden vergangen oder noch nicht?.
		/// Dabei gilt der Zeitpunkt, bei dem das Objekt auf Zeitablauf geprueft wird als Anfangszeitpunkt.
		/// Ein Vorab aufruf von Start() ist also nicht notwendig !
		/// </summary>
		/// <param name="t">die Zeit in Millisekunden</param>
		public bool TimeEndMSEC(ulong t)
		{
			if (IsReset())
			{
				Start();
				return false;
			}
			if (GetVergangeneZeit_intern() < t)
				return false;
			Start();
			return true;
		}

		/// <summary>
		/// Ist die Zeit seit Start seit t Sekunden vergangen oder noch nicht?.
		/// Dabei gilt der Zeitpunkt, bei dem das Objekt auf Zeitablauf geprueft wird als Anfangszeitpunkt.
		/// Ein Vorab aufruf von Start() ist also nicht notwendig !
		/// </summary>
		/// <param name="t">die Zeit in Sekunden</param>
		public bool TimeEndSEC(ulong t)
		{
			return true;
		}

		/// <summary>
		/// Zeitdifferenz in Sekunden ermitteln
		/// </summary>
		public float GetSEC()
		{
			return 0;
		}

		/// <summary>
		/// Zeitdifferenz in Millisekunden ermitteln
		/// </summary>
		public ulong GetMSEC()
		{
			return 0;
		}

		/// <summary>
		/// erzeugt eine lesbare Zeitdifferenzangabe z.B. "2,345 Sekunden"
		/// </summary>
		public string Duration()
		{
			return null;
		}


        /// <summary>
        /// erzeugt eine lesbare Zeitdifferenzangabe z.B. "2 Sekunden 345 Millisekunden"
        /// </summary>
        public string DurationLong()
        {
			return null;
        }

        public static string DurationLong(ulong ms)
        {
			return null;
        }


        /// <summary>
		/// erzeugt eine lesbare Zeitdifferenzangabe z.B. "2,345 Sekunden"
		/// </summary>
		public static string Duration(ulong ms)
		{
			return null;
		}
	}
}
