/*
 * Converts scene-level private data between the CLI-side form (ScenePrivateDataCLI) and the
 * managed form (ScenePrivateData), and merges two CLI-side records into one. ConvertFromCLI and
 * ConvertToCLI each create an empty target and run six section setters in a fixed order. Each
 * setter returns early when its source section is null, which leaves that target section unset.
 * Face info is never converted as a section of its own. Going in, its person list is used to
 * attach persons to digest marks; going out, it is rebuilt from the persons on those marks. The
 * class holds no state, so its methods can be called in any order.
 */
using System;
using System.Collections.Generic;

using Lorvolin.Core.Helper.MakerPrivate.Implement.Data;
using Lorvolin.Core.Helper.MakerPrivate.Interface;

namespace Lorvolin.Core.Helper.MakerPrivate.Implement.Converter
{
    /// <summary>
    /// ネイティブ情報⇔データ管理クラス間 データ変換クラス
    /// </summary>
    class DataConvert
    {
        /// <summary>
        /// ネイティブ情報同士のマージ
        /// </summary>
        internal ScenePrivateDataCLI MergePrivateDataCLI(ScenePrivateDataCLI scnMpdCLI1, ScenePrivateDataCLI scnMpdCLI2)
        {
            // When either whole record is null the other is returned as is (null when both are),
            // and no new object is built.
            if (scnMpdCLI1 == null)
            {
                return scnMpdCLI2;
            }
            else if (scnMpdCLI2 == null)
            {
                return scnMpdCLI1;
            }

            // From here each section follows the same rule: a null section takes the other
            // record's section, and when both are present the first record's reference is kept.
            // Digest is the exception, because it is combined.
            ScenePrivateDataCLI scnMpdCLI = new ScenePrivateDataCLI();

            // MakersInfo
            if (scnMpdCLI1.MakersInfo == null)
            {
                scnMpdCLI.MakersInfo = scnMpdCLI2.MakersInfo;
            }
            else if (scnMpdCLI2.MakersInfo == null)
            {
                scnMpdCLI.MakersInfo = scnMpdCLI1.MakersInfo;
            }
            else
            {
                scnMpdCLI.MakersInfo = scnMpdCLI1.MakersInfo;
            }

            // Digest
            if (scnMpdCLI1.Digest == null)
            {
                scnMpdCLI.Digest = scnMpdCLI2.Digest;
            }
            else if (scnMpdCLI2.Digest == null)
            {
                scnMpdCLI.Digest = scnMpdCLI1.Digest;
            }
            else
            {
                scnMpdCLI.Digest = new PrivateDataDigestCLI();
                // Major goes into the upper 32 bits and minor into the lower 32, so one compare
                // orders by major first, then minor. For example, 2.0 packs to 0x0000000200000000
                // and 1.9 to 0x0000000100000009, so 2.0 wins.
                ulong Ver1 = ((ulong)scnMpdCLI1.Digest.majorVersion << 32) | scnMpdCLI1.Digest.minorVersion;
                ulong Ver2 = ((ulong)scnMpdCLI2.Digest.majorVersion << 32) | scnMpdCLI2.Digest.minorVersion;
                // On equal versions the first record's version is taken.
                if (Ver1 >= Ver2)
                {
                    scnMpdCLI.Digest.majorVersion = scnMpdCLI1.Digest.majorVersion;
                    scnMpdCLI.Digest.minorVersion = scnMpdCLI1.Digest.minorVersion;
                }
                else
                {
                    scnMpdCLI.Digest.majorVersion = scnMpdCLI2.Digest.majorVersion;
                    scnMpdCLI.Digest.minorVersion = scnMpdCLI2.Digest.minorVersion;
                }
                // Marks from both records are concatenated, the first record's before the
                // second's, and duplicates are not removed.
                scnMpdCLI.Digest.digestMarkList.AddRange(scnMpdCLI1.Digest.digestMarkList);
                scnMpdCLI.Digest.digestMarkList.AddRange(scnMpdCLI2.Digest.digestMarkList);
            }

            // FaceInfo
            if (scnMpdCLI1.FaceInfo == null)
            {
                scnMpdCLI.FaceInfo = scnMpdCLI2.FaceInfo;
            }
            else if (scnMpdCLI2.FaceInfo == null)
            {
                scnMpdCLI.FaceInfo = scnMpdCLI1.FaceInfo;
            }
            else
            {
                scnMpdCLI.FaceInfo = scnMpdCLI1.FaceInfo;
            }

            // CameraInfo
            if (scnMpdCLI1.CameraInfo == null)
            {
                scnMpdCLI.CameraInfo = scnMpdCLI2.CameraInfo;
            }
            else if (scnMpdCLI2.CameraInfo == null)
            {
                scnMpdCLI.CameraInfo = scnMpdCLI1.CameraInfo;
            }
            else
            {
                scnMpdCLI.CameraInfo = scnMpdCLI1.CameraInfo;
            }

            // ModeInfo
            if (scnMpdCLI1.ModeInfo == null)
            {
                scnMpdCLI.ModeInfo = scnMpdCLI2.ModeInfo;
            }
            else if (scnMpdCLI2.ModeInfo == null)
            {
                scnMpdCLI.ModeInfo = scnMpdCLI1.ModeInfo;
            }
            else
            {
                scnMpdCLI.ModeInfo = scnMpdCLI1.ModeInfo;
            }

            // NameInfo
            if (scnMpdCLI1.NameInfo == null)
            {
                scnMpdCLI.NameInfo = scnMpdCLI2.NameInfo;
            }
            else if (scnMpdCLI2.NameInfo == null)
            {
                scnMpdCLI.NameInfo = scnMpdCLI1.NameInfo;
            }
            else
            {
                scnMpdCLI.NameInfo = scnMpdCLI1.NameInfo;
            }
            // GpsInfo
            if (scnMpdCLI1.GpsInfo == null)
            {
                scnMpdCLI.GpsInfo = scnMpdCLI2.GpsInfo;
            }
            else if (scnMpdCLI2.GpsInfo == null)
            {
                scnMpdCLI.GpsInfo = scnMpdCLI1.GpsInfo;
            }
            else
            {
                scnMpdCLI.GpsInfo = scnMpdCLI1.GpsInfo;
            }

            return scnMpdCLI;
        }

