/*
 * Defines the data shapes for installer entries: a version range with a minimum and a maximum, a
 * pair of firmware and parameter versions, and the installer entry itself. The installer entry
 * joins an upgrade code, a creating version, supported versions given singly or as ranges, and an
 * ordered list of job records. All types are plain holders with no checks, so any string,
 * including null, is accepted.
 */
using System.Collections.Generic;

namespace UpdateToolEditor.UpdateXML
{
    /// <summary>
    /// Both bounds are kept as strings and are never compared here, so nothing ensures MinVer is
    /// not above MaxVer.
    /// </summary>
    public class SupportVerInfo
    {
        private string _minVer;
        private string _maxVer;

        public string MinVer
        {
            get { return _minVer; }
            set { _minVer = value; }
        }

        public string MaxVer
        {
            get { return _maxVer; }
            set { _maxVer = value; }
        }
    }

    /// <summary>
    /// Pairs a firmware version with a parameter version; FirmwareInfo keeps a list of these.
    /// </summary>
    public class FirmwareVerInfo
    {
        private string _firmVer;
        private string _paramVer;

        public string FirmVer
        {
            get { return _firmVer; }
            set { _firmVer = value; }
        }

        public string ParamVer
        {
            get { return _paramVer; }
            set { _paramVer = value; }
        }
    }

    public class AppInstInfo
    {
        private string _upgradeCode;
        private List<string> _supportVer;
        private List<SupportVerInfo> _supportVerRange;
        private List<AppinstJobInfo> _jobList;

        public string UpgradeCode
        {
            get { return _upgradeCode; }
            set { _upgradeCode = value; }
        }

        public string CreateVer { get; set; }

        public List<string> SupportVer
        {
            get { return _supportVer; }
            set { _supportVer = value; }
        }

        public List<SupportVerInfo> SupportVerRange
        {
            get { return _supportVerRange; }
            set { _supportVerRange = value; }
        }

        public List<AppinstJobInfo> JobList
        {
            get { return _jobList; }
            set { _jobList = value; }
        }

        /// <summary>
        /// Only the upgrade code starts as an empty string; CreateVer stays null, and all three
        /// lists are null until assigned.
        /// </summary>
        public AppInstInfo()
        {
            _upgradeCode = "";
            _supportVer = null;
            _supportVerRange = null;
            _jobList = null;
        }
    }
}
