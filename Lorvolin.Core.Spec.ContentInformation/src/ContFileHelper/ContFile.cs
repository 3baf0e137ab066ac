using System;
using System.Collections.Generic;
using System.IO;
using CLI = Lorvolin.Core.MacsIntegrator.MediaOrchestra;

namespace Lorvolin.Core.Spec.ContentInformation.ContFileHelper
{
    /// <summary>
    /// Presents the AVCHD .cont file stream.
    /// </summary>
    public class ContFile
    {
        /// <summary>
        /// Reads and writes one .cont file. All base fields live in a single _baseInfo, which the
        /// video, audio and hardware wrappers read and write.
        /// </summary>
        private String _fileName;
        private CLI.IContentInfoWriterCLI _contWriter = null;
        private CLI.CLI_CI_CONTENT_TYPE _contentType;

        private CLI.CI_BASE_INFOCLI _baseInfo;
        private VideoAttibute _videoAttribute;
        private AudioAttibute _audioAttribute;
        private HardwareInfo _hardwareInfo;
        private String _modelCategoryName;

        private String _title;
        private String _streamFolderPath;
        private List<StreamFile> _streamFileList;
        private List<LinkFile> _linkFileList;
        private PlaybackRange _playbackRange;
        private MakersInformation _makersInformation;

        /// <summary>
        /// Initializes a new instance of the ContFile class.
        /// </summary>
        /// <param name="fileName">Specifies a path of *.cont file.</param>
        public ContFile(String fileName)
        {
            // This constructor reads the file straight away, so reader failures other than those
            // caught in GetContInfo surface from here.
            _fileName = fileName;
            _contentType = CLI.CLI_CI_CONTENT_TYPE.CI_CTYPE_AVCHD;                
            
            _baseInfo = new CLI.CI_BASE_INFOCLI();
            // The wrappers are built on this same _baseInfo instance, so GetContInfo must fill it
            // in place rather than replace it.
            _videoAttribute = new VideoAttibute(_baseInfo);
            _audioAttribute = new AudioAttibute(_baseInfo);
            _hardwareInfo = new HardwareInfo(_baseInfo);

            _streamFileList = new List<StreamFile>();
            _linkFileList = new List<LinkFile>();

            // The reader is disposed as soon as parsing ends; nothing in this class keeps a
            // reference to it.
            using (CLI.IContentInfoReaderCLI reader = new CLI.ContentInfoReaderCLI())
            {
                reader.FilePath = fileName;
                GetContInfo(reader);
            }
        }

        /// <summary>
        /// Initializes a new instance of the ContFile class.
        /// </summary>
        /// <param name="contentType">Specifies the content type of *.cont file.</param>
        public ContFile(CLI.CLI_CI_CONTENT_TYPE contentType)
        {
            // A new, empty document with no backing file, to be filled through the properties and
            // then saved.
            _fileName = null;
            _contentType = contentType;
                        
            _baseInfo = new CLI.CI_BASE_INFOCLI();
            _videoAttribute = new VideoAttibute(_baseInfo);
            _audioAttribute = new AudioAttibute(_baseInfo);
            _hardwareInfo = new HardwareInfo(_baseInfo);
            _streamFileList = new List<StreamFile>();
            _linkFileList = new List<LinkFile>();
        }

        /// <summary>
        /// Saves to the specified file.
        /// </summary>
        /// <param name="fileName">Specifies a path to write you'll save to.</param>
        public void SaveToFile(String fileName)
        {
            SaveToFile(fileName, false);
        }

