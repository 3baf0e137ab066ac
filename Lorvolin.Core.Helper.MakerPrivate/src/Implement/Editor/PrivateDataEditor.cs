/*
 * Cuts and merges per-scene maker private data. Each scene has seven categories (makers, digest,
 * camera, mode, name, GPS and recording-time info), and each category is a versioned list of timed
 * entries in 100 ns units. Cut keeps the entries that matter for an in/out range and rebases their
 * times onto the in point. Merge shifts each scene's entries by the summed length of the scenes
 * before it and appends them. OR interleaves two scene data sets by entry time. Cut and Merge
 * build new lists from clones and leave the source lists as they are, but OR puts the source
 * entries themselves into its result.
 */
using System;
using System.Collections.Generic;

using Lorvolin.Core.Spec.ContentInformation;
using Lorvolin.Core.Helper.MakerPrivate.Interface;
using Lorvolin.Core.Helper.MakerPrivate.Implement.Data;

namespace Lorvolin.Core.Helper.MakerPrivate.Implement.Editor
{
    /// <summary>
    /// Privateデータのエディタ
    /// </summary>
    class PrivateDataEditor : IPrivateDataEditor
    {
        #region "IPrivateDataEditorのメソッド"
        /// <summary>
        /// Cuts every category on its own with the same in and out times, so one category can come
        /// back null while others keep entries. The result is always a new ScenePrivateData, even
        /// when every category is null.
        /// </summary>
        public IScenePrivateData Cut(
            IScenePrivateData srcData,
            long inTime100nsec,
            long outTime100nsec)
        {

            ScenePrivateData dstData = new ScenePrivateData();
            // The as cast turns a missing or non-PrivateData category into null, and each Cut
            // helper passes that on as null.
            dstData.MakersInfo = CutMakersInfo(srcData.MakersInfo as PrivateData, inTime100nsec, outTime100nsec);
            dstData.Digest = CutDigest(srcData.Digest as PrivateData, inTime100nsec, outTime100nsec);
            dstData.CameraInfo = CutCameraInfo(srcData.CameraInfo as PrivateData, inTime100nsec, outTime100nsec);
            dstData.ModeInfo = CutModeInfo(srcData.ModeInfo as PrivateData, inTime100nsec, outTime100nsec);
            dstData.NameInfo = CutNameInfo(srcData.NameInfo as PrivateData, inTime100nsec, outTime100nsec);
            dstData.GpsInfo = CutGpsInfo(srcData.GpsInfo as PrivateData, inTime100nsec, outTime100nsec);
            dstData.RecTimeInfo = CutRecTimeInfo(srcData.RecTimeInfo as PrivateData, inTime100nsec, outTime100nsec);

            return dstData;
        }
        #endregion
        #region "プライベート メソッド"
        /// <summary>
        /// Keeps only marks lying wholly inside [in, out], both ends inclusive, and moves their in
        /// point, out point and timestamp back by in. With in = 100 and out = 500, a mark 150–450
        /// becomes 50–350, while a mark 50–200 or 400–600 is dropped rather than trimmed.
        /// </summary>
        private PrivateData CutDigest(PrivateData srcData, long inTime100nsec, long outTime100nsec)
        {
            if (srcData == null) return null;
            PrivateData dstData = new PrivateData();
            dstData.Version = srcData.Version;
            foreach (DigestMarkIIS info in srcData.Data)
            {
                if (info.InPoint100nsec >= inTime100nsec && info.OutPoint100nsec <= outTime100nsec)
                {
                    DigestMarkIIS tmpInfo = (DigestMarkIIS)info.Clone();
                    tmpInfo.InPoint100nsec -= inTime100nsec;
                    tmpInfo.OutPoint100nsec -= inTime100nsec;
                    tmpInfo.TimeStamp100nsec -= inTime100nsec;
                    dstData.Data.Add(tmpInfo);
                }
            }
            // An empty result becomes null, the same as a missing category, so none of the Cut
            // helpers returns an empty list.
            if (dstData.Data.Count == 0)
            {
                return null;
            }
            return dstData;
        }

