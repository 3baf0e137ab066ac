/*
 * Turns a firmware update XML file into lists of FrmUpdateInfo keyed by device type, leaving the
 * parsing itself to UpdateXMLUtil from UpdateToolEditor.
 */
using System.Collections.Generic;
using UpdateToolEditor;
using UpdateToolEditor.UpdateXML;

namespace Lorvolin.MaintenanceSystem.View.Utility
{
    /// <summary>
    /// Web のファーム更新情報XML(更新情報エディタの fw 項目)の解析
    /// </summary>
    public static class FrmUpdateXMLUtil
    {
        /// <summary>
        /// ファーム更新情報XMLを機種名ごとの更新情報に解析する
        /// </summary>
        /// <param name="xmlFilePath">XMLファイルパス</param>
        /// <param name="infos">機種名(deviceType)ごとの更新情報。解析した項目を追加する。</param>
        /// <returns>成否</returns>
        public static bool ParseUpdateXML(string xmlFilePath, ref Dictionary<string, List<FrmUpdateInfo>> infos)
        {
            UpdateInfo updateInfo = new UpdateInfo();
            // False is returned only when the XML cannot be parsed, and infos is then left
            // unchanged.
            if (!UpdateXMLUtil.ParseUpdateXML(xmlFilePath, ref updateInfo))
            {
                return false;
            }
            // A file without firmware entries still counts as success and adds nothing.
            if (updateInfo.FirmwareInfo == null)
            {
                return true;
            }

            foreach (FirmwareInfo fw in updateInfo.FirmwareInfo)
            {
                // 1件の fw は1つの更新ファイル。バージョンは先頭の版を使う。
                string version = (fw.Version != null && fw.Version.Count > 0) ? fw.Version[0].FirmVer : string.Empty;
                // Entries are appended and never replaced. Two fw items with the same device type
                // give that key a list of two, and earlier contents of infos are kept.
                if (!infos.ContainsKey(fw.DeviceType))
                {
                    infos.Add(fw.DeviceType, new List<FrmUpdateInfo>());
                }
                infos[fw.DeviceType].Add(new FrmUpdateInfo(string.Empty, fw.DeviceType, version, fw.UpdateFileURL));
            }
            return true;
        }
    }
}