        /// <summary>
        /// Saves to the specified file.
        /// </summary>
        /// <param name="fileName">Specifies a path to write you'll save to.</param>
        /// <param name="bWriteProtect">True if set the file as write-protected, or False.</param>
        public void SaveToFile(String fileName, Boolean bWriteProtect)
        {
            // One writer is created lazily and reused by every later save.
            if (_contWriter == null)
            {
                _contWriter = new CLI.ContentInfoWriterCLI();
            }
            _contWriter.FilePath = fileName;
            SetContInfo(_contWriter);
            _contWriter.SaveToFile();

            // Write protection is applied only after the save has completed.
            if (bWriteProtect)
            {
                FileInfo contFileInfo = new FileInfo(fileName);
                contFileInfo.Attributes |= FileAttributes.ReadOnly;
                contFileInfo = null;

                String strPath;
                FileInfo streamFileInfo;
                foreach (StreamFile stream in this.StreamFileList)
                {
                    // Only relative stream names are protected, resolved against the folder of the
                    // saved .cont; rooted names are skipped.
                    if (!System.IO.Path.IsPathRooted(stream.FileName))
                    {
                        strPath = Path.Combine(Path.GetDirectoryName(fileName), stream.FileName);
                        streamFileInfo = new FileInfo(strPath);
                        streamFileInfo.Attributes |= FileAttributes.ReadOnly;
                        streamFileInfo = null;
                    }
                }

                String strLinkPath;
                FileInfo linkFileInfo;
                foreach (LinkFile linkFile in this.LinkFileList)
                {
                    // Link names are combined with the .cont folder unconditionally; Path.Combine
                    // returns the second path as is when that path is rooted.
                    strLinkPath = Path.Combine(Path.GetDirectoryName(fileName), linkFile.FileName);
                    linkFileInfo = new FileInfo(strLinkPath);
                    linkFileInfo.Attributes |= FileAttributes.ReadOnly;
                    linkFileInfo = null;
                }                
            }
        }

        /// <summary>
        /// Saves to MemoryStream.
        /// </summary>
        /// <returns>Returns MemoryStream that has .cont file data.</returns>
        public MemoryStream SaveToMemory()
        {
            if (_contWriter == null)
            {
                _contWriter = new CLI.ContentInfoWriterCLI();
            }
            SetContInfo(_contWriter);
            return _contWriter.SaveToMemory();
        }

        private void SetContInfo(CLI.IContentInfoWriterCLI writer)
        {
            // Every section is pushed into the writer on each save, so the saved output always
            // reflects the current property values.
            writer.ContentType = _contentType;

            writer.SetBaseInfo(_baseInfo);

            writer.SetTitleInfo(_title);

            writer.SetRealStreamFolderInfo(_streamFolderPath);
            // Each count is declared before its elements are added. Empty lists write neither a
            // count nor elements.
            if (_streamFileList.Count > 0)
            {
                // For example, three stream files produce a count of 3 followed by three
                // AddRealStreamLinkElement calls.
                writer.SetRealStreamLinkNum((UInt32)_streamFileList.Count);
                foreach (StreamFile stream in _streamFileList)
                {
                    writer.AddRealStreamLinkElement(stream.Element);
                }
            }

            if (_linkFileList.Count > 0)
            {
                writer.SetRelationalFileLinkNum((UInt32)_linkFileList.Count);
                foreach (LinkFile linkFile in _linkFileList)
                {
                    writer.AddRelationalFileLinkElement(linkFile.Element);
                }
            }

            // A null range, null maker information or null category name leaves that section out
            // of the output.
            if (_playbackRange != null)
            {
                writer.SetTimeRangeInfo(_playbackRange.Range);
            }

            if (_makersInformation != null)
            {
                writer.SetAVCHDLorvolinMakersInformation(_makersInformation.Information);
            }

            if (_modelCategoryName != null)
            {
                writer.SetModelCategoryNameInfo(_modelCategoryName);
            }            
        }

