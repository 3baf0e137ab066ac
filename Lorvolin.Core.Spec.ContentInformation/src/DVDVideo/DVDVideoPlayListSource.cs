/*
 * Describes one DVD-Video play list source: its video and audio encode parameters and its chapter
 * points. It creates and accepts DVDVideoSceneSource children. Both constructors seed MPEG-2 720
 * wide video and AC-3 audio defaults plus one starting chapter point, and a parented instance
 * needs a DVD-Video image source as its parent. Chapter points are dictionary keys, so the
 * dictionary acts as a set. Insert keeps points at least ten seconds apart, remove refuses the
 * zero point, and remove-all puts it back. State is read and written under the base _lockObj.
 */
using System;
using System.Reflection;
using System.Collections.Generic;
using Lorvolin.Core.Spec.ContentInformation.EncodeParameter;

namespace Lorvolin.Core.Spec.ContentInformation.DVDVideo {

	/// <summary>
	/// DVDVideo Play List Source Class
	/// </summary>
	public class DVDVideoPlayListSource : PlayListSource , IDVDVideoPlayListSource {
		
		private VideoEncodeParam					_videoEncParam;				//エンコードパラメータ
		private AudioEncodeParam					_audioEncParam;				//オーディオエンコードパラメータ
		/// <summary>
		/// Only the keys carry the chapter times; every Add in this class stores null as the value.
		/// </summary>
		protected Dictionary<TimeCode,object>		_cpList;					//チャプターポイントリスト


		/// <summary>
		/// PlayList構造を初期化します。
		/// </summary>
		public DVDVideoPlayListSource() :
			base( ContentTypeList.DVDVideo.PlayListSource, null, null ) {
			this._videoEncParam = new MPEG2VideoEncodeParam( EncodeParamSet.MPEG2Video_720Wide );
			this._audioEncParam = new AC3AudioEncodeParam( EncodeParamSet.AC3Audio );
			this._cpList = new Dictionary<TimeCode,object>();
			// Seeds a chapter point at zero in 100 ns units, the point RemoveChapterPoint refuses
			// to remove.
			this._cpList.Add( new TimeCode( 0, TimeCode.UnitType.Unit100nsec ), null );
		}

		/// <summary>
		/// PlayList構造を初期化します。
		/// </summary>
		/// <param name="parent">親コンテンツ</param>
		/// <param name="owner">論理的な所有者</param>
		public DVDVideoPlayListSource( IContent parent, IContent owner ) :
			base( ContentTypeList.DVDVideo.PlayListSource, parent, owner ) {

			//親コンテンツのMajorTypeチェック
			if( parent != null && parent.Type != ContentTypeList.DVDVideo.ImageSource ) {
				// Only a DVDVideo.ImageSource may be the parent; a null parent skips the check.
				throw new ContentInformationException( string.Format( "Parent major type is invalid. ({0})", parent.Type.MajorType.ToString() ), MethodBase.GetCurrentMethod() );
			}

			this._videoEncParam = new MPEG2VideoEncodeParam( EncodeParamSet.MPEG2Video_720Wide );
			this._audioEncParam = new AC3AudioEncodeParam( EncodeParamSet.AC3Audio );
			this._cpList = new Dictionary<TimeCode,object>();
			// Seeds with a default-constructed TimeCode rather than the explicit zero used by the
			// parameterless constructor.
			this._cpList.Add( new TimeCode(), null );
		}

		#region IDVDVideoPlayListSource メンバ
		/// <summary>
		/// エンコードパラメータを取得または設定します。
		/// </summary>
		VideoEncodeParam IDVDVideoPlayListSource.VideoEncodeParam {
			get {
				VideoEncodeParam results;
				lock( this._lockObj ) {
					results = this._videoEncParam;
				}
				return results;
			}
			set {
				if( value == null ) {
					throw new ContentInformationException( "Video encode parameter is null.", MethodBase.GetCurrentMethod(), new ArgumentNullException() );
				}
				// A parameter without an EncodeParameterObject is accepted only when it is an
				// MPEG2VideoEncodeParam; null is rejected above, unlike in the audio setter.
				if( value.EncodeParameterObject == null && value is MPEG2VideoEncodeParam == false ) {
					throw new ContentInformationException( "Invalid video encode parameter.", MethodBase.GetCurrentMethod(), new ArgumentException() );
				}
				lock( this._lockObj ) {
					this._videoEncParam = value;
				}
			}
		}

