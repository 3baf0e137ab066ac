/*
 * Reads and writes scene maker data as an XML file whose root element is MakerPrivateData,
 * carrying a version attribute of "1.0". Saving walks the seven optional sections of an
 * IScenePrivateData. Each non-null section becomes a wrapper element (Makers, Digest, Camera,
 * Mode, Name, Gps, RecTime) holding MajorVersion, MinorVersion and one child element per record,
 * all built from text nodes through SetElement. Reading checks the root name and version, then
 * looks up each wrapper by name and hands each child element to a type-specific parser that fills
 * fields by matching element names. Values are written with ToString and read back with the
 * matching Parse, so writer and reader names and formats must change together.
 */
using System;
using System.Xml;
using Lorvolin.Core.Helper.MakerPrivate.Implement.Data;
using Lorvolin.Core.Helper.MakerPrivate.Interface;
using Lorvolin.Core.Spec.ContentInformation;

namespace Lorvolin.Core.Helper.MakerPrivate.Implement.File
{
    /// <summary>
    /// Holds no instance state: each call builds its own XmlDocument, and every helper is static
    /// and works only on the document and nodes passed to it, so separate calls share nothing.
    /// </summary>
    class MpdFile : IMpdFile
    {
        #region --メソッド(Public)--

        /// <summary>
        /// *.mpdファイルの読み取りを行う
        /// </summary>
        /// <remarks>
        /// 成功：ScenePrivateDataクラスのインスタンス
        /// 失敗：null
        /// </remarks>
        public IScenePrivateData ReadFromMpdFile( string mpdFilePath )
        {
            // 戻り値
            IScenePrivateData scnMpd = null;

            // ---

            XmlDocument dom = new XmlDocument();
            // With XmlResolver set to null, XmlDocument resolves no external resources such as
            // DTDs or external entities while loading, so parsing depends only on the file's own
            // content.
            dom.XmlResolver = null;
            // Load throws on a missing file or malformed XML, and nothing here catches it, so
            // those exceptions reach the caller instead of becoming a null result. A well-formed
            // document whose root is not named MakerPrivateData, or whose version attribute is
            // anything other than exactly "1.0" (including an absent attribute, which GetAttribute
            // returns as an empty string), returns null.
            dom.Load( mpdFilePath );

            // ---

            XmlElement domRoot = dom.DocumentElement;

            // ルート要素はMakerPrivateDataか？
            if ( domRoot.Name != "MakerPrivateData" )
                return scnMpd;

            // バージョンは？
            string versionStr = domRoot.GetAttribute( "version" );

            // Version 1.0 で保存されたファイル
            if ( versionStr == "1.0" )
                scnMpd = ReadFromMpdFileV10( domRoot );

            // ---

            return scnMpd;
        }


        /// <summary>
        /// ScenePrivateDataを*.mpdファイルに保存
        /// </summary>
        /// <param name="scnMpd">mp46futbのメイカー情報</param>
        /// <param name="savePath">保存先</param>
        public void SaveToMpdFile( IScenePrivateData scnMpd, string savePath )
        {

            // A new document is built for each save, so nothing from an earlier save or read leaks
            // into the output.
            XmlDocument dom = new XmlDocument();

            // The declaration is appended before the root because an XmlDocument requires the
            // declaration to be its first node. UTF-8 is declared, and passing null for standalone
            // writes no standalone attribute.
            XmlDeclaration declaration = dom.CreateXmlDeclaration( "1.0", "UTF-8", null );
            dom.AppendChild( declaration );

            //========
            // ルート要素
            //
            XmlElement root = dom.CreateElement( "MakerPrivateData" );
            // The root name must match the check in ReadFromMpdFile, or the saved file reads back
            // as null.
            dom.AppendChild( root );

            //========
            // ルート要素属性
            //
            XmlAttribute rootAttVersion = dom.CreateAttribute( "version" );
            // "1.0" is the only version string ReadFromMpdFile accepts. Writing any other value
            // without adding a reader branch for it makes every saved file read back as null.
            rootAttVersion.Value = "1.0";
            root.Attributes.Append( rootAttVersion );

            //--------
            // 存在するならば子要素作成
            #region *** 子要素作成 ***
            if ( scnMpd.MakersInfo != null )
            {
                // Each section is written only when its property is non-null, so an absent section
                // leaves no wrapper element. On read, ReadPrivateData then finds no node and
                // returns null, so a null property survives the round trip as null. scnMpd itself
                // is dereferenced without a check, so a null argument throws
                // NullReferenceException here before anything is saved.
                XmlElement makers = dom.CreateElement( "Makers" );
                root.AppendChild( makers );

                // SetPrivateData fills the wrapper with the version pair and then one element per
                // record in the section's Data list, chosen by each record's runtime type rather
                // than by which wrapper it sits in.
                SetPrivateData( dom, makers, scnMpd.MakersInfo );
            }
            // The Digest wrapper holds DigestMarkIIS record elements. Wrapper and record names
            // differ here, and both names must stay in step with ReadFromMpdFileV10 and
            // ReadPrivateData.
            if ( scnMpd.Digest != null )
            {
                XmlElement digest = dom.CreateElement( "Digest" );
                root.AppendChild( digest );

                // Whatever record types are in Digest's Data list are written inside this wrapper.
                // The reader also accepts any record element name under any wrapper, so mixed
                // lists round-trip as they are.
                SetPrivateData( dom, digest, scnMpd.Digest );
            }
            // The Camera wrapper holds CameraInfo record elements, and its name must match the
            // lookup in ReadFromMpdFileV10.
            if ( scnMpd.CameraInfo != null )
            {
                XmlElement camera = dom.CreateElement( "Camera" );
                root.AppendChild( camera );

                SetPrivateData( dom, camera, scnMpd.CameraInfo );
            }
            // The Mode wrapper holds ModeInfo record elements.
            if ( scnMpd.ModeInfo != null )
            {
                XmlElement mode = dom.CreateElement( "Mode" );
                root.AppendChild( mode );

                SetPrivateData( dom, mode, scnMpd.ModeInfo );
            }
            // The Name wrapper holds NameInfo record elements.
            if ( scnMpd.NameInfo != null )
            {
                XmlElement name = dom.CreateElement( "Name" );
                root.AppendChild( name );

                SetPrivateData( dom, name, scnMpd.NameInfo );
            }
            // The Gps wrapper holds GpsInfo record elements, each with every GPS field written
            // regardless of its enable masks.
            if ( scnMpd.GpsInfo != null )
            {
                XmlElement gps = dom.CreateElement( "Gps" );
                root.AppendChild( gps );

                SetPrivateData( dom, gps, scnMpd.GpsInfo );
            }
            // The RecTime wrapper holds RecTimeInfo record elements. Any exception thrown while
            // building a section, such as a null sub-object, propagates out of SaveToMpdFile
            // before dom.Save runs, so no partial file is written.
            if ( scnMpd.RecTimeInfo != null )
            {
                XmlElement rectime = dom.CreateElement( "RecTime" );
                root.AppendChild( rectime );

                SetPrivateData( dom, rectime, scnMpd.RecTimeInfo );
            }
            #endregion

            // 存在する子要素作成
            //--------

            dom.Save( savePath );

            //========
            dom = null;

        }

        #endregion



        #region --メソッド(Protected)--

        #endregion



        #region --メソッド(Private)--

        // ScenePrivateData :: 読み取り（V1.0形式ファイルから）
        private static ScenePrivateData ReadFromMpdFileV10( XmlElement root )
        {
            // 戻り値
            ScenePrivateData scmMpd = new ScenePrivateData();

            //--------
            // ルート要素

            // メイカー情報
            scmMpd.MakersInfo =
                ReadPrivateData( root, "Makers" );

            // 対象マーク情報
            scmMpd.Digest =
                ReadPrivateData( root, "Digest" );

            // カメラ情報
            scmMpd.CameraInfo =
                ReadPrivateData( root, "Camera" );

            // モード情報
            scmMpd.ModeInfo =
                ReadPrivateData( root, "Mode" );

            // 名称情報
            scmMpd.NameInfo =
                ReadPrivateData( root, "Name" );

            // GPS情報
            scmMpd.GpsInfo =
                ReadPrivateData( root, "Gps" );

            // 記録時刻
            scmMpd.RecTimeInfo =
                ReadPrivateData( root, "RecTime" );

            //--------

            return scmMpd;
        }

