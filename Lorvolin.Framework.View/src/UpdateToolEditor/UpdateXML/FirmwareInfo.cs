/*
 * Describes firmware for one device type: the device type, the URL of its update file, and a list
 * of firmware and parameter version pairs built from FirmwareVerInfo.
 */
using System.Collections.Generic;

namespace UpdateToolEditor.UpdateXML
{
    public class FirmwareInfo
    {
        private string _deviceType;
        private string _updateFileURL;
        private List<FirmwareVerInfo> _version;

        public string DeviceType
        {
            get { return _deviceType; }
            set { _deviceType = value; }
        }

        public string UpdateFileURL
        {
            get { return _updateFileURL; }
            set { _updateFileURL = value; }
        }

        public List<FirmwareVerInfo> Version
        {
            get { return _version; }
            set { _version = value; }
        }

        /// <summary>
        /// Strings start empty and the version list starts null, so readers must check for null
        /// before iterating.
        /// </summary>
        public FirmwareInfo()
        {
            _deviceType = "";
            _updateFileURL = "";
            _version = null;
        }
    }
}
