/*
 * Builds an MPEG-2 audio encode parameter with fixed settings, refusing any parameter set that
 * lacks the MPEG2 flag.
 */
using System;
using System.Reflection;

namespace Lorvolin.Core.Spec.ContentInformation.EncodeParameter
{
    /// <summary>
    /// MPEG2Audioのエンコードパラメータを扱うクラスです。
    /// </summary>
    public class MPEG2AudioEncodeParam : AudioEncodeParam
    {
        /// <summary>
        /// コンストラクタです
        /// </summary>
        /// <param name="endParamSet">使用するエンコードパラメータのセット</param>
        /// <exception cref="ContentInformationException">エンコードセットが不正</exception>
        public MPEG2AudioEncodeParam(EncodeParamSet endParamSet)
            : base(endParamSet)
        {
            // Passes when the MPEG2 flag is among the set's flags, even if others are also set;
            // the base constructor has already run by this point.
            if ((endParamSet & EncodeParamSet.MPEG2) == 0)
            {
                throw new ContentInformationException(
                        "Invalid encode parameter set.",
                        MethodInfo.GetCurrentMethod(),
                        new ArgumentException()
                    );
            }

            // 仕様固定
            _bitrate = 256000;
            // Fixed at 256000 bit/s, 48000 Hz and 2 channels, replacing any values the base
            // constructor set.
            _sampleFreq = 48000;
            _channels = 2;
        }
    }
}
