/*
 * Defines the content types known to the library as static properties, grouped into nested static
 * classes by family: generic kinds, multiplexed stream files, still pictures, metadata, and
 * several disc and card formats. Each getter builds a new ContentType from a MajorType, SubType
 * and FormatType triple, so every read returns a separate instance. Many properties carry a
 * ContentClass attribute that names a class type for that content. Several properties share one
 * such class, and some carry no attribute. FromString turns a dotted name such as "DVDVR.Clip"
 * into the matching property by walking these nested classes with reflection. The nested class
 * names and property names in this file are therefore the text format that FromString accepts, and
 * renaming any of them changes which strings resolve.
 */
using System;
using System.Collections.Generic;

using Lorvolin.Core.Spec;

namespace Lorvolin.Core.Spec.ContentInformation
{
    /// <summary>
    /// コンテンツタイプリスト
    /// </summary>
    public static class ContentTypeList
    {
        # region C#, Nothing

        /// <summary>
        /// [コンテンツ情報]特定しない
        /// </summary>
        /// <example>
        /// <code>
        /// ContentType noSpecific = ContentTypeList.NoSpecific;
        /// </code>
        /// </example>
        public static ContentType NoSpecific
        {
            // All three parts are NoSpecific. FromString returns this value for a null or empty
            // name. A name of exactly "NoSpecific" also resolves here, because FromString starts
            // its lookup on ContentTypeList itself and a single segment is read as a property of
            // that type.
            get { return new ContentType(MajorType.NoSpecific, SubType.NoSpecific, FormatType.NoSpecific); }
        }

        # endregion

        /// <summary>
        /// 文字列からコンテンツタイプに変換する
        /// </summary>
        /// <param name="name">コンテンツタイプ名</param>
        /// <exception cref="ContentInformationException"><paramref name="name"/>が不正です</exception>
        /// <returns>コンテンツタイプクラス</returns>
        public static ContentType FromString(string name)
        {
            // The try covers every reflection step. An unknown class segment, an unknown property
            // name or a failed cast all come out as one ContentInformationException rather than as
            // a raw reflection, null-reference or cast error.
            try
            {
                // This is the default result. When the name is null or empty the loop never runs,
                // so the method returns this NoSpecific value without touching reflection.
                ContentType ct = ContentTypeList.NoSpecific;

                // Only null and "" take the default path. A blank name such as " " is not empty,
                // so it goes on to the lookup, finds no property named " ", and ends in the
                // exception below.
                if (name != null && name.Length > 0)
                {
                    // Splitting on '.' produces a path. Every segment except the last names a
                    // nested class, and the last segment names a property. For example,
                    // "Stream.MP4File" becomes ["Stream", "MP4File"]. A leading, trailing or
                    // doubled dot yields an empty segment, and the lookup below then fails on that
                    // segment.
                    string[] tns = name.Split(new char[] { '.' });

                    // The walk starts at ContentTypeList, so a one-segment name resolves against
                    // the top-level properties. In the shown code, NoSpecific is the only property
                    // at that level.
                    Type t = typeof(ContentTypeList);

                    // Each segment moves the walk one level. Class segments narrow t, and the
                    // final segment reads the value. Names deeper than the nesting, such as
                    // "Stream.AVIFile.X", fail because AVIFile is a property and not a nested
                    // class.
                    for (int i = 0; i < tns.Length; i++)
                    {
                        // The last segment is always treated as a property name. A name that ends
                        // on a class, such as "Generic", looks for a property called Generic on
                        // ContentTypeList, finds none, and fails.
                        if (i == tns.Length - 1)
                        {
                            // GetProperty matches the exact, case-sensitive name among public
                            // properties, and it returns null when none matches. The null then
                            // throws on GetValue. GetValue(null, null) calls the static getter
                            // with no instance and no index arguments. For "Stream.MP4File" this
                            // yields File, MultiplexStream and MPEG4.
                            ct = (ContentType)t.GetProperty(tns[i]).GetValue(null, null);
                        }
                        else
                        {
                            // GetNestedType returns null when t has no public nested type with
                            // that name. The next iteration then calls a method on null and
                            // throws, and the catch below wraps the error. For "DVDVR.Clip", t
                            // becomes ContentTypeList.DVDVR at i=0, and at i=1 the Clip property
                            // gives Clip, DVDVR, DVDVR.
                            t = t.GetNestedType(tns[i]);
                        }
                    }
                }

                // The result is either the NoSpecific default or the new instance produced by the
                // resolved getter.
                return ct;
            }
            catch (Exception e)
            {
                // The rethrown exception carries the offending name in its message, the current
                // method, and the original reflection or null-reference error as its inner
                // exception. A null name cannot reach this point, because null skips the lookup
                // entirely.
                throw new ContentInformationException(
                    string.Format("Invalid content type name. >> {0}", name),
                    System.Reflection.MethodBase.GetCurrentMethod(), e);
            }
        }

        # region Generic

        /// <summary>
        /// 汎用のコンテンツ情報
        /// </summary>
        public static class Generic
        {
            /// <summary>
            /// [タイプ情報]リスト
            /// </summary>
            /// <example>
            /// <code>
            /// ContentType list = ContentTypeList.Generic.List;
            /// </code>
            /// </example>
            [ContentClass(typeof(ContentList))]
            public static ContentType List
            {
                // Uses MajorType.List with no sub type or format. The DVD TitleSourceList entries
                // also use MajorType.List, but pair it with SubType.MetaData, so the sub type is
                // what separates them from this generic list.
                get { return new ContentType(MajorType.List, SubType.NoSpecific, FormatType.NoSpecific); }
            }

            /// <summary>
            /// [タイプ情報]マップ
            /// </summary>
            /// <example>
            /// <code>
            /// ContentType map = ContentTypeList.Generic.Map;
            /// </code>
            /// </example>
            [ContentClass(typeof(ContentMap))]
            public static ContentType Map
            {
                // Generic map. Its sub type and format are both NoSpecific, and its attribute
                // names ContentMap.
                get { return new ContentType(MajorType.Map, SubType.NoSpecific, FormatType.NoSpecific); }
            }

            /// <summary>
            /// [ファイル]
            /// </summary>
            /// <remarks>
            /// ファイルを直接取得する際は、<see cref="Provider.CopyFromStream"/> メソッドを利用してください。
            /// </remarks>
            /// <example>
            /// <code>
            /// ContentType file = ContentTypeList.Generic.File;
            /// </code>
            /// </example>
            [ContentClass(typeof(File))]
            public static ContentType File
            {
                // Plain file with no sub type. The Stream and StillPicture entries reuse
                // MajorType.File and narrow it through SubType.MultiplexStream or
                // SubType.StillPicture, so code that checks only the major type groups all of them
                // with this one.
                get { return new ContentType(MajorType.File, SubType.NoSpecific, FormatType.NoSpecific); }
            }

