/*
 * Stores four string settings in public read/write properties and writes them as XML to a file,
 * because XmlSerializer serializes those public properties.
 */
using System.Xml.Serialization;
using System.IO;
using System.Windows.Forms;

namespace StatToolsCS
{
    public class Profile
    {
        private string _LogLevel;
        private string _IterEps;
        private string _IterMax;
        private string _DontShowAgain;

        public string LogLevel
        {
            get { return _LogLevel; }
            set { _LogLevel = value; }
        }

        public string IterEps
        {
            get { return _IterEps; }
            set { _IterEps = value; }
        }
        public string IterMax
        {
            get { return _IterMax; }
            set { _IterMax = value; }
        }
        public string DontShowAgain
        {
            get { return _DontShowAgain; }
            set { _DontShowAgain = value; }
        }

        public void SaveProfile(string profileName)
        {
            try
            {
                XmlSerializer s = new XmlSerializer(typeof(Profile));
                // FileMode.Create replaces any existing file of that name, and the path is
                // relative to the process's current working directory.
                FileStream prosq = new FileStream(".\\" + profileName, FileMode.Create);
                s.Serialize(prosq, this);
                prosq.Close();
            }
            catch (System.Exception exc1)
            {
                // Any failure, including serializer construction, is only shown to the user and
                // not rethrown, so callers cannot detect it.
                MessageBox.Show(exc1.Message);
            }
        }


    }


}