        /// <summary>
        /// Keeps every entry whose timestamp is before out and rebases it onto in. An entry that
        /// lands before the cut start clears everything kept so far and is clamped to 0. With
        /// entries in time order, only the last entry before in survives, standing for the state at
        /// the new start. Example with in = 100, out = 500 and stamps 0, 50, 200, 600: 0 gives -100
        /// and is clamped to 0; 50 gives -50, clears that entry and is clamped to 0; 200 gives 100;
        /// 600 is dropped. The result is 0, 100.
        /// </summary>
        private PrivateData CutMakersInfo(PrivateData srcData, long inTime100nsec, long outTime100nsec)
        {
            if (srcData == null) return null;
            PrivateData dstData = new PrivateData();
            dstData.Version = srcData.Version;
            foreach (MakersInfo info in srcData.Data)
            {
                if (info.TimeStamp100nsec < outTime100nsec)
                {
                    MakersInfo tmpInfo = (MakersInfo)info.Clone();
                    tmpInfo.TimeStamp100nsec -= inTime100nsec;
                    if (tmpInfo.TimeStamp100nsec < 0)
                    {
                        dstData.Data.Clear();
                        tmpInfo.TimeStamp100nsec = 0;
                    }
                    dstData.Data.Add(tmpInfo);
                }
            }
            if (dstData.Data.Count == 0)
            {
                return null;
            }
            return dstData;
        }

        /// <summary>
        /// Same keep, clear and clamp rule as CutMakersInfo, applied to CameraInfo entries.
        /// </summary>
        private PrivateData CutCameraInfo(PrivateData srcData, long inTime100nsec, long outTime100nsec)
        {
            if (srcData == null) return null;
            PrivateData dstData = new PrivateData();
            dstData.Version = srcData.Version;
            foreach (CameraInfo info in srcData.Data)
            {
                if (info.TimeStamp100nsec < outTime100nsec)
                {
                    CameraInfo tmpInfo = (CameraInfo)info.Clone();
                    tmpInfo.TimeStamp100nsec -= inTime100nsec;
                    if (tmpInfo.TimeStamp100nsec < 0)
                    {
                        dstData.Data.Clear();
                        tmpInfo.TimeStamp100nsec = 0;
                    }
                    dstData.Data.Add(tmpInfo);
                }
            }
            if (dstData.Data.Count == 0)
            {
                return null;
            }
            return dstData;
        }

        /// <summary>
        /// Same keep, clear and clamp rule as CutMakersInfo, applied to ModeInfo entries.
        /// </summary>
        private PrivateData CutModeInfo(PrivateData srcData, long inTime100nsec, long outTime100nsec)
        {
            if (srcData == null) return null;
            PrivateData dstData = new PrivateData();
            dstData.Version = srcData.Version;
            foreach (ModeInfo info in srcData.Data)
            {
                if (info.TimeStamp100nsec < outTime100nsec)
                {
                    ModeInfo tmpInfo = (ModeInfo)info.Clone();
                    tmpInfo.TimeStamp100nsec -= inTime100nsec;
                    if (tmpInfo.TimeStamp100nsec < 0)
                    {
                        dstData.Data.Clear();
                        tmpInfo.TimeStamp100nsec = 0;
                    }
                    dstData.Data.Add(tmpInfo);
                }
            }
            if (dstData.Data.Count == 0)
            {
                return null;
            }
            return dstData;
        }

        /// <summary>
        /// Same keep, clear and clamp rule as CutMakersInfo, applied to NameInfo entries.
        /// </summary>
        private PrivateData CutNameInfo(PrivateData srcData, long inTime100nsec, long outTime100nsec)
        {
            if (srcData == null) return null;
            PrivateData dstData = new PrivateData();
            dstData.Version = srcData.Version;
            foreach (NameInfo info in srcData.Data)
            {
                if (info.TimeStamp100nsec < outTime100nsec)
                {
                    NameInfo tmpInfo = (NameInfo)info.Clone();
                    tmpInfo.TimeStamp100nsec -= inTime100nsec;
                    if (tmpInfo.TimeStamp100nsec < 0)
                    {
                        dstData.Data.Clear();
                        tmpInfo.TimeStamp100nsec = 0;
                    }
                    dstData.Data.Add(tmpInfo);
                }
            }
            if (dstData.Data.Count == 0)
            {
                return null;
            }
            return dstData;
        }