        // PrivateData :: 読み取り
        private static PrivateData ReadPrivateData( XmlElement root, string Name )
        {
            // priv stays null when the wrapper is absent or any parse step fails, and
            // ReadFromMpdFileV10 stores that null straight into the matching ScenePrivateData
            // property.
            PrivateData priv = null;

            // Any exception raised while parsing the section is caught below. This includes a
            // FormatException or OverflowException from Parse, a NullReferenceException when an
            // empty element has no FirstChild, and an IndexOutOfRangeException from a short GPS
            // version string. As a result, one bad field discards only its own section instead of
            // failing the whole file read.
            try
            {
                // 存在するノードを探す
                XmlNodeList domNodes = root.SelectNodes( Name );
                // SelectNodes with a bare name is a relative XPath that matches only direct
                // children of root with exactly that element name. When none is found the result
                // is null, which is distinct from a wrapper that is present but has no records.
                if ( domNodes.Count == 0 )
                    return null;

                // If several wrappers share the name, all of them feed this one PrivateData.
                // Records accumulate in Data in document order, and a later MajorVersion or
                // MinorVersion overwrites an earlier one.
                priv = new PrivateData();
                // The version starts from MpdVersion's own defaults, so if a wrapper has no
                // MajorVersion or MinorVersion child, those defaults are what priv.Version ends up
                // holding.
                MpdVersion ver = new MpdVersion();

                // 対象ノード
                foreach ( XmlNode node in domNodes )
                {
                    // 対象ノードの子要素
                    foreach ( XmlNode col in node.ChildNodes )
                    {
                        // Children are matched by exact element name, so their order doesn't
                        // matter. Unknown names are skipped, including comment nodes, whose Name
                        // is "#comment". Version values go through UInt32.Parse, so text such as
                        // "-1" or "1.5" throws and sends the whole section to the catch. Each
                        // recognised record element adds exactly one object to Data, built by the
                        // reader for its type.
                        if ( col.Name == "MajorVersion" )
                            ver.MajorVersion = System.UInt32.Parse( col.FirstChild.Value );
                        else if ( col.Name == "MinorVersion" )
                            ver.MinorVersion = System.UInt32.Parse( col.FirstChild.Value );

                        else if ( col.Name == "MakersInformation" )
                            priv.Data.Add( ReadMakersInfo( col.ChildNodes ) );
                        else if ( col.Name == "DigestMarkIIS" )
                            priv.Data.Add( ReadDigestData( col.ChildNodes ) );
                        else if ( col.Name == "CameraInfo" )
                            priv.Data.Add( ReadCameraInfo( col.ChildNodes ) );
                        else if ( col.Name == "ModeInfo" )
                            priv.Data.Add( ReadModeInfo( col.ChildNodes ) );
                        else if ( col.Name == "NameInfo" )
                            priv.Data.Add( ReadNameInfo( col.ChildNodes ) );
                        else if ( col.Name == "GpsInfo" )
                            priv.Data.Add( ReadGpsInfo( col.ChildNodes ) );
                        else if ( col.Name == "RecTimeInfo" )
                            priv.Data.Add( ReadRecTimeInfo( col.ChildNodes ) );
                    }
                }

                // バージョン情報
                priv.Version = ver;
            }
            catch ( Exception )
            {
                // Dropping the partly filled object means a section comes back either fully parsed
                // or null. Records that were already added to Data before the failure are
                // discarded along with it.
                priv = null;
            }

            //--------

            return priv;
        }

        #region -PrivateData 詳細 読み取り-

        // MakersInfo :: 読み取り
        private static MakersInfo ReadMakersInfo( XmlNodeList nodeList )
        {
            // 戻り値
            MakersInfo makers = new MakersInfo();

            // ---

            foreach ( XmlNode col in nodeList )
            {
                // The children are scanned twice. The first pass reads ID, Ver and the timestamp
                // so that the second pass can test ID before reading SceneInfo, which makes the
                // result the same whether TAG-ID comes before or after SceneInfo in the file. The
                // element is named TAG-ID on disk but is stored in the ID property.
                if ( col.Name == "TAG-ID" )
                    makers.ID
                        = System.Byte.Parse( col.FirstChild.Value );

                else if ( col.Name == "Ver" )
                    makers.Ver
                        = System.Byte.Parse( col.FirstChild.Value );

                else if ( col.Name == "TimeStamp100nsec" )
                    makers.TimeStamp100nsec
                        = System.Int64.Parse( col.FirstChild.Value );
            }

            // ---

            foreach ( XmlNode col in nodeList )
            {
                // SceneInfo is read only when ID equals 1, mirroring SetMakersInfoData, which
                // writes SceneInfo only for that ID. With any other ID, a SceneInfo element is
                // skipped and every scene field keeps its MakersInfo default. For example, ID 2
                // with a full SceneInfo reads back with default flags.
                if ( makers.ID == 1
                    && col.Name == "SceneInfo" )
                {
                    // A second SceneInfo element under the same record would run this loop again,
                    // and its values overwrite the first.
                    foreach ( XmlNode d in col.ChildNodes )
                    {
                        // Each value is parsed with the type the writer used. Boolean.Parse
                        // accepts the "True" or "False" text that bool.ToString produces, in any
                        // letter case. RelayRecFlag and RecTimeFlag are bytes despite their Flag
                        // names, so "True" in either throws a FormatException and empties the
                        // section.
                        if ( d.Name == "FavoriteSettingFlag" )
                            makers.Favorite
                                = System.Boolean.Parse( d.FirstChild.Value );

                        else if ( d.Name == "PersonalInfoRecFlag" )
                            makers.PersonalInfoRec
                                = System.Boolean.Parse( d.FirstChild.Value );

                        else if ( d.Name == "GOPLenVariableFlag" )
                            makers.GOPLenVariable
                                = System.Boolean.Parse( d.FirstChild.Value );

                        else if ( d.Name == "ThumbnailFlag" )
                            makers.Thumbnail
                                = System.Boolean.Parse( d.FirstChild.Value );

                        else if ( d.Name == "RelayRecFlag" )
                            makers.RelayRec
                                = System.Byte.Parse( d.FirstChild.Value );

                        else if ( d.Name == "IntervalRecFlag" )
                            makers.IntervalRec
                                = System.Boolean.Parse( d.FirstChild.Value );

                        else if ( d.Name == "CC5NGFlag" )
                            makers.CC5NG
                                = System.Boolean.Parse( d.FirstChild.Value );

                        else if ( d.Name == "RecTimeFlag" )
                            makers.RecTimeFlag
                                = System.Byte.Parse( d.FirstChild.Value );

                        else if ( d.Name == "SceneExtMode" )
                            makers.SceneExtMode
                                = System.Byte.Parse( d.FirstChild.Value );

                        else if ( d.Name == "SceneBaseMode" )
                            makers.SceneBaseMode
                                = System.UInt16.Parse( d.FirstChild.Value );

                        else if ( d.Name == "DCFDirNo" )
                            makers.DCFDirNo
                                = System.UInt16.Parse( d.FirstChild.Value );

                        else if ( d.Name == "DCFFileNo" )
                            makers.DCFFileNo
                                = System.UInt16.Parse( d.FirstChild.Value );

                        else if ( d.Name == "RecMode" )
                        {
                            // RecMode is the only guarded field in this reader. An empty RecMode
                            // element has no FirstChild, so reading Value throws, and the catch
                            // stores an empty string instead of letting the exception discard the
                            // whole Makers section.
                            try
                            {
                                // The text is taken as is, with no trimming or parsing.
                                makers.RecModeName
                                    = d.FirstChild.Value;
                            }
                            catch
                            {
                                // An empty string rather than null matches the null-safe string
                                // reads used elsewhere in this reader, such as PersonName and
                                // ModelName.
                                makers.RecModeName = "";
                            }
                        }

                        else if ( d.Name == "SuperResolution" )
                            makers.SuperResolution
                                = System.Byte.Parse( d.FirstChild.Value );

                    }// foreach ( XmlNode d in col.ChildNodes )

                } //if ( col.Name == "SceneInfo" )

            }// foreach ( XmlNode col in nodeList )

            //--------

            return makers;
        }

