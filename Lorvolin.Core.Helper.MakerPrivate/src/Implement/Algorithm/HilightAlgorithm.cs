/*
 * Trims, copies and converts per-scene digest marks into playback section lists for highlight
 * playback. LimitedByScoreSectionList and LimitedByPersonSectionList change the marks of the given
 * scene list in place and return that same list. GetHilightSectionList splits the scenes into
 * playlists of up to 99 scenes. Through SetMPDListToInnerData and RestrictDigestMark it feeds each
 * scene's recording time, duration, filtered good marks and person attribute into a
 * HighlightHelper, asks the helper to pick highlights, and maps the picked sections back to times
 * and content paths. GetIISSectionList instead collects good and/or bad marks directly, optionally
 * caps them by score, and returns them in start-time order.
 */
using System;
using System.Collections.Generic;
using Lorvolin.Core.Helper.MakerPrivate.Interface;

namespace Lorvolin.Core.Helper.MakerPrivate.Implement.Algorithm
{
	class HilightAlgorithm : IHilightAlgorithm
	{
        /// <summary>
        /// Number of scenes per playlist chunk when GetHilightSectionList splits the scene list.
        /// </summary>
        protected int _max_scnnum_in_PL;
		protected int _max_PLnum;

        public HilightAlgorithm()
        {
            _max_scnnum_in_PL = 99;
            // 1 << 0 is 1, so this is Math.Min(7, 40), which gives 7.
            _max_PLnum = Math.Min(7, 40 / (1 << 0));
        }

        public int SortByMPDScore(IMakerPrivateData x, IMakerPrivateData y)
        {
            // Descending by Score: for x = 10 and y = 30 the result is positive, so y sorts first.
            return ((Data.DigestMarkIIS)y).Score - ((Data.DigestMarkIIS)x).Score;
        }

        public int SortByMPDInTime(IMakerPrivateData x, IMakerPrivateData y)
        {
            // Dividing 100 ns ticks by 10000 gives milliseconds, so marks sort in ascending
            // in-point order.
            long xInTimeMsec = ((Data.DigestMarkIIS)x).InPoint100nsec / 10000;
            long yInTimeMsec = ((Data.DigestMarkIIS)y).InPoint100nsec / 10000;
            return (int)(xInTimeMsec - yInTimeMsec);
        }

        public int SortByScoreInList(IISPlaybackSection x, IISPlaybackSection y)
        {
            // Descending score order, as in SortByMPDScore.
            return (y.psec.Score - x.psec.Score);
        }

        public int SortByScoreInvInList(IISPlaybackSection x, IISPlaybackSection y)
        {
            // Ascending score order, so the lowest scores come first.
            return (x.psec.Score - y.psec.Score);
        }

        public int SortByTimeInList(IISPlaybackSection x, IISPlaybackSection y)
        {
            // A null entry takes a fixed large millisecond value in place of a start time.
            long xInTimeMsec = x == null ? 922337203685477L : x.psec.StartTime100nsec / 10000;
            long yInTimeMsec = y == null ? 922337203685477L : y.psec.StartTime100nsec / 10000;
            return (int)(xInTimeMsec - yInTimeMsec);
        }

        public int SortByPriority(AllPersonInScn x, AllPersonInScn y)
        {
            // Descending by summed priority, so the highest-ranked names come first.
            return y.Priority - x.Priority;
        }