        /// <summary>
        /// Same keep, clear and clamp rule as CutMakersInfo, applied to GpsInfo entries.
        /// </summary>
        private PrivateData CutGpsInfo(PrivateData srcData, long inTime100nsec, long outTime100nsec)
        {
            if (srcData == null) return null;
            PrivateData dstData = new PrivateData();
            dstData.Version = srcData.Version;
            foreach (GpsInfo info in srcData.Data)
            {
                if (info.TimeStamp100nsec < outTime100nsec)
                {
                    GpsInfo tmpInfo = (GpsInfo)info.Clone();
                    tmpInfo.TimeStamp100nsec -= inTime100nsec;
                    if (tmpInfo.TimeStamp100nsec < 0)
                    {
                        dstData.Data.Clear();
                        tmpInfo.TimeStamp100nsec = 0;
                    }
                    dstData.Data.Add(tmpInfo);
                }
            }
            if (dstData.Data.Count == 0)
            {
                return null;
            }
            return dstData;
        }

        /// <summary>
        /// Same rule as CutMakersInfo, keyed on RecTimeTiming100nsec. When an entry is clamped to
        /// 0, its recording time is also moved forward by the time that was cut off, so the kept
        /// entry gives the wall-clock time at the new start.
        /// </summary>
        private PrivateData CutRecTimeInfo(PrivateData srcData, long inTime100nsec, long outTime100nsec)
        {
            if (srcData == null) return null;
            PrivateData dstData = new PrivateData();
            dstData.Version = srcData.Version;
            foreach (RecTimeInfo info in srcData.Data)
            {
                if (info.RecTimeTiming100nsec < outTime100nsec)
                {
                    RecTimeInfo tmpInfo = (RecTimeInfo)info.Clone();
                    tmpInfo.RecTimeTiming100nsec -= inTime100nsec;
                    if (tmpInfo.RecTimeTiming100nsec < 0)
                    {
                        dstData.Data.Clear();
                        DateAndTime dt = tmpInfo.RecodingTime;
                        // The cut-off amount is converted from 100 ns units to milliseconds by
                        // integer division, which drops any remainder below 1 ms, and is then
                        // scaled by Speed.rate / Speed.scale. With timing -30,000,000 and rate
                        // equal to scale, 3,000 ms are added; with rate 1 and scale 2, 1,500 ms
                        // are added. Bias and SummerTime carry over unchanged.
                        DateTime dtime = dt.DateTime.AddMilliseconds((double)(-1 * tmpInfo.RecTimeTiming100nsec / 10000) * (double)tmpInfo.Speed.rate / tmpInfo.Speed.scale);
                        DateAndTime dt1 = new DateAndTime(dtime, dt.Bias, dt.SummerTime);
                        tmpInfo.RecodingTime = dt1;
                        tmpInfo.RecTimeTiming100nsec = 0;
                    }
                    dstData.Data.Add(tmpInfo);
                }
            }
            if (dstData.Data.Count == 0)
            {
                return null;
            }
            return dstData;
        }

        /// <summary>
        /// Joins scenes in list order, shifting each scene's entries by the total Duration100nsec
        /// of the scenes before it. With durations 100,000,000 and 50,000,000, the first scene is
        /// shifted by 0, the second by 100,000,000 and a third would be shifted by 150,000,000. An
        /// empty list returns a new ScenePrivateData with nothing merged into it.
        /// </summary>
        public IScenePrivateData Merge(List<MpdSceneInfo> srcList)
        {
            ScenePrivateData dstData = new ScenePrivateData();
            long xmpOffset = 0;
            foreach (MpdSceneInfo info in srcList)
            {
                MergeScene(dstData, info.PrivateData as ScenePrivateData, xmpOffset);
                // The offset grows even when a scene has no private data, so later scenes still
                // keep their place on the timeline.
                xmpOffset += info.Duration100nsec;
            }
            return dstData;
        }