        // DigestMarkIIS :: 読み取り
        private static DigestMarkIIS ReadDigestData( XmlNodeList nodeList )
        {
            // One pass is enough here because no field depends on another. Fields whose element is
            // absent keep their DigestMarkIIS defaults.
            DigestMarkIIS iisMark = new DigestMarkIIS();

            // DigestMarkIIS
            foreach ( XmlNode col in nodeList )
            {
                // Timestamps and in/out points are Int64, Score is Int32, and the remaining codes
                // are Byte. For example, a Table value of "300" overflows Byte.Parse, the
                // exception reaches ReadPrivateData, and the whole Digest section becomes null.
                if ( col.Name == "TimeStamp100nsec" )
                    iisMark.TimeStamp100nsec
                        = System.Int64.Parse( col.FirstChild.Value );

                else if ( col.Name == "ID" )
                    iisMark.ID
                        = System.Byte.Parse( col.FirstChild.Value );

                else if ( col.Name == "Ver" )
                    iisMark.Ver
                        = System.Byte.Parse( col.FirstChild.Value );

                else if ( col.Name == "Table" )
                    iisMark.Table
                        = System.Byte.Parse( col.FirstChild.Value );

                else if ( col.Name == "Offset" )
                    iisMark.Offset
                        = System.Byte.Parse( col.FirstChild.Value );

                else if ( col.Name == "InOutFormat" )
                    iisMark.InOutFormat
                        = System.Byte.Parse( col.FirstChild.Value );

                else if ( col.Name == "Score" )
                    iisMark.Score
                        = System.Int32.Parse( col.FirstChild.Value );

                else if ( col.Name == "IndexClass" )
                    iisMark.IndexClass
                        = System.Byte.Parse( col.FirstChild.Value );

                else if ( col.Name == "InPoint100nsec" )
                    iisMark.InPoint100nsec
                        = System.Int64.Parse( col.FirstChild.Value );

                else if ( col.Name == "OutPoint100nsec" )
                    iisMark.OutPoint100nsec
                        = System.Int64.Parse( col.FirstChild.Value );

                else if ( col.Name == "Attribute" )
                {
                    // The attribute object is built in full before it is assigned. Only a present
                    // Attribute element replaces whatever iisMark.Attribute held after
                    // construction, and if several Attribute elements appear, the last one wins.
                    IISAttributeCLI attri = new IISAttributeCLI();

                    // Attribute children missing from the file keep the IISAttributeCLI defaults,
                    // and unknown names are ignored.
                    foreach ( XmlNode d in col.ChildNodes )
                    {
                        // All seven attribute values are bytes, so any value outside 0 to 255
                        // throws and empties the Digest section.
                        if ( d.Name == "D2Range" )
                            attri.D2Range
                                = System.Byte.Parse( d.FirstChild.Value );

                        else if ( d.Name == "CameraWork" )
                            attri.CameraWork
                                = System.Byte.Parse( d.FirstChild.Value );

                        else if ( d.Name == "FaceFlags" )
                            attri.FaceFlags
                                = System.Byte.Parse( d.FirstChild.Value );

                        else if ( d.Name == "Smile" )
                            attri.Smile
                                = System.Byte.Parse( d.FirstChild.Value );

                        else if ( d.Name == "Photo" )
                            attri.Photo
                                = System.Byte.Parse( d.FirstChild.Value );

                        else if ( d.Name == "SceneModeON" )
                            attri.SceneModeON
                                = System.Byte.Parse( d.FirstChild.Value );

                        else if ( d.Name == "ModeInfo" )
                            attri.ModeInfo
                                = System.Byte.Parse( d.FirstChild.Value );
                    }

                    // The assignment happens only after the inner loop, so a parse failure inside
                    // Attribute never leaves a half-filled attribute object on the mark, and the
                    // whole section is dropped anyway.
                    iisMark.Attribute = attri;
                }
                else if ( col.Name == "Person" )
                {
                    // Each Person element yields a new PersonInfo, so people keep document order
                    // and duplicate entries are kept rather than merged.
                    PersonInfo psn = new PersonInfo();

                    // Person children can come in any order, and those missing from the file keep
                    // the PersonInfo defaults.
                    foreach ( XmlNode d in col.ChildNodes )
                    {
                        // PersonName tolerates an empty element by storing "", but Priority and
                        // PersonalTimeAndDate need text. An empty one throws and drops the
                        // section. PersonalTimeAndDate goes through DateTime.Parse, which uses the
                        // current culture.
                        if ( d.Name == "Priority" )
                            psn.Priority
                                = System.Byte.Parse( d.FirstChild.Value );

                        else if ( d.Name == "PersonName" )
                            psn.PersonName
                                = d.FirstChild == null ? "" : d.FirstChild.Value;

                        else if ( d.Name == "PersonalTimeAndDate" )
                            psn.PersonalTimeAndDate
                                = System.DateTime.Parse( d.FirstChild.Value );
                    }

                    // PersonList is appended to as found, so the list keeps the document order of
                    // the Person elements.
                    iisMark.PersonList.Add( psn );
                }
            }

            // Unrecognised children of DigestMarkIIS are ignored without error.
            return iisMark;
        }

        // CameraInfo :: 読み取り
        private static CameraInfo ReadCameraInfo( XmlNodeList nodeList )
        {
            // 戻り値
            CameraInfo camInfo = new CameraInfo();

            // ---

            foreach ( XmlNode col in nodeList )
            {
                // The parse types follow the camera fields: UInt64 for Shutter and
                // ExposereBiasValue, UInt32 for FNumber and WhiteBalance, UInt16 or Byte for the
                // rest, and Int64 for the timestamp. A negative text such as "-1" throws for any
                // of the unsigned types, and that drops the Camera section.
                if ( col.Name == "Shutter" )
                    camInfo.Shutter
                        = System.UInt64.Parse( col.FirstChild.Value );

                else if ( col.Name == "FNumber" )
                    camInfo.FNumber
                        = System.UInt32.Parse( col.FirstChild.Value );

                else if ( col.Name == "ExposereBiasValue" )
                    camInfo.ExposereBiasValue
                        = System.UInt64.Parse( col.FirstChild.Value );

                else if ( col.Name == "ISOSpeedRatings" )
                    camInfo.ISOSpeedRatings
                        = System.UInt16.Parse( col.FirstChild.Value );

                else if ( col.Name == "WhiteBalanceGain" )
                    camInfo.WhiteBalanceGain
                        = System.UInt16.Parse( col.FirstChild.Value );

                else if ( col.Name == "WhiteBalance" )
                    camInfo.WhiteBalance
                        = System.UInt32.Parse( col.FirstChild.Value );

                else if ( col.Name == "FocalLengthIn35mmFilm" )
                    camInfo.FocalLengthIn35mmFilm
                        = System.UInt16.Parse( col.FirstChild.Value );

                else if ( col.Name == "ObjectDistance" )
                    camInfo.ObjectDistance
                        = System.UInt16.Parse( col.FirstChild.Value );

                else if ( col.Name == "IntelligentZoom" )
                    camInfo.IntelligentZoom
                        = System.Byte.Parse( col.FirstChild.Value );

                else if ( col.Name == "CAFInfo" )
                    camInfo.CAFInfo
                        = System.Byte.Parse( col.FirstChild.Value );

                else if ( col.Name == "TimeStamp100nsec" )
                    camInfo.TimeStamp100nsec
                        = System.Int64.Parse( col.FirstChild.Value );
            }

            // ---

            return camInfo;
        }

        // ModeInfo :: 読み取り
        private static ModeInfo ReadModeInfo( XmlNodeList nodeList )
        {
            // Every field is optional in the file, and an absent one keeps its ModeInfo default.
            ModeInfo mode = new ModeInfo();

            // ModeInfo
            foreach ( XmlNode col in nodeList )
            {
                // ExtTimeAndDate is rebuilt from its text by the PastTimeAndDate string
                // constructor. The writer stores ExtTimeAndDate.ToString(), so that ToString and
                // this constructor must agree for the value to round-trip. Anything the
                // constructor throws drops the Mode section.
                if ( col.Name == "ExtTimeAndDate" )
                    mode.ExtTimeAndDate
                        = new PastTimeAndDate( col.FirstChild.Value );

                else if ( col.Name == "TravelDate" )
                    mode.TravelDate
                        = System.UInt16.Parse( col.FirstChild.Value );

                else if ( col.Name == "ColorEffectInfo" )
                    mode.ColorEffectInfo
                        = System.Byte.Parse( col.FirstChild.Value );

                else if ( col.Name == "TimeStamp100nsec" )
                    mode.TimeStamp100nsec
                        = System.Int64.Parse( col.FirstChild.Value );
            }

            // TravelDate is read as UInt16 and ColorEffectInfo as Byte, matching the numeric text
            // the writer produces.
            return mode;
        }