		/// <summary>
		/// オーディオエンコードパラメータを取得または設定します。
		/// </summary>
		AudioEncodeParam IDVDVideoPlayListSource.AudioEncodeParam {
			get {
				AudioEncodeParam results;
				lock( this._lockObj ) {
					results = this._audioEncParam;
				}
				return results;
			}
			set {
				// Null is allowed and clears the audio parameter; a non-null value without an
				// EncodeParameterObject must be AC-3 or MPEG-2 audio.
				if( value != null && value.EncodeParameterObject == null && (value is AC3AudioEncodeParam == false) && (value is MPEG2AudioEncodeParam == false) ) {
					throw new ContentInformationException( "Invalid audio encode parameter.", MethodBase.GetCurrentMethod(), new ArgumentException() );
				}
				lock( this._lockObj ) {
					this._audioEncParam = value;
				}
			}
		}

		/// <summary>
		/// チャプターポイントのコレクションを取得します。
		/// </summary>
		List<TimeCode> IDVDVideoPlayListSource.ChapterPointList {
			get {
				this.ThrowExceptionIfDisposed();
				List<TimeCode> results;
				lock( this._lockObj ) {
					// Copies the keys into a new list, so callers cannot change the stored points
					// through it; the order follows dictionary enumeration and is not guaranteed
					// to be sorted by time.
					results = new List<TimeCode>( _cpList.Count );
					foreach( KeyValuePair<TimeCode,object> kv in _cpList ) {
						results.Add( kv.Key );
					}
				}
				return results;
			}
		}

		/// <summary>
		/// チャプターポイントを挿入します。
		/// </summary>
		/// <param name="point">時間</param>
		/// <returns>完了したかどうか</returns>
		bool IDVDVideoPlayListSource.InsertChapterPoint( TimeCode point ) {
			this.ThrowExceptionIfDisposed();
			lock( this._lockObj ) {
				//既に同じ時間を持っていない？
				if( this._cpList.ContainsKey( point ) == true ) {
					// An exact duplicate returns false without throwing, unlike a point that is
					// merely too close.
					return false;
				}

				//既に存在するチャプターポイントとの差を一つ一つ調べる
				foreach( KeyValuePair<TimeCode,object> kv in this._cpList ) {
					// Distance in 100 ns units to each existing point, made absolute below:
					// existing 30 s and new 25 s give 300,000,000 - 250,000,000 = -50,000,000,
					// which becomes 50,000,000.
					long sa = kv.Key.To100nsecUnit().value - point.To100nsecUnit().value;
					if( sa < 0 ) {
						sa *= -1;
					}
					//10秒以下なら挿入しない
					if( sa < 10 * 10000000 ) {
						// 10 * 10000000 is ten seconds in 100 ns units. A point 5 s from any
						// existing one throws and nothing is added; a gap of exactly 10 s is not
						// below the limit and is accepted.
						throw new ContentInformationException( "Invalid chapter point.", MethodBase.GetCurrentMethod(), new ArgumentException() );
					}
				}

				//リストに加える
				this._cpList.Add( point, null );
			}
			return true;
		}

		/// <summary>
		/// 既に存在するチャプターポイントを削除します。
		/// </summary>
		/// <param name="point">削除するチャプターポイント</param>
		/// <returns>完了したかどうか</returns>
		bool IDVDVideoPlayListSource.RemoveChapterPoint( TimeCode point ) {
			this.ThrowExceptionIfDisposed();
			bool results;
			lock( this._lockObj ) {
				// Keeps the zero start point in the list; a point that is not present makes Remove
				// return false.
				if( point.To100nsecUnit().value == 0 ) {
					throw new ContentInformationException( "Invalid chapter point.", MethodBase.GetCurrentMethod(), new ArgumentException() );
				}
				results = this._cpList.Remove( point );
			}
			return results;
		}

		/// <summary>
		/// 全てのチャプターポイントを削除します。
		/// </summary>
		void IDVDVideoPlayListSource.RemoveAllChapterPoints() {
			this.ThrowExceptionIfDisposed();
			lock( this._lockObj ) {
				this._cpList.Clear();
				// Re-adds the zero point so the list still holds a start point after clearing.
				this._cpList.Add( new TimeCode( 0, TimeCode.UnitType.Unit100nsec ), null );
			}
		}

		#endregion

		#region IPlayListSource メンバ
		/// <summary>
		/// 子コンテンツのインスタンスを生成して返します。
		/// </summary>
		/// <returns>子コンテンツ</returns>
		protected override IContent CreateChildContent() {
			return new DVDVideoSceneSource( this, this );
		}

		/// <summary>
		/// 指定したContentが適切かどうかを返します。
		/// </summary>
		/// <param name="content">子コンテンツ</param>
		/// <returns>挿入出来るならtrue</returns>
		protected override bool IsCanInsert( IContent content ) {
			// Only the exact DVDVideo.SceneSource type passes, on top of the base checks.
			return ( base.IsCanInsert( content ) && (
				( content.Type == ContentTypeList.DVDVideo.SceneSource )
				) );
		}
		#endregion

	}


}