        /// <summary>
        /// For each category, the first scene that has it supplies the list and its Version. Later
        /// scenes only append their shifted entries, so their versions are ignored. Nothing is
        /// re-sorted, so the merged list stays in time order only when each scene's entries are
        /// sorted and lie within that scene's duration.
        /// </summary>
        private void MergeScene(ScenePrivateData dstScn, ScenePrivateData srcScn, long offset)
        {
            PrivateData tmpData = null;
            if (srcScn == null) return;
            tmpData = ShiftPrivateData((PrivateData)srcScn.MakersInfo, offset);
            if (dstScn.MakersInfo == null)
            {
                dstScn.MakersInfo = tmpData;
            }
            else
            {
                if (tmpData != null)
                {
                    dstScn.MakersInfo.Data.AddRange(tmpData.Data);
                }
            }
            tmpData = ShiftPrivateData((PrivateData)srcScn.Digest, offset);
            if (dstScn.Digest == null)
            {
                dstScn.Digest = tmpData;
            }
            else
            {
                if (tmpData != null)
                {
                    dstScn.Digest.Data.AddRange(tmpData.Data);
                }
            }
            tmpData = ShiftPrivateData((PrivateData)srcScn.CameraInfo, offset);
            if (dstScn.CameraInfo == null)
            {
                dstScn.CameraInfo = tmpData;
            }
            else
            {
                if (tmpData != null)
                {
                    dstScn.CameraInfo.Data.AddRange(tmpData.Data);
                }
            }
            tmpData = ShiftPrivateData((PrivateData)srcScn.ModeInfo, offset);
            if (dstScn.ModeInfo == null)
            {
                dstScn.ModeInfo = tmpData;
            }
            else
            {
                if (tmpData != null)
                {
                    dstScn.ModeInfo.Data.AddRange(tmpData.Data);
                }
            }
            tmpData = ShiftPrivateData((PrivateData)srcScn.NameInfo, offset);
            if (dstScn.NameInfo == null)
            {
                dstScn.NameInfo = tmpData;
            }
            else
            {
                if (tmpData != null)
                {
                    dstScn.NameInfo.Data.AddRange(tmpData.Data);
                }
            }
            tmpData = ShiftPrivateData((PrivateData)srcScn.GpsInfo, offset);
            if (dstScn.GpsInfo == null)
            {
                dstScn.GpsInfo = tmpData;
            }
            else
            {
                if (tmpData != null)
                {
                    dstScn.GpsInfo.Data.AddRange(tmpData.Data);
                }
            }
            tmpData = ShiftPrivateData((PrivateData)srcScn.RecTimeInfo, offset);
            if (dstScn.RecTimeInfo == null)
            {
                dstScn.RecTimeInfo = tmpData;
            }
            else
            {
                if (tmpData != null)
                {
                    dstScn.RecTimeInfo.Data.AddRange(tmpData.Data);
                }
            }
        }

        /// <summary>
        /// Clones each entry and adds offset to its time fields: the timestamp, the in and out
        /// points as well for digest marks, or RecTimeTiming100nsec for recording-time entries.
        /// Entries of any other type are dropped. Unlike the Cut helpers, this returns an empty
        /// PrivateData rather than null when the source has no entries, so MergeScene can install
        /// an empty list for a category.
        /// </summary>
        private PrivateData ShiftPrivateData(PrivateData srcData, long offset)
        {
            if (srcData == null) return null;
            PrivateData dstData = new PrivateData();

            dstData.Version = srcData.Version;
            foreach (IMakerPrivateData privData in srcData.Data)
            {
                IMakerPrivateData newPrivateData = privData.Clone();
                if (newPrivateData is MakersInfo)
                {
                    MakersInfo newData = (newPrivateData as MakersInfo);
                    newData.TimeStamp100nsec += offset;
                }
                else if (newPrivateData is DigestMarkIIS)
                {
                    DigestMarkIIS newData = (newPrivateData as DigestMarkIIS);
                    newData.InPoint100nsec += offset;
                    newData.OutPoint100nsec += offset;
                    newData.TimeStamp100nsec += offset;
                }
                else if (newPrivateData is CameraInfo)
                {
                    CameraInfo newData = (newPrivateData as CameraInfo);
                    newData.TimeStamp100nsec += offset;
                }
                else if (newPrivateData is ModeInfo)
                {
                    ModeInfo newData = (newPrivateData as ModeInfo);
                    newData.TimeStamp100nsec += offset;
                }
                else if (newPrivateData is NameInfo)
                {
                    NameInfo newData = (newPrivateData as NameInfo);
                    newData.TimeStamp100nsec += offset;
                }
                else if (newPrivateData is GpsInfo)
                {
                    GpsInfo newData = (newPrivateData as GpsInfo);
                    newData.TimeStamp100nsec += offset;
                }
                else if (newPrivateData is RecTimeInfo)
                {
                    RecTimeInfo newData = (newPrivateData as RecTimeInfo);
                    newData.RecTimeTiming100nsec += offset;
                }
                else
                {
                    newPrivateData = null;
                }
                if (newPrivateData != null)
                {
                    dstData.Data.Add(newPrivateData);
                }
            }
            return dstData;
        }
        #endregion

