/*
 * Presents a DVD-Video file as a read-only IFile assembled from a list of VOB extents, and also as
 * a multiplex stream with a list of elementary streams and an attribute. Path, attributes and
 * times come from the file of the first extent, and the size is the sum of all extent lengths.
 * With no extents, the getters return null, zero or a default DateAndTime. Every IFile setter
 * throws. The list getters hand out the internal lists themselves, so callers fill them directly,
 * and the lock covers only fetching the reference.
 */
namespace Lorvolin.Core.Spec.ContentInformation.DVDVideo
{
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Xml.Serialization;

	using Lorvolin.Core.Spec.ContentInformation.Stream;

	/// <summary>
	/// DVDVideo ファイル。
	/// </summary>
	public class DVDVideoFile : Content, IDVDVideoFile, IMultiplexStream
	{
		#region フィールド

		/// <summary>
		/// エクステント。
		/// </summary>
		protected List<VOBExtentInfo> _exntentList;

		/// <summary>
		/// エレメンタリ・ストリーム・リスト。
		/// </summary>
		protected List<IElementaryStream> _elemList;

		/// <summary>
		/// 属性。
		/// </summary>
		protected MultiplexStreamAttribute _attribute;
		#endregion

		#region コンストラクタ

		/// <summary>
		/// コンストラクタ。
		/// </summary>
		public DVDVideoFile() :
			base(ContentTypeList.DVDVideo.File, null, null)
		{
			// Both constructors start with empty lists. Extents and elementary streams are added
			// afterwards through the list getters.
			this._exntentList = new List<VOBExtentInfo>();
			this._elemList = new List<IElementaryStream>();
			this._attribute = new MultiplexStreamAttribute();
		}

		/// <summary>
		/// コンストラクタ。
		/// </summary>
		/// <param name="parent">
		/// 親オブジェクト。
		/// </param>
		/// <param name="owner">
		/// 所有オブジェクト。
		/// </param>
		public DVDVideoFile(
			IContent parent,
			IContent owner) : base(ContentTypeList.DVDVideo.File, parent, owner)
		{
			this._exntentList = new List<VOBExtentInfo>();
			this._elemList = new List<IElementaryStream>();
			this._attribute = new MultiplexStreamAttribute();
		}
		#endregion

		#region IFile メンバ

		/// <summary>
		/// ファイルパス名。
		/// </summary>
		string IFile.PathName
		{
			get
			{
				this.ThrowExceptionIfDisposed();

				lock (this._lockObj)
				{
					// The first extent's file stands for the whole multi-extent file.
					if (this._exntentList.Count == 0)
					{
						return null;
					}
					else
					{
						return this._exntentList[0].file.PathName;
					}
				}
			}

			set
			{
				// File properties derive from the extents, so direct assignment is refused.
				throw new ContentInformationException("Access denied.");
			}
		}

		/// <summary>
		/// ファイルサイズ(バイト)。
		/// </summary>
		long IFile.Size
		{
			get
			{
				this.ThrowExceptionIfDisposed();

				lock (this._lockObj)
				{
					if (this._exntentList.Count == 0)
					{
						return 0;
					}

					long size = 0;
					// The size counts only the extent lengths, not the full sizes of the
					// underlying files. For example, extents of 1,000 and 2,500 bytes give 3,500.
					foreach (VOBExtentInfo e in this._exntentList)
					{
						VOBExtentInfo extent = e;
						size += extent.extent.Length;
					}
					return size;
				}
			}

			set
			{
				throw new ContentInformationException("Access denied.");
			}
		}

		/// <summary>
		/// ファイルの属性。
		/// </summary>
		FileAttributes IFile.Attributes
		{
			get
			{
				this.ThrowExceptionIfDisposed();

				lock (this._lockObj)
				{
					if (this._exntentList.Count == 0)
					{
						// Zero here means no FileAttributes flags are set.
						return 0;
					}
					else
					{
						return this._exntentList[0].file.Attributes;
					}

				}
			}

			set
			{
				throw new ContentInformationException("Access denied.");
			}
		}

		/// <summary>
		/// 作成日時。
		/// </summary>
		DateAndTime IFile.CreationTime
		{
			get
			{
				this.ThrowExceptionIfDisposed();

				lock (this._lockObj)
				{
					if (this._exntentList.Count == 0)
					{
						return new DateAndTime();
					}
					else
					{
						return this._exntentList[0].file.CreationTime;
					}

				}
			}

			set
			{
				throw new ContentInformationException("Access denied.");
			}
		}

		/// <summary>
		/// 最終アクセス日時。
		/// </summary>
		DateAndTime IFile.LastAccessTime
		{
			get
			{
				this.ThrowExceptionIfDisposed();

				lock (this._lockObj)
				{
					if (this._exntentList.Count == 0)
					{
						return new DateAndTime();
					}
					else
					{
						return this._exntentList[0].file.LastAccessTime;
					}

				}
			}

			set
			{
				throw new ContentInformationException("Access denied.");
			}
		}

		/// <summary>
		/// 最終書き込み日時。
		/// </summary>
		DateAndTime IFile.LastWriteTime
		{
			get
			{
				this.ThrowExceptionIfDisposed();

				lock (this._lockObj)
				{
					if (this._exntentList.Count == 0)
					{
						return new DateAndTime();
					}
					else
					{
						return this._exntentList[0].file.LastWriteTime;
					}
				}
			}

			set
			{
				throw new ContentInformationException("Access denied.");
			}
		}
		#endregion

		#region IMultiplexStream メンバ

		/// <summary>
		/// エレメンタリ・ストリーム・リストの取得。
		/// </summary>
		List<IElementaryStream> IMultiplexStream.ElementaryStreamList
		{
			get
			{
				this.ThrowExceptionIfDisposed();

				lock (this._lockObj)
				{
					// This returns the live list, not a copy. Additions made through it change
					// Count, and iteration by one thread can collide with changes made by another.
					return this._elemList;
				}
			}
		}

		/// <summary>
		/// 属性。
		/// </summary>
		MultiplexStreamAttribute IMultiplexStream.Attribute
		{
			get
			{
				this.ThrowExceptionIfDisposed();

				lock (this._lockObj)
				{
					return this._attribute;
				}
			}
		}

		/// <summary>
		/// エレメンタリ・ストリームの数。
		/// </summary>
		int IMultiplexStream.Count
		{
			get
			{
				this.ThrowExceptionIfDisposed();

				lock (this._lockObj)
				{
					return this._elemList.Count;
				}
			}
		}
		#endregion

		#region IDVDVideoFile メンバ

		/// <summary>
		/// エクステント・リスト。
		/// </summary>
		List<VOBExtentInfo> IDVDVideoFile.ExtentList
		{
			get
			{
				this.ThrowExceptionIfDisposed();

				lock (this._lockObj)
				{
					// This returns the live list, so callers add extents through it. The first
					// entry then drives PathName and the other metadata getters.
					return this._exntentList;
				}
			}
		}
		#endregion
	}
}