        /// <summary>
        /// ネイティブ情報⇒データ管理クラス
        /// </summary>
        internal ScenePrivateData ConvertFromCLI(ScenePrivateDataCLI scnMpdCLI)
        {
            // The setters fill only sections that are non-null in the source; the rest stay as the
            // ScenePrivateData constructor leaves them.
            ScenePrivateData scnMpd = new ScenePrivateData();

            SetSceneMakersInfoData(scnMpd, scnMpdCLI);
            // Reads FaceInfo as well as Digest, so face persons reach the managed form only
            // through digest marks. With no Digest, FaceInfo is not carried over at all.
            SetSceneDigestData(scnMpd, scnMpdCLI);
            SetSceneCameraInfoData(scnMpd, scnMpdCLI);
            SetSceneModeInfoData(scnMpd, scnMpdCLI);
            SetSceneNameInfoData(scnMpd, scnMpdCLI);
            SetSceneGpsInfoData(scnMpd, scnMpdCLI);

            return scnMpd;
        }

        private void SetSceneMakersInfoData(ScenePrivateData scnMpd, ScenePrivateDataCLI scnMpdCLI)
        {
            if (scnMpdCLI.MakersInfo == null)
            {
                return;
            }

            scnMpd.MakersInfo = new PrivateData();
            // This side has a single Ver value, so it becomes the major version and the minor is
            // fixed at 0. The section then gets one entry wrapping the CLI object.
            scnMpd.MakersInfo.Version = new MpdVersion((uint)scnMpdCLI.MakersInfo.Ver, 0);
            MakersInfo makersInfo = new MakersInfo(scnMpdCLI.MakersInfo);
            scnMpd.MakersInfo.Data.Add(makersInfo);
        }

