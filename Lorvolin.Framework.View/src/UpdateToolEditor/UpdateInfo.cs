/*
 * Holds one update description as plain data: a format version string and three lists, for
 * installer entries, firmware entries and application entries. Each element type is defined
 * alongside it. The class has no logic, and every property reads and writes its backing field
 * directly.
 */
using System.Collections.Generic;
using UpdateToolEditor.UpdateXML;

namespace UpdateToolEditor
{
    public class UpdateInfo
    {
        private string _formatVer;
        private List<AppInstInfo> _appInst;
        private List<FirmwareInfo> _fw;
        private List<AppInfo> _app;

        public string FormatVer
        {
            get { return _formatVer; }
            set { _formatVer = value; }
        }

        public List<AppInstInfo> AppInstInfo
        {
            get { return _appInst; }
            set { _appInst = value; }
        }

        public List<FirmwareInfo> FirmwareInfo
        {
            get { return _fw; }
            set { _fw = value; }
        }

        public List<AppInfo> ApplicationInfo
        {
            get { return _app; }
            set { _app = value; }
        }

        /// <summary>
        /// Starts with an empty format version and all three lists null, so callers must create a
        /// list before adding to it and must check for null before reading.
        /// </summary>
        public UpdateInfo()
        {
            _formatVer = "";
            _appInst = null;
            _fw = null;
            _app = null;
        }
    }
}