        /// <summary>
        /// Each optional section has its own try block, so a failure in one leaves the others
        /// loaded.
        /// </summary>
        private void GetContInfo(CLI.IContentInfoReaderCLI reader)
        {
            _contentType = reader.ContentType;
            
            //
            // Base information
            //
            CLI.CI_BASE_INFOCLI baseInfo = reader.GetBaseInfo();
            // Fields are copied one by one into the existing _baseInfo so that the wrapper objects
            // keep seeing the loaded values.
            _baseInfo.stLocalRecDayTime = baseInfo.stLocalRecDayTime;
            _baseInfo.stUTCRecDayTime = baseInfo.stUTCRecDayTime;
            _baseInfo.stModifiedTime = baseInfo.stModifiedTime;
            _baseInfo.stCreationTime = baseInfo.stCreationTime;

            _baseInfo.llFileSize = baseInfo.llFileSize;
            _baseInfo.llDuration = baseInfo.llDuration;
            _baseInfo.llResumePosition = baseInfo.llResumePosition;

            _baseInfo.dwTotalBitrate = baseInfo.dwTotalBitrate;
            _baseInfo.dwStrmType = baseInfo.dwStrmType;
            _baseInfo.dwAttribute = baseInfo.dwAttribute;
            _baseInfo.dwRefCount = baseInfo.dwRefCount;

            _baseInfo.stVideoInfo = baseInfo.stVideoInfo;
            _baseInfo.stAudioInfo = baseInfo.stAudioInfo;

            // Name characters are copied into the existing arrays; CopyTo throws if the source
            // array is longer than the destination.
            baseInfo.stHwInfo.wzMakerName.CopyTo(_baseInfo.stHwInfo.wzMakerName, 0);
            baseInfo.stHwInfo.wzModelName.CopyTo(_baseInfo.stHwInfo.wzModelName, 0);

            //
            // Title
            //
            try
            {
                // A missing or unreadable title becomes null rather than an error.
                _title = reader.GetTitleInfo();
            }
            catch
            {
                _title = null;
            }

            //
            // RealStreamFolder and RealStreamLinkInfo
            //
            try
            {
                _streamFolderPath = reader.GetRealStreamFolderInfo();
            }
            catch
            {
                _streamFolderPath = null;
            }

            try
            {
                UInt32 streamNum = reader.GetRealStreamNum();
                for (UInt32 i = 0; i < streamNum; i++)
                {
                    CLI.CI_REALSTREAM_LINK_ELEMENT_GETCLI element = reader.GetRealStreamLinkElement(i);
                    StreamFile stream = new StreamFile();
                    stream.StartPosition = element.llStartOffsetPos;
                    stream.EndPosition = element.llEndOffsetPos;
                    stream.ModifiedTime = Utility.ContFileTimeToDateTime(element.stModifiedTime);
                    stream.FileName = element.wzFileName;

                    _streamFileList.Add(stream);
                }
            }
            catch (Exception)
            {
                // On failure the list is emptied, so a partly read list of streams is never kept.
                _streamFileList.Clear();
            }

            //
            // RelationalLinkInfo
            //
            try
            {
                UInt32 linkNum = reader.GetRelationalFileNum();
                for (UInt32 i = 0; i < linkNum; i++)
                {
                    CLI.CI_RELATIONALFILE_LINK_ELEMENT_GETCLI element = reader.GetRelationalFileLinkElement(i);
                    LinkFile linkFile = new LinkFile();
                    linkFile.Type = (LinkFileType)element.dwRelationalType;
                    linkFile.ModifiedTime = Utility.ContFileTimeToDateTime(element.stModifiedTime);
                    linkFile.FileName = element.wzFilePath;

                    _linkFileList.Add(linkFile);
                }
            }
            catch (Exception)
            {
                // Same rule as for stream files: links are loaded in full or not at all.
                _linkFileList.Clear();
            }

            //
            // PlaybackRange
            //
            try
            {
                // Reset first, so a range that is absent or fails to read leaves null instead of a
                // stale value.
                _playbackRange = null;
                CLI.CI_TIMERANGE_INFOCLI range;

                if (reader.TryGetTimeRangeInfo(out range))
                {
                    _playbackRange = new PlaybackRange();
                    _playbackRange.StartPosition = range.llStartTimeOffset;
                    _playbackRange.EndPosition = range.llEndTimeOffset;
                    _playbackRange.Duration = range.llRealTotalDuration;
                }
            }
            catch (Exception)
            {
                _playbackRange = null;
            }

            //
            // Maker information
            //
            try
            {
                // Reset first for the same reason; null means no maker information was found.
                _makersInformation = null;
                CLI.CI_AVCHDLORVOLINMAKERSINFORMATION_INFOCLI info = reader.GetAVCHDLorvolinMakersInformation();
                if (info != null)
                {
                    _makersInformation = MakersInformation.CreateMakersInformation(info);
                }
            }
            catch (Exception)
            {
                _makersInformation = null;
            }

            // Model category name
            try
            {
                reader.TryGetModelCategoryNameInfo(out _modelCategoryName);
            }
            catch
            {
                _modelCategoryName = null;
            }
            // When the file has no category name, the model name from the hardware info is used
            // instead.
            if (_modelCategoryName == null && this.HardwareInfo != null)
            {
                _modelCategoryName = this.HardwareInfo.ModelName;
            }
        }

        /// <summary>
        /// Gets the file name.
        /// </summary>
        public String FileName
        {
            get { return _fileName; }
        }

        /// <summary>
        /// Gets the content type of this *.cont file.
        /// </summary>
        public CLI.CLI_CI_CONTENT_TYPE ContentType
        {
            get { return _contentType; }
        }

