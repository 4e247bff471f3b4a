using LordaVo.IO;
using System.Xml;

namespace CamDVR.Common
{
    /// <summary>
    /// Holds the settings for building recording file names: the folder, a name pattern, the
    /// extension, and a running number with an optional upper limit.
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


        public void Init()
        {
        
        }

        public string Build() //  extension in den Filenamen
        {
			return null;
        }

        public void IncNumber()
        {
            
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
			return null;
        }

        /// <summary>
        /// Static, so a pattern can be checked without a Filename instance.
        /// </summary>
        public static string BuildDateTime(string format, long number)
        {
			return null;
        }

		private static bool FindToken(char c, string format, out int index, out int length)
		{
			index = 0;
			length = 0;
			return true;
		}
    }
}