            /// <summary>
            /// [フォルダ情報]ファイル
            /// </summary>
            /// <remarks>
            /// フォルダを直接取得する際は、<see cref="Lorvolin.Core.MediaOrchestra.Provider.FileSystem.GetFolders"/> メソッドを利用して下さい。
            /// </remarks>
            /// <example>
            /// <code>
            /// ContentType folder = ContentTypeList.Generic.Folder;
            /// </code>
            /// </example>
            [ContentClass(typeof(File))]
            public static ContentType Folder
            {
                // Shares MajorType.File and the same ContentClass as File. Only SubType.Folder
                // differs, so a folder cannot be told apart from a plain file by major type or
                // attribute alone.
                get { return new ContentType(MajorType.File, SubType.Folder, FormatType.NoSpecific); }
            }

            /// <summary>
            /// [ファイル]ファイル
            /// </summary>
            /// <remarks>
            /// メディアコンテンツファイルを直接取得する際は、<see cref="Lorvolin.Core.MediaOrchestra.Provider.FileSystem.CopyFromStream"/> メソッドを利用してください。
            /// </remarks>
            /// <example>
            /// <code>
            /// ContentType memory = ContentTypeList.Generic.Memory;
            /// </code>
            /// </example>
            [ContentClass(typeof(Memory))]
            public static ContentType Memory
            {
                // Memory content. Its attribute names the Memory class, and its sub type and
                // format are unspecified.
                get { return new ContentType(MajorType.Memory, SubType.NoSpecific, FormatType.NoSpecific); }
            }

            /// <summary>
            /// [静止画タイプ情報]イメージ
            /// </summary>
            /// <example>
            /// <code>
            /// ContentType image = ContentTypeList.Generic.Image;
            /// </code>
            /// </example>
            [ContentClass(typeof(Image))]
            public static ContentType Image
            {
                // Generic image. Each disc or card family below defines its own Image with the
                // same MajorType.Image and its own sub type and format. This entry is the version
                // with neither set.
                get { return new ContentType(MajorType.Image, SubType.NoSpecific, FormatType.NoSpecific); }
            }

            /// <summary>
            /// [再生情報]再生リスト
            /// </summary>
            /// <example>
            /// <code>
            /// ContentType playList = ContentTypeList.Generic.PlayList;
            /// </code>
            /// </example>
            [ContentClass(typeof(PlayList))]
            public static ContentType PlayList
            {
                // Generic play list. The family-specific PlayList entries below differ from it
                // only in sub type and format.
                get { return new ContentType(MajorType.PlayList, SubType.NoSpecific, FormatType.NoSpecific); }
            }

            /// <summary>
            /// [再生情報]シーン
            /// </summary>
            /// <example>
            /// <code>
            /// ContentType scene = ContentTypeList.Generic.Scene;
            /// </code>
            /// </example>
            [ContentClass(typeof(Scene))]
            public static ContentType Scene
            {
                get { return new ContentType(MajorType.Scene, SubType.NoSpecific, FormatType.NoSpecific); }
            }

            /// <summary>
            /// [再生情報]セグメントリスト
            /// </summary>
            /// <example>
            /// <code>
            /// ContentType segmentList = ContentTypeList.Generic.SegmentList;
            /// </code>
            /// </example>
            [ContentClass(typeof(SegmentList))]
            public static ContentType SegmentList
            {
                // Generic segment list. Among the family classes in this file, only AVCHD also
                // defines a SegmentList.
                get { return new ContentType(MajorType.SegmentList, SubType.NoSpecific, FormatType.NoSpecific); }
            }

            /// <summary>
            /// [再生情報]セグメント
            /// </summary>
            /// <example>
            /// <code>
            /// ContentType segment = ContentTypeList.Generic.Segment;
            /// </code>
            /// </example>
            [ContentClass(typeof(Segment))]
            public static ContentType Segment
            {
                // Generic segment. It pairs with SegmentList above, and AVCHD carries the only
                // family-specific counterpart.
                get { return new ContentType(MajorType.Segment, SubType.NoSpecific, FormatType.NoSpecific); }
            }

            /// <summary>
            /// [再生情報]プレイアイテム
            /// </summary>
            /// <example>
            /// <code>
            /// ContentType playItem = ContentTypeList.Generic.PlayItem;
            /// </code>
            /// </example>
            [ContentClass(typeof(PlayItem))]
            public static ContentType PlayItem
            {
                get { return new ContentType(MajorType.PlayItem, SubType.NoSpecific, FormatType.NoSpecific); }
            }

            /// <summary>
            /// [再生情報]クリップ
            /// </summary>
            /// <remarks>
            /// MediaOrchestraがサポートするメディアコンテンツの最小単位のクラスであり、メディアファイルと同期した関連を持ちます。
            /// </remarks>
            /// <example>
            /// <code>
            /// ContentType clip = ContentTypeList.Generic.Clip;
            /// </code>
            /// </example>
            [ContentClass(typeof(Clip))]
            public static ContentType Clip
            {
                // Generic clip, with the Clip class as its attribute. Every family class below
                // that defines a Clip keeps MajorType.Clip and changes only the sub type and
                // format.
                get { return new ContentType(MajorType.Clip, SubType.NoSpecific, FormatType.NoSpecific); }
            }

            /// <summary>
            /// [再生情報]メニュー
            /// </summary>
            /// <example>
            /// <code>
            /// ContentType menu = ContentTypeList.Generic.Menu;
            /// </code>
            /// </example>
            public static ContentType Menu
            {
                // Unlike most Generic entries, this one carries no ContentClass attribute.
                // MenuPage and MenuButton below also have none.
                get { return new ContentType(MajorType.Menu, SubType.NoSpecific, FormatType.NoSpecific); }
            }

            /// <summary>
            /// [再生情報]メニューページ
            /// </summary>
            /// <example>
            /// <code>
            /// ContentType menuPage = ContentTypeList.Generic.MenuPage;
            /// </code>
            /// </example>
            public static ContentType MenuPage
            {
                // Menu page. It has no ContentClass attribute, and the DVDVideo and AVCHD classes
                // repeat it with their own sub type and format.
                get { return new ContentType(MajorType.MenuPage, SubType.NoSpecific, FormatType.NoSpecific); }
            }

            /// <summary>
            /// [再生情報]メニューボタン
            /// </summary>
            /// <example>
            /// <code>
            /// ContentType menuButton = ContentTypeList.Generic.MenuButton;
            /// </code>
            /// </example>
            public static ContentType MenuButton
            {
                // Menu button. It has no attribute, like Menu and MenuPage.
                get { return new ContentType(MajorType.MenuButton, SubType.NoSpecific, FormatType.NoSpecific); }
            }

            /// <summary>
            /// [ソース情報]イメージソース
            /// </summary>
            /// <example>
            /// <code>
            /// ContentType imageSource = ContentTypeList.Generic.ImageSource;
            /// </code>
            /// </example>
            [ContentClass(typeof(ImageSource))]
            public static ContentType ImageSource
            {
                // Start of the three source entries: image, play list and scene sources. Each one
                // has a generic form here and family forms in DVDVideo, DVDVR, AVCHD and DCF.
                get { return new ContentType(MajorType.ImageSource, SubType.NoSpecific, FormatType.NoSpecific); }
            }

