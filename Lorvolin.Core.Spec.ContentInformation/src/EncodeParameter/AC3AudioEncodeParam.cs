using System;


namespace Lorvolin.Core.Spec.ContentInformation.EncodeParameter
{
    /// <summary>
    /// This class defines Dolby Digital audio encode parameter.
    /// </summary>
    public class AC3AudioEncodeParam : AudioEncodeParam
    {
        #region Fields


        /// <summary>
        /// This is encode mode.
        /// </summary>
        protected AC3EncodeMode _mode;

        /// <summary>
        /// This is bit stream id.
        /// </summary>
        protected int _bsID;

        /// <summary>
        /// This is align size in block.
        /// </summary>
        protected int _alignSize;


        #endregion Fields


        #region Constructor


        /// <summary>
        /// This is constructor.
        /// </summary>
        /// <param name="endParamSet">Parameter set.</param>
        public AC3AudioEncodeParam(EncodeParamSet endParamSet)
            :
            base(endParamSet)
        {
            // The given parameter set must include the AC3 flag, or the constructor throws with an
            // ArgumentException inside.
            if ((endParamSet & EncodeParamSet.AC3) == 0)
            {
                throw new ContentInformationException(
                    "Invalid encode parameter set.",
                    System.Reflection.MethodBase.GetCurrentMethod(),
                    new ArgumentException());
            }

            // Defaults are 256 kbps, 48 kHz, 2-channel stereo, bit stream ID 4 and align size 0.
            // The setters below do not check the values they are given.
            _bitrate = 256000;      // 256k[bps]
            _sampleFreq = 48000;    // 48k[Hz]
            _channels = 2;          // 2[ch]
            _mode = AC3EncodeMode.Stereo;
            _bsID = 4;
            _alignSize = 0;
        }


        #endregion Constructor


        #region Public Properties


        /// <summary>
        /// This is encode mode.
        /// </summary>
        public AC3EncodeMode EncodeMode
        {
            get
            {
                return _mode;
            }
            set
            {
                _mode = value;
            }
        }


        /// <summary>
        /// This is bit stream id.
        /// </summary>
        public int BitstreamID
        {
            get
            {
                return _bsID;
            }
            set
            {
                _bsID = value;
            }
        }


        /// <summary>
        /// This is align size in block.
        /// </summary>
        public int AlignSize
        {
            get
            {
                return _alignSize;
            }
            set
            {
                _alignSize = value;
            }
        }


        #endregion Public Properties
    }
}