        /// <summary>
        /// Gets or sets recording time of local.
        /// </summary>
        public DateTime RecordingTime
        {
            // Unlike RecordingTimeUtc and CreationTime, a conversion failure here propagates to
            // the caller.
            get { return Utility.ContSystemTimeToDateTime(_baseInfo.stLocalRecDayTime); }
            set { _baseInfo.stLocalRecDayTime = Utility.DateTimeToContSystemTime(value); }
        }

        /// <summary>
        /// Gets or sets recording time of UTC.
        /// </summary>
        public DateTime RecordingTimeUtc
        {
            get 
            {
                try
                {
                    // Conversion failures yield default(DateTime) instead of an exception.
                    return Utility.ContSystemTimeToDateTime(_baseInfo.stUTCRecDayTime); 
                }
                catch (Exception)
                {
                    return default(DateTime);
                }
            }
            set { _baseInfo.stUTCRecDayTime = Utility.DateTimeToContSystemTime(value); }
        }

        /// <summary>
        /// Gets or sets file creation time.
        /// </summary>
        public DateTime CreationTime
        {
            get
            {
                try
                {
                    return Utility.ContSystemTimeToDateTime(_baseInfo.stCreationTime);
                }
                catch (Exception)
                {
                    return default(DateTime);
                }
            }
            set { _baseInfo.stCreationTime = Utility.DateTimeToContSystemTime(value); }
        }

        /// <summary>
        /// Gets or sets file modified time.
        /// </summary>
        public DateTime ModifiedTime
        {
            // Conversion failures propagate, the same as RecordingTime.
            get { return Utility.ContSystemTimeToDateTime(_baseInfo.stModifiedTime); }
            set { _baseInfo.stModifiedTime = Utility.DateTimeToContSystemTime(value); }
        }

        /// <summary>
        /// Gets or sets file size.
        /// </summary>
        public Int64 FileSize
        {
            get { return _baseInfo.llFileSize; }
            set { _baseInfo.llFileSize = value; }
        }

        /// <summary>
        /// Gets or sets duration.
        /// </summary>
        public Int64 Duration
        {
            get { return _baseInfo.llDuration; }
            set { _baseInfo.llDuration = value; }
        }

        /// <summary>
        /// Gets or sets position of last acitivity.
        /// </summary>
        public Int64 ResumePosition
        {
            get { return _baseInfo.llResumePosition; }
            set { _baseInfo.llResumePosition = value; }
        }

        /// <summary>
        /// Gets or sets type of stream.
        /// </summary>
        public MultiplexStreamTypes StreamType
        {
            get { return (MultiplexStreamTypes)_baseInfo.dwStrmType; }
            set { _baseInfo.dwStrmType = (UInt32)value; }
        }

        /// <summary>
        /// Gets or sets bit rate of stream.
        /// </summary>
        public Int32 Bitrate
        {
            // These conversions are unchecked, so a stored value above Int32.MaxValue reads back
            // as negative, and a negative value writes as a large unsigned one.
            get { return (Int32)_baseInfo.dwTotalBitrate; }
            set { _baseInfo.dwTotalBitrate = (UInt32)value; }
        }

        /// <summary>
        /// Gets or sets attribute of stream.
        /// </summary>
        public CLI.CLI_CI_ATTIRBUTE_TYPE Attribute
        {
            get { return (CLI.CLI_CI_ATTIRBUTE_TYPE)_baseInfo.dwAttribute; }
            set { _baseInfo.dwAttribute = (UInt32)value; }
        }

        /// <summary>
        /// Gets or sets reference count.
        /// </summary>
        public UInt32 ReferenceCount
        {
            get { return _baseInfo.dwRefCount; }
            set { _baseInfo.dwRefCount = value; }
        }

        /// <summary>
        /// Gets video attribute.
        /// </summary>
        public VideoAttibute VideoAttibute
        {
            get { return _videoAttribute; }
        }

        /// <summary>
        /// Gets audio attribute.
        /// </summary>
        public AudioAttibute AudioAttibute
        {
            get { return _audioAttribute; }
        }

        /// <summary>
        /// Gets hardware information.
        /// </summary>
        public HardwareInfo HardwareInfo
        {
            get { return _hardwareInfo; }
        }