            /// <summary>
            /// [ソース情報]再生リストソース
            /// </summary>
            /// <example>
            /// <code>
            /// ContentType playListSource = ContentTypeList.Generic.PlayListSource;
            /// </code>
            /// </example>
            [ContentClass(typeof(PlayListSource))]
            public static ContentType PlayListSource
            {
                // Generic play list source. Its attribute names the PlayListSource class.
                get { return new ContentType(MajorType.PlayListSource, SubType.NoSpecific, FormatType.NoSpecific); }
            }

            /// <summary>
            /// [ソース情報]シーンソース
            /// </summary>
            /// <example>
            /// <code>
            /// ContentType sceneSource = ContentTypeList.Generic.SceneSource;
            /// </code>
            /// </example>
            [ContentClass(typeof(SceneSource))]
            public static ContentType SceneSource
            {
                // Last Generic entry. Across Generic, the sub type and format stay NoSpecific,
                // with Folder's sub type as the only exception.
                get { return new ContentType(MajorType.SceneSource, SubType.NoSpecific, FormatType.NoSpecific); }
            }
        }

        # endregion

        # region 動画・音声・ストリーム

        /// <summary>
        /// 動画・音声の静止画などを含む多重化ストリームファイル情報
        /// </summary>
        public static class Stream
        {
            /// <summary>
            /// [コンテンツ情報]多重化ストリーム
            /// </summary>
            /// <example>
            /// <code>
            /// ContentType multiplexStreamFile = ContentTypeList.Stream.MultiplexStreamFile;
            /// </code>
            /// </example>
            [ContentClass(typeof(Lorvolin.Core.Spec.ContentInformation.Stream.MultiplexStreamFile))]
            public static ContentType MultiplexStreamFile
            {
                // Base multiplexed stream with no format. The attribute uses the fully qualified
                // name because, inside ContentTypeList, a bare Stream would bind to this nested
                // class rather than to the namespace of the same name.
                get { return new ContentType(MajorType.File, SubType.MultiplexStream, FormatType.NoSpecific); }
            }

            /// <summary>
            /// [コンテンツ情報]多重化ストリーム ＼ AVI
            /// </summary>
            /// <example>
            /// <code>
            /// ContentType aviFile = ContentTypeList.Stream.AVIFile;
            /// </code>
            /// </example>
            [ContentClass(typeof(Lorvolin.Core.Spec.ContentInformation.Stream.MultiplexStreamFile))]
            public static ContentType AVIFile
            {
                // AVI does not get a class of its own. It points at the shared MultiplexStreamFile
                // class and differs from the base entry only by FormatType.AVI.
                get { return new ContentType(MajorType.File, SubType.MultiplexStream, FormatType.AVI); }
            }

            /// <summary>
            /// [コンテンツ情報]多重化ストリーム ＼ MPEG-2TS
            /// </summary>
            /// <example>
            /// <code>
            /// ContentType mpeg2tsFile = ContentTypeList.Stream.MPEG2TSFile;
            /// </code>
            /// </example>
            [ContentClass(typeof(Lorvolin.Core.Spec.ContentInformation.Stream.Mpeg2TSStreamFile))]
            public static ContentType MPEG2TSFile
            {
                // One of three stream formats with a dedicated class. The other two are MPEG-2 PS
                // and MP4.
                get { return new ContentType(MajorType.File, SubType.MultiplexStream, FormatType.MPEG2TS); }
            }

            /// <summary>
            /// [コンテンツ情報]多重化ストリーム ＼ MPEG-2PS
            /// </summary>
            /// <example>
            /// <code>
            /// ContentType mpeg2psFile = ContentTypeList.Stream.MPEG2PSFile;
            /// </code>
            /// </example>
            [ContentClass(typeof(Lorvolin.Core.Spec.ContentInformation.Stream.Mpeg2PSStreamFile))]
            public static ContentType MPEG2PSFile
            {
                // MPEG-2 PS has its own class, Mpeg2PSStreamFile.
                get { return new ContentType(MajorType.File, SubType.MultiplexStream, FormatType.MPEG2PS); }
            }

            /// <summary>
            /// [コンテンツ情報]多重化ストリーム ＼ MP4
            /// </summary>
            /// <example>
            /// <code>
            /// ContentType mp4File = ContentTypeList.Stream.MP4File;
            /// </code>
            /// </example>
            [ContentClass(typeof(Lorvolin.Core.Spec.ContentInformation.Stream.MP4StreamFile))]
            public static ContentType MP4File
            {
                // The property is named MP4File, but the format value is FormatType.MPEG4, and the
                // attribute names MP4StreamFile. Code that builds format names from property names
                // cannot assume the two match.
                get { return new ContentType(MajorType.File, SubType.MultiplexStream, FormatType.MPEG4); }
            }

            /// <summary>
            /// [コンテンツ情報]多重化ストリーム ＼ WMV
            /// </summary>
            /// <example>
            /// <code>
            /// ContentType wmvFile = ContentTypeList.Stream.WMVFile;
            /// </code>
            /// </example>
            [ContentClass(typeof(Lorvolin.Core.Spec.ContentInformation.Stream.MultiplexStreamFile))]
            public static ContentType WMVFile
            {
                // WMV uses the shared MultiplexStreamFile class and is separated only by its
                // format value.
                get { return new ContentType(MajorType.File, SubType.MultiplexStream, FormatType.WMV); }
            }

            /// <summary>
            /// [コンテンツ情報]多重化ストリーム ＼ WMA
            /// </summary>
            /// <example>
            /// <code>
            /// ContentType wmaFile = ContentTypeList.Stream.WMAFile;
            /// </code>
            /// </example>
            [ContentClass(typeof(Lorvolin.Core.Spec.ContentInformation.Stream.MultiplexStreamFile))]
            public static ContentType WMAFile
            {
                // WMA also maps to MultiplexStreamFile. A stream's sub type does not tell
                // audio-only formats apart from video ones; only the format does.
                get { return new ContentType(MajorType.File, SubType.MultiplexStream, FormatType.WMA); }
            }

            /// <summary>
            /// [コンテンツ情報]多重化ストリーム ＼ Motion－JPEG
            /// </summary>
            /// <example>
            /// <code>
            /// ContentType motionJpegFile = ContentTypeList.Stream.MotionJPEGFile;
            /// </code>
            /// </example>
            [ContentClass(typeof(Lorvolin.Core.Spec.ContentInformation.Stream.MultiplexStreamFile))]
            public static ContentType MotionJPEGFile
            {
                // Motion JPEG uses the shared MultiplexStreamFile class.
                get { return new ContentType(MajorType.File, SubType.MultiplexStream, FormatType.MotionJPEG); }
            }