        // NameInfo :: 読み取り
        private static NameInfo ReadNameInfo( XmlNodeList nodeList )
        {
            // Each name is stored as a CharacterSet byte plus a string, in four pairs: ModelName
            // and SceneExtName 1 to 3.
            NameInfo name = new NameInfo();

            // NameInfo
            foreach ( XmlNode col in nodeList )
            {
                // The string values fall back to "" for empty elements, but each CharacterSet byte
                // requires text, so an empty CharacterSet element drops the Name section.
                if ( col.Name == "ModelNameCharacterSet" )
                    name.ModelNameCharacterSet
                        = System.Byte.Parse( col.FirstChild.Value );

                else if ( col.Name == "ModelName" )
                    name.ModelName
                        = col.FirstChild == null ? "" : col.FirstChild.Value;

                else if ( col.Name == "SceneExtNameCharacterSet" )
                    name.SceneExtNameCharacterSet
                        = System.Byte.Parse( col.FirstChild.Value );

                else if ( col.Name == "SceneExtName" )
                    name.SceneExtName
                        = col.FirstChild == null ? "" : col.FirstChild.Value;

                else if ( col.Name == "SceneExtName2CharacterSet" )
                    name.SceneExtName2CharacterSet
                        = System.Byte.Parse( col.FirstChild.Value );

                else if ( col.Name == "SceneExtName2" )
                    name.SceneExtName2
                        = col.FirstChild == null ? "" : col.FirstChild.Value;

                else if ( col.Name == "SceneExtName3CharacterSet" )
                    name.SceneExtName3CharacterSet
                        = System.Byte.Parse( col.FirstChild.Value );

                else if ( col.Name == "SceneExtName3" )
                    name.SceneExtName3
                        = col.FirstChild == null ? "" : col.FirstChild.Value;

                else if ( col.Name == "TimeStamp100nsec" )
                    name.TimeStamp100nsec
                        = System.Int64.Parse( col.FirstChild.Value );
            }

            // Pairs left out of the file keep their NameInfo defaults.
            return name;
        }