        /// <summary>
        /// Gets or sets model category name.
        /// </summary>
        public String ModelCategoryName
        {
            get { return _modelCategoryName; }
            set { _modelCategoryName = value; }
        }

        /// <summary>
        /// Gets or sets title of the recorded file.
        /// </summary>
        public String Title
        {
            get { return _title; }
            set { _title = value; }
        }

        /// <summary>
        /// Gets or sets the stream folder path relative to this *.cont.
        /// </summary>
        public String StreamFolderPath
        {
            get { return _streamFolderPath; }
            set { _streamFolderPath = value; }
        }
        
        /// <summary>
        /// Gets the list of relationship with real stream files.
        /// </summary>
        public List<StreamFile> StreamFileList
        {
            get { return _streamFileList; }
        }

        /// <summary>
        /// Gets the list of relationship with read/write files.
        /// </summary>
        public List<LinkFile> LinkFileList
        {
            get { return _linkFileList; }
        }

        /// <summary>
        /// Gets or sets playble range of file.
        /// </summary>
        public PlaybackRange PlaybackRange
        {
            get { return _playbackRange; }
            set { _playbackRange = value; }
        }

        /// <summary>
        /// Gets or sets Lorvolin Makers information.
        /// </summary>
        public MakersInformation MakersInformation
        {
            get { return _makersInformation; }
            set { _makersInformation = value; }
        }
    }


    #region VideoAttibute and related

    /// <summary>
    /// Presents a video attribute.
    /// </summary>
    public class VideoAttibute
    {
        /// <summary>
        /// The video wrapper and its sub-objects all read and write the _baseInfo they were given;
        /// they hold no values of their own.
        /// </summary>
        CLI.CI_BASE_INFOCLI _baseInfo;
        Resolution _resolution;
        AspectRatio _aspectRatio;
        FrameRate _frameRate;

        public VideoAttibute(CLI.CI_BASE_INFOCLI baseInfo)
        {
            _baseInfo = baseInfo;
            _resolution = new Resolution(baseInfo);
            _aspectRatio = new AspectRatio(baseInfo);
            _frameRate = new FrameRate(baseInfo);
        }

        /// <summary>
        /// Gets or sets elementary stream type.
        /// </summary>
        public ElementaryStreamTypes StreamType
        {
            get { return (ElementaryStreamTypes)_baseInfo.stVideoInfo.dwEsType; }
            set { _baseInfo.stVideoInfo.dwEsType = (UInt32)value; }
        }

        /// <summary>
        /// Gets resolution information.
        /// </summary>
        public Resolution Resolution
        {
            get { return _resolution; }
        }

        /// <summary>
        /// Gets aspect ratio.
        /// </summary>
        public AspectRatio AspectRatio
        {
            get { return _aspectRatio; }
        }

        /// <summary>
        /// Gets fram rate.
        /// </summary>
        public FrameRate FrameRate
        {
            get { return _frameRate; }
        }

        /// <summary>
        /// Gets or sets picture struct type.
        /// </summary>
        public PictureStructType PictureStructType
        {
            get { return (PictureStructType)_baseInfo.stVideoInfo.byPicStruct; }
            set { _baseInfo.stVideoInfo.byPicStruct = (Byte)value; }
        }
    }

    /// <summary>
    /// Presents a video resolution.
    /// </summary>
    public class Resolution
    {
        CLI.CI_BASE_INFOCLI _baseInfo;

        public Resolution(CLI.CI_BASE_INFOCLI baseInfo)
        {
            _baseInfo = baseInfo;
        }

        /// <summary>
        /// Gets or sets the number of dots in the horizontal direction.
        /// </summary>
        public Int32 Horizontal
        {
            get { return (Int32)_baseInfo.stVideoInfo.stResolutionInfo.dwWidth; }
            set { _baseInfo.stVideoInfo.stResolutionInfo.dwWidth = (UInt32)value; }
        }

        /// <summary>
        /// Gets or sets the number of dots in the vertical direction.
        /// </summary>
        public Int32 Vertical
        {
            get { return (Int32)_baseInfo.stVideoInfo.stResolutionInfo.dwHeight; }
            set { _baseInfo.stVideoInfo.stResolutionInfo.dwHeight = (UInt32)value; }
        }
    }

    /// <summary>
    /// Presents aspect ratio.
    /// </summary>
    public class AspectRatio
    {
        CLI.CI_BASE_INFOCLI _baseInfo;

