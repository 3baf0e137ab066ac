using System;
using System.IO;

using Lorvolin.Core.Spec.ContentInformation.Stream;
using Lorvolin.Core.Spec.ContentInformation.StillPicture;
using Lorvolin.Core.Spec.ContentInformation.MetaData;

namespace Lorvolin.Core.Spec.ContentInformation
{
	/// <summary>
	/// リストクラス（ファイル）
	/// <para>
	/// 複数のファイル情報を管理する
	/// </para>
	/// </summary>
	public class FileList : ContentList, IFileList
	{
		#region コンストラクタ
				
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public FileList() : base()
		{
		}
		
		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="parent">親オブジェクト</param>
		/// <param name="owner">オーナーオブジェクト</param>
		public FileList(IContent parent, IContent owner) : base(parent, owner)
		{
		}
		
		#endregion
		
		#region ファイル情報リスト メソッド
				
		/// <summary>
		/// ファイルを追加する
		/// </summary>
		/// <param name="contentType">コンテンツ種別</param>
		/// <param name="fileName">ファイルのフルパス名</param>
		/// <returns>追加したファイル情報</returns>
		/// <exception cref="ContentInformationException">
		/// <para>ContentTypeの Major Type が MajorType.File でない場合</para>
		/// <para>ContentTypeの Format Typeと整合がないとき</para>
		/// <para>ContentTypeの Sub Typeが不正のとき</para>
		/// </exception>
		/// <remarks>
		/// Path name （フルパス名）のみをセットします。
		/// ファイルが存在しなくても返却しますが、属性情報等はセットされません。
		/// コンテンツの Owner （管理者）は、このオブジェクトとなります。
		/// </remarks>
		IFile IFileList.Add(ContentType contentType, string fileName)
		{
			// インデックス番号にマイナス１を指定して実行する
			return ((IFileList)this).Insert(contentType, fileName, -1, true);
		}
		
		/// <summary>
		/// ファイルを追加する
		/// </summary>
		/// <param name="contentType">コンテンツ種別</param>
		/// <param name="fileName">ファイルのフルパス名</param>
		/// <param name="owner">
		/// ファイルの Owner （管理者）
		/// <para>true の場合、親オブジェクトを owner とする。</para>
		/// <para>false の場合、owner は null とする</para>
		/// </param>
		/// <returns>追加したファイル情報</returns>
		/// <exception cref="ContentInformationException">
		/// <para>ContentTypeの Major Type が MajorType.File でない場合</para>
		/// <para>ContentTypeの Format Typeと整合がないとき</para>
		/// <para>ContentTypeの Sub Typeが不正のとき</para>
		/// </exception>
		/// <remarks>
		/// <para>
		/// Path name （フルパス名）のみをセットします。
		/// ファイルが存在しなくても返却しますが、属性情報等はセットされません。
		/// </para>
		/// <para>
		/// ファイルの Owner （管理者）を指定できます。<br/>
		/// コレクションが Protected の場合は、Public を指定してください。<br/>
		/// Owner は Protected のみ指定できます。<br/>
		/// </para>
		/// </remarks>
		IFile IFileList.Add(ContentType contentType, string fileName, bool owner)
		{
			// インデックス番号にマイナス１を指定して実行する
			return ((IFileList)this).Insert(contentType, fileName, -1, owner);
		}
		
		/// <summary>
		/// ファイルを追加する
		/// <para>
		/// インデックス番号を指定したファイル情報リストにファイルを追加する
		/// </para>
		/// </summary>
		/// <param name="contentType">コンテンツ種別</param>
		/// <param name="fileName">ファイルのフルパス名</param>
		/// <param name="index">インデックス番号</param>
		/// <returns>追加したファイル情報</returns>
		/// <exception cref="ContentInformationException">
		/// <para>ContentTypeの Major Type が MajorType.File でない場合</para>
		/// <para>ContentTypeの Format Typeと整合がないとき</para>
		/// <para>ContentTypeの Sub Typeが不正のとき</para>
		/// <para>インデックス番号が、０未満、またはオブジェクト数より大きい場合</para>
		/// </exception>
		/// <remarks>
		/// コンテンツの Owner （管理者）は、このオブジェクトとなります。
		/// </remarks>
		IFile IFileList.Insert(ContentType contentType, string fileName, int index)
		{
			// Passing true keeps this overload's owner rule the same as the two-argument Add.
			return ((IFileList)this).Insert(contentType, fileName, index, true);
		}
		