            /// <summary>
            /// [コンテンツ情報]多重化ストリーム ＼ Wave
            /// </summary>
            /// <example>
            /// <code>
            /// ContentType waveFile = ContentTypeList.Stream.WaveFile;
            /// </code>
            /// </example>
            [ContentClass(typeof(Lorvolin.Core.Spec.ContentInformation.Stream.MultiplexStreamFile))]
            public static ContentType WaveFile
            {
                // Last stream entry. Six of the nine stream entries map to MultiplexStreamFile:
                // the base, AVI, WMV, WMA, Motion JPEG and Wave. Only MPEG-2 TS, MPEG-2 PS and MP4
                // have their own classes.
                get { return new ContentType(MajorType.File, SubType.MultiplexStream, FormatType.Wave); }
            }
        }

        # endregion

        # region 静止画

        /// <summary>
        /// 静止画ファイル情報
        /// </summary>
        /// <example>
        /// <code>
        /// ContentType stillPictureFile = ContentTypeList.StillPicture.StillPictureFile;
        /// </code>
        /// </example>
        public static class StillPicture
        {
            /// <summary>
            /// [コンテンツ情報]静止画ファイル
            /// </summary>
            [ContentClass(typeof(Lorvolin.Core.Spec.ContentInformation.StillPicture.StillPictureFile))]
            public static ContentType StillPictureFile
            {
                // Base still-picture file with no format. The attribute is fully qualified for the
                // same reason as in Stream, since a bare StillPicture would name this nested
                // class.
                get { return new ContentType(MajorType.File, SubType.StillPicture, FormatType.NoSpecific); }
            }

            # region 静止画ファイル形式

            /// <summary>
            /// [コンテンツ情報]静止画ファイル ＼ Bitmap
            /// </summary>
            [ContentClass(typeof(Lorvolin.Core.Spec.ContentInformation.StillPicture.BitmapPictureFile))]
            public static ContentType BitmapFile
            {
                // Bitmap and JPEG are the only still-picture formats with their own classes.
                get { return new ContentType(MajorType.File, SubType.StillPicture, FormatType.Bitmap); }
            }

            /// <summary>
            /// [コンテンツ情報]静止画ファイル ＼ JPEG
            /// </summary>
            [ContentClass(typeof(Lorvolin.Core.Spec.ContentInformation.StillPicture.JpegPictureFile))]
            public static ContentType JPEGFile
            {
                // JPEG maps to JpegPictureFile, keeping MajorType.File and SubType.StillPicture.
                get { return new ContentType(MajorType.File, SubType.StillPicture, FormatType.JPEG); }
            }

            /// <summary>
            /// [コンテンツ情報]静止画ファイル ＼ GIF
            /// </summary>
            [ContentClass(typeof(Lorvolin.Core.Spec.ContentInformation.StillPicture.StillPictureFile))]
            public static ContentType GIFFile
            {
                // GIF has no class of its own and falls back to StillPictureFile, as do PNG, TIFF
                // and Raw.
                get { return new ContentType(MajorType.File, SubType.StillPicture, FormatType.GIF); }
            }

            /// <summary>
            /// [コンテンツ情報]静止画ファイル ＼ PNG
            /// </summary>
            [ContentClass(typeof(Lorvolin.Core.Spec.ContentInformation.StillPicture.StillPictureFile))]
            public static ContentType PNGFile
            {
                // PNG uses the base StillPictureFile class.
                get { return new ContentType(MajorType.File, SubType.StillPicture, FormatType.PNG); }
            }

            /// <summary>
            /// [コンテンツ情報]静止画ファイル ＼ TIFF
            /// </summary>
            [ContentClass(typeof(Lorvolin.Core.Spec.ContentInformation.StillPicture.StillPictureFile))]
            public static ContentType TIFFFile
            {
                // TIFF uses the base StillPictureFile class.
                get { return new ContentType(MajorType.File, SubType.StillPicture, FormatType.TIFF); }
            }

            /// <summary>
            /// [コンテンツ情報]静止画ファイル ＼ Raw
            /// </summary>
            [ContentClass(typeof(Lorvolin.Core.Spec.ContentInformation.StillPicture.StillPictureFile))]
            public static ContentType RawFile
            {
                // Raw uses the base StillPictureFile class and is separated only by
                // FormatType.Raw.
                get { return new ContentType(MajorType.File, SubType.StillPicture, FormatType.Raw); }
            }

            # endregion
        }

        # endregion

        # region メタデータ

        /// <summary>
        /// メタデータファイル情報
        /// </summary>
        public static class MetaData
        {
            /// <summary>
            /// [コンテンツ情報]AVCHD コンテンツファイル
            /// </summary>
            public static ContentType ContFile
            {
                // The only metadata entry. It combines MajorType.File, SubType.MetaData and
                // FormatType.ContentInfo, and it carries no ContentClass attribute.
                get { return new ContentType(MajorType.File, SubType.MetaData, FormatType.ContentInfo); }
            }
        }

        # endregion

        # region DVD-Video

        /// <summary>
        /// [コンテンツタイプ]
        /// DVDビデオディスクで使用されるコンテンツタイプ一覧
        /// </summary>
        public static class DVDVideo
        {
            #region MO標準仕様書 Ver1.6のコンテンツタイプ

            /// <summary>
            /// [静止画タイプ]DVDビデオ イメージ
            /// </summary>
            public static ContentType Image
            {
                // Each DVDVideo entry uses DVDVideo as both sub type and format. None of the first
                // eight entries, from here through TitleSourceList, carries a ContentClass
                // attribute.
                get { return new ContentType(MajorType.Image, SubType.DVDVideo, FormatType.DVDVideo); }
            }

            /// <summary>
            /// [再生情報]DVDビデオ 再生リスト
            /// </summary>
            public static ContentType PlayList
            {
                // DVD-Video play list. Only its sub type and format separate it from
                // Generic.PlayList.
                get { return new ContentType(MajorType.PlayList, SubType.DVDVideo, FormatType.DVDVideo); }
            }

            /// <summary>
            /// [再生情報]DVDビデオ シーン
            /// </summary>
            public static ContentType Scene
            {
                // DVD-Video scene. It keeps MajorType.Scene with DVDVideo as both sub type and
                // format.
                get { return new ContentType(MajorType.Scene, SubType.DVDVideo, FormatType.DVDVideo); }
            }

            /// <summary>
            /// [再生情報]DVDビデオ プレイアイテム
            /// </summary>
            public static ContentType PlayItem
            {
                get { return new ContentType(MajorType.PlayItem, SubType.DVDVideo, FormatType.DVDVideo); }
            }

            /// <summary>
            /// [再生情報]DVDビデオ クリップ
            /// </summary>
            public static ContentType Clip
            {
                // DVD-Video clip, with no attribute. DVDVR.Clip differs from it only in sub type
                // and format.
                get { return new ContentType(MajorType.Clip, SubType.DVDVideo, FormatType.DVDVideo); }
            }

