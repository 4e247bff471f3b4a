using System;
using System.IO;
using LordaVo.IO;
using System.Xml;

namespace CamDVR.Common
{
    /// <summary>
    /// Holds the settings for building recording file names: the folder, a name pattern, the
    /// extension, and a running number with an optional upper limit. In the pattern a run of y, M,
    /// d, H, m, s or f stands for year, month, day, hour, minute, second or millisecond, a run of #
    /// for the running number, each padded with zeros to the length of the run ("yy" gives the
    /// year's last two digits).
    /// </summary>
    public class Filename
    {
        // Ergebnisprojekt: "P:\Datenablage\20150825_1927_37_878.jpg"
        public string Dir;
        public long MaxNumber;
        public bool UseMaxNumber;
        public bool ResetAtStart;

        public string FilenamePattern;
        string fileExtension;

        /// <summary>
        /// A running counter used when building names. MaxNumber and UseMaxNumber sit beside it as
        /// its optional limit.
        /// </summary>
        public long Number;

        public Filename()
        {

        }

        public Filename(string ext)
        {
            Dir = "";
            FilenamePattern = "yyyyMMdd_HHmm_ss_fff";
        }

        // ".jpg"
        public string Extension
        {
            get { return null; }
            set
            {
                
            }
        }



        /// <summary>
        /// Ermittelt die Einstellungen des Dateinames und speichert diese im XML
        /// </summary>
        public void Save(MyXML xml)
        {
            
        }


        /// <summary>
        /// Läd die Daten aus dem XmlNode
        /// </summary>
        public void Load(XmlNode node)
        {
            
        }


        /// <summary>
        /// At the start of a recording: the running number begins at 0 again.
        /// </summary>
        public void Init()
        {
            Number = 0;
        }

        public string Build() //  extension in den Filenamen
        {
			return null;
        }

        public void IncNumber()
        {
            Number++;
        }


        /// <summary>
        /// Builds the same name as Build(), for display without any separate test path.
        /// </summary>
        public string BuildTest()
        {
            return Build();
        }

        public string Build(string extension)   //  extension in den Filenamen
        {
			return Path.Combine(Dir, BuildDateTime(FilenamePattern, Number) + extension);
        }

        /// <summary>
        /// Static, so a pattern can be checked without a Filename instance.
        /// </summary>
        public static string BuildDateTime(string format, long number)
        {
			DateTime now = DateTime.Now;
			int index, length;
			foreach (char c in "yMdHmsf#")
			{
				while (FindToken(c, format, out index, out length))
				{
					long value = c == 'y' ? (length <= 2 ? now.Year % 100 : now.Year) : c == 'M' ? now.Month : c == 'd' ? now.Day
						: c == 'H' ? now.Hour : c == 'm' ? now.Minute : c == 's' ? now.Second : c == 'f' ? now.Millisecond : number;
					format = format.Substring(0, index) + value.ToString().PadLeft(length, '0') + format.Substring(index + length);
				}
			}
			return format;
        }

		/// <summary>
		/// Finds the first run of c in format: where it begins and how long it is.
		/// </summary>
		private static bool FindToken(char c, string format, out int index, out int length)
		{
			index = format.IndexOf(c);
			length = 0;
			while (index >= 0 && index + length < format.Length && format[index + length] == c)
				length++;
			return index >= 0;
		}
    }
}