        public AspectRatio(CLI.CI_BASE_INFOCLI baseInfo)
        {
            _baseInfo = baseInfo;
        }

        /// <summary>
        /// Gets or sets aspect of the horizontal component.
        /// </summary>
        public Int32 X
        {
            get { return (Int32)_baseInfo.stVideoInfo.stAspectInfo.dwAspectX; }
            set { _baseInfo.stVideoInfo.stAspectInfo.dwAspectX = (UInt32)value; }
        }

        /// <summary>
        /// Gets or sets aspect of the vertical component.
        /// </summary>
        public Int32 Y
        {
            get { return (Int32)_baseInfo.stVideoInfo.stAspectInfo.dwAspectY; }
            set { _baseInfo.stVideoInfo.stAspectInfo.dwAspectY = (UInt32)value; }
        }
    }

    /// <summary>
    /// Presents frame rate.
    /// </summary>
    public class FrameRate
    {
        CLI.CI_BASE_INFOCLI _baseInfo;

        public FrameRate(CLI.CI_BASE_INFOCLI baseInfo)
        {
            _baseInfo = baseInfo;
        }

        /// <summary>
        /// Gets or sets frame rate.
        /// </summary>
        public Int32 Frame
        {
            get { return (Int32)_baseInfo.stVideoInfo.stFpsInfo.dwFps; }
            set { _baseInfo.stVideoInfo.stFpsInfo.dwFps = (UInt32)value; }
        }

        /// <summary>
        /// Gets or sets scale of frame rate.
        /// </summary>
        public Int32 Scale
        {
            get { return (Int32)_baseInfo.stVideoInfo.stFpsInfo.dwFpsScale; }
            set { _baseInfo.stVideoInfo.stFpsInfo.dwFpsScale = (UInt32)value; }
        }
    }

    #endregion


    #region AudioAttibute and related

    /// <summary>
    /// Presents audio attribute.
    /// </summary>
    public class AudioAttibute
    {
        CLI.CI_BASE_INFOCLI _baseInfo;

        public AudioAttibute(CLI.CI_BASE_INFOCLI baseInfo)
        {
            _baseInfo = baseInfo;
        }

        /// <summary>
        /// Gets or sets elementary stream type.
        /// </summary>
        public ElementaryStreamTypes StreamType
        {
            get { return (ElementaryStreamTypes)_baseInfo.stAudioInfo.dwEsType; }
            set { _baseInfo.stAudioInfo.dwEsType = (UInt32)value; }
        }

        /// <summary>
        /// Gets or sets bit rate of this audio stream.
        /// </summary>
        public Int32 Bitrate
        {
            get { return (Int32)_baseInfo.stAudioInfo.dwBitrate; }
            set { _baseInfo.stAudioInfo.dwBitrate = (UInt32)value; }
        }

        /// <summary>
        /// Gets or sets sampling frequency.
        /// </summary>
        public Int32 SamplingFrequency
        {
            get { return (Int32)_baseInfo.stAudioInfo.dwSamplingFreq; }
            set { _baseInfo.stAudioInfo.dwSamplingFreq = (UInt32)value; }
        }

        /// <summary>
        /// Gets or sets number of quantization bit.
        /// </summary>
        public Int32 QuantizationBitCount
        {
            // Stored as 16 bits; values outside the UInt16 range are truncated on write.
            get { return _baseInfo.stAudioInfo.wBitPerSample; }
            set { _baseInfo.stAudioInfo.wBitPerSample = (UInt16)value; }
        }

        /// <summary>
        /// Gets or sets the number of channel.
        /// </summary>
        public ChannelType ChannelType
        {
            get { return (ChannelType)_baseInfo.stAudioInfo.byChannelType; }
            set { _baseInfo.stAudioInfo.byChannelType = (Byte)value; }
        }
    }

    #endregion


    #region HardwareInfo

    /// <summary>
    /// Presents hardware information.
    /// </summary>
    public class HardwareInfo 
    {
        /// <summary>
        /// Maker and model text are read from fixed char arrays in _baseInfo and end at the first
        /// zero char.
        /// </summary>
        CLI.CI_BASE_INFOCLI _baseInfo;

        /// <summary>
        /// Initializes a new instance of the HardwareInfo class.
        /// </summary>
        public HardwareInfo(CLI.CI_BASE_INFOCLI baseInfo)
        {
            _baseInfo = baseInfo;
        }

