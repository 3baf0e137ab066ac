/*
 * Models a file that multiplexes elementary streams. It holds a list of those streams and one
 * MultiplexStreamAttribute, and each constructor creates both fresh. Public constructors fix the
 * content type to Stream.MultiplexStreamFile. The protected internal ones let derived types such
 * as MP4StreamFile pass their own type, which must have SubType MultiplexStream. The interface
 * getters check disposal, read their fields under the base _lockObj and hand back the stored
 * objects themselves.
 */
using System;
using System.IO;
using System.Reflection;
using System.Collections.Generic;

namespace Lorvolin.Core.Spec.ContentInformation.Stream {
	/// <summary>
	/// 多重化型エレメンタリストリーム構成
	/// </summary>
	public class MultiplexStreamFile : File , IMultiplexStream {

		/// <summary>
		/// Holds the streams multiplexed in this file; it starts empty and callers fill it through
		/// ElementaryStreamList.
		/// </summary>
		protected List<IElementaryStream>	_elemList;						//Stream List
		protected MultiplexStreamAttribute	_attribute;						//Stream属性

		/// <summary>
		/// Stream構造オブジェクトを初期化します。
		/// </summary>
		public MultiplexStreamFile() :
			base( ContentTypeList.Stream.MultiplexStreamFile, null, null ) {
			this._elemList = new List<IElementaryStream>();
			this._attribute = new MultiplexStreamAttribute();
		}

		/// <summary>
		/// Stream構造オブジェクトをを初期化します。
		/// </summary>
		/// <param name="fileName">ファイル名</param>
		public MultiplexStreamFile( string fileName ) :
			base( fileName, ContentTypeList.Stream.MultiplexStreamFile, null, null) {
			this._elemList = new List<IElementaryStream>();
			this._attribute = new MultiplexStreamAttribute();
		}

		/// <summary>
		/// Stream構造オブジェクトを初期化します。
		/// </summary>
		/// <param name="parent">親コンテンツ</param>
		/// <param name="owner">論理的な所有者</param>
		public MultiplexStreamFile( IContent parent, IContent owner ) :
			base( ContentTypeList.Stream.MultiplexStreamFile, parent, owner ) {
			this._elemList = new List<IElementaryStream>();
			this._attribute = new MultiplexStreamAttribute();
		}

		/// <summary>
		/// Stream構造オブジェクトを初期化します。
		/// </summary>
		/// <param name="fileName">ファイル名</param>
		/// <param name="parent">親コンテンツ</param>
		/// <param name="owner">論理的な所有者</param>
		public MultiplexStreamFile( string fileName, IContent parent, IContent owner ) :
			base( fileName, ContentTypeList.Stream.MultiplexStreamFile, parent, owner ) {
			this._elemList = new List<IElementaryStream>();
			this._attribute = new MultiplexStreamAttribute();
		}

		/// <summary>
		/// Stream構造オブジェクトを初期化します。
		/// </summary>
		/// <param name="type">派生先のContentType</param>
		/// <param name="parent">親コンテンツ</param>
		/// <param name="owner">論理的な所有者</param>
		protected internal MultiplexStreamFile( ContentType type, IContent parent, IContent owner ) :
			base( type, parent, owner ) {

			//派生先のSubTypeチェック
			if( type.SubType != SubType.MultiplexStream ) {
				// A derived type whose SubType is not MultiplexStream is rejected before any field
				// is created.
				throw new ContentInformationException( string.Format( "Sub type is invalid. ({0})", type.SubType.ToString() ), MethodBase.GetCurrentMethod() );
			}

			this._elemList = new List<IElementaryStream>();
			this._attribute = new MultiplexStreamAttribute();
		}

		/// <summary>
		/// Stream構造オブジェクトをを初期化します。
		/// </summary>
		/// <param name="fileName">ファイル名</param>
		/// <param name="type">派生先のContentType</param>
		/// <param name="parent">親コンテンツ</param>
		/// <param name="owner">論理的な所有者</param>
		protected internal MultiplexStreamFile( string fileName, ContentType type, IContent parent, IContent owner ) :
			base( type, parent, owner ) {

			//派生先のSubTypeチェック
			if( type.SubType != SubType.MultiplexStream ) {
				// Same check as above. The file name is then applied through SetFileInfo after the
				// base constructor, because the base call here does not take it.
				throw new ContentInformationException( string.Format( "Sub type is invalid. ({0})", type.SubType.ToString() ), MethodBase.GetCurrentMethod() );
			}

			//ファイル情報を設定
			this.SetFileInfo( fileName );

			this._elemList = new List<IElementaryStream>();
			this._attribute = new MultiplexStreamAttribute();
		}

		#region IMultiplexStream メンバ
		/// <summary>
		/// Elementary Stream Listを取得します。
		/// </summary>
		List<IElementaryStream> IMultiplexStream.ElementaryStreamList {
			get {
				this.ThrowExceptionIfDisposed();
				List<IElementaryStream> results;
				lock( this._lockObj ) {
					// Returns the stored list, not a copy, so callers add and remove streams on it
					// directly; the lock covers only reading the field, not later changes to the
					// list.
					results = this._elemList;
				}
				return results;
			}
		}

		/// <summary>
		/// Stream属性を取得します。
		/// </summary>
		MultiplexStreamAttribute IMultiplexStream.Attribute {
			get {
				this.ThrowExceptionIfDisposed();
				MultiplexStreamAttribute results;
				lock( this._lockObj ) {
					// The attribute object is shared with the caller, so changes made through it
					// change this file's attribute.
					results = this._attribute;
				}
				return results;
			}
		}

		/// <summary>
		/// Elementary Stream Listの数を取得します。
		/// </summary>
		int IMultiplexStream.Count {
			// The count is read under the lock so it matches the list at that moment.
			get {
				this.ThrowExceptionIfDisposed();
				int count;
				lock( this._lockObj ) {
					count = this._elemList.Count;
				}
				return count;
			}
		}

		#endregion //IMultiplexStream メンバ

	}
}
