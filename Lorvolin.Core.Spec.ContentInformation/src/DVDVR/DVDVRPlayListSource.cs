/*
 * Models a DVD-VR playlist source that holds one video encode parameter, one audio encode
 * parameter and a set of chapter points keyed by time code, with every access taken under the
 * inherited lock object. Both constructors start from MPEG-2 720-wide video and AC-3 audio
 * defaults and seed the chapter set with one starting point. RemoveChapterPoint refuses to delete
 * a zero point, and RemoveAllChapterPoints puts the zero point back after clearing.
 * InsertChapterPoint rejects any point closer than one second to an existing one. The only
 * children created and accepted are DVD-VR scene sources.
 */
namespace Lorvolin.Core.Spec.ContentInformation.DVDVR
{
	using System;
	using System.Collections.Generic;
	using System.Reflection;
	using System.Xml.Serialization;

	using Lorvolin.Core.Spec.ContentInformation.EncodeParameter;

	/// <summary>
	/// DVDVR 用プレイ・リスト・ソース・クラス。
	/// </summary>
	public class DVDVRPlayListSource : PlayListSource, IDVDVRPlayListSource
	{
		/// <summary>
		/// 映像エンコード・パラメータ。
		/// </summary>
		private VideoEncodeParam _videoEncParam;

		/// <summary>
		/// 音声。
		/// </summary>
		private AudioEncodeParam _audioEncParam;

		/// <summary>
		/// チャプター・ポイント・リスト。
		/// </summary>
		protected Dictionary<TimeCode, object> _cpList;

		/// <summary>
		/// コンストラクタ。
		/// </summary>
		public DVDVRPlayListSource() :
			base(ContentTypeList.DVDVR.PlayListSource, null, null)
		{
			// These defaults stay in effect until a caller replaces them through the
			// IDVDVRPlayListSource setters.
			this._videoEncParam = new MPEG2VideoEncodeParam(EncodeParamSet.MPEG2Video_720Wide);
			this._audioEncParam = new AC3AudioEncodeParam(EncodeParamSet.AC3Audio);

			// The dictionary is used as a set of time codes: every value is null and only the keys
			// matter.
			this._cpList = new Dictionary<TimeCode, object>();
			this._cpList.Add(new TimeCode(0, TimeCode.UnitType.Unit100nsec), null);
		}

		/// <summary>
		/// コンストラクタ。
		/// </summary>
		/// <param name="parent">
		/// 親。
		/// </param>
		/// <param name="owner">
		/// 所有者。
		/// </param>
		public DVDVRPlayListSource(
			IContent parent,
			IContent owner) :
			base(ContentTypeList.DVDVR.PlayListSource, parent, owner)
		{
			this._videoEncParam = new MPEG2VideoEncodeParam(EncodeParamSet.MPEG2Video_720Wide);
			this._audioEncParam = new AC3AudioEncodeParam(EncodeParamSet.AC3Audio);

			this._cpList = new Dictionary<TimeCode, object>();
			// This constructor seeds a default-constructed TimeCode, while the parameterless
			// constructor seeds an explicit zero in 100 ns units.
			this._cpList.Add(new TimeCode(), null);
		}

		#region IDVDVRPlayListSource メンバ

		/// <summary>
		/// 映像エンコード・パラメータ。
		/// </summary>
		VideoEncodeParam IDVDVRPlayListSource.VideoEncodeParam
		{
			get
			{
				lock (this._lockObj)
				{
					return this._videoEncParam;
				}
			}
			set
			{
				if (value == null)
				{
					throw new ContentInformationException(
						"Video encode parameter is null.",
						MethodBase.GetCurrentMethod(),
						new ArgumentNullException());
				}

				// A parameter that carries an EncodeParameterObject is accepted whatever its type.
				// Without one, only an MPEG2VideoEncodeParam passes. Null was already rejected
				// above.
				if ((value.EncodeParameterObject == null) &&
					(value is MPEG2VideoEncodeParam == false))
				{
					throw new ContentInformationException(
						"Invalid video encode parameter.",
						MethodBase.GetCurrentMethod(),
						new ArgumentException());
				}

				lock (this._lockObj)
				{
					this._videoEncParam = value;
				}
			}
		}

