/*
 * Combines an ordered list of IFile objects into one read-only file view. Metadata comes from the
 * first file, and the size is the sum of every file's size. ExtentList lays the files end to end
 * and gives each one its start offset in the combined byte range. Files are added, inserted,
 * removed and read by index under the inherited lock, and Add routes through Insert with -1 to
 * append. Every IFile setter throws.
 */
namespace Lorvolin.Core.Spec.ContentInformation
{
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Reflection;
	using System.Xml.Serialization;

	/// <summary>
	/// 複数ファイルクラス。
	/// </summary>
	public class MultiFile : File, IMultiFile
	{
		/// <summary>
		/// ファイルリスト。
		/// </summary>
		protected List<IFile> _fileList = new List<IFile>();

		/// <summary>
		/// コンストラクタ。
		/// </summary>
		public MultiFile() :
			base(ContentTypeList.Generic.File, null, null)
		{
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
		public MultiFile(
			IContent parent,
			IContent owner) : base(ContentTypeList.Generic.File, parent, owner)
		{
		}

		/// <summary>
		/// コンストラクタ。
		/// </summary>
		/// <param name="type">
		/// 型。
		/// </param>
		/// <param name="parent">
		/// 親オブジェクト。
		/// </param>
		/// <param name="owner">
		/// 所有オブジェクト。
		/// </param>
		protected internal MultiFile(
			ContentType type,
			IContent parent,
			IContent owner) : base(type, parent, owner)
		{
			// Subclasses may choose their own content type, but it must still belong to the File
			// major type.
			if (type.MajorType != MajorType.File)
			{
				throw new ContentInformationException(
					string.Format("Major type is invalid. ({0})", type.MajorType.ToString()),
					MethodBase.GetCurrentMethod());
			}
		}

		#region IMultiFile メンバ

		/// <summary>
		/// ファイルパス名。
		/// </summary>
		string IFile.PathName
		{
			// Only the first file's path is reported. With an empty list, the result is null.
			get
			{
				this.ThrowExceptionIfDisposed();

				lock (this._lockObj)
				{
					if (this._fileList.Count == 0)
					{
						return null;
					}
					else
					{
						return this._fileList[0].PathName;
					}
				}
			}

			// Properties are derived from the list, so assignment is refused.
			set
			{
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
					if (this._fileList.Count == 0)
					{
						return 0;
					}

					long size = 0;
					// Each file's Size is read at call time. For example, files of 100, 250 and 50
					// bytes give 400.
					foreach (IFile file in this._fileList)
					{
						size += file.Size;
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
					if (this._fileList.Count == 0)
					{
						// Zero means no FileAttributes flags are set.
						return 0;
					}
					else
					{
						return this._fileList[0].Attributes;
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
					if (this._fileList.Count == 0)
					{
						return new DateAndTime();
					}
					else
					{
						return this._fileList[0].CreationTime;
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
					if (this._fileList.Count == 0)
					{
						return new DateAndTime();
					}
					else
					{
						return this._fileList[0].LastAccessTime;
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
					if (this._fileList.Count == 0)
					{
						return new DateAndTime();
					}
					else
					{
						return this._fileList[0].LastWriteTime;
					}
				}
			}

			set
			{
				throw new ContentInformationException("Access denied.");
			}
		}

		/// <summary>
		/// ファイルの追加。
		/// </summary>
		/// <param name="file">
		/// 追加するファイル。
		/// </param>
		/// <returns>
		/// 追加した位置。
		/// </returns>
		int IMultiFile.Add(IFile file)
		{
			// Passing -1 always takes Insert's append branch, so the returned index is the new
			// last position.
			return ((IMultiFile)this).Insert(-1, file);
		}

		/// <summary>
		/// ファイルの挿入。
		/// </summary>
		/// <param name="index">
		/// 挿入位置。
		/// </param>
		/// <param name="file">
		/// 追加するファイル。
		/// </param>
		/// <returns>
		/// 追加した位置。
		/// </returns>
		int IMultiFile.Insert(int index, IFile file)
		{
			this.ThrowExceptionIfDisposed();

			// Null is rejected before the lock is taken, so the list never holds a null entry
			// added by this method.
			if (file == null)
			{
				throw new ContentInformationException(
					"\"file\" value is null.",
					MethodBase.GetCurrentMethod(),
					new ArgumentNullException());
			}

			lock (this._lockObj)
			{
				// An out-of-range index appends instead of failing. With 3 files, an index of -1
				// or 3 appends and returns 3, while an index of 1 shifts the files from position 1
				// onward and returns 1.
				if ((index < 0) || (index >= this._fileList.Count))
				{
					this._fileList.Add(file);
					return this._fileList.Count - 1;
				}
				else
				{
					this._fileList.Insert(index, file);
					return index;
				}
			}
		}

		/// <summary>
		/// ファイルの削除。
		/// </summary>
		/// <param name="index">
		/// 削除位置。
		/// </param>
		/// <returns>
		/// 削除したファイル。
		/// </returns>
		IFile IMultiFile.Remove(int index)
		{
			this.ThrowExceptionIfDisposed();

			lock (this._lockObj)
			{
				// Unlike Insert, Remove treats an out-of-range index as an error.
				if ((index < 0) || (index >= this._fileList.Count))
				{
					throw new ContentInformationException(
						"\"index\" value is invalid.",
						MethodBase.GetCurrentMethod(),
						new ArgumentException());
				}

				// The file is read before RemoveAt so it can be returned to the caller.
				IFile file = this._fileList[index];
				this._fileList.RemoveAt(index);

				return file;
			}
		}

		/// <summary>
		/// 全てのファイルの削除。
		/// </summary>
		void IMultiFile.RemoveAll()
		{
			this.ThrowExceptionIfDisposed();

			lock (this._lockObj)
			{
				this._fileList.Clear();
			}
		}

		/// <summary>
		/// ファイルの取得。
		/// </summary>
		/// <param name="index">
		/// 取得するインデックス。
		/// </param>
		/// <returns>
		/// 取得したファイル。
		/// </returns>
		IFile IMultiFile.this[int index]
		{
			get
			{
				this.ThrowExceptionIfDisposed();

				lock (this._lockObj)
				{
					if ((index < 0) || (index >= this._fileList.Count))
					{
						throw new ContentInformationException(
							"\"index\" value is invalid.",
							MethodBase.GetCurrentMethod(),
							new ArgumentException());
					}

					return this._fileList[index];
				}
			}
		}

		/// <summary>
		/// ファイル数。
		/// </summary>
		int IMultiFile.Count
		{
			get
			{
				this.ThrowExceptionIfDisposed();

				lock (this._lockObj)
				{
					return this._fileList.Count;
				}
			}
		}

		/// <summary>
		/// ファイルリスト。
		/// </summary>
		IFile[] IMultiFile.FileList
		{
			get
			{
				this.ThrowExceptionIfDisposed();

				lock (this._lockObj)
				{
					// Returns a snapshot array, so later list changes do not affect it.
					return this._fileList.ToArray();
				}
			}
		}

		/// <summary>
		/// エクステント・リスト。
		/// </summary>
		ExtentInfo[] IMultiFile.ExtentList
		{
			get
			{
				this.ThrowExceptionIfDisposed();

				lock (this._lockObj)
				{
					// The array has one entry per file, in list order.
					ExtentInfo[] e = new ExtentInfo[this._fileList.Count];

					int i = 0;
					// The running offset is the sum of all earlier lengths. For sizes 100, 250 and
					// 50, positions are 0, 100 and 350 and lengths are 100, 250 and 50.
					long seekPosition = 0;
					foreach (IFile file in this._fileList)
					{
						e[i].File = file;
						e[i].Extent.Position = seekPosition;
						e[i].Extent.Length = file.Size;

						seekPosition += e[i].Extent.Length;

						i++;
					}

					return e;
				}
			}
		}

		#endregion IMultiFile メンバ

		#region IEnumerable メンバ

		/// <summary>
		/// 列挙子を返す。
		/// </summary>
		/// <returns>
		/// 列挙子。
		/// </returns>
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			// Enumerates the live list outside the lock. If the list changes during enumeration,
			// the List enumerator throws InvalidOperationException.
			return this._fileList.GetEnumerator();
		}
		#endregion

		#region IEnumerable<IFile> メンバ

		/// <summary>
		/// 列挙子を返す。
		/// </summary>
		/// <returns>
		/// 列挙子。
		/// </returns>
		IEnumerator<IFile> IEnumerable<IFile>.GetEnumerator()
		{
			return this._fileList.GetEnumerator();
		}
		#endregion
	}
}