        /// <summary>
        /// Gets or sets maker name.
        /// </summary>
        public String MakerName
        {
            get 
            {
                Int32 length = 0;
                // The scan stops at the first zero char; an array with no zero char runs past its
                // end.
                for (int i = 0; _baseInfo.stHwInfo.wzMakerName[i] != 0; i++)
                {
                    length++;
                }
                return new String(_baseInfo.stHwInfo.wzMakerName, 0, length);
            }
            set
            {
                if (value != null && value.Length > 0)
                {
                    // No terminator is written, so a new name shorter than the old one keeps the
                    // old name's trailing chars after it.
                    value.CopyTo(0, _baseInfo.stHwInfo.wzMakerName, 0, value.Length);
                }
            }
        }

        /// <summary>
        /// Gets or sets model category.
        /// </summary>
        public Byte ModelCategory
        {
            // The model array layout is: chars 0 and 1 hold a two-digit category, char 2 is a
            // separator, the model name starts at char 3, and version digits follow it.
            get 
            {
                // Byte.Parse throws if the first two chars are not digits.
                return Byte.Parse(new String(_baseInfo.stHwInfo.wzModelName, 0, 2)); 
            }
            set
            {
                // The D2 format pads single digits, so 7 becomes "07". Values of 100 or more give
                // three chars, and only the first two are written.
                Char[] chars = value.ToString("D2").ToCharArray();
                _baseInfo.stHwInfo.wzModelName[0] = chars[0];
                _baseInfo.stHwInfo.wzModelName[1] = chars[1];
            }
        }

        /// <summary>
        /// Gets or sets model name.
        /// </summary>
        public String ModelName
        {
            get
            {
                Int32 length = 0;
                // The name runs from char 3 to the first zero char.
                for (int i = 3; _baseInfo.stHwInfo.wzModelName[i] != 0; i++)
                {
                    length++;
                }
                return new String(_baseInfo.stHwInfo.wzModelName, 3, length);
            }
            set
            {
                if (value != null && value.Length > 0)
                {
                    value.CopyTo(0, _baseInfo.stHwInfo.wzModelName, 3, value.Length);
                }
            }
        }

        /// <summary>
        /// Gets or sets model major version.
        /// </summary>
        public Byte ModelMajorVersion
        {
            get 
            {
                // The major version starts one char past the end of the name. For example, a
                // 5-char name puts it at index 3 + 6 = 9.
                Int32 position = 3 + (this.ModelName.Length + 1);
                return Byte.Parse(new String(_baseInfo.stHwInfo.wzModelName, position, 2)); 
            }
            set
            {
                // The position depends on the current ModelName, so the name must be set before
                // the version fields.
                Int32 position = 3 + (this.ModelName.Length + 1);
                Char[] chars = value.ToString("D2").ToCharArray();
                _baseInfo.stHwInfo.wzModelName[position] = chars[0];
                _baseInfo.stHwInfo.wzModelName[position + 1] = chars[1];
            }
        }

        /// <summary>
        /// Gets or sets model minor version.
        /// </summary>
        public Byte ModelMinorVersion
        {
            get
            {
                // The minor version comes three chars after the major version: two digits plus a
                // separator. For the 5-char name example it sits at index 12.
                Int32 position = 3 + (this.ModelName.Length + 1) + 3;
                return Byte.Parse(new String(_baseInfo.stHwInfo.wzModelName, position, 2));
            }
            set
            {
                Int32 position = 3 + (this.ModelName.Length + 1) + 3;
                Char[] chars = value.ToString("D2").ToCharArray();
                _baseInfo.stHwInfo.wzModelName[position] = chars[0];
                _baseInfo.stHwInfo.wzModelName[position + 1] = chars[1];
            }
        }

        /// <summary>
        /// Converts model code to model category.
        /// </summary>
        /// <param name="modelCode">Model code.</param>
        /// <returns>Returns model code converted to model category corresponding to the mode code.</returns>
        public static Byte ModelCodeToModelCategory(UInt16 modelCode)
        {
            Byte modelCategory = 0;

            // Only the high byte of the code is examined. For example, 0x0312 and 0x03FF both map
            // to category 1.
            switch (modelCode & 0xFF00)
            {
                case 0x0300:
                    modelCategory = 1;
                    break;
                case 0x0500:
                    modelCategory = 2;
                    break;
                case 0x0100:
                    modelCategory = 3;
                    break;
                case 0x0200:
                    modelCategory = 4;
                    break;
                default:
                    modelCategory = 0; // Unknown
                    break;
            }

            return modelCategory;
        }
    }