        // GpsInfo :: 読み取り
        private static GpsInfo ReadGpsInfo( XmlNodeList nodeList )
        {
            // Every field here is optional, and each is matched by exact element name in a single
            // pass over the children.
            GpsInfo gpsinfo = new GpsInfo();

            // ---

            FractionType latiDegree = new FractionType();
            // Rational values arrive as separate _Numerator and _Denominator elements, so each
            // FractionType is collected in a local first and assigned to gpsinfo after the loop,
            // once both halves have been seen in whatever order.
            FractionType latiMinute = new FractionType();
            FractionType latiSecond = new FractionType();

            // The longitude degree, minute and second fractions are gathered the same way as
            // latitude.
            FractionType lonDegree = new FractionType();
            FractionType lonMinute = new FractionType();
            FractionType lonSecond = new FractionType();

            // Altitude is a single fraction, while its sign or reference code comes separately
            // from AltitudeRef as a byte.
            FractionType altitude = new FractionType();

            // The GPS time of day is three fractions (hour, minute, second), while the date is
            // stored as plain UInt32 fields further down.
            FractionType timeHour = new FractionType();
            FractionType timeMinute = new FractionType();
            FractionType timeSecond = new FractionType();

            // The DOP, speed, track and image direction values are fractions, each paired with a
            // separate string Ref field for its reference.
            FractionType dop = new FractionType();
            FractionType speed = new FractionType();
            FractionType track = new FractionType();
            FractionType imgDir = new FractionType();

            // ---

            foreach ( XmlNode col in nodeList )
            {
                // The *InfoMask elements fill the *Enable properties, and DOPInfoMask fills
                // DOPEnalbe. Each holds Boolean text such as "True", parsed in any letter case.
                if ( col.Name == "GPSVersionIDMask" )
                    gpsinfo.GPSVersionIDEnable
                        = System.Boolean.Parse( col.FirstChild.Value );

                else if ( col.Name == "LatitudeInfoMask" )
                    gpsinfo.LatitudeEnable
                        = System.Boolean.Parse( col.FirstChild.Value );

                else if ( col.Name == "LongitudeInfoMask" )
                    gpsinfo.LongitudeEnable
                        = System.Boolean.Parse( col.FirstChild.Value );

                else if ( col.Name == "AltitudeInfoMask" )
                    gpsinfo.AltitudeEnable
                        = System.Boolean.Parse( col.FirstChild.Value );

                else if ( col.Name == "TimeStampInfoMask" )
                    gpsinfo.TimeStampEnable
                        = System.Boolean.Parse( col.FirstChild.Value );

                else if ( col.Name == "SatellitesInfoMask" )
                    gpsinfo.SatellitesEnable
                        = System.Boolean.Parse( col.FirstChild.Value );

                else if ( col.Name == "StatusInfoMask" )
                    gpsinfo.StatusEnable
                        = System.Boolean.Parse( col.FirstChild.Value );

                else if ( col.Name == "MeasureInfoMask" )
                    gpsinfo.MeasureEnable
                        = System.Boolean.Parse( col.FirstChild.Value );

                else if ( col.Name == "DOPInfoMask" )
                    gpsinfo.DOPEnalbe
                        = System.Boolean.Parse( col.FirstChild.Value );

                else if ( col.Name == "SpeedInfoMask" )
                    gpsinfo.SpeedEnable
                        = System.Boolean.Parse( col.FirstChild.Value );

                else if ( col.Name == "TrackInfoMask" )
                    gpsinfo.TrackEnable
                        = System.Boolean.Parse( col.FirstChild.Value );

                else if ( col.Name == "ImgDirectionInfoMask" )
                    gpsinfo.ImgDirectionEnable
                        = System.Boolean.Parse( col.FirstChild.Value );

                else if ( col.Name == "MapDatumInfoMask" )
                    gpsinfo.MapDatumEnable
                        = System.Boolean.Parse( col.FirstChild.Value );

                else if ( col.Name == "ProcessingMethodInfoMask" )
                    gpsinfo.ProcessingMethodEnable
                        = System.Boolean.Parse( col.FirstChild.Value );

                else if ( col.Name == "GPSVersionID" )
                {
                    // A new four-byte array replaces any previous GPSVersionID, even before
                    // parsing succeeds.
                    gpsinfo.GPSVersionID = new byte[4];

                    string[] strs = col.FirstChild.Value.ToString().Split( '.' );
                    // The loop count is fixed at four to match the array created above and the
                    // four-part format SetGpsInfoData writes.
                    for ( int cnt = 0; cnt < 4; cnt++ )
                        gpsinfo.GPSVersionID[cnt] = System.Byte.Parse( strs[cnt] );
                }

                else if ( col.Name == "LatitudeRef" )
                    gpsinfo.LatitudeRef
                        = col.FirstChild == null ? "" : col.FirstChild.Value;

                else if ( col.Name == "LatitudeDegree_Numerator" )
                    latiDegree.numerator
                        = System.UInt32.Parse( col.FirstChild.Value );

                else if ( col.Name == "LatitudeDegree_Denominator" )
                    latiDegree.denominator
                        = System.UInt32.Parse( col.FirstChild.Value );

                else if ( col.Name == "LatitudeMinute_Numerator" )
                    latiMinute.numerator
                        = System.UInt32.Parse( col.FirstChild.Value );

                else if ( col.Name == "LatitudeMinute_Denominator" )
                    latiMinute.denominator
                        = System.UInt32.Parse( col.FirstChild.Value );

                else if ( col.Name == "LatitudeSecond_Numerator" )
                    latiSecond.numerator
                        = System.UInt32.Parse( col.FirstChild.Value );

                else if ( col.Name == "LatitudeSecond_Denominator" )
                    latiSecond.denominator
                        = System.UInt32.Parse( col.FirstChild.Value );

                else if ( col.Name == "LongitudeRef" )
                    gpsinfo.LongitudeRef
                        = col.FirstChild == null ? "" : col.FirstChild.Value;

                else if ( col.Name == "LongitudeDegree_Numerator" )
                    lonDegree.numerator
                        = System.UInt32.Parse( col.FirstChild.Value );

                else if ( col.Name == "LongitudeDegree_Denominator" )
                    lonDegree.denominator
                        = System.UInt32.Parse( col.FirstChild.Value );

                else if ( col.Name == "LongitudeMinute_Numerator" )
                    lonMinute.numerator
                        = System.UInt32.Parse( col.FirstChild.Value );

                else if ( col.Name == "LongitudeMinute_Denominator" )
                    lonMinute.denominator
                        = System.UInt32.Parse( col.FirstChild.Value );

                else if ( col.Name == "LongitudeSecond_Numerator" )
                    lonSecond.numerator
                        = System.UInt32.Parse( col.FirstChild.Value );

                else if ( col.Name == "LongitudeSecond_Denominator" )
                    lonSecond.denominator
                        = System.UInt32.Parse( col.FirstChild.Value );

                else if ( col.Name == "AltitudeRef" )
                    gpsinfo.AltitudeRef
                        = System.Byte.Parse( col.FirstChild.Value );

                else if ( col.Name == "Altitude_Numerator" )
                    altitude.numerator
                        = System.UInt32.Parse( col.FirstChild.Value );

                else if ( col.Name == "Altitude_Denominator" )
                    altitude.denominator
                        = System.UInt32.Parse( col.FirstChild.Value );

                else if ( col.Name == "TimeStampHour_Numerator" )
                    timeHour.numerator
                        = System.UInt32.Parse( col.FirstChild.Value );

                else if ( col.Name == "TimeStampHour_Denominator" )
                    timeHour.denominator
                        = System.UInt32.Parse( col.FirstChild.Value );

                else if ( col.Name == "TimeStampMinute_Numerator" )
                    timeMinute.numerator
                        = System.UInt32.Parse( col.FirstChild.Value );

                else if ( col.Name == "TimeStampMinute_Denominator" )
                    timeMinute.denominator
                        = System.UInt32.Parse( col.FirstChild.Value );

                else if ( col.Name == "TimeStampSecond_Numerator" )
                    timeSecond.numerator
                        = System.UInt32.Parse( col.FirstChild.Value );

                else if ( col.Name == "TimeStampSecond_Denominator" )
                    timeSecond.denominator
                        = System.UInt32.Parse( col.FirstChild.Value );

                else if ( col.Name == "SatellitesNum" )
                    gpsinfo.SatellitesNum
                        = System.Byte.Parse( col.FirstChild.Value );

                else if ( col.Name == "SatellitesName" )
                    gpsinfo.SatellitesName
                        = col.FirstChild == null ? "" : col.FirstChild.Value;

                else if ( col.Name == "Status" )
                    gpsinfo.Status
                        = col.FirstChild == null ? "" : col.FirstChild.Value;

                else if ( col.Name == "MeasureMode" )
                    gpsinfo.MeasureMode
                        = col.FirstChild == null ? "" : col.FirstChild.Value;

                else if ( col.Name == "DOP_Numerator" )
                    dop.numerator
                        = System.UInt32.Parse( col.FirstChild.Value );

                else if ( col.Name == "DOP_Denominator" )
                    dop.denominator
                        = System.UInt32.Parse( col.FirstChild.Value );

                else if ( col.Name == "SpeedRef" )
                    gpsinfo.SpeedRef
                        = col.FirstChild == null ? "" : col.FirstChild.Value;

                else if ( col.Name == "Speed_Numerator" )
                    speed.numerator
                        = System.UInt32.Parse( col.FirstChild.Value );

                else if ( col.Name == "Speed_Denominator" )
                    speed.denominator
                        = System.UInt32.Parse( col.FirstChild.Value );

                else if ( col.Name == "TrackRef" )
                    gpsinfo.TrackRef
                        = col.FirstChild == null ? "" : col.FirstChild.Value;

                else if ( col.Name == "Track_Numerator" )
                    track.numerator
                        = System.UInt32.Parse( col.FirstChild.Value );

                else if ( col.Name == "Track_Denominator" )
                    track.denominator
                        = System.UInt32.Parse( col.FirstChild.Value );

                else if ( col.Name == "ImgDirectionRef" )
                    gpsinfo.ImgDirectionRef
                        = col.FirstChild == null ? "" : col.FirstChild.Value;

                else if ( col.Name == "ImgDirection_Numerator" )
                    imgDir.numerator
                        = System.UInt32.Parse( col.FirstChild.Value );

                else if ( col.Name == "ImgDirection_Denominator" )
                    imgDir.denominator
                        = System.UInt32.Parse( col.FirstChild.Value );

                else if ( col.Name == "MapDatum" )
                    gpsinfo.MapDatum
                        = col.FirstChild == null ? "" : col.FirstChild.Value;

                else if ( col.Name == "GPSDataYear" )
                    gpsinfo.GPSDataYear
                        = System.UInt32.Parse( col.FirstChild.Value );

                else if ( col.Name == "GPSDataMonth" )
                    gpsinfo.GPSDataMonth
                        = System.UInt32.Parse( col.FirstChild.Value );

                else if ( col.Name == "GPSDataDay" )
                    gpsinfo.GPSDataDay
                        = System.UInt32.Parse( col.FirstChild.Value );

                else if ( col.Name == "ProcessingMethod" )
                    gpsinfo.ProcessingMethod
                        = col.FirstChild == null ? "" : col.FirstChild.Value;

                else if ( col.Name == "Name1CharacterSet" )
                    gpsinfo.Name1CharacterSet
                        = System.Byte.Parse( col.FirstChild.Value );

                else if ( col.Name == "Name1" )
                    gpsinfo.Name1
                        = col.FirstChild == null ? "" : col.FirstChild.Value;

                else if ( col.Name == "Name2CharacterSet" )
                    gpsinfo.Name2CharacterSet
                        = System.Byte.Parse( col.FirstChild.Value );

                else if ( col.Name == "Name2" )
                    gpsinfo.Name2
                        = col.FirstChild == null ? "" : col.FirstChild.Value;

                else if ( col.Name == "Name3CharacterSet" )
                    gpsinfo.Name3CharacterSet
                        = System.Byte.Parse( col.FirstChild.Value );

                else if ( col.Name == "Name3" )
                    gpsinfo.Name3
                        = col.FirstChild == null ? "" : col.FirstChild.Value;

                else if ( col.Name == "Name4CharacterSet" )
                    gpsinfo.Name4CharacterSet
                        = System.Byte.Parse( col.FirstChild.Value );

                else if ( col.Name == "Name4" )
                    gpsinfo.Name4
                        = col.FirstChild == null ? "" : col.FirstChild.Value;

                else if ( col.Name == "TimeStamp100nsec" )
                    gpsinfo.TimeStamp100nsec
                        = System.Int64.Parse( col.FirstChild.Value );
            }

            #region ---

            // Fractions are copied onto gpsinfo only after every child has been scanned. A
            // fraction with neither element present gets the values of a freshly constructed
            // FractionType.
            gpsinfo.LatitudeDegree = latiDegree;
            gpsinfo.LatitudeMinute = latiMinute;
            gpsinfo.LatitudeSecond = latiSecond;

            // Longitude takes the same three fractions as latitude.
            gpsinfo.LongitudeDegree = lonDegree;
            gpsinfo.LongitudeMinute = lonMinute;
            gpsinfo.LongitudeSecond = lonSecond;

            // The altitude fraction is assigned in the same way.
            gpsinfo.Altitude = altitude;

            // The time-of-day fractions are assigned in hour, minute, second order.
            gpsinfo.TimeStampHour = timeHour;
            gpsinfo.TimeStampMinute = timeMinute;
            gpsinfo.TimeStampSecond = timeSecond;

            // The remaining four fractions are assigned last. There is no division or validation,
            // so a zero denominator is kept as read.
            gpsinfo.DOP = dop;
            gpsinfo.Speed = speed;
            gpsinfo.Track = track;
            gpsinfo.ImgDirection = imgDir;
            #endregion

            // String fields missing from the file keep the GpsInfo defaults rather than "",
            // because the "" fallback applies only when the element exists but is empty.
            return gpsinfo;
        }

