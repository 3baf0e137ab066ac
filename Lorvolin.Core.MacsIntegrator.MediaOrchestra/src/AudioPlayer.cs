/*
 * Declares byte-packed structs that mirror native data layouts, and unsafe interfaces for reading
 * stream and content details, building a stream and reporting its progress, and writing content
 * information. Every struct uses sequential layout with Pack = 1, so fields sit in declared order
 * with no padding and each size is the plain sum of its fields. Each interface extends
 * IDisposable, so callers release implementations through Dispose.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace Lorvolin.Core.MacsIntegrator.MediaOrchestra
{
    /// <summary>
    /// Packed size is 8 bytes: two 4-byte uints at offsets 0 and 4.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public unsafe struct SIR_MMC_BASE_CLI
    {
        public uint dwMMCType;
        public uint dwDataSize;
    }





    /// <summary>
    /// Four 4-byte ints with no padding give 16 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public unsafe struct MO_VideoWindowParamCLI
    {
        public int nPosX;
        public int nPosY;
        public int nWidth;
        public int nHeight;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public unsafe struct MO_StreamPlayParamCLI
    {
        /// <summary>
        /// An int, not a bool, keeps this field a fixed 4 bytes, for 8 bytes in all.
        /// </summary>
        public int bIntelace;
        public uint dwDisableFlags;
    }


    /// <summary>
    /// Packed size is 24 bytes: the uints fill offsets 0 to 7, so duration starts at 8 and crntPos
    /// at 16.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public unsafe struct SC_StatusInfoCLI
    {

        public uint status;
        public uint value;
        public long duration;
        public long crntPos;

    }



    public unsafe interface IStreamInfoReaderCLI : IDisposable
    {
        void Open(string wzFilePath);
        void Close();

        /// <summary>
        /// The ref parameters let the implementation write size, duration and type codes back into
        /// the caller's variables.
        /// </summary>
        void GetContentInfo(ref long pllFileSize, ref long pllDuration,
                            ref int pdwFileType, ref int pdwStrmType,
                            CI_VIDEO_INFO_CLI pVideoInfo,CI_AUDIO_INFO_CLI pAudioInfo);

        void GetMakerModelCode(SIR_MMC_COMMON_CLI pMakerModelInfo);
        void GetLocalRecDayTime(ref DateTime pLocalRecDayTime);
        void GetTimeZoneInfo(SIR_TimeZoneInfoCLI pTimeZoneInfo);
        void GetRecModeInfo(SIR_RecModeInfoCLI pRecModeInfo);
        void GetSceneExtInfo(SIR_SceneExtInfoCLI pSceneExtInfo);
        /// <summary>
        /// ref lets the implementation assign a new array to the caller's variable.
        /// </summary>
        void GetThumbnailFromTHM(ref Byte[] pThmBinary);

    }

    public unsafe interface IStreamCreatorCLI : IDisposable
    {
        void Initialize();
        void SetEncodeParam();
        void SetEncodeMode(uint encodeMode);
        /// <summary>
        /// The raw pointer parameter here, and those in CreateStart, are why this interface must be
        /// declared unsafe.
        /// </summary>
        void SetInputStream(uint strmListNum,  _SCStrmInfo* pScStrmInfoList);
        long GetOutputFileSize();
        long GetOutputDuration();
        void CreateStart( IContentInfoWriter* pIContInfoWriter, void* lpOption );
        SC_StatusInfoCLI GetProgress();
        void CreateCancel();
        void FinalizeStreamCreator();
    }




    public unsafe interface IContentInfoWriterCLI : IContentInfoBaseCLI, IDisposable
    {
        void SetVersion(uint Version);

        void SetBaseInfo(CI_BASE_INFOCLI BaseInfo);
        void SetDetailEncInfo(CI_DETAIL_ENC_INFOCLI DetailEncInfo);
        void SetTitleInfo(string Title);
        void SetRealStreamFolderInfo(string FolderName);
        void SetRealStreamLinkNum(uint LinkNum);
        void SetRealStreamLinkElement(uint Position, CI_REALSTREAM_LINK_ELEMENT_SETCLI RealElementSet);
        void AddRealStreamLinkElement(CI_REALSTREAM_LINK_ELEMENT_SETCLI RealElementSet);
        void SetRelationalFileLinkNum(uint LinkNum);
        void AddRelationalFileLinkElement(CI_RELATIONALFILE_LINK_ELEMENT_SETCLI RelationalElementSet);
        void SetRelationalFileLinkElement(uint Position, CI_RELATIONALFILE_LINK_ELEMENT_SETCLI RelationalElementSet);
        void SetCommentInfo(string Comment);
        void SetSearchTagNum(uint TagNum);
        void AddSearchTagInfoElement(uint Tag);
        void SetSearchTagInfoElement(uint Position, uint Tag);
        void SetTimeRangeInfo(CI_TIMERANGE_INFOCLI TimeRange);
        void SetAVCHDLorvolinMakersInformation(CI_AVCHDLORVOLINMAKERSINFORMATION_INFOCLI AVCHDInfo);
        void SetModelCategoryNameInfo(string modelCategoryName);

        void SaveToFile();
        MemoryStream SaveToMemory();
        void CopyFromReader(IContentInfoReaderCLI reader);

    }



}