        private void SetSceneDigestData(ScenePrivateData scnMpd, ScenePrivateDataCLI scnMpdCLI)
        {
            if (scnMpdCLI.Digest == null)
            {
                return;
            }

            scnMpd.Digest = new PrivateData();
            scnMpd.Digest.Version = new MpdVersion(scnMpdCLI.Digest.majorVersion, scnMpdCLI.Digest.minorVersion);

            // Stays null when there is no FaceInfo, which sends every mark below to the
            // constructor without persons.
            Dictionary<byte, PersonInfo> PersonInfoDic = null;
            if (scnMpdCLI.FaceInfo != null)
            {
                PersonInfoDic = new Dictionary<byte, PersonInfo>();
                foreach (PersonInfoCLI personInfoCLI in scnMpdCLI.FaceInfo.PersonInfoList)
                {
                    PersonInfo personInfo = new PersonInfo(personInfoCLI.Priority, personInfoCLI.Name, personInfoCLI.TimeAndDate);
                    // Keyed by Priority; a second person with the same Priority makes
                    // Dictionary.Add throw ArgumentException.
                    PersonInfoDic.Add(personInfoCLI.Priority, personInfo);
                }
            }

            List<PersonInfo> personInfoList;
            for (int i = 0; i < scnMpdCLI.Digest.digestMarkList.Count; i++)
            {
                // Marks whose FaceFlags is 0 fall to the else branch and get no person list. So
                // does every mark when FaceInfo is absent.
                if (scnMpdCLI.Digest.digestMarkList[i].Attribute.FaceFlags != 0 && PersonInfoDic != null)
                {
                    personInfoList = new List<PersonInfo>();
                    // Tests the six single-bit priorities 1, 2, 4, 8, 16 and 32 against the low
                    // byte of FaceFlags; higher bits are not checked. For FaceFlags 0x05 this adds
                    // the persons with Priority 1 and 4, in that order. A set bit with no matching
                    // person is skipped, so the list can end up empty.
                    for (int j = 0; j < 6; j++)
                    {
                        byte prio = (byte)(1 << j);
                        if ((prio & (byte)scnMpdCLI.Digest.digestMarkList[i].Attribute.FaceFlags) == prio
                            && PersonInfoDic.ContainsKey(prio))
                        {
                            personInfoList.Add(PersonInfoDic[prio]);
                        }
                    }
                    // The same PersonInfo instance from the dictionary can end up in the lists of
                    // several marks.
                    DigestMarkIIS digestMarkIIS = new DigestMarkIIS(scnMpdCLI.Digest.digestMarkList[i], personInfoList);
                    scnMpd.Digest.Data.Add(digestMarkIIS);
                }
                else
                {
                    DigestMarkIIS digestMarkIIS = new DigestMarkIIS(scnMpdCLI.Digest.digestMarkList[i]);
                    scnMpd.Digest.Data.Add(digestMarkIIS);
                }
            }
        }

        private void SetSceneCameraInfoData(ScenePrivateData scnMpd, ScenePrivateDataCLI scnMpdCLI)
        {
            if (scnMpdCLI.CameraInfo == null)
            {
                return;
            }

            scnMpd.CameraInfo = new PrivateData();
            scnMpd.CameraInfo.Version = new MpdVersion(
                scnMpdCLI.CameraInfo.majorVersion,
                scnMpdCLI.CameraInfo.minorVersion);

            CameraInfo cameraInfo = new CameraInfo(scnMpdCLI.CameraInfo);
            scnMpd.CameraInfo.Data.Add(cameraInfo);
        }

        private void SetSceneModeInfoData(ScenePrivateData scnMpd, ScenePrivateDataCLI scnMpdCLI)
        {
            if (scnMpdCLI.ModeInfo == null)
            {
                return;
            }

            scnMpd.ModeInfo = new PrivateData();
            scnMpd.ModeInfo.Version = new MpdVersion(
                scnMpdCLI.ModeInfo.majorVersion,
                scnMpdCLI.ModeInfo.minorVersion);

            ModeInfo modeInfo = new ModeInfo(scnMpdCLI.ModeInfo);
            scnMpd.ModeInfo.Data.Add(modeInfo);
        }