        // RecTimeInfo :: 読み取り
        private static RecTimeInfo ReadRecTimeInfo( XmlNodeList nodeList )
        {
            // 戻り値
            RecTimeInfo recInfo = new RecTimeInfo();

            // ---

            foreach ( XmlNode col in nodeList )
            {
                // RecodingTime is nested. Its four children are collected into locals and combined
                // into one DateAndTime afterwards, because the constructor needs time, bias and
                // summer time together, and the children may appear in any order.
                if ( col.Name == "RecodingTime" )
                {
                    // 記録時刻
                    System.DateTime time = new System.DateTime();

                    // UTCからの時差[min]
                    int bias = 0;

                    // サマータイム
                    bool summer = false;

                    // The locals start at a default DateTime, zero bias and false flags, and those
                    // values are used for any child missing from the file.
                    bool validUtc = false;

                    // Unknown children inside RecodingTime are ignored, and a repeated child
                    // overwrites the earlier value.
                    foreach ( XmlNode d in col.ChildNodes )
                    {
                        // DateTime.Parse reads the text that the writer formatted with yyyy/MM/dd
                        // HH:mm:ss, using the current culture's separators. Bias is whole minutes,
                        // so 540 would be nine hours. SummerTime and ValidUtc are Boolean text.
                        if ( d.Name == "DateTime" )
                            time
                                = System.DateTime.Parse( d.FirstChild.Value );

                        else if ( d.Name == "Bias" )
                            bias
                                = System.Int32.Parse( d.FirstChild.Value );

                        else if ( d.Name == "SummerTime" )
                            summer
                                = System.Boolean.Parse( d.FirstChild.Value );

                        else if ( d.Name == "ValidUtc" )
                            validUtc
                                = System.Boolean.Parse( d.FirstChild.Value );
                    }

                    // 記録時刻
                    DateAndTime dat = new DateAndTime( time, bias, summer );
                    // ValidUtc isn't a constructor argument, so it is set on the built object
                    // afterwards.
                    dat.ValidUtc = validUtc;

                    // A second RecodingTime element builds a fresh DateAndTime from its own
                    // children and replaces this one, so values don't mix across elements.
                    recInfo.RecodingTime = dat;
                }
                else if ( col.Name == "RecTimeTiming100nsec" )
                    recInfo.RecTimeTiming100nsec
                        = System.Int64.Parse( col.FirstChild.Value );

                else if ( col.Name == "IsTrustableData" )
                    recInfo.IsTrustableData
                        = System.Boolean.Parse( col.FirstChild.Value );

                else if ( col.Name == "Speed" )
                    recInfo.Speed
                        = new RecTimeSpeed( col.FirstChild.Value );
            }

            // The Speed text goes to the RecTimeSpeed string constructor, so that constructor must
            // accept whatever RecTimeSpeed.ToString writes on save.
            return recInfo;
        }

        #endregion


        // PrivateData :: 保存
        private static void SetPrivateData( XmlDocument dom, XmlElement parent, IPrivateData data )
        {
            // バージョン
            SetElement( dom, parent, "MajorVersion", data.Version.MajorVersion.ToString() );
            // data.Version is dereferenced without a check, so a section with a null Version
            // throws here. The version pair is written before any record, although the reader
            // accepts it in any position.
            SetElement( dom, parent, "MinorVersion", data.Version.MinorVersion.ToString() );

            // 各領域
            foreach ( IMakerPrivateData child in data.Data )
            {
                // Dispatch uses the runtime type through is, in the same order as the reader's
                // name checks. A record of any other IMakerPrivateData type writes nothing and is
                // absent after reload. Because is also matches derived types, a subclass of
                // MakersInfo is written as a plain MakersInformation and reads back as a
                // MakersInfo.
                if ( child is MakersInfo )
                    SetMakersInfoData( dom, parent, (MakersInfo)child );

                else if ( child is DigestMarkIIS )
                    SetDigestData( dom, parent, (DigestMarkIIS)child );

                else if ( child is CameraInfo )
                    SetCameraInfoData( dom, parent, (CameraInfo)child );

                else if ( child is ModeInfo )
                    SetModeInfoData( dom, parent, (ModeInfo)child );

                else if ( child is NameInfo )
                    SetNameInfoData( dom, parent, (NameInfo)child );

                else if ( child is GpsInfo )
                    SetGpsInfoData( dom, parent, (GpsInfo)child );

                else if ( child is RecTimeInfo )
                    SetRecTimeInfoData( dom, parent, (RecTimeInfo)child );
            }
        }

        #region -PrivateData 詳細 保存-

        // MakersInfo :: 保存
        private static void SetMakersInfoData( XmlDocument dom, XmlElement parent, MakersInfo data )
        {
            // One MakersInformation element is written per record, and the reader turns each back
            // into one MakersInfo added to Data.
            XmlElement makers = dom.CreateElement( "MakersInformation" );
            parent.AppendChild( makers );

            //--------
            // 存在するならば子要素作成
            #region ***子要素作成***
            SetElement( dom, makers, "TAG-ID", data.ID.ToString() );
            // The three header fields are written whatever the ID, so they always round-trip.
            SetElement( dom, makers, "Ver", data.Ver.ToString() );
            // The timestamp is an Int64 count and is written as plain digits for Int64.Parse.
            SetElement( dom, makers, "TimeStamp100nsec", data.TimeStamp100nsec.ToString() );

            // sceneInfo is declared outside the if but assigned only inside it. It is used only
            // within the ID 1 branch.
            XmlElement sceneInfo;

            // This ID test must stay identical to the reader's check. For example, writing
            // SceneInfo for ID 2 would still be skipped on read.
            if ( data.ID == 1 )
            {
                // SceneInfo nests under MakersInformation, which is where the reader's second pass
                // looks for it.
                sceneInfo = dom.CreateElement( "SceneInfo" );
                makers.AppendChild( sceneInfo );

                // bool.ToString gives "True" or "False", which Boolean.Parse reads back.
                SetElement( dom, sceneInfo, "FavoriteSettingFlag", data.Favorite.ToString() );
                SetElement( dom, sceneInfo, "PersonalInfoRecFlag", data.PersonalInfoRec.ToString() );
                SetElement( dom, sceneInfo, "GOPLenVariableFlag", data.GOPLenVariable.ToString() );
                SetElement( dom, sceneInfo, "ThumbnailFlag", data.Thumbnail.ToString() );
                // RelayRec is a byte, so this writes a number that the reader parses with
                // Byte.Parse, not Boolean.Parse.
                SetElement( dom, sceneInfo, "RelayRecFlag", data.RelayRec.ToString() );
                SetElement( dom, sceneInfo, "IntervalRecFlag", data.IntervalRec.ToString() );
                SetElement( dom, sceneInfo, "CC5NGFlag", data.CC5NG.ToString() );
                // RecTimeFlag, SceneExtMode and SuperResolution are bytes as well, while
                // SceneBaseMode, DCFDirNo and DCFFileNo are UInt16.
                SetElement( dom, sceneInfo, "RecTimeFlag", data.RecTimeFlag.ToString() );
                SetElement( dom, sceneInfo, "SceneExtMode", data.SceneExtMode.ToString() );
                SetElement( dom, sceneInfo, "SceneBaseMode", data.SceneBaseMode.ToString() );
                SetElement( dom, sceneInfo, "DCFDirNo", data.DCFDirNo.ToString() );
                SetElement( dom, sceneInfo, "DCFFileNo", data.DCFFileNo.ToString() );
                // RecModeName is written as is. An empty string gives an element with no text once
                // saved, which the reader's guarded RecMode branch turns back into "".
                SetElement( dom, sceneInfo, "RecMode", data.RecModeName );
                // SuperResolution is written last in SceneInfo, but the reader matches by name, so
                // the order here is free.
                SetElement( dom, sceneInfo, "SuperResolution", data.SuperResolution.ToString() );
            }
            #endregion

            //--------
        }

