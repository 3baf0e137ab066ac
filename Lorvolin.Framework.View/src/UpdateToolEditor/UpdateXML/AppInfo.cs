/*
 * Describes one application release: its version, the versions it supports, and where its update
 * file and release note are found, both as URLs and as file paths.
 */
using System.Collections.Generic;

namespace UpdateToolEditor.UpdateXML
{
    public class AppInfo
    {
        public string Version { get; set; }
        public List<string> SupportVer { get; set; }
        public List<SupportVerInfo> SupportVerRange { get; set; }
        public string UpdateFileURL { get; set; }
        public string ReleaseNoteURL { get; set; }
        public string UpdateFilePath { get; set; }
        public string RleaseNoteFilePath { get; set; }

        /// <summary>
        /// Strings start empty and both lists start null; ReleaseNoteURL is not set here, so it
        /// stays null until assigned.
        /// </summary>
        public AppInfo()
        {
            Version = "";
            SupportVer = null;
            SupportVerRange = null;
            UpdateFileURL = "";
            UpdateFilePath = string.Empty;
            RleaseNoteFilePath = string.Empty;
        }
    }
}