            /// <summary>
            /// [コンテンツ情報]DVDビデオ ファイル
            /// </summary>
            public static ContentType File
            {
                // The DVD-Video file keeps MajorType.File, but its sub type is DVDVideo rather
                // than MultiplexStream or StillPicture.
                get { return new ContentType(MajorType.File, SubType.DVDVideo, FormatType.DVDVideo); }
            }

            /// <summary>
            /// [補足情報]DVDビデオ タイトルソース
            /// </summary>
            public static ContentType TitleSource
            {
                // The title source breaks the family pattern. It uses MajorType.Data and
                // SubType.MetaData, so FormatType.DVDVideo is the only part that separates it from
                // DVDVR.TitleSource.
                get { return new ContentType(MajorType.Data, SubType.MetaData, FormatType.DVDVideo); }
            }

            /// <summary>
            /// [補足情報]DVDビデオ タイトルソースリスト
            /// </summary>
            public static ContentType TitleSourceList
            {
                // Uses MajorType.List with SubType.MetaData. As with TitleSource, only the
                // DVDVideo format marks which disc family it belongs to.
                get { return new ContentType(MajorType.List, SubType.MetaData, FormatType.DVDVideo); }
            }

            # endregion
            # region Ex1.1のコンテンツタイプ

            /// <summary>
            /// [ソース情報]DVDビデオ イメージソース
            /// </summary>
            [ContentClass(typeof(Lorvolin.Core.Spec.ContentInformation.DVDVideo.DVDVideoImageSource))]
            public static ContentType ImageSource
            {
                // Source entries from this point on carry their own DVD-Video classes. This
                // contrasts with the earlier DVDVideo entries, which have none.
                get { return new ContentType(MajorType.ImageSource, SubType.DVDVideo, FormatType.DVDVideo); }
            }

            /// <summary>
            /// [ソース情報]DVDビデオ 再生リストソース
            /// </summary>
            [ContentClass(typeof(Lorvolin.Core.Spec.ContentInformation.DVDVideo.DVDVideoPlayListSource))]
            public static ContentType PlayListSource
            {
                // DVD-Video play list source. Its attribute names DVDVideoPlayListSource.
                get { return new ContentType(MajorType.PlayListSource, SubType.DVDVideo, FormatType.DVDVideo); }
            }

            /// <summary>
            /// [ソース情報]DVDビデオ シーンソース
            /// </summary>
            [ContentClass(typeof(Lorvolin.Core.Spec.ContentInformation.DVDVideo.DVDVideoSceneSource))]
            public static ContentType SceneSource
            {
                // DVD-Video scene source. Its attribute names DVDVideoSceneSource.
                get { return new ContentType(MajorType.SceneSource, SubType.DVDVideo, FormatType.DVDVideo); }
            }

            # endregion
            # region Ex2.1のコンテンツタイプ

            /// <summary>
            /// SPDL1.1
            /// </summary>
            public static ContentType Menu
            {
                // The menu entries here carry no ContentClass attribute. AVCHD.Menu has the same
                // shape with the AVCHD sub type and format.
                get { return new ContentType(MajorType.Menu, SubType.DVDVideo, FormatType.DVDVideo); }
            }

            /// <summary>
            /// SPDL1.1
            /// </summary>
            public static ContentType MenuPage
            {
                get { return new ContentType(MajorType.MenuPage, SubType.DVDVideo, FormatType.DVDVideo); }
            }

            /// <summary>
            /// SPDL1.1
            /// </summary>
            public static ContentType MenuButton
            {
                // Last DVDVideo entry. MenuPage and MenuButton follow the same pattern as Menu.
                get { return new ContentType(MajorType.MenuButton, SubType.DVDVideo, FormatType.DVDVideo); }
            }

            # endregion
        }

        # endregion

        # region DVD-VR

        /// <summary>
        /// [コンテンツタイプ]
        /// DVD VRで使用されるコンテンツタイプ一覧
        /// </summary>
        public static class DVDVR
        {
            #region MO標準仕様書 Ver1.6のコンテンツタイプ

            /// <summary>
            /// [静止画タイプ]DVD VR イメージ
            /// </summary>
            public static ContentType Image
            {
                // DVDVR has the same layout as DVDVideo, with DVDVR as both sub type and format.
                // It has no menu entries.
                get { return new ContentType(MajorType.Image, SubType.DVDVR, FormatType.DVDVR); }
            }

            /// <summary>
            /// [再生情報]DVD VR 再生リスト
            /// </summary>
            public static ContentType PlayList
            {
                get { return new ContentType(MajorType.PlayList, SubType.DVDVR, FormatType.DVDVR); }
            }

            /// <summary>
            /// [再生情報]DVD VR シーン
            /// </summary>
            public static ContentType Scene
            {
                // DVD VR scene. Like the other first-group entries here, it has no attribute.
                get { return new ContentType(MajorType.Scene, SubType.DVDVR, FormatType.DVDVR); }
            }

            /// <summary>
            /// [再生情報]DVD VR プレイアイテム
            /// </summary>
            public static ContentType PlayItem
            {
                get { return new ContentType(MajorType.PlayItem, SubType.DVDVR, FormatType.DVDVR); }
            }

            /// <summary>
            /// [再生情報]DVD VR クリップ
            /// </summary>
            public static ContentType Clip
            {
                get { return new ContentType(MajorType.Clip, SubType.DVDVR, FormatType.DVDVR); }
            }

            /// <summary>
            /// [コンテンツ情報]DVD VR ファイル
            /// </summary>
            public static ContentType File
            {
                // DVD VR file, with MajorType.File and the DVDVR sub type.
                get { return new ContentType(MajorType.File, SubType.DVDVR, FormatType.DVDVR); }
            }

            /// <summary>
            /// [補足情報]DVD VR タイトルソース
            /// </summary>
            public static ContentType TitleSource
            {
                // Same Data and MetaData pair as DVDVideo.TitleSource. Only FormatType.DVDVR
                // separates the two.
                get { return new ContentType(MajorType.Data, SubType.MetaData, FormatType.DVDVR); }
            }

            /// <summary>
            /// [補足情報]DVD VR タイトルソースリスト
            /// </summary>
            public static ContentType TitleSourceList
            {
                // Same List and MetaData pair as DVDVideo.TitleSourceList, separated only by
                // FormatType.DVDVR.
                get { return new ContentType(MajorType.List, SubType.MetaData, FormatType.DVDVR); }
            }

            # endregion
            # region Ex1.1のコンテンツタイプ

            /// <summary>
            /// [ソース情報]DVD VR イメージソース
            /// </summary>
            [ContentClass(typeof(Lorvolin.Core.Spec.ContentInformation.DVDVR.DVDVRImageSource))]
            public static ContentType ImageSource
            {
                // DVDVR source entries carry their own DVDVR classes, while its earlier entries
                // have none.
                get { return new ContentType(MajorType.ImageSource, SubType.DVDVR, FormatType.DVDVR); }
            }