        private void SetSceneNameInfoData(ScenePrivateData scnMpd, ScenePrivateDataCLI scnMpdCLI)
        {
            if (scnMpdCLI.NameInfo == null)
            {
                return;
            }

            scnMpd.NameInfo = new PrivateData();
            scnMpd.NameInfo.Version = new MpdVersion(
                scnMpdCLI.NameInfo.majorVersion,
                scnMpdCLI.NameInfo.minorVersion);

            NameInfo nameInfo = new NameInfo(scnMpdCLI.NameInfo);
            scnMpd.NameInfo.Data.Add(nameInfo);
        }

        private void SetSceneGpsInfoData(ScenePrivateData scnMpd, ScenePrivateDataCLI scnMpdCLI)
        {
            if (scnMpdCLI.GpsInfo == null)
            {
                return;
            }

            scnMpd.GpsInfo = new PrivateData();
            scnMpd.GpsInfo.Version = new MpdVersion(
                scnMpdCLI.GpsInfo.majorVersion,
                scnMpdCLI.GpsInfo.minorVersion);

            GpsInfo gpsInfo = new GpsInfo(scnMpdCLI.GpsInfo);
            scnMpd.GpsInfo.Data.Add(gpsInfo);
        }

        /// <summary>
        /// データ管理クラス⇒ネイティブ情報クラス
        /// </summary>
        internal ScenePrivateDataCLI ConvertToCLI(ScenePrivateData scnMpd)
        {
            // Each setter leaves its CLI section unset when the managed section is null. The
            // digest step is the only one that writes FaceInfo, and it writes it whenever Digest
            // is present.
            ScenePrivateDataCLI scnMpdCLI = new ScenePrivateDataCLI();
            SetSceneMakersInfoData(scnMpdCLI, scnMpd);
            SetSceneDigestData(scnMpdCLI, scnMpd);
            SetSceneCameraInfoData(scnMpdCLI, scnMpd);
            SetSceneModeInfoData(scnMpdCLI, scnMpd);
            SetSceneNameInfoData(scnMpdCLI, scnMpd);
            SetSceneGpsInfoData(scnMpdCLI, scnMpd);

            return scnMpdCLI;
        }

        private void SetSceneMakersInfoData(ScenePrivateDataCLI scnMpdCLI, ScenePrivateData scnMpd)
        {
            if (scnMpd.MakersInfo == null)
            {
                return;
            }
            // Only the first entry of Data is used and later entries are ignored; an empty list
            // leaves MakersInfo unset.
            foreach (MakersInfo makersInfo in scnMpd.MakersInfo.Data)
            {
                scnMpdCLI.MakersInfo = makersInfo.MakersInfoCLI;
                break;
            }
        }

        private void SetSceneDigestData(ScenePrivateDataCLI scnMpdCLI, ScenePrivateData scnMpd)
        {
            if (scnMpd.Digest == null)
            {
                return;
            }

            scnMpdCLI.Digest = new PrivateDataDigestCLI();
            scnMpdCLI.Digest.majorVersion = scnMpd.Digest.Version.MajorVersion;
            scnMpdCLI.Digest.minorVersion = scnMpd.Digest.Version.MinorVersion;

            // Gathers persons across all marks, keyed by Priority. The first person seen for a
            // Priority is kept and later ones are skipped, which also keeps Add from throwing on
            // repeats.
            Dictionary<byte, PersonInfo> personInfoDic = new Dictionary<byte, PersonInfo>();
            foreach (DigestMarkIIS digestMarkIIS in scnMpd.Digest.Data)
            {
                scnMpdCLI.Digest.digestMarkList.Add(digestMarkIIS.DigestMarkCLI);
                foreach (PersonInfo personInfo in digestMarkIIS.PersonList)
                {
                    if (!personInfoDic.ContainsKey(personInfo.Priority))
                    {
                        personInfoDic.Add(personInfo.Priority, personInfo);
                    }
                }
            }

            // FaceInfo is created whenever Digest exists, even if no mark carries persons, in
            // which case its list is empty. Its version is the fixed 1.0, not taken from the
            // managed data.
            scnMpdCLI.FaceInfo = new PrivateDataFaceInfoCLI();
            scnMpdCLI.FaceInfo.majorVersion = 1;
            scnMpdCLI.FaceInfo.minorVersion = 0;
            // Persons are written in ascending priority order 1, 2, 4, 8, 16, 32. A person whose
            // Priority is not one of these single-bit values is collected above but never written.
            for (int i = 0; i < 6; i++)
            {
                byte priority = (byte)(1 << i);
                if (personInfoDic.ContainsKey(priority))
                {
                    PersonInfo personInfo = personInfoDic[priority];
                    PersonInfoCLI personInfoCLI = new PersonInfoCLI();
                    personInfoCLI.Priority = personInfo.Priority;
                    personInfoCLI.Name = personInfo.PersonName;
                    // Written as 1 for every person, whatever the source person was.
                    personInfoCLI.NameCharacterSet = 1;
                    personInfoCLI.TimeAndDate = personInfo.PersonalTimeAndDate;
                    scnMpdCLI.FaceInfo.PersonInfoList.Add(personInfoCLI);
                }
            }
        }