        /// <summary>
        /// When one side is null, returns the other argument itself, not a copy. Otherwise the
        /// PrivateData overload combines each category into a new ScenePrivateData.
        /// </summary>
        internal IScenePrivateData OR(IScenePrivateData data1, IScenePrivateData data2)
        {
            if (data1 == null)
                return data2;
            if (data2 == null)
                return data1;
            ScenePrivateData res = new ScenePrivateData();
            res.MakersInfo = OR((PrivateData)data1.MakersInfo, (PrivateData)data2.MakersInfo);
            res.Digest = OR((PrivateData)data1.Digest, (PrivateData)data2.Digest);
            res.CameraInfo = OR((PrivateData)data1.CameraInfo, (PrivateData)data2.CameraInfo);
            res.ModeInfo = OR((PrivateData)data1.ModeInfo, (PrivateData)data2.ModeInfo);
            res.NameInfo = OR((PrivateData)data1.NameInfo, (PrivateData)data2.NameInfo);
            res.GpsInfo = OR((PrivateData)data1.GpsInfo, (PrivateData)data2.GpsInfo);
            res.RecTimeInfo = OR((PrivateData)data1.RecTimeInfo, (PrivateData)data2.RecTimeInfo);
            return res;
        }

        /// <summary>
        /// Merges two lists with two indices, comparing each entry's Timing, so two inputs in time
        /// order give a result in time order. Entries are added by reference, not cloned, so the
        /// result shares them with both inputs. A null side returns the other list itself.
        /// </summary>
        private PrivateData OR(PrivateData data1, PrivateData data2)
        {
            if (data1 == null)
                return data2;
            if (data2 == null)
                return data1;

            PrivateData res = new PrivateData();

            // The major version goes in the high 32 bits so versions compare major first. 1.5
            // packs to 0x1_00000005 and 2.0 to 0x2_00000000, so 2.0 wins; on a tie, data1's
            // Version is used.
            ulong ver1 = (((ulong)data1.Version.MajorVersion) << 32) | data1.Version.MinorVersion;
            ulong ver2 = (((ulong)data2.Version.MajorVersion) << 32) | data2.Version.MinorVersion;

            res.Version = ver1 >= ver2 ? data1.Version : data2.Version;

            int i1 = 0, i2 = 0;
            while (i1 < data1.Data.Count || i2 < data2.Data.Count)
            {
                if (i1 >= data1.Data.Count)
                {
                    res.Data.Add(data2.Data[i2]);
                    i2++;
                    continue;
                }

                if (i2 >= data2.Data.Count)
                {
                    res.Data.Add(data1.Data[i1]);
                    i1++;
                    continue;
                }

                // Using <= takes data1's entry first when times are equal, so at every tie the
                // first argument's entry comes before the second's.
                if ((data1.Data[i1] as BaseInfo).Timing <= (data2.Data[i2] as BaseInfo).Timing)
                {
                    res.Data.Add(data1.Data[i1]);
                    i1++;
                }
                else
                {
                    res.Data.Add(data2.Data[i2]);
                    i2++;
                }
            }

            return res;
        }
    }
}