            /// <summary>
            /// [ソース情報]DVD VR 再生リストソース
            /// </summary>
            [ContentClass(typeof(Lorvolin.Core.Spec.ContentInformation.DVDVR.DVDVRPlayListSource))]
            public static ContentType PlayListSource
            {
                get { return new ContentType(MajorType.PlayListSource, SubType.DVDVR, FormatType.DVDVR); }
            }

            /// <summary>
            /// [ソース情報]DVD VR シーンソース
            /// </summary>
            [ContentClass(typeof(Lorvolin.Core.Spec.ContentInformation.DVDVR.DVDVRSceneSource))]
            public static ContentType SceneSource
            {
                // Last DVDVR entry. Its attribute names DVDVRSceneSource.
                get { return new ContentType(MajorType.SceneSource, SubType.DVDVR, FormatType.DVDVR); }
            }

            # endregion
        }

        # endregion

        # region SDビデオ

        /// <summary>
        /// [コンテンツタイプ]
        /// SDビデオで使用されるコンテンツタイプ一覧
        /// </summary>
        public static class SDVideo
        {
            #region MO標準仕様書 Ver1.6のコンテンツタイプ

            /// <summary>
            /// [静止画タイプ]SDビデオ イメージ
            /// </summary>
            public static ContentType Image
            {
                // SDVideo has only five entries, from Image through Clip, with SDVideo as both sub
                // type and format. None carries a ContentClass attribute, and there are no file,
                // title source or source entries.
                get { return new ContentType(MajorType.Image, SubType.SDVideo, FormatType.SDVideo); }
            }

            /// <summary>
            /// [再生情報]SDビデオ 再生リスト
            /// </summary>
            public static ContentType PlayList
            {
                get { return new ContentType(MajorType.PlayList, SubType.SDVideo, FormatType.SDVideo); }
            }

            /// <summary>
            /// [再生情報]SDビデオ シーン
            /// </summary>
            public static ContentType Scene
            {
                // SD video scene, with MajorType.Scene and no attribute.
                get { return new ContentType(MajorType.Scene, SubType.SDVideo, FormatType.SDVideo); }
            }

            /// <summary>
            /// [再生情報]SDビデオ プレイアイテム
            /// </summary>
            public static ContentType PlayItem
            {
                get { return new ContentType(MajorType.PlayItem, SubType.SDVideo, FormatType.SDVideo); }
            }

            /// <summary>
            /// [再生情報]SDビデオ クリップ
            /// </summary>
            public static ContentType Clip
            {
                // Last SDVideo entry. Names such as "SDVideo.File" fail in FromString because no
                // such property exists here.
                get { return new ContentType(MajorType.Clip, SubType.SDVideo, FormatType.SDVideo); }
            }

            # endregion
        }

        # endregion

        # region AVCHD

        /// <summary>
        /// [コンテンツタイプ]
        /// AVCHDで使用されるコンテンツタイプ一覧
        /// </summary>
        public static class AVCHD
        {
            #region MO標準仕様書 Ver1.6のコンテンツタイプ

            /// <summary>
            /// [静止画タイプ]AVCHD イメージ
            /// </summary>
            [ContentClass(typeof(Lorvolin.Core.Spec.ContentInformation.AVCHD.AVCHDImage))]
            public static ContentType Image
            {
                // Unlike the DVD families, AVCHD's first-group entries carry their own classes.
                // File is the only exception.
                get { return new ContentType(MajorType.Image, SubType.AVCHD, FormatType.AVCHD); }
            }

            /// <summary>
            /// [再生情報]AVCHD 再生リスト
            /// </summary>
            [ContentClass(typeof(Lorvolin.Core.Spec.ContentInformation.AVCHD.AVCHDPlayList))]
            public static ContentType PlayList
            {
                // AVCHD play list. Its attribute names AVCHDPlayList.
                get { return new ContentType(MajorType.PlayList, SubType.AVCHD, FormatType.AVCHD); }
            }

            /// <summary>
            /// [再生情報]AVCHD シーン
            /// </summary>
            [ContentClass(typeof(Lorvolin.Core.Spec.ContentInformation.AVCHD.AVCHDScene))]
            public static ContentType Scene
            {
                get { return new ContentType(MajorType.Scene, SubType.AVCHD, FormatType.AVCHD); }
            }

            /// <summary>
            /// [再生情報]AVCHD プレイアイテム
            /// </summary>
            [ContentClass(typeof(Lorvolin.Core.Spec.ContentInformation.AVCHD.AVCHDPlayItem))]
            public static ContentType PlayItem
            {
                // AVCHD play item. Its attribute names AVCHDPlayItem.
                get { return new ContentType(MajorType.PlayItem, SubType.AVCHD, FormatType.AVCHD); }
            }

            /// <summary>
            /// [再生情報]AVCHD クリップ
            /// </summary>
            [ContentClass(typeof(Lorvolin.Core.Spec.ContentInformation.AVCHD.AVCHDClip))]
            public static ContentType Clip
            {
                // AVCHD clip. Its attribute names AVCHDClip.
                get { return new ContentType(MajorType.Clip, SubType.AVCHD, FormatType.AVCHD); }
            }

            /// <summary>
            /// [再生情報]AVCHD セグメントリスト
            /// </summary>
            [ContentClass(typeof(Lorvolin.Core.Spec.ContentInformation.AVCHD.AVCHDSegmentList))]
            public static ContentType SegmentList
            {
                // AVCHD is the only family class that defines SegmentList and Segment. A name such
                // as "BDAV.SegmentList" therefore fails in FromString.
                get { return new ContentType(MajorType.SegmentList, SubType.AVCHD, FormatType.AVCHD); }
            }

            /// <summary>
            /// [再生情報]AVCHD セグメント
            /// </summary>
            [ContentClass(typeof(Lorvolin.Core.Spec.ContentInformation.AVCHD.AVCHDSegment))]
            public static ContentType Segment
            {
                // AVCHD segment. Its attribute names AVCHDSegment.
                get { return new ContentType(MajorType.Segment, SubType.AVCHD, FormatType.AVCHD); }
            }

            /// <summary>
            /// [コンテンツ情報]AVCHD ファイル
            /// </summary>
            public static ContentType File
            {
                // The AVCHD file entry has no ContentClass attribute, unlike its siblings in this
                // group.
                get { return new ContentType(MajorType.File, SubType.AVCHD, FormatType.AVCHD); }
            }

            # endregion

            # region Ex1.1のコンテンツタイプ

            /// <summary>
            /// [ソース情報]AVCHD イメージソース
            /// </summary>
            [ContentClass(typeof(Lorvolin.Core.Spec.ContentInformation.AVCHD.AVCHDImageSource))]
            public static ContentType ImageSource
            {
                // AVCHD image source. Its attribute names AVCHDImageSource.
                get { return new ContentType(MajorType.ImageSource, SubType.AVCHD, FormatType.AVCHD); }
            }

