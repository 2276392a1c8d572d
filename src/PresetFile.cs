using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace WedgeSet
{
    /// <summary>
    /// Reads the preset files the panels list.
    /// </summary>
    internal static class PresetFile
    {
        /// <summary>
        /// A missing, locked or malformed file is reported in a message box, and false is returned
        /// so the caller leaves its list as it is.
        /// </summary>
        public static bool Load(XmlDocument myXmlDoc, string myFileName)
        {
            try
            {
                myXmlDoc.Load(myFileName);
                return true;
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is XmlException)
            {
                MessageBox.Show(ex.Message, myFileName);
                return false;
            }
        }
    }
}