    #endregion


    #region StreamFile

    /// <summary>
    /// Presents the relationship between the *.cont file and the stream file.
    /// </summary>
    public class StreamFile
    {
        /// <summary>
        /// Each instance wraps one writer element, which SetContInfo passes to the writer as is
        /// through Element.
        /// </summary>
        CLI.CI_REALSTREAM_LINK_ELEMENT_SETCLI _element = new CLI.CI_REALSTREAM_LINK_ELEMENT_SETCLI();

        public StreamFile()
        {
        }

        public Int64 StartPosition
        {
            get { return _element.llStartOffsetPos; }
            set { _element.llStartOffsetPos = value; }
        }

        public Int64 EndPosition
        {
            get { return _element.llEndOffsetPos; }
            set { _element.llEndOffsetPos = value; }
        }
        
        /// <summary>
        /// Gets or sets file modified time.
        /// </summary>
        public DateTime ModifiedTime
        {
            get { return Utility.ContFileTimeToDateTime(_element.stModifiedTime); }
            set { _element.stModifiedTime = Utility.DateTimeToContFileTime(value); }
        }

        /// <summary>
        /// Gets or sets file name relative to *.cont file.
        /// </summary>
        public String FileName
        {
            get { return _element.wzFileName; }
            set { _element.wzFileName = value; }
        }

        internal CLI.CI_REALSTREAM_LINK_ELEMENT_SETCLI Element
        {
            get { return _element; }
        }
    }

    #endregion


    #region LinkFile

    /// <summary>
    /// Presents the relationship between the *.cont file and a read/write file.
    /// </summary>
    public class LinkFile
    {
        /// <summary>
        /// Wraps one relational link element, which SetContInfo passes to the writer through
        /// Element.
        /// </summary>
        CLI.CI_RELATIONALFILE_LINK_ELEMENT_SETCLI _element = new CLI.CI_RELATIONALFILE_LINK_ELEMENT_SETCLI();

        public LinkFile()
        {
        }

        /// <summary>
        /// Gets or sets file type.
        /// </summary>
        public LinkFileType Type
        {
            get { return (LinkFileType)_element.dwRelationalType; }
            set { _element.dwRelationalType = (UInt32)value; }
        }

        /// <summary>
        /// Gets or sets file modified time.
        /// </summary>
        public DateTime ModifiedTime
        {
            get { return Utility.ContFileTimeToDateTime(_element.stModifiedTime); }
            set { _element.stModifiedTime = Utility.DateTimeToContFileTime(value); }
        }

        /// <summary>
        /// Gets or sets file name relative to *.cont file.
        /// </summary>
        public String FileName
        {
            get { return _element.wzFilePath; }
            set { _element.wzFilePath = value; }
        }

        internal CLI.CI_RELATIONALFILE_LINK_ELEMENT_SETCLI Element
        {
            get { return _element; }
        }
    }

    #endregion


    #region PlaybackRange

    /// <summary>
    /// Presents the playable range of .cont file.
    /// </summary>
    public class PlaybackRange
    {
        /// <summary>
        /// Stored in the writer's range type, so that SetContInfo can pass it straight through
        /// Range.
        /// </summary>
        private CLI.CI_TIMERANGE_INFOCLI _range;

        public PlaybackRange() { }

        /// <summary>
        /// Gets or sets the playable range start position.
        /// </summary>
        public Int64 StartPosition
        {
            get { return _range.llStartTimeOffset; }
            set { _range.llStartTimeOffset = value; }
        }

        /// <summary>
        /// Gets or sets playable range termination position.
        /// </summary>
        public Int64 EndPosition
        {
            get { return _range.llEndTimeOffset; }
            set { _range.llEndTimeOffset = value; }
        }

        /// <summary>
        /// Gets or sets playable time.
        /// </summary>
        public Int64 Duration
        {
            get { return _range.llRealTotalDuration; }
            set { _range.llRealTotalDuration = value; }
        }

        internal CLI.CI_TIMERANGE_INFOCLI Range
        {
            get { return _range; }
        }
    }
    #endregion
}