            /// <summary>
            /// [ソース情報]AVCHD 再生リストソース
            /// </summary>
            [ContentClass(typeof(Lorvolin.Core.Spec.ContentInformation.AVCHD.AVCHDPlayListSource))]
            public static ContentType PlayListSource
            {
                get { return new ContentType(MajorType.PlayListSource, SubType.AVCHD, FormatType.AVCHD); }
            }

            /// <summary>
            /// [ソース情報]AVCHD シーンソース
            /// </summary>
            [ContentClass(typeof(Lorvolin.Core.Spec.ContentInformation.AVCHD.AVCHDSceneSource))]
            public static ContentType SceneSource
            {
                // AVCHD scene source. Its attribute names AVCHDSceneSource.
                get { return new ContentType(MajorType.SceneSource, SubType.AVCHD, FormatType.AVCHD); }
            }

            # endregion
            # region Ex2.1のコンテンツタイプ

            /// <summary>
            /// SPDL1.1
            /// </summary>
            public static ContentType Menu
            {
                // AVCHD menu entries carry no attribute and mirror the DVDVideo menu entries,
                // using the AVCHD sub type and format.
                get { return new ContentType(MajorType.Menu, SubType.AVCHD, FormatType.AVCHD); }
            }

            /// <summary>
            /// SPDL1.1
            /// </summary>
            public static ContentType MenuPage
            {
                get { return new ContentType(MajorType.MenuPage, SubType.AVCHD, FormatType.AVCHD); }
            }

            /// <summary>
            /// SPDL1.1
            /// </summary>
            public static ContentType MenuButton
            {
                // Last AVCHD entry, with the same shape as Menu and MenuPage.
                get { return new ContentType(MajorType.MenuButton, SubType.AVCHD, FormatType.AVCHD); }
            }

            # endregion
        }

        # endregion

        # region BD-AV

        /// <summary>
        /// [コンテンツタイプ]
        /// BD-AVで使用されるコンテンツタイプ一覧
        /// </summary>
        public static class BDAV
        {
            #region MO標準仕様書 Ver1.6のコンテンツタイプ

            /// <summary>
            /// [静止画タイプ]BD-AV イメージ
            /// </summary>
            [ContentClass(typeof(Lorvolin.Core.Spec.ContentInformation.BDAV.BDAVImage))]
            public static ContentType Image
            {
                // BDAV uses BDAV as both sub type and format. It has six entries and no source or
                // menu entries.
                get { return new ContentType(MajorType.Image, SubType.BDAV, FormatType.BDAV); }
            }

            /// <summary>
            /// [再生情報]BD-AV 再生リスト
            /// </summary>
            [ContentClass(typeof(Lorvolin.Core.Spec.ContentInformation.BDAV.BDAVPlayList))]
            public static ContentType PlayList
            {
                get { return new ContentType(MajorType.PlayList, SubType.BDAV, FormatType.BDAV); }
            }

            /// <summary>
            /// [再生情報]BD-AV シーン
            /// </summary>
            [ContentClass(typeof(Lorvolin.Core.Spec.ContentInformation.BDAV.BDAVScene))]
            public static ContentType Scene
            {
                // BD-AV scene. Its attribute names BDAVScene.
                get { return new ContentType(MajorType.Scene, SubType.BDAV, FormatType.BDAV); }
            }

            /// <summary>
            /// [再生情報]BD-AV プレイアイテム
            /// </summary>
            [ContentClass(typeof(Lorvolin.Core.Spec.ContentInformation.BDAV.BDAVPlayItem))]
            public static ContentType PlayItem
            {
                get { return new ContentType(MajorType.PlayItem, SubType.BDAV, FormatType.BDAV); }
            }

            /// <summary>
            /// [再生情報]BD-AV クリップ
            /// </summary>
            [ContentClass(typeof(Lorvolin.Core.Spec.ContentInformation.BDAV.BDAVClip))]
            public static ContentType Clip
            {
                // BD-AV clip. Its attribute names BDAVClip.
                get { return new ContentType(MajorType.Clip, SubType.BDAV, FormatType.BDAV); }
            }

            /// <summary>
            /// [コンテンツ情報]BD-AV ファイル
            /// </summary>
            public static ContentType File
            {
                // The BD-AV file entry has no ContentClass attribute, the same as AVCHD.File.
                get { return new ContentType(MajorType.File, SubType.BDAV, FormatType.BDAV); }
            }

            # endregion
        }

        # endregion

        # region DCF

        /// <summary>
        /// DCF uses DCF as both sub type and format. It has eight entries, and each has its own DCF
        /// class. Unlike the disc families, it has no File entry.
        /// </summary>
        public static class DCF
        {
            [ContentClass(typeof(Lorvolin.Core.Spec.ContentInformation.DCF.DCFImage))]
            public static ContentType Image
            {
                // Like every getter in the file, this one returns a new instance on each read. A
                // value obtained through FromString("DCF.Image") is built by this same getter.
                get { return new ContentType(MajorType.Image, SubType.DCF, FormatType.DCF); }
            }

            [ContentClass(typeof(Lorvolin.Core.Spec.ContentInformation.DCF.DCFPlayList))]
            public static ContentType PlayList
            {
                get { return new ContentType(MajorType.PlayList, SubType.DCF, FormatType.DCF); }
            }

            [ContentClass(typeof(Lorvolin.Core.Spec.ContentInformation.DCF.DCFScene))]
            public static ContentType Scene
            {
                // DCF scene. Its attribute names DCFScene.
                get { return new ContentType(MajorType.Scene, SubType.DCF, FormatType.DCF); }
            }

            [ContentClass(typeof(Lorvolin.Core.Spec.ContentInformation.DCF.DCFPlayItem))]
            public static ContentType PlayItem
            {
                get { return new ContentType(MajorType.PlayItem, SubType.DCF, FormatType.DCF); }
            }

            [ContentClass(typeof(Lorvolin.Core.Spec.ContentInformation.DCF.DCFClip))]
            public static ContentType Clip
            {
                // DCF clip. Its attribute names DCFClip.
                get { return new ContentType(MajorType.Clip, SubType.DCF, FormatType.DCF); }
            }

            [ContentClass(typeof(Lorvolin.Core.Spec.ContentInformation.DCF.DCFImageSource))]
            public static ContentType ImageSource
            {
                // DCF is the only card family with source entries. DCFMP4 and its two variants
                // below have none.
                get { return new ContentType(MajorType.ImageSource, SubType.DCF, FormatType.DCF); }
            }

            [ContentClass(typeof(Lorvolin.Core.Spec.ContentInformation.DCF.DCFPlayListSource))]
            public static ContentType PlayListSource
            {
                get { return new ContentType(MajorType.PlayListSource, SubType.DCF, FormatType.DCF); }
            }

            [ContentClass(typeof(Lorvolin.Core.Spec.ContentInformation.DCF.DCFSceneSource))]
            public static ContentType SceneSource
            {
                // Last DCF entry. Its attribute names DCFSceneSource.
                get { return new ContentType(MajorType.SceneSource, SubType.DCF, FormatType.DCF); }
            }
        }