		/// <summary>
		/// 音声エンコード・パラメータ。
		/// </summary>
		AudioEncodeParam IDVDVRPlayListSource.AudioEncodeParam
		{
			get
			{
				lock (this._lockObj)
				{
					return this._audioEncParam;
				}
			}
			set
			{
				// Unlike the video setter, null is allowed here and is stored as-is. Non-null
				// values follow the same rule as video, with AC-3 and MPEG-2 audio as the accepted
				// bare types.
				if (value != null)
				{
					if ((value.EncodeParameterObject == null) &&
						(value is AC3AudioEncodeParam == false) &&
						(value is MPEG2AudioEncodeParam == false))
					{
						throw new ContentInformationException(
							"Invalid audio encode parameter.",
							MethodBase.GetCurrentMethod(),
							new ArgumentException());
					}
				}

				lock (this._lockObj)
				{
					this._audioEncParam = value;
				}
			}
		}

		/// <summary>
		/// チャプタ・ポイント・リストの取得。
		/// </summary>
		List<TimeCode> IDVDVRPlayListSource.ChapterPointList
		{
			get
			{
				this.ThrowExceptionIfDisposed();

				lock (this._lockObj)
				{
					// The caller gets a fresh copy, so changing it does not touch the set. Its
					// order is the dictionary's enumeration order, not sorted by time.
					List<TimeCode> list = new List<TimeCode>(this._cpList.Count);
					foreach (KeyValuePair<TimeCode, object> iter in this._cpList)
					{
						list.Add(iter.Key);
					}

					return list;
				}
			}
		}

		/// <summary>
		/// チャプタ・ポイントの挿入。
		/// </summary>
		bool IDVDVRPlayListSource.InsertChapterPoint(TimeCode point)
		{
			this.ThrowExceptionIfDisposed();

			lock (this._lockObj)
			{
				// An exact duplicate is reported with false instead of an exception.
				if (this._cpList.ContainsKey(point) == true)
				{
					return false;
				}

				foreach (KeyValuePair<TimeCode, object> iter in this._cpList)
				{
					// Every existing point is compared in 100 ns units against the new one. With
					// the zero seed present, a point at 0.5 s gives a distance of 5,000,000, which
					// is below 10,000,000, so it throws. A point at exactly 1 s gives a distance
					// of 10,000,000 and is accepted.
					long tmp = iter.Key.To100nsecUnit().value - point.To100nsecUnit().value;
					if (tmp < 0)
					{
						tmp *= -1;
					}
					if (tmp < 10000000)
					{
						throw new ContentInformationException(
							"Invalid chapter point.",
							MethodBase.GetCurrentMethod(),
							new ArgumentException());
					}
				}

				this._cpList.Add(point, null);
			}

			return true;
		}

		/// <summary>
		/// チャプタ・ポイントの削除。
		/// </summary>
		bool IDVDVRPlayListSource.RemoveChapterPoint(TimeCode point)
		{
			this.ThrowExceptionIfDisposed();

			lock (this._lockObj)
			{
				// The zero point is protected and cannot be removed individually.
				if (point.To100nsecUnit().value == 0)
				{
					throw new ContentInformationException(
						"Invalid chapter point.",
						MethodBase.GetCurrentMethod(),
						new ArgumentException());
				}

				// Returns false when the point is not in the set.
				return this._cpList.Remove(point);
			}
		}

		/// <summary>
		/// 全チャプタ・ポイントの削除。
		/// </summary>
		void IDVDVRPlayListSource.RemoveAllChapterPoints()
		{
			this.ThrowExceptionIfDisposed();

			lock (this._lockObj)
			{
				this._cpList.Clear();
				// Puts the zero starting point back so the set matches a freshly constructed one.
				this._cpList.Add(new TimeCode(0, TimeCode.UnitType.Unit100nsec), null);
			}
		}
		#endregion

		#region PlayListSource メンバ

		/// <summary>
		/// インデックス付きコンテンツの生成。
		/// </summary>
		/// <returns>
		/// インデックス付きコンテンツ。
		/// </returns>
		protected override IContent CreateChildContent()
		{
			return new DVDVRSceneSource(this, this);
		}

		/// <summary>
		/// コンテンツの挿入可能判定。
		/// </summary>
		/// <param name="content">
		/// 判定対象のコンテンツ。
		/// </param>
		/// <returns>
		/// 判定結果。
		/// </returns>
		protected override bool IsCanInsert(IContent content)
		{
			// Requires both the base checks and the exact DVD-VR scene source type, not merely any
			// scene source.
			return base.IsCanInsert(content) &&
				(content.Type == ContentTypeList.DVDVR.SceneSource);
		}
		#endregion
	}
}
