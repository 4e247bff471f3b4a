using System;

namespace LordaVo.Tools
{
    public class MiscTime
    {
        /** Ermittelt den Wochentag. 0..6 -> Montag..Sonntag
         */

        public static int WochenTag()
        {
            DateTime dt = DateTime.Now;
            // DayOfWeek counts from Sunday=0; adding 6 modulo 7 makes Monday 0 and Sunday 6, for
            // example Sunday (0+6)%7=6.
            return ((int) dt.DayOfWeek + 6) % 7;
        }
    }


    public class TTimeSpan
    {
        // Generates a TimeSpan with the milliseconds set to 0
        public static TimeSpan NowOhneDay()
        {
            TimeSpan ts1 = DateTime.Now.TimeOfDay;
            return new TimeSpan(ts1.Days, ts1.Hours, ts1.Minutes, ts1.Seconds, 0);
        }

        // Gives act. time in minutes
        public static int NowMinute()
        {
            return DateTime.Now.Hour*60 + DateTime.Now.Minute;
        }

        // Diff in seconds
        public static long SecDiff(TimeSpan t1, TimeSpan t2)
        {
            // Positive when t2 is later than t1; the cast truncates toward zero, so -1.5 s gives
            // -1.
            return (long) new TimeSpan(t2.Ticks - t1.Ticks).TotalSeconds;
        }

        // Diff in minutes
        public static long MinDiff(TimeSpan t1, TimeSpan t2)
        {
            return (long) new TimeSpan(t2.Ticks - t1.Ticks).TotalMinutes;
        }

        // Diff in hours
        public static long HourDiff(TimeSpan t1, TimeSpan t2)
        {
            return (long) new TimeSpan(t2.Ticks - t1.Ticks).TotalHours;
        }

        // Puts a whole DateTime together by using a TimeSpan and a date
        public static DateTime DT(TimeSpan zeit, DateTime date)
        {
            // Seconds are dropped, and Days*24+Hours above 23 makes the DateTime constructor
            // throw.
            return new DateTime(date.Year, date.Month, date.Day, zeit.Days*24 + zeit.Hours, zeit.Minutes, 0);
        }

        // Absolute Diff in seconds between two moments in time
        public static long SecDiff(TimeSpan startzeit, TimeSpan stopzeit,
                                   DateTime startdate, DateTime stopdate)
        {
            // Time-of-day difference plus whole days between the dates, for example 23:00 to 01:00
            // on the next day gives -79200 + 86400 = 7200.
            return SecDiff(startzeit, stopzeit) + (stopdate - startdate).Days*24L*3600L;
        }

        public static long SecDiff (DateTime start, DateTime stop)
        {
            return SecDiff (start.TimeOfDay, stop.TimeOfDay, start.Date, stop.Date);
        }

        // Puts a DateTime object together with the given delta-seconds
        public static DateTime DateTimeAddSEC(DateTime source, long sec)
        {
            return new DateTime(source.Year, source.Month, source.Day,
                                source.Hour, source.Minute, source.Second, 0).AddSeconds(sec);
        }

        // Converts a 'normal' Date&Time-Object to
        // a separate TimeSpan and Date (for easier handling)
        public static void GetSpanAndTime(DateTime source, out TimeSpan zeit, out DateTime date)
        {
            date = new DateTime(source.Date.Ticks);
            zeit = new TimeSpan(source.Hour, source.Minute, source.Second);
        }

        // String Conversion - TimeSpan
        public static string HMS_ToString(TimeSpan t1, TimeSpan t2)
        {
            return HMS_ToString(SecDiff(t1, t2));
        }

        public static string HM_ToString(TimeSpan t1, TimeSpan t2)
        {
            // Takes the first five characters of the TimeSpan text, "hh:mm"; a negative span or
            // one of a day or more shifts the format and the cut is wrong.
            return (new TimeSpan(t2.Ticks - t1.Ticks)).ToString().Substring(0, 5);
        }

        public static string HM_ToString (long sec)
        {
            return HM_ToString (TimeSpan.Zero, TimeSpan.FromSeconds(sec));
        }

        public static string HMS_ToString (long sec)
        {
            // Seconds are zero-padded from the absolute value, for example 3725 s gives "01:02" +
            // ":" + "05".
            return HM_ToString (sec) + ":" +
                  (Math.Abs(sec % 60) < 10 ? "0" : "" ) +
                  (Math.Abs(sec) % 60);
        }
    }
}