        private void SetSceneCameraInfoData(ScenePrivateDataCLI scnMpdCLI, ScenePrivateData scnMpd)
        {
            if (scnMpd.CameraInfo == null)
            {
                return;
            }

            // As with MakersInfo, only the first Data entry is taken.
            foreach (CameraInfo cameraInfo in scnMpd.CameraInfo.Data)
            {
                scnMpdCLI.CameraInfo = cameraInfo.CameraInfoCLI;
                break;
            }

            if (scnMpdCLI.CameraInfo != null)
            {
                // If Data is empty, CameraInfo is still null here and the version is not
                // written. The same holds for Mode, Name and GPS info below.
                scnMpdCLI.CameraInfo.majorVersion = scnMpd.CameraInfo.Version.MajorVersion;
                scnMpdCLI.CameraInfo.minorVersion = scnMpd.CameraInfo.Version.MinorVersion;
            }
        }

        private void SetSceneModeInfoData(ScenePrivateDataCLI scnMpdCLI, ScenePrivateData scnMpd)
        {
            if (scnMpd.ModeInfo == null)
            {
                return;
            }

            foreach (ModeInfo modeInfo in scnMpd.ModeInfo.Data)
            {
                // First entry only; the version is then copied from the managed section onto the
                // CLI object taken here.
                scnMpdCLI.ModeInfo = modeInfo.ModeInfoCLI;
                break;
            }

            if (scnMpdCLI.ModeInfo != null)
            {
                scnMpdCLI.ModeInfo.majorVersion = scnMpd.ModeInfo.Version.MajorVersion;
                scnMpdCLI.ModeInfo.minorVersion = scnMpd.ModeInfo.Version.MinorVersion;
            }
        }

        private void SetSceneNameInfoData(ScenePrivateDataCLI scnMpdCLI, ScenePrivateData scnMpd)
        {
            if (scnMpd.NameInfo == null)
            {
                return;
            }

            foreach (NameInfo nameInfo in scnMpd.NameInfo.Data)
            {
                // First entry only, with the managed version written onto it afterwards.
                scnMpdCLI.NameInfo = nameInfo.NameInfoCLI;
                break;
            }

            if (scnMpdCLI.NameInfo != null)
            {
                scnMpdCLI.NameInfo.majorVersion = scnMpd.NameInfo.Version.MajorVersion;
                scnMpdCLI.NameInfo.minorVersion = scnMpd.NameInfo.Version.MinorVersion;
            }
        }

        private void SetSceneGpsInfoData(ScenePrivateDataCLI scnMpdCLI, ScenePrivateData scnMpd)
        {
            if (scnMpd.GpsInfo == null)
            {
                return;
            }

            foreach (GpsInfo gpsInfo in scnMpd.GpsInfo.Data)
            {
                // Same first-entry rule as the other single-item sections, after which the managed
                // version is written onto the CLI object.
                scnMpdCLI.GpsInfo = gpsInfo.GpsInfoCLI;
                break;
            }

            if (scnMpdCLI.GpsInfo != null)
            {
                scnMpdCLI.GpsInfo.majorVersion = scnMpd.GpsInfo.Version.MajorVersion;
                scnMpdCLI.GpsInfo.minorVersion = scnMpd.GpsInfo.Version.MinorVersion;
            }
        }
    }
}
