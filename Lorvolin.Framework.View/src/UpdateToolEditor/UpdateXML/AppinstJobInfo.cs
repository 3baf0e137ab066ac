/*
 * Holds one installer job as three free strings, a type, a source file and a destination folder,
 * with no checks; AppInstInfo keeps these in its JobList.
 */
namespace UpdateToolEditor.UpdateXML
{
    public class AppinstJobInfo
    {
        private string _type;
        private string _srcFile;
        private string _copyFolder;

        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }

        public string SrcFile
        {
            get { return _srcFile; }
            set { _srcFile = value; }
        }

        public string CopyFolder
        {
            get { return _copyFolder; }
            set { _copyFolder = value; }
        }
    }
}