        // DigestMarkIIS :: 保存
        private static void SetDigestData( XmlDocument dom, XmlElement parent, DigestMarkIIS data )
        {
            //--------
            // digest
            XmlElement digest = dom.CreateElement( "DigestMarkIIS" );
            // Each DigestMarkIIS record gets its own element. Several records in one Data list
            // become sibling elements and read back as separate marks in the same order.
            parent.AppendChild( digest );

            // The scalar fields are written as plain digits. The reader parses timestamps and
            // points as Int64, Score as Int32 and the rest as Byte.
            SetElement( dom, digest, "TimeStamp100nsec", data.TimeStamp100nsec.ToString() );
            SetElement( dom, digest, "ID", data.ID.ToString() );
            SetElement( dom, digest, "Ver", data.Ver.ToString() );
            SetElement( dom, digest, "Table", data.Table.ToString() );
            SetElement( dom, digest, "Offset", data.Offset.ToString() );
            SetElement( dom, digest, "InOutFormat", data.InOutFormat.ToString() );
            SetElement( dom, digest, "Score", data.Score.ToString() );
            SetElement( dom, digest, "IndexClass", data.IndexClass.ToString() );
            SetElement( dom, digest, "InPoint100nsec", data.InPoint100nsec.ToString() );
            SetElement( dom, digest, "OutPoint100nsec", data.OutPoint100nsec.ToString() );

            // attribute
            XmlElement attribute = dom.CreateElement( "Attribute" );
            // An Attribute element is written for every mark, so data.Attribute must be non-null
            // or a NullReferenceException is thrown here.
            digest.AppendChild( attribute );

            // All seven attribute values are written with ToString and read back with Byte.Parse.
            SetElement( dom, attribute, "D2Range", data.Attribute.D2Range.ToString() );
            SetElement( dom, attribute, "CameraWork", data.Attribute.CameraWork.ToString() );
            SetElement( dom, attribute, "FaceFlags", data.Attribute.FaceFlags.ToString() );
            SetElement( dom, attribute, "Smile", data.Attribute.Smile.ToString() );
            SetElement( dom, attribute, "Photo", data.Attribute.Photo.ToString() );
            SetElement( dom, attribute, "SceneModeON", data.Attribute.SceneModeON.ToString() );
            SetElement( dom, attribute, "ModeInfo", data.Attribute.ModeInfo.ToString() );

            // One Person element is written per PersonList entry, after Attribute. An empty list
            // writes none, and the reader then leaves PersonList as constructed.
            foreach ( PersonInfo psn in data.PersonList )
            {
                XmlElement person = dom.CreateElement( "Person" );
                // Person elements sit directly under DigestMarkIIS, not inside Attribute, which
                // matches the reader's branch.
                digest.AppendChild( person );

                SetElement( dom, person, "Priority", psn.Priority.ToString() );
                // PersonName may be empty, and the reader maps an empty element back to "".
                SetElement( dom, person, "PersonName", psn.PersonName );
                // In a custom format, '/' and ':' are replaced by the current culture's date and
                // time separators, and fractional seconds are dropped. The reader's DateTime.Parse
                // also uses the current culture, so the value round-trips to the second when both
                // sides run under the same culture.
                SetElement( dom, person, "PersonalTimeAndDate", psn.PersonalTimeAndDate.ToString( "yyyy/MM/dd HH:mm:ss" ) );
            }
            //--------
        }

        // CameraInfo 保存
        private static void SetCameraInfoData( XmlDocument dom, XmlElement parent, CameraInfo data )
        {
            // One CameraInfo element is written per record. Every field is always written, so none
            // falls back to a default on read.
            XmlElement cam = dom.CreateElement( "CameraInfo" );
            parent.AppendChild( cam );

            // Each numeric ToString gives plain digits that the reader's Parse for the same type
            // accepts.
            SetElement( dom, cam, "Shutter", data.Shutter.ToString() );
            SetElement( dom, cam, "FNumber", data.FNumber.ToString() );
            SetElement( dom, cam, "ExposereBiasValue", data.ExposereBiasValue.ToString() );
            SetElement( dom, cam, "ISOSpeedRatings", data.ISOSpeedRatings.ToString() );
            SetElement( dom, cam, "WhiteBalanceGain", data.WhiteBalanceGain.ToString() );
            SetElement( dom, cam, "WhiteBalance", data.WhiteBalance.ToString() );
            SetElement( dom, cam, "FocalLengthIn35mmFilm", data.FocalLengthIn35mmFilm.ToString() );
            SetElement( dom, cam, "ObjectDistance", data.ObjectDistance.ToString() );
            SetElement( dom, cam, "IntelligentZoom", data.IntelligentZoom.ToString() );
            SetElement( dom, cam, "CAFInfo", data.CAFInfo.ToString() );
            // The element names, including the spelling ExposereBiasValue, must match
            // ReadCameraInfo exactly or the value is ignored on read.
            SetElement( dom, cam, "TimeStamp100nsec", data.TimeStamp100nsec.ToString() );
        }

        // ModeInfo 保存
        private static void SetModeInfoData( XmlDocument dom, XmlElement parent, ModeInfo data )
        {
            // One ModeInfo element is written per record, with its four fields always present.
            XmlElement mode = dom.CreateElement( "ModeInfo" );
            parent.AppendChild( mode );

            // ExtTimeAndDate must be non-null, and its ToString must produce text that the
            // PastTimeAndDate string constructor accepts on read.
            SetElement( dom, mode, "ExtTimeAndDate", data.ExtTimeAndDate.ToString() );
            SetElement( dom, mode, "TravelDate", data.TravelDate.ToString() );
            SetElement( dom, mode, "ColorEffectInfo", data.ColorEffectInfo.ToString() );
            SetElement( dom, mode, "TimeStamp100nsec", data.TimeStamp100nsec.ToString() );
        }


        // NameInfo :: 保存
        private static void SetNameInfoData( XmlDocument dom, XmlElement parent, NameInfo data )
        {
            // One NameInfo element is written per record, with each CharacterSet byte placed next
            // to its string.
            XmlElement name = dom.CreateElement( "NameInfo" );
            parent.AppendChild( name );

            SetElement( dom, name, "ModelNameCharacterSet", data.ModelNameCharacterSet.ToString() );
            // Calling ToString on the name strings makes a null name throw NullReferenceException,
            // so each of the four names must be at least "".
            SetElement( dom, name, "ModelName", data.ModelName.ToString() );

            SetElement( dom, name, "SceneExtNameCharacterSet", data.SceneExtNameCharacterSet.ToString() );
            SetElement( dom, name, "SceneExtName", data.SceneExtName.ToString() );

            SetElement( dom, name, "SceneExtName2CharacterSet", data.SceneExtName2CharacterSet.ToString() );
            SetElement( dom, name, "SceneExtName2", data.SceneExtName2.ToString() );

            SetElement( dom, name, "SceneExtName3CharacterSet", data.SceneExtName3CharacterSet.ToString() );
            SetElement( dom, name, "SceneExtName3", data.SceneExtName3.ToString() );

            SetElement( dom, name, "TimeStamp100nsec", data.TimeStamp100nsec.ToString() );
        }

