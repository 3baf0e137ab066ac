/*
 * Turns a ContentType into a new content object. CreateContent branches on the major type and
 * hands file types to CreateFileContent, which branches on sub type and then format type to pick
 * the concrete file class. CreateFileContent can also be called directly with a path, and then
 * fills the file's name, path, size, attributes and times from the file system. Either method
 * throws ContentInformationException with an inner ArgumentException for a combination it does not
 * handle.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.IO;

namespace Lorvolin.Core.Spec.ContentInformation
{
	/// <summary>
	/// コンテンツファクトリー
	/// </summary>
	public static class ContentFactory
	{
		#region 公開メソッド

		/// <summary>
		/// コンテンツを作成する
		/// </summary>
		/// <param name="contentType">作成するコンテンツタイプ</param>
		/// <returns>作成したコンテンツのインスタンス</returns>
		public static IContent CreateContent( ContentType contentType )
		{
			IContent retValue = null;

			// Example: major List with sub NoSpecific and format NoSpecific yields a ContentList.
			// Major List with any other sub type leaves retValue null and ends in the exception
			// below, as do major types with no case here.
			switch( contentType.MajorType )
			{
				case MajorType.NoSpecific:
					if( ( contentType.SubType == SubType.NoSpecific ) &&
						( contentType.FormatType == FormatType.NoSpecific ) )
					{
						retValue = new Content();
					}
					break;

				case MajorType.File:
					// The null file name makes CreateFileContent skip the file-system lookup, so
					// no name, path, size or times are filled in.
					retValue = CreateFileContent( contentType , null);
					break;

				case MajorType.List:
					if( ( contentType.SubType == SubType.NoSpecific ) &&
						( contentType.FormatType == FormatType.NoSpecific ) )
					{
						retValue = new ContentList();
					}
					break;

				// The Map through Segment cases all produce a plain Content, whatever the sub type
				// or format type.
				case MajorType.Map:
					retValue = new Content();
					break;

				case MajorType.Image:
					retValue = new Content();
					break;

				case MajorType.PlayList:
					retValue = new Content();
					break;

				case MajorType.Scene:
					retValue = new Content();
					break;

				case MajorType.PlayItem:
					retValue = new Content();
					break;

				case MajorType.Clip:
					retValue = new Content();
					break;

				case MajorType.SegmentList:
					retValue = new Content();
					break;

				case MajorType.Segment:
					retValue = new Content();
					break;
			}

			// A null here covers unlisted major types, NoSpecific or List with a specific sub or
			// format type, and a File type for which CreateFileContent returned null.
			if( retValue == null )
			{
				throw new ContentInformationException( "Invalid content type.",
														MethodBase.GetCurrentMethod(),
														new ArgumentException() );
			}

			return( retValue );
		}


		/// <summary>
		/// ファイルコンテンツを作成する
		/// </summary>
		/// <param name="contentType">作成するファイルコンテンツタイプ</param>
		/// <param name="fileName"> ファイルサイズなど、ファイルシステム情報を取得できる文字列</param>
		/// <returns></returns>
		public static IContent CreateFileContent( ContentType contentType, string fileName )
		{
			// メジャータイプ判定(管理情報上はファイルとして表現されていること)
			if( contentType.MajorType != MajorType.File )
			{
				throw new ContentInformationException( "Content major type is not File.",
														MethodBase.GetCurrentMethod(),
														new ArgumentException() );
			}

			// retValue stays null for the ElementaryStream sub type, whose case is empty, so this
			// method returns null for it rather than throwing.
			IFile retValue = null;

			// サブタイプ判定
			switch( contentType.SubType )
			{
				case SubType.NoSpecific:
					retValue = new File();
					break;

				case SubType.MultiplexStream:
					// MPEG2PS, MPEG2TS and MotionJPEG get their own classes. Every other listed
					// format shares MultiplexStreamFile, and an unlisted format throws.
					switch( contentType.FormatType )
					{
						case FormatType.MPEG1:
							retValue = new Lorvolin.Core.Spec.ContentInformation.Stream.MultiplexStreamFile();
							break;

						case FormatType.MPEG2PS:
							retValue = new Lorvolin.Core.Spec.ContentInformation.Stream.Mpeg2PSStreamFile();
							break;

						case FormatType.MPEG2TS:
							retValue = new Lorvolin.Core.Spec.ContentInformation.Stream.Mpeg2TSStreamFile();
							break;

						case FormatType.MPEG4:
							retValue = new Lorvolin.Core.Spec.ContentInformation.Stream.MultiplexStreamFile();
							break;

						case FormatType.AVI:
							retValue = new Lorvolin.Core.Spec.ContentInformation.Stream.MultiplexStreamFile();
							break;

						case FormatType.WMV:
							retValue = new Lorvolin.Core.Spec.ContentInformation.Stream.MultiplexStreamFile();
							break;

						case FormatType.MotionJPEG:
							retValue = new Lorvolin.Core.Spec.ContentInformation.Stream.MotionJPEGStreamFile();
							break;

						case FormatType.FLV:
							retValue = new Lorvolin.Core.Spec.ContentInformation.Stream.MultiplexStreamFile();
							break;

						case FormatType.MPEG1Audio:
							retValue = new Lorvolin.Core.Spec.ContentInformation.Stream.MultiplexStreamFile();
							break;

						case FormatType.AAC:
							retValue = new Lorvolin.Core.Spec.ContentInformation.Stream.MultiplexStreamFile();
							break;

						case FormatType.WMA:
							retValue = new Lorvolin.Core.Spec.ContentInformation.Stream.MultiplexStreamFile();
							break;

						case FormatType.Wave:
							retValue = new Lorvolin.Core.Spec.ContentInformation.Stream.MultiplexStreamFile();
							break;
						default:
							throw new ContentInformationException("Invalid stream format type.",
															MethodBase.GetCurrentMethod(),
															new ArgumentException());
					}
					break;

				case SubType.ElementaryStream:
					break;

				case SubType.StillPicture:
					// Bitmap and JPEG map to dedicated classes, while NoSpecific, GIF, PNG and
					// TIFF fall back to the generic StillPictureFile.
					switch( contentType.FormatType )
					{
						case FormatType.NoSpecific:
							retValue = new Lorvolin.Core.Spec.ContentInformation.StillPicture.StillPictureFile();
							break;
						case FormatType.Bitmap:
							retValue = new Lorvolin.Core.Spec.ContentInformation.StillPicture.BitmapPictureFile();
							break;
						case FormatType.JPEG:
							retValue = new Lorvolin.Core.Spec.ContentInformation.StillPicture.JpegPictureFile();
							break;
						case FormatType.GIF:
							retValue = new Lorvolin.Core.Spec.ContentInformation.StillPicture.StillPictureFile();
							break;
						case FormatType.PNG:
							retValue = new Lorvolin.Core.Spec.ContentInformation.StillPicture.StillPictureFile();
							break;
						case FormatType.TIFF:
							retValue = new Lorvolin.Core.Spec.ContentInformation.StillPicture.StillPictureFile();
							break;
						default:
							throw new ContentInformationException("Invalid still picture format type.",
															MethodBase.GetCurrentMethod(),
															new ArgumentException());
					}
					break;

				case SubType.MetaData:
					switch( contentType.FormatType )
					{
						// ContentInfo is the only metadata format accepted.
						case FormatType.ContentInfo:
							retValue = new Lorvolin.Core.Spec.ContentInformation.MetaData.ContInformationFile();
							break;
						default:
							throw new ContentInformationException("Invalid meta data format type.",
															MethodBase.GetCurrentMethod(),
															new ArgumentException());
					}
					break;
				default:
					throw new ContentInformationException("Invalid content sub type.",
															MethodBase.GetCurrentMethod(),
															new ArgumentException());
			}

			// ファイル名が入力されていたら、ファイルシステム情報を取得
			if( ( retValue != null ) && ( fileName != null ) && ( fileName.Length > 0 ) )
			{
				// Example: for dir\a.mts, Name becomes a.mts and PathName keeps the whole string
				// as passed. Both are set before the file is touched, so they survive a failed
				// lookup.
				retValue.Name = Path.GetFileName( fileName );
				retValue.PathName = fileName;
				try
				{
					// ファイルシステム情報取得
					FileInfo fileInfo = new FileInfo( fileName );
					// Length is read first and throws when the file does not exist. A missing file
					// therefore leaves Size, Attributes and all times unset, while Name and
					// PathName stay filled in.
					retValue.Size = fileInfo.Length;
					retValue.Attributes = fileInfo.Attributes;
					retValue.CreationTime = new DateAndTime( fileInfo.CreationTime );
					retValue.LastAccessTime = new DateAndTime( fileInfo.LastAccessTime );
					// The last write time is taken from the file's last write time, and the recording
					// time copies it.
					retValue.LastWriteTime = new DateAndTime( fileInfo.LastWriteTime );

					// レコーディング時間
					retValue.RecordingTime= retValue.LastWriteTime;
				}
				catch( System.Exception )
				{
					// 何もしない
				}
			}

			// The caller gets the object even when the file-system lookup failed, and nothing in
			// the return value signals that failure.
			return( retValue );
		}


		#endregion
	}
}