		/// <summary>
		/// ファイルを追加する
		/// <para>
		/// インデックス番号を指定したファイル情報リストにファイルを追加する
		/// </para>
		/// </summary>
		/// <param name="contentType">コンテンツ種別</param>
		/// <param name="fileName">ファイルのフルパス名</param>
		/// <param name="index">インデックス番号</param>
		/// <param name="owner">
		/// ファイルの Owner （管理者）
		/// <para>true の場合、親オブジェクトを owner とする。</para>
		/// <para>false の場合、owner は null とする</para>
		/// </param>
		/// <returns>追加したファイル情報</returns>
		/// <exception cref="ContentInformationException">
		/// <para>ContentTypeの Major Type が MajorType.File でない場合</para>
		/// <para>ContentTypeの Format Typeと整合がないとき</para>
		/// <para>ContentTypeの Sub Typeが不正のとき</para>
		/// <para>インデックス番号が、０未満、またはオブジェクト数より大きい場合</para>
		/// </exception>
		/// <remarks>
		/// <para>
		/// ファイルの Owner （管理者）を指定できます。<br/>
		/// コレクションが Protected の場合は、Public を指定してください。<br/>
		/// Owner は Protected のみ指定できます。<br/>
		/// </para>
		/// </remarks>
		IFile IFileList.Insert(ContentType contentType, string fileName, int index, bool owner)
		{
			// メジャータイプが、File でない場合エラー
			if (contentType.MajorType != MajorType.File)
			{
				// Every type check throws before the list is touched, so a rejected content type
				// never leaves a partial entry behind.
				throw new ContentInformationException(
					"Content major type is not File.",
					System.Reflection.MethodInfo.GetCurrentMethod(),
					new ArgumentException()
				);
			}
			
			IFile newFile = null;
			
			// サブタイプ別に処理する
			switch (contentType.SubType)
			{
				// サブタイプが、明示しない
				case SubType.NoSpecific:
					// With no specific sub type the format type is never examined, so any format
					// gives a plain File.
					newFile = new File();
					break;
				
				// サブタイプが、多重化ストリーム（エレメンタリストリーム含む）
				case SubType.MultiplexStream:
					
					// フォーマット別に生成する
					switch (contentType.FormatType)
					{
						// ＜ハードディスクカムコーダ格納ファイル フォーマット＞
						// Format Type が MPEG1 のとき
						case FormatType.MPEG1:
							// MPEG1 Stream File を生成
							newFile = new MultiplexStreamFile();
							// MPEG1, MPEG4, AVI, WMV, FLV, MPEG1 Audio, AAC, WMA and Wave all
							// share MultiplexStreamFile; only MPEG2PS, MPEG2TS and Motion JPEG get
							// their own classes.
							break;
						
						// Format Type が MPEG2 Program Stream のとき
						case FormatType.MPEG2PS:
							// MPEG2 Program Stream File を生成
							newFile = new Mpeg2PSStreamFile();
							break;
						
						// Format Type が MPEG2 Transport Stream のとき
						case FormatType.MPEG2TS:
							// MPEG2 Transport Stream File を生成
							newFile = new Mpeg2TSStreamFile();
							break;
						
						// Format Type が MPEG4 のとき
						case FormatType.MPEG4:
							// MPEG4 Stream File を生成
							newFile = new MultiplexStreamFile();
							break;
						
						// ＜一般ファイル フォーマット＞
						// Format Type が AVI のとき
						case FormatType.AVI:
							// AVI Stream File を生成
							newFile = new MultiplexStreamFile();
							break;
						
						// Format Type が WMV のとき
						case FormatType.WMV:
							// WMV Stream File を生成
							newFile = new MultiplexStreamFile();
							break;
						
						// Format Type が Motion JPEG のとき
						case FormatType.MotionJPEG:
							// Motion JPEG Stream File を生成
							newFile = new MotionJPEGStreamFile();
							break;
						
						// Format Type が FLV のとき
						case FormatType.FLV:
							// FLV Stream File を生成
							newFile = new MultiplexStreamFile();
							break;
						
						// Format Type が MPEG1 Audio のとき
						case FormatType.MPEG1Audio:
							// MPEG1 Stream File を生成
							newFile = new MultiplexStreamFile();
							break;
						
						// Format Type が AAC のとき
						case FormatType.AAC:
							// AAC Stream File を生成
							newFile = new MultiplexStreamFile();
							break;
						
						// Format Type が WMA のとき
						case FormatType.WMA:
							// WMA Stream File を生成
							newFile = new MultiplexStreamFile();
							break;

						// Format Type が Wave（WAV）のとき
						case FormatType.Wave:
							// WAV Stream File を生成
							newFile = new MultiplexStreamFile();
							break;
						
						// 不正フォーマットのとき
						default:
							// FormatType.NoSpecific ends up here for streams, although the still
							// picture branch accepts it.
							throw new ContentInformationException(
								"Invalid stream format type.",
								System.Reflection.MethodInfo.GetCurrentMethod(),
								new ArgumentException()
							);
					}
					break;
				
				// サブタイプが、静止画
				case SubType.StillPicture:
					
					// フォーマット別に生成する
					switch (contentType.FormatType)
					{
						// ＜ハードディスクカムコーダ格納ファイル フォーマット＞
						// Format Type が明示されていないとき
						case FormatType.NoSpecific:
							// Still Picture File を生成
							newFile = new StillPictureFile();
							// Unlike the stream branch, an unspecified format is valid for still
							// pictures and gives the generic StillPictureFile.
							break;
						
						// ＜一般ファイル フォーマット＞
						// Format Type が BMP のとき
						case FormatType.Bitmap:
							// Bitmap Picture File を生成
							newFile = new BitmapPictureFile();
							break;
						
						// Format Type が JPEG のとき
						case FormatType.JPEG:
							// JPEG Picture File を生成
							newFile = new JpegPictureFile();
							break;
						
						// Format Type が GIFのとき
						case FormatType.GIF:
							// GIF Picture File を生成
							newFile = new StillPictureFile();
							// GIF, PNG and TIFF have no class of their own and share
							// StillPictureFile with the unspecified format.
							break;
						
						// Format Type が PNG のとき
						case FormatType.PNG:
							// PNG Still Picture File を生成
							newFile = new StillPictureFile();
							break;
						
						// Format Type が Tiff のとき
						case FormatType.TIFF:
							// TIFF Still Picture File を生成
							newFile = new StillPictureFile();
							break;
						
						// 不正フォーマットのとき
						default:
							throw new ContentInformationException(
								"Invalid still picture format type.",
								System.Reflection.MethodInfo.GetCurrentMethod(),
								new ArgumentException()
							);
					}
					break;
				
				// サブタイプが、メタデータ
				case SubType.MetaData:
					
					// フォーマット別に生成する
					switch (contentType.FormatType)
					{
							// Format Type が Content Info のとき
						case FormatType.ContentInfo:
							// Content Info File を生成
							newFile = new ContInformationFile();
							break;
						
						// ContentInfo is the only metadata format accepted; every other format
						// type throws.
						default:
							throw new ContentInformationException(
								"Invalid meta data format type.",
								System.Reflection.MethodInfo.GetCurrentMethod(),
								new ArgumentException()
							);
					}
					break;
					
				// サブタイプが、ElementalyStreamの場合
				case SubType.ElementaryStream:
					newFile = new File();
					break;
				
				// サブタイプ不正のとき
				default:
					// A sub type outside the listed cases throws here, so nothing is added to the
					// list.
					throw new ContentInformationException(
						"Invalid content sub type.",
						System.Reflection.MethodInfo.GetCurrentMethod(),
						new ArgumentException()
					);
			}
			
			// ファイル名、フルパス名をセット
			newFile.Name = Path.GetFileName(fileName);
			// The name and full path are set before the try block so they are kept even when the
			// file cannot be read. Path.GetFileName keeps only the last segment, so "C:\\v\\a.mpg"
			// gives the name "a.mpg".
			newFile.PathName = fileName;
			
			// ファイル情報をセット
			try
			{
				// ファイル情報を生成
				FileInfo fileInfo = new FileInfo(fileName);
				
				// ファイルサイズをセット
				newFile.Size = fileInfo.Length;
				
				// ファイルの属性をセットする
				newFile.Attributes = fileInfo.Attributes;
				
				// ファイルの日付属性をセットする
				newFile.CreationTime = new DateAndTime(fileInfo.CreationTime);
				// FileInfo.Length throws for a missing file, so a missing file gets no size,
				// attributes or dates. The empty catch still lets such an entry be returned and
				// added, as the remarks allow.
				newFile.LastAccessTime = new DateAndTime(fileInfo.LastAccessTime);
				// LastWriteTime must be assigned before RecordingTime, because RecordingTime is
				// read back from this property. Both stay unset if reading the file info failed.
				newFile.LastWriteTime = new DateAndTime(fileInfo.LastWriteTime);
				
				// 記録日時に最終更新日時をセット
				newFile.RecordingTime = newFile.LastWriteTime;
			}
			catch
			{
			}
			
			// ファイルをリストに追加
			((IContentList)this).Insert(index, owner, newFile);
			
			// 戻り値のファイル情報を返却
			return newFile;
		}
		#endregion
	}
}