        # endregion

        # region DCFMP4

        /// <summary>
        /// DCFMP4 uses DCFMP4 as both sub type and format. Its classes are shared by DCFMP4Melbetec and
        /// DCFMP4Sanyo.
        /// </summary>
        public static class DCFMP4
        {
            /// <summary>
            /// Five entries, from Image through Clip, with no file, source or menu entries.
            /// </summary>
            [ContentClass(typeof(Lorvolin.Core.Spec.ContentInformation.DCFMP4.DCFMP4Image))]
            public static ContentType Image
            {
                get { return new ContentType(MajorType.Image, SubType.DCFMP4, FormatType.DCFMP4); }
            }

            [ContentClass(typeof(Lorvolin.Core.Spec.ContentInformation.DCFMP4.DCFMP4PlayList))]
            public static ContentType PlayList
            {
                // DCFMP4 play list. Its attribute names DCFMP4PlayList.
                get { return new ContentType(MajorType.PlayList, SubType.DCFMP4, FormatType.DCFMP4); }
            }

            [ContentClass(typeof(Lorvolin.Core.Spec.ContentInformation.DCFMP4.DCFMP4Scene))]
            public static ContentType Scene
            {
                get { return new ContentType(MajorType.Scene, SubType.DCFMP4, FormatType.DCFMP4); }
            }

            [ContentClass(typeof(Lorvolin.Core.Spec.ContentInformation.DCFMP4.DCFMP4PlayItem))]
            public static ContentType PlayItem
            {
                get { return new ContentType(MajorType.PlayItem, SubType.DCFMP4, FormatType.DCFMP4); }
            }

            [ContentClass(typeof(Lorvolin.Core.Spec.ContentInformation.DCFMP4.DCFMP4Clip))]
            public static ContentType Clip
            {
                // Last DCFMP4 entry. Its class, DCFMP4Clip, is reused by both variants below.
                get { return new ContentType(MajorType.Clip, SubType.DCFMP4, FormatType.DCFMP4); }
            }
        }

        # endregion

        # region DCFMP4Melbetec

        /// <summary>
        /// This class reuses the DCFMP4 content classes in its attributes. Only the sub type and
        /// format, DCFMP4Melbetec, differ from DCFMP4.
        /// </summary>
        public static class DCFMP4Melbetec
        {
            [ContentClass(typeof(Lorvolin.Core.Spec.ContentInformation.DCFMP4.DCFMP4Image))]
            public static ContentType Image
            {
                // The getter keeps the same major type as DCFMP4.Image and swaps in this class's
                // own sub type and format.
                get { return new ContentType(
                        MajorType.Image, SubType.DCFMP4Melbetec, FormatType.DCFMP4Melbetec
                    ); }
            }

            [ContentClass(typeof(Lorvolin.Core.Spec.ContentInformation.DCFMP4.DCFMP4PlayList))]
            public static ContentType PlayList
            {
                // The play list uses the shared DCFMP4PlayList class with this class's sub type
                // and format.
                get { return new ContentType(
                        MajorType.PlayList, SubType.DCFMP4Melbetec, FormatType.DCFMP4Melbetec
                    ); }
            }

            [ContentClass(typeof(Lorvolin.Core.Spec.ContentInformation.DCFMP4.DCFMP4Scene))]
            public static ContentType Scene
            {
                get { return new ContentType(
                        MajorType.Scene, SubType.DCFMP4Melbetec, FormatType.DCFMP4Melbetec
                    ); }
            }

            [ContentClass(typeof(Lorvolin.Core.Spec.ContentInformation.DCFMP4.DCFMP4PlayItem))]
            public static ContentType PlayItem
            {
                get { return new ContentType(
                        MajorType.PlayItem, SubType.DCFMP4Melbetec, FormatType.DCFMP4Melbetec
                    ); }
            }

            [ContentClass(typeof(Lorvolin.Core.Spec.ContentInformation.DCFMP4.DCFMP4Clip))]
            public static ContentType Clip
            {
                // The clip uses the shared DCFMP4Clip class. Only its sub type and format separate
                // it from DCFMP4.Clip.
                get { return new ContentType(
                        MajorType.Clip, SubType.DCFMP4Melbetec, FormatType.DCFMP4Melbetec
                    ); }
            }
        }

        # endregion

        # region DCFMP4Sanyo

        /// <summary>
        /// A third DCFMP4 variant. Its five entries use the same DCFMP4 classes as the other two,
        /// so only the sub type and format tell the three apart.
        /// </summary>
        public static class DCFMP4Sanyo
        {
            /// <summary>
            /// Same class as DCFMP4.Image and DCFMP4Melbetec.Image.
            /// </summary>
            [ContentClass(typeof(Lorvolin.Core.Spec.ContentInformation.DCFMP4.DCFMP4Image))]
            public static ContentType Image
            {
                get
                {
                    // Builds the image triple from MajorType.Image and this class's own sub type
                    // and format value, returning a new instance on each read.
                    return new ContentType(
                        MajorType.Image, SubType.DCFMP4Sanyo, FormatType.DCFMP4Sanyo
                    );
                }
            }

            [ContentClass(typeof(Lorvolin.Core.Spec.ContentInformation.DCFMP4.DCFMP4PlayList))]
            public static ContentType PlayList
            {
                get
                {
                    // The play list uses the shared DCFMP4PlayList class.
                    return new ContentType(
                        MajorType.PlayList, SubType.DCFMP4Sanyo, FormatType.DCFMP4Sanyo
                    );
                }
            }

            [ContentClass(typeof(Lorvolin.Core.Spec.ContentInformation.DCFMP4.DCFMP4Scene))]
            public static ContentType Scene
            {
                get
                {
                    // The scene uses the shared DCFMP4Scene class.
                    return new ContentType(
                        MajorType.Scene, SubType.DCFMP4Sanyo, FormatType.DCFMP4Sanyo
                    );
                }
            }

            [ContentClass(typeof(Lorvolin.Core.Spec.ContentInformation.DCFMP4.DCFMP4PlayItem))]
            public static ContentType PlayItem
            {
                get
                {
                    // The play item uses the shared DCFMP4PlayItem class.
                    return new ContentType(
                        MajorType.PlayItem, SubType.DCFMP4Sanyo, FormatType.DCFMP4Sanyo
                    );
                }
            }

            [ContentClass(typeof(Lorvolin.Core.Spec.ContentInformation.DCFMP4.DCFMP4Clip))]
            public static ContentType Clip
            {
                get
                {
                    // Last entry in the file. The clip reuses DCFMP4Clip, so a class lookup alone
                    // returns the same type for all three DCFMP4 variants.
                    return new ContentType(
                        MajorType.Clip, SubType.DCFMP4Sanyo, FormatType.DCFMP4Sanyo
                    );
                }
            }
        }

        # endregion
    }
}
