/*
 * Wraps a 16-byte maker information record, held in the wzMakerName array of a
 * CI_AVCHDLORVOLINMAKERSINFORMATION_INFOCLI structure, and exposes its bit fields as properties.
 * Byte 0 carries a tag in its high nibble and a version in its low nibble. CreateMakersInformation
 * reads that tag and returns a SceneInfo, an IIS or a plain MakersInformation, and the two
 * subclasses give different meanings to bytes 1 to 14. Every constructor allocates its own 16-byte
 * buffer and copies into it, and every multi-byte field is stored most significant byte first.
 * Setters change single bytes or bits in place and leave the rest of the buffer untouched.
 */
using Lorvolin.Core.MacsIntegrator.MediaOrchestra;

namespace Lorvolin.Core.Spec.ContentInformation.ContFileHelper
{
    /// <summary>
    /// Helper of makers information.
    /// </summary>
    public class MakersInformation
    {
        /// <summary>
        /// Recording time flags.
        /// </summary>
        [System.FlagsAttribute()]
        public enum RecTimeFlags
        {
            /// <summary>
            /// Undefined.
            /// </summary>
            Undefined = 0x00,
            /// <summary>
            /// Home(Record Time Profile Flag).
            /// </summary>
            Home = 0x01,
            /// <summary>
            /// Away(Record Time Profile Flag).
            /// </summary>
            Away = 0x02
        }
        /// <summary>
        /// Relay recording flags.
        /// </summary>
        [System.FlagsAttribute()]
        public enum RelayRecFlags
        {
            /// <summary>
            /// Normal recording(Relay Rec Flag).
            /// </summary>
            Normal = 0x00,
            /// <summary>
            /// Relay recording source(Relay Rec Flag).
            /// </summary>
            Source = 0x01,
            /// <summary>
            /// Relay recording destination(Relay Rec Flag).
            /// </summary>
            Destination = 0x02,
        }
        /// <summary>
        /// Information.
        /// </summary>
#pragma warning disable 0108
        private CI_AVCHDLORVOLINMAKERSINFORMATION_INFOCLI _info = null;
        /// <summary>
        /// Construction.
        /// </summary>
        public MakersInformation()
        {
            // A new record starts with all 16 bytes zero, so TagID and Version read as 0 until
            // they are set.
            _info = new CI_AVCHDLORVOLINMAKERSINFORMATION_INFOCLI();
            _info.wzMakerName = new byte[16];
        }
        /// <summary>
        /// Construction.
        /// </summary>
        /// <param name="info">Makers information structure.</param>
        public MakersInformation(byte[] info)
        {
            _info = new CI_AVCHDLORVOLINMAKERSINFORMATION_INFOCLI();
            _info.wzMakerName = new byte[16];
            // Bytes are copied from the start of the buffer. A shorter input leaves the remaining
            // bytes zero, and an input longer than 16 bytes makes CopyTo throw an
            // ArgumentException.
            info.CopyTo(_info.wzMakerName, 0);
        }
        /// <summary>
        /// Construction.
        /// </summary>
        /// <param name="info">Makers information structure.</param>
        public MakersInformation(CI_AVCHDLORVOLINMAKERSINFORMATION_INFOCLI info)
        {
            _info = new CI_AVCHDLORVOLINMAKERSINFORMATION_INFOCLI();
            _info.wzMakerName = new byte[16];
            // Only the given structure's byte array is copied, into a new structure, so later
            // changes on either side do not affect the other. The same length rule as the byte
            // array constructor applies.
            info.wzMakerName.CopyTo(_info.wzMakerName, 0);
        }
        /// <summary>
        /// Create makers information.
        /// </summary>
        /// <param name="info">Makers information structure.</param>
        /// <returns>Makers information.</returns>
        public static MakersInformation CreateMakersInformation(CI_AVCHDLORVOLINMAKERSINFORMATION_INFOCLI info)
        {
            // Delegates to the byte array overload, which reads the tag from the structure's
            // array. The returned object holds its own copy of those bytes.
            return CreateMakersInformation(info.wzMakerName);
        }
        /// <summary>
        /// Create makers information.
        /// </summary>
        /// <param name="info">Makers information structure.</param>
        /// <returns>Makers information.</returns>
        public static MakersInformation CreateMakersInformation(byte[] info)
        {
            // Tag ID.
            TagID tagID = (TagID)((info[0] & 0xf0) >> 4);
            // The tag is the high nibble of byte 0, so a first byte of 0x35 gives tag 3 and
            // version 5. Known tags select the matching subclass, and any other tag yields a base
            // instance that offers only Data, TagID and Version. An empty array throws as soon as
            // byte 0 is read.
            switch (tagID)
            {
                case TagID.SceneInfo:
                    return new SceneInfo(info);
                case TagID.IIS:
                    return new IIS(info);
                default:
                    return new MakersInformation(info);
            }
        }
        /// <summary>
        /// Data.
        /// </summary>
        public byte[] Data
        {
            get
            {
                // Returns a copy of all 16 bytes, so edits to the result do not reach the record.
                return (byte[])_info.wzMakerName.Clone();
            }
            set
            {
                // Null or empty input is ignored. Otherwise up to 16 bytes are written from the
                // start, later bytes stay unchanged and any extra input bytes are dropped. Writing
                // through Data can change the tag byte, but an existing SceneInfo or IIS keeps its
                // type.
                if (value != null && value.Length > 0)
                {
                    if (value.Length <= _info.wzMakerName.Length)
                    {
                        System.Array.Copy(value, _info.wzMakerName, value.Length);
                    }
                    else
                    {
                        System.Array.Copy(value, _info.wzMakerName, _info.wzMakerName.Length);
                    }
                }
            }
        }
        /// <summary>
        /// Tag ID.
        /// </summary>
        public TagID TagID
        {
            get
            {
                // Masking with 0xf0 and shifting right by 4 yields a value from 0 to 15.
                return (TagID)((_info.wzMakerName[0] & 0xf0) >> 4);
            }
            set
            {
                // Clearing the high nibble first keeps the version bits and lets the new tag fully
                // replace the old one; for example, byte 0x25 with tag 3 becomes 0x35. Tag values
                // above 15 lose their upper bits.
                this._info.wzMakerName[0] &= 0x0F;
                this._info.wzMakerName[0] |= (byte)(((int)value << 4) & 0xf0);
            }
        }
        /// <summary>
        /// Version.
        /// </summary>
        public int Version
        {
            get
            {
                // The version occupies the low nibble, so it ranges from 0 to 15.
                return (int)_info.wzMakerName[0] & 0x0f;
            }
            set
            {
                // Keeps the tag nibble and stores only the low 4 bits of the value. Setting 0x12
                // stores 2, so byte 0x35 becomes 0x32.
                this._info.wzMakerName[0] &= 0xF0;
                this._info.wzMakerName[0] |= (byte)((byte)value & 0x0F);
            }
        }
        /// <summary>
        /// Information structure.
        /// </summary>
        internal CI_AVCHDLORVOLINMAKERSINFORMATION_INFOCLI Information
        {
            get
            {
                // Returns the live structure rather than a copy, so code in this assembly that
                // changes its array also changes this object.
                return _info;
            }
        }
        /// <summary>
        /// Scene information.
        /// </summary>
        public class SceneInfo : MakersInformation
        {
            /// <summary>
            /// Construction.
            /// </summary>
            public SceneInfo()
                : base()
            {
            }
            /// <summary>
            /// Construction.
            /// </summary>
            /// <param name="info">Makers information structure.</param>
            public SceneInfo(byte[] info)
                : base(info)
            {
            }
            /// <summary>
            /// Construction.
            /// </summary>
            /// <param name="info">Makers information structure.</param>
            public SceneInfo(CI_AVCHDLORVOLINMAKERSINFORMATION_INFOCLI info)
                : base(info)
            {
            }
            /// <summary>
            /// Copy-control-5 no title and no play flag.
            /// </summary>
            public bool CC5NGFlag
            {
                get
                {
                    // Byte 1 packs the scene flags: bit 0 is this flag, bit 1 is IntervalRecFlag,
                    // bits 2 and 3 are RelayRecFlag and bit 4 is ThumbnailFlag. Each setter
                    // changes only its own bits.
                    return ((this._info.wzMakerName[1] & 0x01) != 0);
                }
                set
                {
                    if (value)
                    {
                        this._info.wzMakerName[1] |= 0x01;
                    }
                    else
                    {
                        // Masking with 0xfe clears bit 0 alone and leaves the other flags in byte
                        // 1 as they were.
                        this._info.wzMakerName[1] &= 0xfe;
                    }
                }
            }
            /// <summary>
            /// Interval recording flag.
            /// </summary>
            public bool IntervalRecFlag
            {
                get
                {
                    return ((this._info.wzMakerName[1] & 0x02) != 0);
                }
                set
                {
                    if (value)
                    {
                        this._info.wzMakerName[1] |= 0x02;
                    }
                    else
                    {
                        this._info.wzMakerName[1] &= 0xfd;
                    }
                }
            }
            /// <summary>
            /// Relay recording flag.
            /// </summary>
            public RelayRecFlags RelayRecFlag
            {
                get
                {
                    // Reads bits 2 and 3 as a 2-bit value, so byte 0x0C gives 3, which is Source
                    // and Destination combined.
                    return (RelayRecFlags)((this._info.wzMakerName[1] >> 2) & 0x03);
                }
                set
                {
                    // Masking with 0xf3 clears bits 2 and 3 before the new value is shifted in, so
                    // switching from Destination to Source leaves only Source. Value bits above
                    // the lowest two are dropped.
                    this._info.wzMakerName[1] &= 0xf3;
                    this._info.wzMakerName[1] |= (byte)(((int)value & 0x03) << 2);
                }
            }
            /// <summary>
            /// Thumbnail flag.
            /// </summary>
            public bool ThumbnailFlag
            {
                get
                {
                    return ((this._info.wzMakerName[1] & 0x10) != 0);
                }
                set
                {
                    if (value)
                    {
                        this._info.wzMakerName[1] |= 0x10;
                    }
                    else
                    {
                        this._info.wzMakerName[1] &= 0xef;
                    }
                }
            }
            /// <summary>
            /// Recording time profile.
            /// </summary>
            public RecTimeFlags RecTimeFlag
            {
                get
                {
                    // The recording time profile uses the top two bits of byte 2, a byte it shares
                    // with the upper part of SceneMode.
                    return (RecTimeFlags)((this._info.wzMakerName[2] >> 6) & 0x03);
                }
                set
                {
                    this._info.wzMakerName[2] &= 0x3f;
                    // The value is not masked, but the byte cast keeps only what lands in bits 6
                    // and 7. Home and Away together therefore set the top two bits to give 0xC0,
                    // and a value of 4 adds nothing.
                    this._info.wzMakerName[2] |= (byte)((int)value << 6);
                }
            }
            /// <summary>
            /// Scene mode.
            /// </summary>
            public ushort SceneMode
            {
                get
                {
                    // SceneMode is 14 bits wide: the low 6 bits of byte 2 form the high part and
                    // byte 3 the low part, giving a range of 0 to 0x3FFF.
                    return (ushort)(((this._info.wzMakerName[2] & 0x3f) << 8) | (this._info.wzMakerName[3]));
                }
                set
                {
                    // Keeps the two profile bits in byte 2 and drops value bits 14 and 15. Setting
                    // 0x1234 puts 0x12 in the low bits of byte 2 and 0x34 in byte 3, while 0xC000
                    // stores zero in both.
                    this._info.wzMakerName[2] = (byte)((this._info.wzMakerName[2] & 0xc0) | ((ushort)(value & (ushort)0x3f00) >> 8));
                    this._info.wzMakerName[3] = (byte)((ushort)(value & (ushort)0x00ff));
                }
            }
            /// <summary>
            /// DCF directory number.
            /// </summary>
            public ushort DCFDirNo
            {
                get
                {
                    // Stored big-endian in bytes 4 and 5, so bytes 0x01 and 0x2C read as 300.
                    return (ushort)((this._info.wzMakerName[4] << 8) | (this._info.wzMakerName[5]));
                }
                set
                {
                    this._info.wzMakerName[4] = (byte)((ushort)(value & (ushort)0xff00) >> 8);
                    this._info.wzMakerName[5] = (byte)((ushort)(value & (ushort)0x00ff));
                }
            }
            /// <summary>
            /// DCF file number.
            /// </summary>
            public ushort DCFFileNo
            {
                get
                {
                    // Uses bytes 6 and 7, in the same big-endian layout as DCFDirNo.
                    return (ushort)((this._info.wzMakerName[6] << 8) | (this._info.wzMakerName[7]));
                }
                set
                {
                    this._info.wzMakerName[6] = (byte)((ushort)(value & (ushort)0xff00) >> 8);
                    this._info.wzMakerName[7] = (byte)((ushort)(value & (ushort)0x00ff));
                }
            }
            /// <summary>
            /// Recording mode.
            /// </summary>
            public uint RecMode
            {
                get
                {
                    // Bytes 8 to 11 form a 32-bit value with the first byte most significant, so
                    // bytes 00 00 01 00 read as 256.
                    return (uint)(((uint)this._info.wzMakerName[8] << 24) | ((uint)this._info.wzMakerName[9] << 16) | ((uint)this._info.wzMakerName[10] << 8) | ((uint)this._info.wzMakerName[11]));
                }
                set
                {
                    // Each byte is masked and shifted down in turn, the reverse of the getter, so
                    // setting a value and reading it back returns the same number.
                    this._info.wzMakerName[8] = (byte)((uint)(value & (uint)0xff000000) >> 24);
                    this._info.wzMakerName[9] = (byte)((uint)(value & (uint)0x00ff0000) >> 16);
                    this._info.wzMakerName[10] = (byte)((uint)(value & (uint)0x0000ff00) >> 8);
                    this._info.wzMakerName[11] = (byte)((uint)(value & (uint)0x000000ff));
                }
            }
        }
        /// <summary>
        /// IIS information.
        /// </summary>
        public class IIS : MakersInformation
        {
            /// <summary>
            /// Construction.
            /// </summary>
            public IIS()
                : base()
            {
            }
            /// <summary>
            /// Construction.
            /// </summary>
            /// <param name="info">Makers information structure.</param>
            public IIS(byte[] info)
                : base(info)
            {
            }
            /// <summary>
            /// Construction.
            /// </summary>
            /// <param name="info">Makers information structure.</param>
            public IIS(CI_AVCHDLORVOLINMAKERSINFORMATION_INFOCLI info)
                : base(info)
            {
            }
            /// <summary>
            /// Table number.
            /// </summary>
            public int Table
            {
                get
                {
                    // Byte 1 is split into Table in bits 7 and 6, Offset in bits 5 to 2 and Form
                    // in bits 1 and 0. For example, a byte of 0xD7 reads as Table 3, Offset 5 and
                    // Form 3.
                    return (this._info.wzMakerName[1] >> 6) & 0x03;
                }
                set
                {
                    // Bits 7..6 are cleared first, so the new value replaces the old one.
                    this._info.wzMakerName[1] &= 0x3f;
                    // Only the two low bits of the value are kept, so 5 is stored as 1.
                    this._info.wzMakerName[1] |= (byte)((value & 0x03) << 6);
                }
            }
            /// <summary>
            /// Offset number.
            /// </summary>
            public int Offset
            {
                get
                {
                    return (this._info.wzMakerName[1] >> 2) & 0x0f;
                }
                set
                {
                    // Bits 5..2 are cleared first, so a lower value can replace a higher one.
                    this._info.wzMakerName[1] &= 0xc3;
                    // Values above 15 lose their upper bits, so 18 is stored as 2.
                    this._info.wzMakerName[1] |= (byte)((value & 0x0f) << 2);
                }
            }
            /// <summary>
            /// Form number.
            /// </summary>
            public int Form
            {
                get
                {
                    return this._info.wzMakerName[1] & 0x03;
                }
                set
                {
                    // Bits 1..0 are cleared first, so writing 1 over 2 leaves 1.
                    this._info.wzMakerName[1] &= 0xfc;
                    // The same 2-bit truncation as Table applies, so 6 is stored as 2.
                    this._info.wzMakerName[1] |= (byte)(value & 0x03);
                }
            }
            /// <summary>
            /// Score number.
            /// </summary>
            public int Score
            {
                get
                {
                    return this._info.wzMakerName[2];
                }
                set
                {
                    // The byte cast keeps only the low 8 bits, so 300 is stored and read back as
                    // 44.
                    this._info.wzMakerName[2] = (byte)value;
                }
            }
            /// <summary>
            /// Class number.
            /// </summary>
            public int Class
            {
                get
                {
                    return this._info.wzMakerName[3];
                }
                set
                {
                    // The same 8-bit truncation as Score applies, here to byte 3.
                    this._info.wzMakerName[3] = (byte)value;
                }
            }
            /// <summary>
            /// InPTS.
            /// </summary>
            public uint InPTS
            {
                get
                {
                    // Bytes 4 to 7 hold InPTS with the most significant byte first.
                    return (uint)(((uint)this._info.wzMakerName[4] << 24) | ((uint)this._info.wzMakerName[5] << 16) | ((uint)this._info.wzMakerName[6] << 8) | ((uint)this._info.wzMakerName[7]));
                }
                set
                {
                    this._info.wzMakerName[4] = (byte)((uint)(value & (uint)0xff000000) >> 24);
                    this._info.wzMakerName[5] = (byte)((uint)(value & (uint)0x00ff0000) >> 16);
                    this._info.wzMakerName[6] = (byte)((uint)(value & (uint)0x0000ff00) >> 8);
                    this._info.wzMakerName[7] = (byte)((uint)(value & (uint)0x000000ff));
                }
            }
            /// <summary>
            /// OutPTS.
            /// </summary>
            public uint OutPTS
            {
                get
                {
                    // OutPTS follows in bytes 8 to 11 with the same layout as InPTS.
                    return (uint)(((uint)this._info.wzMakerName[8] << 24) | ((uint)this._info.wzMakerName[9] << 16) | ((uint)this._info.wzMakerName[10] << 8) | ((uint)this._info.wzMakerName[11]));
                }
                set
                {
                    this._info.wzMakerName[8] = (byte)((uint)(value & (uint)0xff000000) >> 24);
                    this._info.wzMakerName[9] = (byte)((uint)(value & (uint)0x00ff0000) >> 16);
                    this._info.wzMakerName[10] = (byte)((uint)(value & (uint)0x0000ff00) >> 8);
                    this._info.wzMakerName[11] = (byte)((uint)(value & (uint)0x000000ff));
                }
            }
            /// <summary>
            /// Attribute.
            /// </summary>
            public uint Attribute
            {
                get
                {
                    // Attribute is 24 bits wide in bytes 12 to 14, so it reads at most 0xFFFFFF.
                    return (uint)(((uint)this._info.wzMakerName[12] << 16) | ((uint)this._info.wzMakerName[13] << 8) | ((uint)this._info.wzMakerName[14]));
                }
                set
                {
                    // The top byte of the value is discarded, so setting 0x12345678 reads back as
                    // 0x345678.
                    this._info.wzMakerName[12] = (byte)((uint)(value & (uint)0x00ff0000) >> 16);
                    this._info.wzMakerName[13] = (byte)((uint)(value & (uint)0x0000ff00) >> 8);
                    this._info.wzMakerName[14] = (byte)((uint)(value & (uint)0x000000ff));
                }
            }
        }
    }
}
