/*
 * Builds an audio encode parameter for AAC with fixed settings, after checking that the given
 * parameter set includes AAC.
 */
using System;
using System.Reflection;

namespace Lorvolin.Core.Spec.ContentInformation.EncodeParameter
{
	/// <summary>
	/// AACのエンコードパラメータを扱うクラスです。
	/// </summary>
	public class AACAudioEncodeParam : AudioEncodeParam
	{
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="endParamSet">使用するエンコードパラメータのセット</param>
        /// <exception cref="ContentInformationException">エンコードセットが不正</exception>
        public AACAudioEncodeParam(EncodeParamSet endParamSet)
            : base(endParamSet)
        {
            // The base constructor has already run with the set; the check only requires the AAC
            // flag to be among the set's flags, so sets that also contain other flags still pass.
            if ((endParamSet & EncodeParamSet.AAC) == 0)
            {
                // A set without the AAC flag throws, so no AACAudioEncodeParam is ever created
                // with a foreign set.
                throw new ContentInformationException(
                        "Invalid encode parameter set.",
                        MethodInfo.GetCurrentMethod(),
                        new ArgumentException()
                    );
            }

            // 仕様固定
            _bitrate = 256000;
            // These fixed values overwrite whatever the base constructor assigned: 256000 bit/s,
            // 48000 Hz and 2 channels.
            _sampleFreq = 48000;
            _channels = 2;
        }
    }
}