        // GpsInfo :: 保存
        private static void SetGpsInfoData( XmlDocument dom, XmlElement parent, GpsInfo data )
        {
            // One GpsInfo element is written per record, with every field included.
            XmlElement gps = dom.CreateElement( "GpsInfo" );
            parent.AppendChild( gps );

            // Every GPS value is written regardless of its *Enable mask. The masks are stored as
            // their own Boolean elements, and no value is filtered by them.
            SetElement( dom, gps, "GPSVersionIDMask", data.GPSVersionIDEnable.ToString() );
            SetElement( dom, gps, "LatitudeInfoMask", data.LatitudeEnable.ToString() );
            SetElement( dom, gps, "LongitudeInfoMask", data.LongitudeEnable.ToString() );
            SetElement( dom, gps, "AltitudeInfoMask", data.AltitudeEnable.ToString() );
            SetElement( dom, gps, "TimeStampInfoMask", data.TimeStampEnable.ToString() );
            SetElement( dom, gps, "SatellitesInfoMask", data.SatellitesEnable.ToString() );
            SetElement( dom, gps, "StatusInfoMask", data.StatusEnable.ToString() );
            SetElement( dom, gps, "MeasureInfoMask", data.MeasureEnable.ToString() );
            // DOPInfoMask carries the DOPEnalbe property, and the reader maps it back to the same
            // property.
            SetElement( dom, gps, "DOPInfoMask", data.DOPEnalbe.ToString() );
            SetElement( dom, gps, "SpeedInfoMask", data.SpeedEnable.ToString() );
            SetElement( dom, gps, "TrackInfoMask", data.TrackEnable.ToString() );
            SetElement( dom, gps, "ImgDirectionInfoMask", data.ImgDirectionEnable.ToString() );
            SetElement( dom, gps, "MapDatumInfoMask", data.MapDatumEnable.ToString() );
            SetElement( dom, gps, "ProcessingMethodInfoMask", data.ProcessingMethodEnable.ToString() );
            SetElement( dom, gps, "GPSVersionID", string.Format( "{0}.{1}.{2}.{3}", data.GPSVersionID[0], data.GPSVersionID[1], data.GPSVersionID[2], data.GPSVersionID[3] ) );
            // Reference strings are passed directly without ToString. A null reaches
            // CreateTextNode unchanged, unlike Name1 to Name4 below, whose ToString calls throw on
            // null.
            SetElement( dom, gps, "LatitudeRef", data.LatitudeRef );
            // Fractions are stored as separate numerator and denominator elements; for example, a
            // value of 3/2 writes "3" and "2". Nothing is reduced or divided, so a zero
            // denominator is written unchanged.
            SetElement( dom, gps, "LatitudeDegree_Numerator", data.LatitudeDegree.numerator.ToString() );
            SetElement( dom, gps, "LatitudeDegree_Denominator", data.LatitudeDegree.denominator.ToString() );
            SetElement( dom, gps, "LatitudeMinute_Numerator", data.LatitudeMinute.numerator.ToString() );
            SetElement( dom, gps, "LatitudeMinute_Denominator", data.LatitudeMinute.denominator.ToString() );
            SetElement( dom, gps, "LatitudeSecond_Numerator", data.LatitudeSecond.numerator.ToString() );
            SetElement( dom, gps, "LatitudeSecond_Denominator", data.LatitudeSecond.denominator.ToString() );
            SetElement( dom, gps, "LongitudeRef", data.LongitudeRef );
            SetElement( dom, gps, "LongitudeDegree_Numerator", data.LongitudeDegree.numerator.ToString() );
            SetElement( dom, gps, "LongitudeDegree_Denominator", data.LongitudeDegree.denominator.ToString() );
            SetElement( dom, gps, "LongitudeMinute_Numerator", data.LongitudeMinute.numerator.ToString() );
            SetElement( dom, gps, "LongitudeMinute_Denominator", data.LongitudeMinute.denominator.ToString() );
            SetElement( dom, gps, "LongitudeSecond_Numerator", data.LongitudeSecond.numerator.ToString() );
            SetElement( dom, gps, "LongitudeSecond_Denominator", data.LongitudeSecond.denominator.ToString() );
            // AltitudeRef is a byte, not a string like the other Ref fields, and the reader parses
            // it with Byte.Parse.
            SetElement( dom, gps, "AltitudeRef", data.AltitudeRef.ToString() );
            SetElement( dom, gps, "Altitude_Numerator", data.Altitude.numerator.ToString() );
            SetElement( dom, gps, "Altitude_Denominator", data.Altitude.denominator.ToString() );
            SetElement( dom, gps, "TimeStampHour_Numerator", data.TimeStampHour.numerator.ToString() );
            SetElement( dom, gps, "TimeStampHour_Denominator", data.TimeStampHour.denominator.ToString() );
            SetElement( dom, gps, "TimeStampMinute_Numerator", data.TimeStampMinute.numerator.ToString() );
            SetElement( dom, gps, "TimeStampMinute_Denominator", data.TimeStampMinute.denominator.ToString() );
            SetElement( dom, gps, "TimeStampSecond_Numerator", data.TimeStampSecond.numerator.ToString() );
            SetElement( dom, gps, "TimeStampSecond_Denominator", data.TimeStampSecond.denominator.ToString() );
            // SatellitesNum is a byte, while SatellitesName, Status and MeasureMode are free text
            // that the reader maps back to "" when empty.
            SetElement( dom, gps, "SatellitesNum", data.SatellitesNum.ToString() );
            SetElement( dom, gps, "SatellitesName", data.SatellitesName );
            SetElement( dom, gps, "Status", data.Status );
            SetElement( dom, gps, "MeasureMode", data.MeasureMode );
            SetElement( dom, gps, "DOP_Numerator", data.DOP.numerator.ToString() );
            SetElement( dom, gps, "DOP_Denominator", data.DOP.denominator.ToString() );
            SetElement( dom, gps, "SpeedRef", data.SpeedRef );
            SetElement( dom, gps, "Speed_Numerator", data.Speed.numerator.ToString() );
            SetElement( dom, gps, "Speed_Denominator", data.Speed.denominator.ToString() );
            SetElement( dom, gps, "TrackRef", data.TrackRef );
            SetElement( dom, gps, "Track_Numerator", data.Track.numerator.ToString() );
            SetElement( dom, gps, "Track_Denominator", data.Track.denominator.ToString() );
            SetElement( dom, gps, "ImgDirectionRef", data.ImgDirectionRef );
            SetElement( dom, gps, "ImgDirection_Numerator", data.ImgDirection.numerator.ToString() );
            SetElement( dom, gps, "ImgDirection_Denominator", data.ImgDirection.denominator.ToString() );
            SetElement( dom, gps, "MapDatum", data.MapDatum );
            // The GPS date is split into three UInt32 elements that are read back one by one, with
            // no check that they form a valid date.
            SetElement( dom, gps, "GPSDataYear", data.GPSDataYear.ToString() );
            SetElement( dom, gps, "GPSDataMonth", data.GPSDataMonth.ToString() );
            SetElement( dom, gps, "GPSDataDay", data.GPSDataDay.ToString() );
            SetElement( dom, gps, "ProcessingMethod", data.ProcessingMethod );
            SetElement( dom, gps, "Name1CharacterSet", data.Name1CharacterSet.ToString() );
            // ToString on Name1 to Name4 requires each to be non-null, and each is preceded by its
            // CharacterSet byte.
            SetElement( dom, gps, "Name1", data.Name1.ToString() );
            SetElement( dom, gps, "Name2CharacterSet", data.Name2CharacterSet.ToString() );
            SetElement( dom, gps, "Name2", data.Name2.ToString() );
            SetElement( dom, gps, "Name3CharacterSet", data.Name3CharacterSet.ToString() );
            SetElement( dom, gps, "Name3", data.Name3.ToString() );
            SetElement( dom, gps, "Name4CharacterSet", data.Name4CharacterSet.ToString() );
            SetElement( dom, gps, "Name4", data.Name4.ToString() );
            // The timestamp is written last, but ReadGpsInfo matches by name, so position is free.
            SetElement( dom, gps, "TimeStamp100nsec", data.TimeStamp100nsec.ToString() );
        }

        // RecTimeInfo :: 保存
        private static void SetRecTimeInfoData( XmlDocument dom, XmlElement parent, RecTimeInfo data )
        {
            // One RecTimeInfo element is written per record. data.RecodingTime and data.Speed must
            // both be non-null, because both are dereferenced below.
            XmlElement rt = dom.CreateElement( "RecTimeInfo" );
            parent.AppendChild( rt );

            // RecodingTime
            XmlElement recodingTime = dom.CreateElement( "RecodingTime" );
            // RecodingTime is a nested element whose four children the reader gathers before
            // building one DateAndTime.
            rt.AppendChild( recodingTime );

            // The same culture-dependent pattern as PersonalTimeAndDate is used, so fractional
            // seconds are lost. The reader feeds this text to DateTime.Parse and then to the
            // DateAndTime constructor together with Bias and SummerTime.
            SetElement( dom, recodingTime, "DateTime", data.RecodingTime.DateTime.ToString( "yyyy/MM/dd HH:mm:ss" ) );
            SetElement( dom, recodingTime, "Bias", data.RecodingTime.Bias.ToString() );
            SetElement( dom, recodingTime, "SummerTime", data.RecodingTime.SummerTime.ToString() );
            // ValidUtc is written as its own child because the reader sets it on the DateAndTime
            // after construction rather than passing it in.
            SetElement( dom, recodingTime, "ValidUtc", data.RecodingTime.ValidUtc.ToString() );

            // These values sit directly in RecTimeInfo beside RecodingTime, not inside it, which
            // matches the reader's outer loop.
            SetElement( dom, rt, "RecTimeTiming100nsec", data.RecTimeTiming100nsec.ToString() );
            SetElement( dom, rt, "IsTrustableData", data.IsTrustableData.ToString() );
            // Speed.ToString must produce text that the RecTimeSpeed string constructor accepts on
            // read.
            SetElement( dom, rt, "Speed", data.Speed.ToString() );
        }


        // 要素を作成
        private static void SetElement( XmlDocument dom, XmlElement parent, string elementName, string nodeText )
        {
            // ノード
            XmlElement elemt = dom.CreateElement( elementName );
            // Elements are appended, so children appear in call order. Duplicate names are not
            // checked, and calling twice with the same name makes two elements, of which the
            // readers keep the last value.
            parent.AppendChild( elemt );

            // A text node is escaped when saved, so characters such as < and & in names survive
            // the round trip. An empty string saves as an element with no text, which reads back
            // with a null FirstChild.
            XmlText text = dom.CreateTextNode( nodeText );
            // Every value element has exactly one text child, which is why the readers take
            // FirstChild.Value.
            elemt.AppendChild( text );
        }

        #endregion


        #endregion



    }
}
