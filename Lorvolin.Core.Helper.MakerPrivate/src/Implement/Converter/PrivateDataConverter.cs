/*
 * Moves maker private data between AVCHD playlists and the per-scene data objects kept in each
 * scene's PropertySet under "MakerPrivateData". Reading first builds a scene map of play-item
 * times. It then merges the playlist-level tables, the scene table and the link-point tables into
 * one ScenePrivateDataCLI per scene, converts each to scene data and adds a recording-time entry.
 * Both write-back methods read that same PropertySet entry, cut each scene's data to AVCHD limits,
 * and write scene tables into the scene. They write the playlist tables into a new
 * MakersPrivateData entry stamped with the maker ID and model code. The digest limits keep at most
 * 27 non-negative and 9 negative marks, and at most 6 named persons.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Lorvolin.Core.Helper.MakerPrivate.Interface;
using Lorvolin.Core.Helper.MakerPrivate.Implement.Data;

namespace Lorvolin.Core.Helper.MakerPrivate.Implement.Converter
{
    /// <summary>
    /// Holds only the maker ID and model code between calls; every other object is created inside
    /// each method, so one instance can convert several playlists in turn.
    /// </summary>
    internal class PrivateDataConverter : IPrivateDataConverter
    {

        /// <summary>
        /// セッタ
        /// </summary>
        public Lorvolin.Core.Spec.ContentInformation.MakerID MakerID { set { _makerID = value; } }
        /// <summary>
        /// セッタ
        /// </summary>
        public Lorvolin.Core.Spec.ContentInformation.ModelCode ModelCode { set { _modelCode = value; } }

        /// <summary>
        /// AVCHDからの変換
        /// </summary>
        public void ConvertFromAVCHD(Lorvolin.Core.Spec.ContentInformation.AVCHD.IAVCHDPlayList playList)
        {

            // The map gives each scene the in-time of its first play item, which the scene readers
            // below take as the start time for that scene's tables.
            PlaylistSceneMap psMap = CreateSceneMap(playList);

            DataConvert converter = new DataConvert();
            Implement.Editor.PrivateDataEditor editor = new Editor.PrivateDataEditor();
            // Both arrays are indexed by the scene's position in the playlist; their slots start
            // null and are filled by merging across the stages below.
            Interface.IScenePrivateData[] privateDataList = new IScenePrivateData[playList.Count];
            ScenePrivateDataCLI[] scenePrivateDataCLI = new ScenePrivateDataCLI[playList.Count];
            // One reader serves every stage and is disposed only at the end of the method.
            IMpdReaderAVCHD reader = MpdCliFactory.CreateMpdReaderAVCHD();

            // methodEntryTable（テーブル１、2データ）を解析してScenePrivateDataCLIを解析。
            foreach (Lorvolin.Core.Spec.ContentInformation.MakersPrivateData mpd in playList.MakersPrivateDataList)
            {
                // Entries with any other MakerID value are skipped, so their data is not read at
                // all.
                if ((Lorvolin.Core.Spec.ContentInformation.MakerID)mpd.MakerID == Lorvolin.Core.Spec.ContentInformation.MakerID.Lorvolin)
                {
                    // Any exception while reading or merging this entry is swallowed, so the
                    // per-scene stages below still run.
                    try
                    {
                        // The list is taken as one entry per scene in scene order; a list whose
                        // length differs from the scene count is ignored whole.
                        List<ScenePrivateDataCLI> psdList = reader.ReadFromAvchdPlaylist(mpd.Data, psMap);
                        if (psdList.Count == scenePrivateDataCLI.Length)
                        {
                            foreach (ScenePrivateDataCLI spd in psdList)
                            {
                                int index = psdList.IndexOf(spd);
                                // On the first merge the slot is still null, so
                                // MergePrivateDataCLI receives null as its first argument.
                                scenePrivateDataCLI[index] = converter.MergePrivateDataCLI(scenePrivateDataCLI[index], spd);
                            }
                        }
                    }
                    catch { }
                }
            }

            // sceneの（テーブル３データ）を解析してScenePrivateDataCLIを解析。
            foreach (Lorvolin.Core.Spec.ContentInformation.AVCHD.IAVCHDScene scene in playList)
            {
                // Each scene has its own try, so a failure leaves only that scene's slot as it was
                // while the other scenes continue.
                try
                {
                    int sceneIndex = playList.IndexOf(scene);
                    // MakersInformation is the single scene table; it is read against the scene's
                    // start time taken from the map.
                    ScenePrivateDataCLI psd
                        = reader.ReadFromAvchdScene(scene.MakersInformation, psMap.SceneList[sceneIndex].PresentationStartTime);
                    scenePrivateDataCLI[sceneIndex] = converter.MergePrivateDataCLI(scenePrivateDataCLI[sceneIndex], psd);
                }
                catch { }
            }

            // sceneのPointList（4、6、8データ）を解析してScenePrivateDataCLIを解析。
            foreach (Lorvolin.Core.Spec.ContentInformation.AVCHD.IAVCHDScene scene in playList)
            {
                try
                {
                    int sceneIndex = playList.IndexOf(scene);
                    // This pass reads the same scene's list of link-point tables and merges it
                    // over the previous result, so the order of the passes decides the order in
                    // which data is merged.
                    ScenePrivateDataCLI psd
                        = reader.ReadFromAvchdScene(scene.MakersInformationList, psMap.SceneList[sceneIndex].PresentationStartTime);
                    scenePrivateDataCLI[sceneIndex] = converter.MergePrivateDataCLI(scenePrivateDataCLI[sceneIndex], psd);
                }
                catch { }
            }

            // データのコピー
            foreach (Lorvolin.Core.Spec.ContentInformation.AVCHD.IAVCHDScene scene in playList)
            {
                try
                {
                    int sceneIndex = playList.IndexOf(scene);
                    // If conversion throws, the slot stays null and the next loop gives it empty
                    // data before setting RecTimeInfo on it.
                    privateDataList[sceneIndex] = converter.ConvertFromCLI(scenePrivateDataCLI[sceneIndex]);
                }
                catch { }
            }

            // 記録時間情報を設定。
            foreach (Lorvolin.Core.Spec.ContentInformation.AVCHD.IAVCHDScene scene in playList)
            {
                // This pass has no try: every scene ends with a non-null entry whose RecTimeInfo
                // is replaced by one version 1.0 record holding scene.RecordingTime, even when
                // conversion already filled one.
                int sceneIndex = playList.IndexOf(scene);
                if (privateDataList[sceneIndex] == null) { privateDataList[sceneIndex] = new ScenePrivateData(); }
                privateDataList[sceneIndex].RecTimeInfo = new PrivateData();
                privateDataList[sceneIndex].RecTimeInfo.Version = new MpdVersion(1, 0);
                privateDataList[sceneIndex].RecTimeInfo.Data.Add(new RecTimeInfo(scene.RecordingTime, 0));
            }

            // PropertySetに保存。
            foreach (Lorvolin.Core.Spec.ContentInformation.AVCHD.IAVCHDScene scene in playList)
            {
                int sceneIndex = playList.IndexOf(scene);
                // This is the key both write-back methods read, so the data stays with the scene
                // until the playlist is written back.
                scene.PropertySet.Add("MakerPrivateData", privateDataList[sceneIndex]);
            }

            if (reader != null) { reader.Dispose(); }
            reader = null;
        }

        /// <summary>
        /// Builds one SceneEntry per scene in playlist order, so SceneList indices match
        /// playList.IndexOf; each content item is cast to IAVCHDPlayItem, which throws if a scene
        /// holds anything else.
        /// </summary>
        private PlaylistSceneMap CreateSceneMap(Lorvolin.Core.Spec.ContentInformation.AVCHD.IAVCHDPlayList playList)
        {
            PlaylistSceneMap psMap = new PlaylistSceneMap();
            foreach (Lorvolin.Core.Spec.ContentInformation.AVCHD.IAVCHDScene scene in playList)
            {
                SceneEntry se = new SceneEntry();
                foreach (Lorvolin.Core.Spec.ContentInformation.IContent content in scene)
                {
                    Lorvolin.Core.Spec.ContentInformation.AVCHD.IAVCHDPlayItem playItem
                        = (Lorvolin.Core.Spec.ContentInformation.AVCHD.IAVCHDPlayItem)content;
                    PlayItemEntry pie = new PlayItemEntry();
                    pie.PlayItemID = playItem.RealID;
                    pie.RealInTime = playItem.RealInTime;
                    pie.ReadOutTime = playItem.RealOutTime;
                    // Only the first item sets the start time: for items with in-times 1000 then
                    // 5000 the scene starts at 1000, and a scene with no items keeps the default.
                    if (se.PlayItemList.Count == 0)
                    {
                        se.PresentationStartTime = pie.RealInTime;
                    }
                    se.PlayItemList.Add(pie);
                }
                psMap.SceneList.Add(se);
            }

            return psMap;
        }


        /// <summary>
        /// AVCHD Blu-rayのライトバック
        /// </summary>
        public void ConvertToAVCHDBDCore(Lorvolin.Core.Spec.ContentInformation.AVCHD.IAVCHDPlayList playList)
        {
            // Unlike the IAVCHDPlayListSource overload, this one neither stamps versions nor
            // clears MakersInfo flags; it writes the data as stored.
            DataConvert converter = new DataConvert();
            IMpdWriterAVCHD writer = MpdCliFactory.CreateMpdWriterAVCHD();
            List<ScenePrivateDataCLI> scpCLIList = new List<ScenePrivateDataCLI>();

            #region ScenePrivateDataの復元

            foreach (Lorvolin.Core.Spec.ContentInformation.AVCHD.IAVCHDScene scene in playList)
            {
                // realPropsetにはMakerPrivateDataはないのでRealSceneにも格納する。
                IScenePrivateData psd = scene.PropertySet["MakerPrivateData"] as IScenePrivateData;
                // A scene without stored data gets an empty entry, so the playlist-level list
                // keeps one entry per scene, in scene order.
                if (psd != null)
                {
                    // Digestの多いプライベートデータを制限する。１シーンあたりDigestは最大３６個。
                    ScenePrivateData scRetDigest = RestrictForAVCHD((ScenePrivateData)psd);

                    // The restricted copy has new PrivateData lists, so the stored scene data
                    // keeps all its marks, though the person lists of marks that survived the mark
                    // cut are changed in place.
                    ScenePrivateDataCLI scpCLI = converter.ConvertToCLI(scRetDigest);
                    scpCLIList.Add(scpCLI);

                    // テーブル（１、２以外）を設定
                    if (scpCLI.MakersInfo != null)
                    {
                        // Scenes whose converted data has no MakersInfo keep their existing
                        // MakersInformation bytes.
                        MemoryStream tableMkSt = writer.WriteToMakersInformation(scpCLI);
                        // psd.MakersInfo->scene.MakersInformationには必ず値を設定する必要がある。
                        scene.MakersInformation = tableMkSt.ToArray();
                    }

                    // Link-point tables are appended to MakersInformationList, so entries already
                    // there stay in front of them.
                    List<MemoryStream> mksList = writer.WriteToSceneLinkPoints(scpCLI);
                    foreach (MemoryStream ms in mksList)
                    {
                        scene.MakersInformationList.Add(ms.ToArray());
                    }
                }
                else
                {
                    scpCLIList.Add(new ScenePrivateDataCLI());
                }

            }

            #region テーブル１、２を設定。
            // The writer gets one entry per scene in playlist order, the same layout the read side
            // needs before it merges playlist tables by index.
            List<MemoryStream> tableMlst = writer.WriteToAvchdPlaylist(scpCLIList);
            Lorvolin.Core.Spec.ContentInformation.MakersPrivateData mpd = new Lorvolin.Core.Spec.ContentInformation.MakersPrivateData();
            mpd.MakerID = _makerID;
            mpd.ModelCode = _modelCode;
            foreach (MemoryStream ms in tableMlst)
            {
                // ToArray copies only the written length, as for scene tables.
                mpd.DataList.Add(ms.ToArray());
            }
            // Each call appends a new entry; entries already in the list are left as they are.
            playList.MakersPrivateDataList.Add(mpd);
            #endregion テーブル１、２を設定。

            #endregion

        }

        /// <summary>
        /// AVCHD Blu-rayのライトバック
        /// </summary>
        public void ConvertToAVCHDBDCore(Lorvolin.Core.Spec.ContentInformation.AVCHD.IAVCHDPlayListSource playList)
        {
            // Same flow as the IAVCHDPlayList overload, but the stored data is normalised first:
            // each present table gets a fixed version, and most MakersInfo flags are cleared
            // before writing.
            DataConvert converter = new DataConvert();
            IMpdWriterAVCHD writer = MpdCliFactory.CreateMpdWriterAVCHD();
            MpdVersion version1 = new MpdVersion(1, 0);
            MpdVersion digestVersion = new MpdVersion(1,1);
            MpdVersion extVersion = new MpdVersion(1,0);
            MpdVersion facePositionVersion = new MpdVersion(1,0);
            MpdVersion gpsVersion = new MpdVersion(1,0);
            List<ScenePrivateDataCLI> scpCLIList = new List<ScenePrivateDataCLI>();

            #region ScenePrivateDataの復元

            foreach (Lorvolin.Core.Spec.ContentInformation.AVCHD.IAVCHDSceneSource scene in playList)
            {
                // realPropsetにはMakerPrivateDataはないのでRealSceneにも格納する。
                IScenePrivateData psd = scene.PropertySet["MakerPrivateData"] as IScenePrivateData;
                if (psd != null)
                {
                    // A missing digest becomes an empty one, so RestrictDigestForAVCHD returns an
                    // empty version 1.1 table instead of null, and every scene with data gets a
                    // digest table.
                    if (psd.Digest == null)
                    {
                        psd.Digest = new PrivateData();
                    }
                    // Versions are set on the stored scene data itself, so they stay changed after
                    // this call.
                    if (psd.MakersInfo != null)
                        psd.MakersInfo.Version = version1;
                    if (psd.Digest != null)         psd.Digest.Version = digestVersion;
                    if (psd.CameraInfo != null)     psd.CameraInfo.Version = extVersion;
                    if (psd.ModeInfo != null)       psd.ModeInfo.Version = extVersion;
                    if (psd.NameInfo != null)       psd.NameInfo.Version = extVersion;
                    if (psd.GpsInfo != null)        psd.GpsInfo.Version = gpsVersion;
                    
                    // Digestの多いプライベートデータを制限する。１シーンあたりDigestは最大３６個。
                    ScenePrivateData scRetDigest = RestrictForAVCHD((ScenePrivateData)psd);

                    ScenePrivateDataCLI scpCLI = converter.ConvertToCLI(scRetDigest);

                    if (scpCLI.MakersInfo != null)
                    {
                        // Clearing acts on the converted CLI object, so these written values
                        // ignore what the scene data held; IntervalRecFlag, RecModeName and
                        // SuperResolution are not reset here.
                        scpCLI.MakersInfo.CC5NGFlag = 0;
                        scpCLI.MakersInfo.RelayRecFlag = 0;
                        scpCLI.MakersInfo.ThumbnailFlag = 0;
                        scpCLI.MakersInfo.DCFDirNo = 0;
                        scpCLI.MakersInfo.DCFFileNo = 0;
                        scpCLI.MakersInfo.GOPLenVariableFlag = 0;
                        scpCLI.MakersInfo.RecTimeFlag = 0;
                        scpCLI.MakersInfo.SceneExtMode = 0;
                        scpCLI.MakersInfo.SceneBaseMode = 0;
                        // For example, two listed persons give 1, while an empty list or a missing
                        // FaceInfo gives 0.
                        if (scpCLI.FaceInfo != null && scpCLI.FaceInfo.PersonInfoList.Count > 0)
                        {
                            scpCLI.MakersInfo.PersonalInfoRecFlag = 1;
                        }
                        else
                        {
                            scpCLI.MakersInfo.PersonalInfoRecFlag = 0;
                        }
                        scpCLI.MakersInfo.FavoriteSettingFlag = 0;
                    }

                    scpCLIList.Add(scpCLI);

                    // テーブル（１、２以外）を設定
                    if (scpCLI.MakersInfo != null)
                    {
                        MemoryStream tableMkSt = writer.WriteToMakersInformation(scpCLI);
                        // psd.MakersInfo->scene.MakersInformationには必ず値を設定する必要がある。
                        scene.MakersInformation = tableMkSt.ToArray();
                    }

                    List<MemoryStream> mksList = writer.WriteToSceneLinkPoints(scpCLI);
                    foreach (MemoryStream ms in mksList)
                    {
                        scene.MakersInformationList.Add(ms.ToArray());
                    }
                }
                else
                {
                    scpCLIList.Add(new ScenePrivateDataCLI());
                }

            }

            #region テーブル１、２を設定。
            List<MemoryStream> tableMlst = writer.WriteToAvchdPlaylist(scpCLIList);
            Lorvolin.Core.Spec.ContentInformation.MakersPrivateData mpd = new Lorvolin.Core.Spec.ContentInformation.MakersPrivateData();
            mpd.MakerID = _makerID;
            mpd.ModelCode = _modelCode;
            foreach (MemoryStream ms in tableMlst)
            {
                mpd.DataList.Add(ms.ToArray());
            }
            playList.MakersPrivateDataList.Add(mpd);
            #endregion テーブル１、２を設定。

            #endregion

        }


        /// <summary>
        /// AVCHDで使用するために結合する
        /// </summary>
        private ScenePrivateData RestrictForAVCHD(ScenePrivateData srcData)
        {
            // Every table except RecTimeInfo is rebuilt, and RecTimeInfo is shared with the
            // source; each cast needs the stored table to be a PrivateData.
            ScenePrivateData retSD = new ScenePrivateData();

            retSD.MakersInfo = RestrictCommonInfoForAVCHD((PrivateData)srcData.MakersInfo);
            retSD.Digest = RestrictDigestForAVCHD((PrivateData)srcData.Digest);
            retSD.CameraInfo = RestrictCommonInfoForAVCHD((PrivateData)srcData.CameraInfo);
            retSD.ModeInfo = RestrictCommonInfoForAVCHD((PrivateData)srcData.ModeInfo);
            retSD.NameInfo = RestrictCommonInfoForAVCHD((PrivateData)srcData.NameInfo);
            retSD.GpsInfo = RestrictCommonInfoForAVCHD((PrivateData)srcData.GpsInfo);
            retSD.RecTimeInfo = srcData.RecTimeInfo;
            return retSD;
        }

        /// <summary>
        /// AVCHDで使用するために結合する
        /// </summary>
        private PrivateData RestrictDigestForAVCHD(PrivateData srcData)
        {
            PrivateData retDigestMarkPD = null;
            if (srcData == null) { return retDigestMarkPD; }

            // The mark count is cut before persons are ranked, so person totals count only the
            // scores of marks that survived the first cut.
            retDigestMarkPD = RestrictDigestMarkNumForAVCHD(srcData);
            retDigestMarkPD = RestrictDigestPersonNumForAVCHD(retDigestMarkPD);
            return retDigestMarkPD;
        }


        /// <summary>
        /// Digestの制限
        /// マーカ数の制限
        /// </summary>
        internal PrivateData RestrictDigestMarkNumForAVCHD(PrivateData srcData)
        {
            
            // The output holds the same mark objects as the input, not copies.
            PrivateData privDigestMarkPD = new PrivateData();
            privDigestMarkPD.Version = srcData.Version;

            // スコアが0以上のDigestは最大27件
            int posCountMax = 27;
            // スコアが負のDigestは最大9件
            int negCountMax = 9;

            List<DigestMarkIIS> posPvDataList = new List<DigestMarkIIS>();
            List<DigestMarkIIS> negPvDataList = new List<DigestMarkIIS>();

            foreach (DigestMarkIIS pvData in srcData.Data)
            {
                if (pvData.Score >= 0)
                {
                    posPvDataList.Add(pvData);
                }
                else
                {
                    negPvDataList.Add(pvData);
                }
            }
            
            // Non-negative marks end up highest score first, with ties longest first; negative
            // marks end up lowest score first, with ties shortest first. With 30 non-negative and
            // 12 negative marks, the 27 highest and the 9 lowest scores remain, 36 in all.
            posPvDataList.Sort(CompareDigestScore);
            posPvDataList.Reverse();
            negPvDataList.Sort(CompareDigestScore);

#region positiveDigest件数制限処理
            if (posPvDataList.Count > posCountMax)
            {
                posPvDataList.RemoveRange(posCountMax, posPvDataList.Count - posCountMax);
            }
#endregion positiveDigest件数制限処理

#region negativeDigest件数制限処理
            if (negPvDataList.Count > negCountMax)
            {
                negPvDataList.RemoveRange(negCountMax, negPvDataList.Count - negCountMax);
            }
#endregion negativeDigest件数制限処理

#region digestfileへのデータ追加
            List<DigestMarkIIS> digestOutList = new List<DigestMarkIIS>();
            digestOutList.AddRange(posPvDataList);
            digestOutList.AddRange(negPvDataList);
            // The two kept groups are merged back into in-point order, so the output is ordered by
            // time, not by score.
            digestOutList.Sort(CompareDigestInTime);
            foreach (DigestMarkIIS dmpd in digestOutList)
            {
                privDigestMarkPD.Data.Add(dmpd);
            }

            return privDigestMarkPD;
#endregion digestfileへのデータ追加
        }

        /// <summary>
        /// Digestの制限
        /// 人数の制限
        /// </summary>
        internal PrivateData RestrictDigestPersonNumForAVCHD(PrivateData srcData)
        {
            
            // Ranks persons by name across all marks and keeps only the top six in each mark's
            // person list.
            PrivateData privDigestMarkPD = new PrivateData();
            int personCountMax = 6;
            privDigestMarkPD.Version = srcData.Version;

            Dictionary<string, PersonVal> personValDic = new Dictionary<string, PersonVal>();

            foreach (DigestMarkIIS pvData in srcData.Data)
            {
                foreach (PersonInfo persInfo in pvData.PersonList)
                {
                    if (personValDic.ContainsKey(persInfo.PersonName) == false)
                    {
                        PersonVal pers = new PersonVal();
                        pers.name = persInfo.PersonName;
                        pers.val = 0;
                        personValDic.Add(persInfo.PersonName, pers);
                    }
                    // A person's total is the sum of the scores of every mark that lists them, and
                    // a name listed twice in one mark counts twice; for marks scoring 40 and -10
                    // the total is 30.
                    personValDic[persInfo.PersonName].val += GetPersonVal(pvData, persInfo);
                }
            }

            // 件数オーバーの人は削除。

            List<PersonVal> persValueList = new List<PersonVal>();
            foreach (KeyValuePair<string, PersonVal> pair in personValDic)
            {
                persValueList.Add(pair.Value);
            }

            // Highest total comes first after the reverse; persons past the sixth are dropped from
            // every mark.
            persValueList.Sort(ComparePersonVal);
            persValueList.Reverse();
            if (persValueList.Count > personCountMax)
            {
                persValueList.RemoveRange(personCountMax, persValueList.Count - personCountMax);
            }

            // The dictionary is rebuilt with only the kept persons, so the lookup below also
            // serves as the filter.
            personValDic.Clear();
            foreach (PersonVal persVal in persValueList)
            {
                personValDic.Add(persVal.name, persVal);
            }

            foreach (DigestMarkIIS pvData in srcData.Data)
            {
                List<PersonInfo> retPersonInfo = new List<PersonInfo>();

                // FaceFlags is cleared and rebuilt, so a mark whose persons were all dropped ends
                // with 0; this changes the source mark objects themselves.
                pvData.DigestMarkCLI.Attribute.FaceFlags = 0;
                // 人数制限処理
                foreach (PersonInfo pi in pvData.PersonList)
                {
                    if (personValDic.ContainsKey(pi.PersonName) == true)
                    {
                        // Each kept person gets the bit of their rank: rank 0 gives 0x01 and rank
                        // 5 gives 0x20, so the value fits in a byte; a mark listing ranks 0 and 2
                        // ends with FaceFlags 0x05.
                        int faceFlag = 0x01 << persValueList.IndexOf(personValDic[pi.PersonName]);
                        PersonInfo resltPsInfo
                            = new PersonInfo((byte)faceFlag, pi.PersonName, pi.PersonalTimeAndDate);
                        retPersonInfo.Add(resltPsInfo);
                        pvData.DigestMarkCLI.Attribute.FaceFlags |= (byte)faceFlag;
                    }
                }
                pvData.PersonList.Clear();
                pvData.PersonList.AddRange(retPersonInfo);

                privDigestMarkPD.Data.Add(pvData);
            }

            return privDigestMarkPD;
        }

        /// <summary>
        /// Orders by score, then by length OutPoint100nsec minus InPoint100nsec; of two marks
        /// scoring 50 and lasting 2 s and 5 s, the 2 s mark sorts first, and after Reverse the 5 s
        /// mark comes first.
        /// </summary>
        internal int CompareDigestScore(DigestMarkIIS x, DigestMarkIIS y)
        {
            if (x.Score < y.Score)
            { return -1; }
            else if (x.Score > y.Score)
            { return 1; }

            if ((x.OutPoint100nsec - x.InPoint100nsec) < (y.OutPoint100nsec - y.InPoint100nsec))
            { return -1; }
            else if ((x.OutPoint100nsec - x.InPoint100nsec) > (y.OutPoint100nsec - y.InPoint100nsec))
            { return 1; }
            return 0;
        }
        /// <summary>
        /// Orders by InPoint100nsec only, so marks with equal in-points compare as equal.
        /// </summary>
        internal int CompareDigestInTime(DigestMarkIIS x, DigestMarkIIS y)
        {
            if (x.InPoint100nsec < y.InPoint100nsec)
            { return -1; }
            else if (x.InPoint100nsec > y.InPoint100nsec)
            { return 1; }
            return 0;
        }

        /// <summary>
        /// Ascending by total; callers reverse the list to put the highest total first.
        /// </summary>
        private int ComparePersonVal(PersonVal x, PersonVal y)
        {
            return x.val - y.val;
        }

        /// <summary>
        /// The person argument is not used, so every person in a mark gets the mark's full score.
        /// </summary>
        private int GetPersonVal(DigestMarkIIS mark, PersonInfo person)
        {
            return mark.Score;
        }

        /// <summary>
        /// AVCHDで使用するために結合する
        /// </summary>
        private PrivateData RestrictCommonInfoForAVCHD(PrivateData srcData)
        {
            // Returns null for a missing or empty table, so that table drops out of the restricted
            // scene data; otherwise only the first item is kept, with the source version.
            if (srcData == null || srcData.Data.Count == 0)
            {
                return null;
            }
            PrivateData retCommonPD = new PrivateData();
            retCommonPD.Version = srcData.Version;
            retCommonPD.Data.Add(srcData.Data[0]);
            return retCommonPD;
        }
#region データメンバー
        /// <summary>
        /// Default maker ID, written by the write-back methods until MakerID is set.
        /// </summary>
        private Lorvolin.Core.Spec.ContentInformation.MakerID _makerID = Lorvolin.Core.Spec.ContentInformation.MakerID.Lorvolin;
        /// <summary>
        /// Default model code, written until ModelCode is set.
        /// </summary>
        private Lorvolin.Core.Spec.ContentInformation.ModelCode _modelCode = Lorvolin.Core.Spec.ContentInformation.ModelCode.FS50;
#endregion データメンバー
    }
}