        /// <summary>
        /// Because this is a struct, an entry taken from a list is a copy, so changes must be
        /// written back to the list.
        /// </summary>
        public struct AllPersonInScn
        {
            public string PersonName;
            public int Priority;
            public int count;
        }
        /// <summary>
        /// MPDをScoreでソートした後、シーン最大マーク数以上のマークを抽出しマークを削除する。（メタデータから抽出処理）
        /// </summary>
        /// <param name="scnMpdList"></param>
        /// <returns></returns>
        public List<MpdHilightSceneInfo> LimitedByScoreSectionList(List<MpdHilightSceneInfo> scnMpdList)
        {
            int digestY = 0;
            int mpdListSize = scnMpdList.Count;
            int _digestNum = 0;

            for (int i = 0; i < mpdListSize; i++)
            {
                _digestNum = 0;
                // Scenes with no digest list, or an empty one, are left unchanged.
                if (scnMpdList[i].PrivateData != null && scnMpdList[i].PrivateData.Digest != null && scnMpdList[i].PrivateData.Digest.Data != null)
                    _digestNum = scnMpdList[i].PrivateData.Digest.Data.Count;
                if (_digestNum == 0)
                    continue;
                // The limit is compared against good marks (Table == 1) only.
                digestY = CountGoodD2Num(scnMpdList[i].PrivateData.Digest.Data);
                int max_scnMarkNum;
                Data.DigestMarkIIS _digestOne = (Data.DigestMarkIIS)scnMpdList[i].PrivateData.Digest.Data[0];
                // The limit depends on the Ver of the first mark: 27 for Ver 2 and 20 for anything
                // else.
                if (_digestOne.Ver == 2)
                    max_scnMarkNum = 27;
                else if (_digestOne.Ver == 1)
                    max_scnMarkNum = 20;
                else
                    max_scnMarkNum = 20;
                if (digestY > max_scnMarkNum)
                {
                    // After the descending score sort, positions at or beyond the limit hold the
                    // lower-scoring marks.
                    scnMpdList[i].PrivateData.Digest.Data.Sort(SortByMPDScore);
                    // With 30 good marks and limit 27, j visits 29, 28 and 27. Only good marks
                    // there are removed, and walking backward keeps the positions still to be
                    // visited from shifting.
                    for (int j = digestY - 1; j >= max_scnMarkNum; j--)
                    {
                        Data.DigestMarkIIS _digestY = (Data.DigestMarkIIS)scnMpdList[i].PrivateData.Digest.Data[j];
                        if (_digestY.Table == 1)
                        {
                            scnMpdList[i].PrivateData.Digest.Data.RemoveAt(j);
                        }
                    }
                    // Puts the surviving marks back into in-time order.
                    scnMpdList[i].PrivateData.Digest.Data.Sort(SortByMPDInTime);
                }
            }
            // The same list instance is returned, with its marks trimmed in place.
            return scnMpdList;
        }
        /// <summary>
        /// MPDをPersonInfo.Priorityの多い順にソートした後、各scene単位で出力。（メタデータから抽出処理）
        /// その時シーン最大出現人数6人まで制限を入れる。
        /// </summary>
        /// <param name="scnMpdList"></param>
        /// <returns></returns>
        public List<MpdHilightSceneInfo> LimitedByPersonSectionList(List<MpdHilightSceneInfo> scnMpdList)
        {
            // This is shared across all scenes and never reset, so the ranking done for a scene
            // includes names counted in earlier scenes.
            List<AllPersonInScn> personPriority = new List<AllPersonInScn>();

            foreach (MpdSceneInfo scene in scnMpdList)
            {
                if (scene.PrivateData.Digest == null) continue;
                foreach (Data.DigestMarkIIS mark in scene.PrivateData.Digest.Data)
                {
                    foreach (PersonInfo person in mark.PersonList)
                    {
                        string personName = person.PersonName;
                        // An existing entry is found when CompareTo reports the names equal.
                        int idx = personPriority.FindIndex(p => personName.CompareTo(p.PersonName) == 0);
                        if (idx < 0)
                        {
                            AllPersonInScn _temp = new AllPersonInScn();
                            _temp.PersonName = personName;
                            _temp.count = 1;
                            _temp.Priority = person.Priority;
                            personPriority.Add(_temp);
                        }
                        else
                        {
                            AllPersonInScn _temp = personPriority[idx];
                            _temp.count++;
                            _temp.Priority = _temp.Priority + person.Priority;
                            personPriority[idx] = _temp;
                        }
                    }
                }
                // Trimming starts once more than 6 distinct names have been counted so far.
                if (personPriority.Count > 6)
                {
                    personPriority.Sort(SortByPriority);
                    // Names ranked 7th or lower (index 6 onward) are removed, but only from the
                    // current scene's marks.
                    for (int j = personPriority.Count, i = 6; i < j; i++)
                    {
                        foreach (Data.DigestMarkIIS mark in scene.PrivateData.Digest.Data)
                        {
                            foreach (PersonInfo person in mark.PersonList)
                            {
                                string personName = person.PersonName;
                                if (personName.CompareTo(personPriority[i].PersonName) == 0)
                                {
                                    // The break is needed because removing from a list that a
                                    // foreach is enumerating makes its next step throw. It also
                                    // means at most one match is removed per mark.
                                    mark.PersonList.Remove(person);
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            return scnMpdList;
        }
        /// <summary>
        /// MPDの複製を作る。
        /// </summary>
        /// <param name="scnMpdList"></param>
        /// <returns></returns>
        public List<MpdHilightSceneInfo> CopySectionList(List<MpdHilightSceneInfo> scnMpdList)
        {
            // A new list is built, with one new MpdHilightSceneInfo per scene made from that
            // scene's PrivateData object, duration and ContentPath.
            List<MpdHilightSceneInfo> copyScnMpd = new List<MpdHilightSceneInfo>();
            int aa = 0;
            foreach (MpdSceneInfo scene in scnMpdList)
            {
                Implement.Data.ScenePrivateData scnData = new Implement.Data.ScenePrivateData();
               MpdSceneInfo scene2 = new MpdSceneInfo(scene.PrivateData, scene.Duration100nsec);
                // aa follows the foreach position, so ContentPath is read from the same element.
                string _contentPath = scnMpdList[aa].ContentPath;
                MpdHilightSceneInfo copyScn = new MpdHilightSceneInfo(scene.PrivateData, scene.Duration100nsec, _contentPath);
                copyScnMpd.Add(copyScn);
                aa++;
            }
            return copyScnMpd;
        }

        /// <summary>
        /// 科学省Hilight用プレイリスト作成クラス
        /// </summary>
        /// <param name="scnMpdList">MPDのリスト</param>
        /// <param name="picupType">ハイライト抽出タイプ。Allかpriorityのどちらか。</param>
        /// <param name="hilightDuration100nsec">抽出時間</param>
        /// <param name="personNameList">優先人物名（最大3名）</param>
        /// <returns></returns>
        public List<ScenePlaybackSection> GetHilightSectionList(List<MpdHilightSceneInfo> scnMpdList, HilightPickupTypes picupType, long hilightDuration100nsec, List<string> personNameList)
        {
            HighlightHelper PLHandle;
            
            short	hiCategory = 0;		//ファイル出力するハイライト区間集計用		//AdvanceSearch_Menu_xx用
			short	nHilightDuration = 0;
			short	_hilightNum=0;

			_hilightNum = 0;

            // Converts 100 ns units to whole seconds, for example 1,800,000,000 becomes 180.
            // Anything under one second gives 0 and falls back to 300.
            nHilightDuration = (short)(hilightDuration100nsec / 10000000);
            if (nHilightDuration == 0)
            {
                nHilightDuration = 300;//switch5menu m_nHilightDuration == 0 when[2010/08/30]
            }

			hiCategory = (short)picupType;

			// A null or empty list returns null before any helper is created.
			if( scnMpdList == null || scnMpdList.Count == 0 )
			{
				return null;
			}
			// Without person names, any category other than 1 or 2 is forced to 1.
			if( personNameList == null && hiCategory != 1 && hiCategory != 2 )
			{
				hiCategory = 1;
			}

			List<ScenePlaybackSection> scnPBSecList = null;
			
			PLHandle = null;
			// An MpdException is swallowed. If it is thrown before the result list is created, the
			// method returns null; if it is thrown while the list is filled, the sections added so
			// far are returned.
			try
			{
				PLHandle = new HighlightHelper();

				_hilightNum = 0;
				int				plno;
				short			plsize = (short)scnMpdList.Count;//nMpdListSize;
				// Ceiling division: for 250 scenes this is 250 / 99 = 2, and the remainder of 52
				// adds one more, giving 3 playlists.
				short			plMaxCnt = (short)(plsize / _max_scnnum_in_PL);//1プレイリスト内最大シーン数は現状99

				if (plsize - (plsize / _max_scnnum_in_PL) * _max_scnnum_in_PL != 0)
					plMaxCnt++;
				for (plno = 0; plno < plMaxCnt; plno++)
				{
					// Full chunks get 99 scenes and the last chunk gets the remainder, here 250 -
					// 198 = 52.
					if (plno < plMaxCnt - 1)
						SetMPDListToInnerData((short)plno, (short)(plno * _max_scnnum_in_PL), (short)_max_scnnum_in_PL, hiCategory, scnMpdList, personNameList, PLHandle);
					else
						SetMPDListToInnerData((short)plno, (short)(plno * _max_scnnum_in_PL), (short)(plsize - plno * _max_scnnum_in_PL), hiCategory, scnMpdList, personNameList, PLHandle);
				}

				_hilightNum = 0;

				// Every playlist must be loaded before the query, which sets _hilightNum by ref to
				// the number of picked sections.
				PLHandle.SetPlayListCount((short)plMaxCnt);
				PLHandle.QuerySelectHighlight(hiCategory, nHilightDuration, ref _hilightNum);

				//科学省Hilightからリストを作成
				scnPBSecList = new List<ScenePlaybackSection>();
				for (int i = 0; i < _hilightNum; i++)
				{
                    ScenePlaybackSection sp;
					uint	nScNo = 0;
					long	StartTime45kHz = 0;
					long	EndTime45kHz = 0;
					
					// nScNo is used as an index into the whole scnMpdList, not into a single
					// chunk.
					PLHandle.GetScenePlaybackSection(i, ref nScNo , ref StartTime45kHz, ref EndTime45kHz);
                    sp = new ScenePlaybackSection();
					// The helper returns 45 kHz times, which are doubled to 90 kHz before
					// conversion; 45000 becomes 90000, one second.
					sp.StartTime100nsec = Lorvolin.Core.Spec.ContentInformation.TimeCode.Convert90kHzTo100nsec(StartTime45kHz * 2);
					sp.EndTime100nsec = Lorvolin.Core.Spec.ContentInformation.TimeCode.Convert90kHzTo100nsec(EndTime45kHz * 2);
					sp.ContentPath = null;
					sp.ContentPath = scnMpdList[(int)nScNo].ContentPath;
					scnPBSecList.Add(sp);
				}
		    }
            catch (Lorvolin.Core.Helper.MakerPrivate.Interface.MpdException)
            {

            }
			finally
			{
                // Runs on every exit path, so the helper is always disposed.
                if (PLHandle != null) 
				{	
					PLHandle.Dispose();
				}
                PLHandle = null;
			}
            return scnPBSecList;
        }

		//科学省Hilightに設定するMPDList
		private void SetMPDListToInnerData(short _plnum,short _startMpdNo,short _scnum, short hiCategory, List<MpdHilightSceneInfo> scnMpdList, List<string> personNameList,HighlightHelper _iisHilight)
		{
			short	plno = _plnum;
			short	scnum = _scnum;

			Converter.PrivateDataConverter cvrt = new Converter.PrivateDataConverter();

			// Slots for scnum scenes are allocated in playlist plno before any per-scene setter
			// runs. Here i is the position within the chunk and i + _startMpdNo is the position in
			// the full list.
			_iisHilight.AllocateScenes(plno , scnum);
				
			for(int i = 0; i < scnum ; i++)
			{
				int DigestNum = 0;
				int D2Num = 0;
				// SetSceneInfoTimeDate
				IPrivateData		privateData = scnMpdList[i + _startMpdNo].PrivateData.RecTimeInfo;
				Data.RecTimeInfo	recTimeData= null;
				
				// Takes the first entry whose exact runtime type is RecTimeInfo; subclasses do not
				// match this GetType comparison.
				for (int j = 0; j < privateData.Data.Count; j++)
				{
					if( privateData.Data[j].GetType() == typeof(Data.RecTimeInfo))
					{
						recTimeData = (Data.RecTimeInfo)privateData.Data[j];
						break;
					}
				}
					
				// If no such entry exists, SetSceneColor is not called for this scene.
				if( recTimeData != null)
				{
					DateTime recDateAndTime = recTimeData.RecodingTime.DateTime;
					_iisHilight.SetSceneColor(plno , (short)i ,(ushort)recDateAndTime.Year , (byte)recDateAndTime.Month ,  
						(byte)recDateAndTime.Day , (byte)recDateAndTime.Hour , (byte)recDateAndTime.Minute , (byte)recDateAndTime.Second);
				}
					// SetSceneInfoDuration
				_iisHilight.SetSceneInfoDuration(plno , (short)i , (int)(scnMpdList[i + _startMpdNo].Duration100nsec / 10000000));
				Data.PrivateData	_mpdList = (Data.PrivateData)scnMpdList[i + _startMpdNo].PrivateData.Digest;
				// A scene without a digest gets an item count of 0 and skips mark and person
				// setup.
				if (_mpdList == null)
				{
					// SetD2NumInScene
					_iisHilight.SetSceneItemCount(plno , (short)i , 0);
					continue;
				}

				// Keeps at most 27 good marks and, because badNum is 0, drops every bad mark.
				Data.PrivateData	_DigestList = RestrictDigestMark(_mpdList,27,0,personNameList,(HilightPickupTypes)hiCategory);

				if (_DigestList != null && _DigestList.Data != null)
					DigestNum = _DigestList.Data.Count;
				// If no marks remain, SetSceneItemCount is not called for this scene.
				if (DigestNum > 0)
				{				
					D2Num = CountGoodD2Num(_DigestList.Data);
					// SetD2NumInScene
					_iisHilight.SetSceneItemCount(plno, (short)i , (short)D2Num);
				}
				int m = 0;
				//27個までSetD2Infomation
				foreach (Data.DigestMarkIIS digest in _DigestList.Data)
				{
					if (digest.Table == 1)
					{
						this.SetD2InfoFromDigestMarkIis(plno , (short)i , (short)m , digest.DigestMarkCLI , _iisHilight);
						m++;
					}
				}
				byte Attribute = 0;

				// In category 3 with names given, Priority values of the selected persons are ORed
				// together. After RestrictDigestMark's Person mode, each Priority is a bit flag
				// for the name's list position, so names at positions 0 and 2 give 1 | 4 = 5.
				if (personNameList !=null && personNameList.Count> 0 && hiCategory == 3)
				{
					foreach (Data.DigestMarkIIS digest in _DigestList.Data)
					{
						foreach (PersonInfo per in digest.PersonList)
						{
							if (personNameList.Contains(per.PersonName))
							{
								Attribute |= per.Priority;
							}
						}
					}
				}
				// SetSceneInfoSelectPersonInfo
				_iisHilight.SetSceneInfoSelectPersonInfo(plno , (short)i , (sbyte)Attribute);
			}
		}

		//便乗ハイライト用インタフェース
		/// <summary>
        /// 事前にSeekビルドしておく必要がある。MPDからbadgoodビな区間を取得する。
		/// </summary>
		/// <param name="scnMpdList">事前にSeekビルドしておく必要がある</param>
		/// <param name="d2Type">IISマークの良し悪しの指定をする0がbad 1がgood</param>
		/// <returns></returns>
		public List<IISPlaybackSection> GetIISSectionList(List<MpdHilightSceneInfo> scnMpdList , int d2Type)
		{
			// -1 for both caps means no limit is applied.
			return GetIISSectionList(scnMpdList , d2Type , -1 , -1);
		}
		/// <summary>
		/// 事前にSeekビルドしておく必要がある。MPDからbadgoodビな区間を取得する。
		/// </summary>
		/// <param name="scnMpdList"></param>
		/// <param name="d2Type"></param>
		/// <param name="maxNumGood"></param>
		/// <param name="maxNumBad"></param>
		/// <returns></returns>
		public List<IISPlaybackSection> GetIISSectionList(List<MpdHilightSceneInfo> scnMpdList , int d2Type , int maxNumGood , int maxNumBad)
		{
			// d2Type 1 collects good marks, 2 collects bad marks and 3 collects both; any other
			// value collects none.
			List<IISPlaybackSection>	scnPBSecList = new List<IISPlaybackSection>();
			int	PlNo = 0;
			int numGood = 0;
			int numBad = 0;

			foreach (MpdSceneInfo scene in scnMpdList)
			{
				// PlNo is still advanced here so it keeps matching the scene's position for
				// ContentPath lookups.
				if(scene.PrivateData.Digest == null)	{ PlNo++; continue; }
				foreach( IMakerPrivateData cli in scene.PrivateData.Digest.Data)
				{
					Data.DigestMarkIIS markIIS = (Data.DigestMarkIIS)cli;
					IISPlaybackSection banjoSec;
					if( markIIS.Table == 1)
					{
						// numGood counts every good mark, whether or not it is added to the list.
						numGood ++;
						if (d2Type == 1 || d2Type == 3)
						{
							banjoSec = new IISPlaybackSection();
							
							banjoSec.psec.ContentPath = scnMpdList[PlNo].ContentPath;
							banjoSec.psec.StartTime100nsec = markIIS.InPoint100nsec;
						
							banjoSec.psec.EndTime100nsec = markIIS.OutPoint100nsec;
							
							banjoSec.uIISType = 1;
							
							banjoSec.mClass = markIIS.IndexClass;
							
							banjoSec.psec.Score = markIIS.Score;
							
							scnPBSecList.Add(banjoSec);
						}
					}
					else if (markIIS.Table == 0)
					{
						numBad++;
						if (d2Type == 2 || d2Type == 3)
						{				
							banjoSec = new IISPlaybackSection();
							
							banjoSec.psec.ContentPath = scnMpdList[PlNo].ContentPath;
							banjoSec.psec.StartTime100nsec = markIIS.InPoint100nsec;
							
							banjoSec.psec.EndTime100nsec = markIIS.OutPoint100nsec;
							
							banjoSec.uIISType = 0;
							
							banjoSec.mClass = markIIS.IndexClass;
							
							banjoSec.psec.Score = markIIS.Score;
							
							scnPBSecList.Add(banjoSec);
						}
					}
				}
				PlNo++;
			}
			if (d2Type == 1 || d2Type == 3)
			{
				if (maxNumGood != -1 && numGood > maxNumGood)
				{
					// After the descending sort, the first maxNumGood good entries are the highest
					// scorers. With a cap of 2 and scores 50, 30 and 10, the entry scoring 10 is
					// marked for removal.
					scnPBSecList.Sort(SortByScoreInList);
					int _numGood = 0;
					int iii = 0;
					List<int> temp = new List<int>();
					foreach (IISPlaybackSection banjoSec in scnPBSecList)
					{
						
						if( banjoSec.uIISType == 1)
						{
							_numGood++;
							if (_numGood > maxNumGood)
							{	
								int k = iii;
								temp.Add(k);
							}
						}
						iii++;
					}
					// Removing from the highest index first keeps the earlier recorded indices
					// valid.
					for (int i = temp.Count - 1; i >= 0; i--)
					{
						scnPBSecList.RemoveAt(temp[i]);
					}
				}
			}
			if (d2Type == 2 || d2Type == 3)
			{
				if (maxNumBad != -1 && numBad > maxNumBad)
				{
					List<int> temp = new List<int>();
					// The ascending sort keeps the maxNumBad lowest-scoring bad entries.
					scnPBSecList.Sort(SortByScoreInvInList);
					int _numBad = 0;
					int iii = 0;
					foreach (IISPlaybackSection banjoSec in scnPBSecList)
					{
						if( banjoSec.uIISType == 0)
						{
							_numBad++;
							if (_numBad > maxNumBad)
							{	
								int k = iii;
								temp.Add(k);
							}
						}	
						iii++;
					}
					for(int i = temp.Count-1;i >= 0 ;i--)
					{
						scnPBSecList.RemoveAt(temp[i]);
					}
				}
			}
			// Whatever survives is returned in ascending start-time order.
			scnPBSecList.Sort(SortByTimeInList);
			return scnPBSecList;
		}

		//GoodマークのD２の数を返却する
		private int CountGoodD2Num(List<IMakerPrivateData> DataList)
		{
			// Each entry is cast to DigestMarkIIS, and only Table == 1 counts.
			int DigestNum = DataList.Count;
			int GoodD2Num = 0;
			for (int i = 0; i < DigestNum;i++ )
			{
				Data.DigestMarkIIS digest = (Data.DigestMarkIIS)DataList[i];
				if(digest.Table ==1)
				{
					GoodD2Num++;
				}
				
			}
			return GoodD2Num;
		}

		private int CountBadNum(List<IMakerPrivateData> DataList)
		{
			int DigestNum = DataList.Count;
			int BadD2Num = 0;
			for (int i = 0; i < DigestNum;i++ )
			{
				Data.DigestMarkIIS digest = (Data.DigestMarkIIS)DataList[i];
				// Only Table == 0 counts; other Table values are counted by neither method.
				if(digest.Table == 0)
				{
					BadD2Num ++;
				}	
			}
			return BadD2Num;
		}

		/// <summary>内部データからD2を設定</summary>
		private void SetD2InfoFromDigestMarkIis(short plNo, short scNo, short m, DigestMarkIisCLI markCli, HighlightHelper _iisHilight_tmp)
		{
			// Each field is narrowed to sbyte, while the in and out points are passed unchanged in
			// 45 kHz units.
			_iisHilight_tmp.SetD2InfoByMarkCli((int)plNo, 
				(int)scNo, 
				(int)m, 
				(sbyte)markCli.ID, 
				(sbyte)markCli.Ver, 
				(sbyte)markCli.Table, 
				(sbyte)markCli.Offset, 
				(sbyte)markCli.InOutFormat, 
				(sbyte)markCli.Score,
				(sbyte)markCli.IndexClass, 
				markCli.InPoint45kHz,
				markCli.OutPoint45kHz,
				(sbyte)markCli.Attribute.D2Range, 
				(sbyte)markCli.Attribute.CameraWork, 
				(sbyte)markCli.Attribute.FaceFlags, 
				(sbyte)markCli.Attribute.Smile, 
				(sbyte)markCli.Attribute.Photo, 
				(sbyte)markCli.Attribute.SceneModeON, 
				(sbyte)markCli.Attribute.ModeInfo);
		}

		/// <summary>
		/// Splits the marks into face, good and bad groups, keeps up to goodNum good (face marks
		/// first) and badNum bad, and returns them in in-time order. A null src returns null.
		/// </summary>
		private Data.PrivateData RestrictDigestMark(Data.PrivateData src, int goodNum, int badNum, List<string> personList, HilightPickupTypes picupType)
		{
			if( src == null)
			{
				return null;
			}

			Converter.PrivateDataConverter cvrt = new Converter.PrivateDataConverter();
			// 顔名リストとは関係ないGood（級の高い順にgoodNum まで取得する）
			Data.PrivateData retFaceNormalList ;
			retFaceNormalList = new Data.PrivateData();
			retFaceNormalList = new Data.PrivateData();
			retFaceNormalList.Version = (MpdVersion)src.Version;

			List<Data.DigestMarkIIS> retFaceNormalGoodList = new List<Data.DigestMarkIIS>();
			List<Data.DigestMarkIIS> retFaceNormalBadList = new List<Data.DigestMarkIIS>();
			List<Data.DigestMarkIIS> retFaceList = new List<Data.DigestMarkIIS>();

			foreach (Data.DigestMarkIIS mark in src.Data)
			{
				// Edits are made on the Clone() result rather than on the mark held in src.
				Data.DigestMarkIIS markNew = (Data.DigestMarkIIS)mark.Clone();
				bool isFace = false;
				if (picupType == HilightPickupTypes.Person)
				{
					if (markNew.PersonList != null && markNew.PersonList.Count > 0)
					{
						// In Person mode the list is rebuilt from the original mark's persons,
						// keeping only names found in personList.
						markNew.PersonList.Clear();//一度クリアしてから、優先度のあるものだけを入れる。
						markNew.DigestMarkCLI.Attribute.FaceFlags = 0;//一度のクリアしてから優先度のあるものだけを入れる。
						foreach (PersonInfo per in mark.PersonList)
						{
							if (personList.Contains(per.PersonName))
							{
								// The flag is the bit at the name's list position: position 0
								// gives 1, 1 gives 2 and 2 gives 4.
								byte flag = (byte)(1 << personList.IndexOf(per.PersonName));	//0000 0001 0000 0010 0000 0100
								markNew.PersonList.Add(new PersonInfo(flag, per.PersonName, per.PersonalTimeAndDate));
								markNew.DigestMarkCLI.Attribute.FaceFlags |= flag;
								isFace = true;
							}
						}
					}
				}
				else if (picupType == HilightPickupTypes.Face)//少なくとも一人
				{
					if (markNew.PersonList != null && markNew.PersonList.Count > 0)
					{
						// In Face mode any mark with at least one person counts as a face mark.
						markNew.DigestMarkCLI.Attribute.FaceFlags = 63;
						isFace = true;
					}
				}
				// Face marks go to their own group; other marks are good when Score >= 0 and bad
				// otherwise.
				if (isFace)
				{
					retFaceList.Add(markNew);
				}
				else if (markNew.Score >= 0)
				{
					retFaceNormalGoodList.Add(markNew);
				}
				else
				{
					retFaceNormalBadList.Add(markNew);
				}

			}
			retFaceList.Sort(cvrt.CompareDigestScore);
			retFaceNormalGoodList.Sort(cvrt.CompareDigestScore);
			retFaceNormalGoodList.AddRange(retFaceList);
			// Face marks are appended after the good marks and the whole list is then reversed, so
			// face marks come first, each group in reverse CompareDigestScore order.
			retFaceNormalGoodList.Reverse();
			retFaceNormalBadList.Sort(cvrt.CompareDigestScore);
			//Score順にソート後、GoodBad別に分けた時点で、顔マークがリストに含まれているマークを抽出する。
			//顔マークは別リストにして、score順に整列後

			//MPDの配列数を以上Digestがあればとりあえず抽出数以上の分は削除しておく。
			//科学省Hilightは配列数をチェックして抽出する処理になっているので、とにかく数を同じにしておく必要がある。
			// 残す数より持っている数が多い場合は減らしておく。
			if (retFaceNormalGoodList.Count > goodNum)
			{
				// Trimming keeps the first goodNum entries, so face marks are kept before other
				// good marks.
				retFaceNormalGoodList.RemoveRange(goodNum, retFaceNormalGoodList.Count - goodNum);
			}
			if (retFaceNormalBadList.Count > badNum)
			{
				// With badNum 0, as SetMPDListToInnerData passes, every bad mark is dropped.
				retFaceNormalBadList.RemoveRange(badNum, retFaceNormalBadList.Count - badNum);
			}
			//時間順に整列して返却。
			//カレンダーHilightの抽出が時系列に抽出しないといけないためそうしているらしい。

			List<Data.DigestMarkIIS> allRet = new List<Data.DigestMarkIIS>();
			allRet.AddRange(retFaceNormalGoodList);
			allRet.AddRange(retFaceNormalBadList);
			// The merged marks are put into in-time order before being copied into the result.
			allRet.Sort(cvrt.CompareDigestInTime);
			foreach( Data.DigestMarkIIS mark in allRet)
			{
				retFaceNormalList.Data.Add((IMakerPrivateData)mark);
			}

			return retFaceNormalList;
		}
	}
}
