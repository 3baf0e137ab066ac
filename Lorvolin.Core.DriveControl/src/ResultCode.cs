namespace Lorvolin.Core.DriveControl
{
    using System;

    /// <summary>
    /// Result codes.
    /// </summary>
    public enum ResultCode
    {
        /// <summary>
        /// Volume label is invalid.
        /// </summary>
        E_Volume_Invalid = -2024799488,
        /// <summary>
        /// Sanding dust protection switch is enabled.
        /// </summary>
        E_Media_DustCheckProtect = -2024799730,
        /// <summary>
        /// Cartridge protection switch is enabled.
        /// </summary>
        E_Media_CartridgeProtect = -2024799731,
        /// <summary>
        /// The medium is write-protected.
        /// </summary>
        E_Media_WriteProteted = -2024799732,
        /// <summary>
        /// The medium is CWP, and CWP could not be released.
        /// </summary>
        E_Media_CWPCannotRelease = -2024799733,
        /// <summary>
        /// The medium is PWP, and PWP is not supported.
        /// </summary>
        E_Media_PWPNotSupported = -2024799734,
        /// <summary>
        /// The version of PERT is not supported.
        /// </summary>
        E_Media_PertVersionNotSupported = -2024799735,
        /// <summary>
        /// The correct assumption disk format type could not be get or assumed.
        /// </summary>
        E_Media_FormatNotSuppoted = -2024799736,
        /// <summary>
        /// This medium cannot be formatted.
        /// </summary>
        E_Media_NotFomattable = -2024799737,
        /// <summary>
        /// The medium has been finalized.
        /// </summary>
        E_Media_NotFinalized = -2024799738,
        /// <summary>
        /// Data or A data session is already recorded on the medium.
        /// </summary>
        E_Media_NotBlank = -2024799739,
        /// <summary>
        /// This medium is not supported.
        /// </summary>
        E_Media_NotSupported = -2024799740,
        /// <summary>
        /// Multi session on CD-R or CD-RW is not supported.
        /// </summary>
        E_Media_MultiSession = -2024799741,
        /// <summary>
        /// The medium is unstable, but it can be used once.
        /// </summary>
        E_Media_Broken = -2024799742,
        /// <summary>
        /// A valid message could not be get from the medium, so the medium is bad media.
        /// </summary>
        E_Media_BadMedia = -2024799743,
        /// <summary>
        /// Any medium is not inserted.
        /// </summary>
        E_Media_NotPresent = -2024799744,
        /// <summary>
        /// Failed to format.
        /// </summary>
        E_Drive_FormatFailed = -2024799992,
        /// <summary>
        /// Drive is not support persistent write protection.
        /// </summary>
        E_Drive_PWPNotSupported = -2024799993,
        /// <summary>
        /// The command set via SendCommand() is check condition status.
        /// </summary>
        E_Drive_CheckCondition = -2024799994,
        /// <summary>
        /// Failed to send command by SendCommand().
        /// </summary>
        E_Drive_CommandSendFailed = -2024799995,
        /// <summary>
        /// It is the state process of executing other.
        /// </summary>
        E_Drive_Busy = -2024799996,
        /// <summary>
        /// Already opened.
        /// </summary>
        E_Drive_AlreadyOpened = -2024799997,
        /// <summary>
        /// Failed to open.
        /// </summary>
        E_Drive_OpenFailed = -2024799998,
        /// <summary>
        /// The drive is not prepared.
        /// </summary>
        E_Drive_NotReady = -2024799999,
        /// <summary>
        /// The drive is not opened.
        /// </summary>
        E_Drive_NotOpened = -2024800000,
        /// <summary>
        /// The method or the specified parameter is not supported.
        /// </summary>
        E_NotSupported = -2024800239,
        /// <summary>
        /// Enum and an excess resultcode or Coreexception's value does not agree.
        /// </summary>
        E_EnumOutOfSync = -2024800240,
        /// <summary>
        /// Already allocated.
        /// </summary>
        E_AlreadyAssigned = -2024800241,
        /// <summary>
        /// Already exists.
        /// </summary>
        E_AlreadyExists = -2024800242,
        /// <summary>
        /// Invalid folder.
        /// </summary>
        E_PathNotFound = -2024800243,
        /// <summary>
        /// Invalid file.
        /// </summary>
        E_FileNotFound = -2024800244,
        /// <summary>
        /// Could not be found.
        /// </summary>
        E_NotFound = -2024800245,
        /// <summary>
        /// Insufficient access privileges.
        /// </summary>
        E_AccessDenied = -2024800246,
        /// <summary>
        /// Resultcode not sought (fail).
        /// </summary>
        E_Fail = -2024800247,
        /// <summary>
        /// Interrupted post conditions after processing termination.
        /// </summary>
        E_Abort = -2024800248,
        /// <summary>
        /// Invalid handle value.
        /// </summary>
        E_Handle = -2024800249,
        /// <summary>
        /// Argument inappropriateness.
        /// </summary>
        E_Pointer = -2024800250,
        /// <summary>
        /// Specified the Interface is not supported.
        /// </summary>
        E_NoInterface = -2024800251,
        /// <summary>
        /// Argument inappropriateness.
        /// </summary>
        E_InvalidArg = -2024800252,
        /// <summary>
        /// Since memory is insufficient, the process is not continued.
        /// </summary>
        E_OutOfMemory = -2024800253,
        /// <summary>
        /// Not implemented function is called or not.
        /// </summary>
        E_NotImpl = -2024800254,
        /// <summary>
        /// Uncertainty.
        /// </summary>
        E_Unexpected = -2024800255,
        /// <summary>
        /// Generic Error.
        /// </summary>
        E_Generic = -2024800256,
        /// <summary>
        /// A close failure of a search handle.
        /// </summary>
        E_MICS_FindClose = -2024738509,
        /// <summary>
        /// A next failure of a search file.
        /// </summary>
        E_MICS_FindNext = -2024738510,
        /// <summary>
        /// A first failure of a search file.
        /// </summary>
        E_MICS_FindFirst = -2024738511,
        /// <summary>
        /// failure to acquire the extracost of an attribute value file.
        /// </summary>
        E_MICS_GetExtent = -2024738512,
        /// <summary>
        /// failure to acquire the attribute value of a file folder.
        /// </summary>
        E_MICS_GetFileInformation = -2024738513,
        /// <summary>
        /// failure to acquire the file pointer.
        /// </summary>
        E_MICS_GetPointer = -2024738514,
        /// <summary>
        /// failure to define the file size.
        /// </summary>
        E_MICS_SetSize = -2024738515,
        /// <summary>
        /// failure to acquire file size.
        /// </summary>
        E_MICS_GetSize = -2024738516,
        /// <summary>
        /// failure of a AverageRAudioSeek.
        /// </summary>
        E_MICS_AVSeek = -2024738517,
        /// <summary>
        /// failure of a AverageR sound writing.
        /// </summary>
        E_MICS_AVWrite = -2024738518,
        /// <summary>
        /// failure of an initial value norcal of a ART sound write.
        /// </summary>
        E_MICS_AVInitWrite = -2024738519,
        /// <summary>
        /// failure of a ART sound single read.
        /// </summary>
        E_MICS_AVSingleRead = -2024738520,
        /// <summary>
        /// failure of AV reading a sound.
        /// </summary>
        E_MICS_AVRead = -2024738521,
        /// <summary>
        /// failure of a buff remover.
        /// </summary>
        E_MICS_Flush = -2024738522,
        /// <summary>
        /// failure of a seek.
        /// </summary>
        E_MICS_Seek = -2024738523,
        /// <summary>
        /// failure of file WRITE.
        /// </summary>
        E_MICS_Write = -2024738524,
        /// <summary>
        /// failure to read out of a file.
        /// </summary>
        E_MICS_Read = -2024738525,
        /// <summary>
        /// deletion failure of a file.
        /// </summary>
        E_MICS_Delete = -2024738526,
        /// <summary>
        /// failure of file close.
        /// </summary>
        E_MICS_Close = -2024738527,
        /// <summary>
        /// opening failure of a file.
        /// </summary>
        E_MICS_Open = -2024738528,
        /// <summary>
        /// failure to define the attribute value of a file folder.
        /// </summary>
        E_MICS_SetAttribute = -2024738535,
        /// <summary>
        ///failure to acquire the attribute value of a file folder.
        /// </summary>
        E_MICS_GetAttribute = -2024738536,
        /// <summary>
        /// failure to change time of a file folder.
        /// </summary>
        E_MICS_SetTime = -2024738537,
        /// <summary>
        /// failure of processing concerning AV file.
        /// </summary>
        E_MICS_MovieFile = -2024738538,
        /// <summary>
        /// a delete failure of a file folder.
        /// </summary>
        E_MICS_DeleteFile = -2024738539,
        /// <summary>
        /// creation failure of a directory.
        /// </summary>
        E_MICS_CreateDirectory = -2024738540,
        /// <summary>
        /// failure to give a drive name.
        /// </summary>
        E_MICS_SetVolumeLabel = -2024738541,
        /// <summary>
        /// a hand over failure of a current directory.
        /// </summary>
        E_MICS_SetCurrentDirectory = -2024738542,
        /// <summary>
        /// directory acquisition failure of a current.
        /// </summary>
        E_MICS_GetCurrentDirectory = -2024738543,
        /// <summary>
        /// failure to acquire medium information.
        /// </summary>
        E_MICS_GetDiscInfo = -2024738544,
        /// <summary>
        /// buffer elimination failure for disk accesses.
        /// </summary>
        E_MICS_FlushBuffers = -2024738552,
        /// <summary>
        /// format failure (check medium or device).
        /// </summary>
        E_MICS_FormatError = -2024738553,
        /// <summary>
        /// failure of format process.
        /// </summary>
        E_MICS_FormatEx = -2024738554,
        /// <summary>
        /// failure of format process.
        /// </summary>
        E_MICS_Format = -2024738555,
        /// <summary>
        /// lock failure of a drive.
        /// </summary>
        E_MICS_Lock = -2024738556,
        /// <summary>
        /// unmount failure of a medium.
        /// </summary>
        E_MICS_Unmount = -2024738557,
        /// <summary>
        /// setup failure of a medium.
        /// </summary>
        E_MICS_Mount = -2024738558,
        /// <summary>
        /// attachment failure of a drive.
        /// </summary>
        E_MICS_AttachDrive = -2024738559,
        /// <summary>
        /// Generic error.
        /// </summary>
        E_MICS_Generic = -2024738560,
        /// <summary>
        /// Specified drive could not be found.
        /// </summary>
        E_BHA_DriveNotFound = -2024738679,
        /// <summary>
        /// a drive could not be detected automatically.
        /// </summary>
        E_BHA_DriveNotDetected = -2024738680,
        /// <summary>
        /// a sharing violation occurred.
        /// </summary>
        E_BHA_SharingViolation = -2024738681,
        /// <summary>
        /// a command sending function is unsupported.
        /// </summary>
        E_BHA_NotSupportSendCommand = -2024738682,
        /// <summary>
        /// Specified driver is not ATAPI.
        /// </summary>
        E_BHA_NotSupportATAPI = -2024738683,
        /// <summary>
        /// a defined function could not be found.
        /// </summary>
        E_BHA_ProcedureNotFound = -2024738684,
        /// <summary>
        /// release differs from a defined DLL.
        /// </summary>
        E_BHA_InvalidDLLVersion = -2024738685,
        /// <summary>
        /// Initialization is not carried out.
        /// </summary>
        E_BHA_NOT_OPEN = -2024738686,
        /// <summary>
        /// DLL cannot be loaded.
        /// </summary>
        E_BHA_NotLoadDLL = -2024738687,
        /// <summary>
        /// a service is in a state of a stop.
        /// </summary>
        E_BHA_ServiceStopped = -2024738688,
        /// <summary>
        /// simultaneous execution of a burner is tried.
        /// </summary>
        E_BHA_MultiInstance = -2024738779,
        /// <summary>
        /// A file does not exist.
        /// </summary>
        E_BHA_NoFile = -2024738780,
        /// <summary>
        /// A large file was made into the object for the process.
        /// </summary>
        E_BHA_IncludeLargeFile = -2024738781,
        /// <summary>
        /// a computer must be reactivated.
        /// </summary>
        E_BHA_NeedReboot = -2024738782,
        /// <summary>
        /// writing is carried out by session setup of CD-RW.
        /// </summary>
        E_BHA_NoMatchSession = -2024738783,
        /// <summary>
        /// improper media and parameters.
        /// </summary>
        E_BHA_InvalidType = -2024738784,
        /// <summary>
        /// Too layered subfolder.
        /// </summary>
        E_BHA_TooManyDirectory = -2024738785,
        /// <summary>
        /// An excess of a full path of a file folder.
        /// </summary>
        E_BHA_TotalPath = -2024738786,
        /// <summary>
        /// improper upgrade of data.
        /// </summary>
        E_BHA_UpdateFile = -2024738787,
        /// <summary>
        /// movement failure of a file folder.
        /// </summary>
        E_BHA_MoveFile = -2024738788,
        /// <summary>
        /// consistency failure which has file address and content of an address folder not being able to record file management system UDF.
        /// </summary>
        E_BHA_InvalidConsist = -2024738789,
        /// <summary>
        /// a file folder is a name improper.
        /// </summary>
        E_BHA_Name = -2024738790,
        /// <summary>
        /// a file folder is a nonconforming character string.
        /// </summary>
        E_BHA_NameLength = -2024738791,
        /// <summary>
        /// change failure of an attribute.
        /// </summary>
        E_BHA_ChangeAttribute = -2024738792,
        /// <summary>
        /// insufficient capacity in a disk.
        /// </summary>
        E_BHA_NoDiskSpace = -2024738793,
        /// <summary>
        /// comparing a cancel or nonconformance.
        /// </summary>
        E_BHA_Compare = -2024738794,
        /// <summary>
        /// verify nonconformance.
        /// </summary>
        E_BHA_Verify = -2024738795,
        /// <summary>
        /// Zero data was written.
        /// </summary>
        E_BHA_NoWriteData = -2024738796,
        /// <summary>
        /// no disks are in the driver.
        /// </summary>
        E_BHA_NotReady = -2024738797,
        /// <summary>
        /// CD-text information is not in an audio CD.
        /// </summary>
        E_BHA_NoCDText = -2024738798,
        /// <summary>
        /// a media type can be a cause and formatting could not be performed now.
        /// </summary>
        E_BHA_NoDefine = -2024738799,
        /// <summary>
        /// a user canceled an activity halfway.
        /// </summary>
        E_BHA_Cancel = -2024738800,
        /// <summary>
        /// a volume is empty.
        /// </summary>
        E_BHA_NoMediaSpace = -2024738801,
        /// <summary>
        /// CD-text failure-in of an ARTIST.
        /// </summary>
        E_BHA_CDTextArtist = -2024738802,
        /// <summary>
        /// CD-text failure-in of an album.
        /// </summary>
        E_BHA_CDTextAlbum = -2024738803,
        /// <summary>
        /// CD-text an error character exceeds bytes.
        /// </summary>
        E_BHA_CDTextOver = -2024738804,
        /// <summary>
        /// Data rewriting caused both mistakes.
        /// </summary>
        E_BHA_SCSI_IO = -2024738805,
        /// <summary>
        /// an error relevant to a SCSI bus occurred.
        /// </summary>
        E_BHA_SCSI = -2024738806,
        /// <summary>
        /// a catalog setting mistake.
        /// </summary>
        E_BHA_InvalidCatalog = -2024738807,
        /// <summary>
        /// an ISRC setting mistake.
        /// </summary>
        E_BHA_InvalidISRC = -2024738808,
        /// <summary>
        /// a contents registration process mistake.
        /// </summary>
        E_BHA_FileIO = -2024738809,
        /// <summary>
        /// ASPI is not available.
        /// </summary>
        E_BHA_NoASPI = -2024738810,
        /// <summary>
        /// an error relevant to Wave occurred.
        /// </summary>
        E_BHA_InvalidWave = -2024738811,
        /// <summary>
        /// memory is insufficient.
        /// </summary>
        E_BHA_NoMemory = -2024738812,
        /// <summary>
        /// attempted to write more tracks than a disk contools.
        /// </summary>
        E_BHA_OverTrack = -2024738813,
        /// <summary>
        /// a parameter mistake.
        /// </summary>
        E_BHA_InvalidParam = -2024738814,
        /// <summary>
        /// there is a setup which cannot be processed.
        /// </summary>
        E_BHA_InvalidOperation = -2024738815,
        /// <summary>
        /// a generic error occurred.
        /// </summary>
        E_BHA_Generic = -2024738816,
        E_FsDriver_InitializeFailed = -2024798975,
        /// <summary>
        /// A device object could not be created.
        /// </summary>
        E_DeviceObject_CreateFailed = -2024798976,
        /// <summary>
        /// The file or folder path is too long.
        /// </summary>
        E_PathName_TooLong = -2024799229,
        /// <summary>
        /// The file or folder name is empty.
        /// </summary>
        E_PathName_Empty = -2024799230,
        /// <summary>
        /// The file or folder path is nonconforming.
        /// </summary>
        E_PathName_Invalid = -2024799232,
        /// <summary>
        /// The file could not be written to.
        /// </summary>
        E_Volume_FileWriteFailed = -2024799479,
        /// <summary>
        /// The file could not be read.
        /// </summary>
        E_Volume_FileReadFailed = -2024799480,
        /// <summary>
        /// The file system is broken.
        /// </summary>
        E_Volume_BrokenFileSystem = -2024799481,
        /// <summary>
        /// The file system is unknown.
        /// </summary>
        E_Volume_UnknownFileSystem = -2024799482,
        /// <summary>
        /// The file system does not exist.
        /// </summary>
        E_Volume_FileSystemNone = -2024799483,
        /// <summary>
        /// The file system is not supported.
        /// </summary>
        E_Volume_FileSystemNotSupported = -2024799484,
        /// <summary>
        /// The file system could not be mounted.
        /// </summary>
        E_Volume_MountFailed = -2024799485,
        /// <summary>
        /// The file system is already mounted.
        /// </summary>
        E_Volume_AlreadyMounted = -2024799486,
        /// <summary>
        /// The file system is not mounted.
        /// </summary>
        E_Volume_NotMounted = -2024799487
    }
}
