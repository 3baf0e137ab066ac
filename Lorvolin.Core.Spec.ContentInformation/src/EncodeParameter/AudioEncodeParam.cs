/*
 * Holds audio encoding settings. It is built either from a flag set that must include the Audio
 * bit, or from an opaque parameter object, in which case the flag set is zero. Bitrate, sampling
 * frequency and channel count start at 0 and are checked only when set. The class takes no lock.
 */
using System;

namespace Lorvolin.Core.Spec.ContentInformation.EncodeParameter
{
    public class AudioEncodeParam
    {
        protected readonly EncodeParamSet _encParamSet;
        protected int _bitrate;
        protected int _sampleFreq;
        protected int _channels;
        protected readonly object _encParamObj;

        /// <summary>
        /// Only the Audio bit is checked, so a set that combines Audio with other flags is accepted
        /// and kept whole, while a set without Audio throws.
        /// </summary>
        public AudioEncodeParam(EncodeParamSet endParamSet)
        {
            if ((endParamSet & EncodeParamSet.Audio) == 0)
            {
                throw new ContentInformationException("Invalid encode parameter set.",
                    System.Reflection.MethodBase.GetCurrentMethod(), new ArgumentException());
            }

            _encParamSet = endParamSet;
        }

        public AudioEncodeParam(object endParamObj)
        {
            if (endParamObj == null)
            {
                throw new ContentInformationException("Parameter object is null.",
                    System.Reflection.MethodBase.GetCurrentMethod(), new ArgumentNullException());
            }

            // Instances built from an object report an EncodeParamSet of 0.
            _encParamSet = (EncodeParamSet)0;
            _encParamObj = endParamObj;
        }

        public EncodeParamSet EncodeParamSet
        {
            get
            {
                return _encParamSet;
            }
        }

        public virtual int Bitrate
        {
            get
            {
                return _bitrate;
            }
            set
            {
                // Zero and negative values are rejected, and the exception carries no inner
                // exception.
                if (value <= 0)
                {
                    throw new ContentInformationException("Invalid bitrate.",
                        System.Reflection.MethodBase.GetCurrentMethod(), null);
                }
                _bitrate = value;
            }
        }

        public virtual int SamplingFrequency
        {
            get
            {
                return _sampleFreq;
            }
            set
            {
                if (value <= 0)
                {
                    throw new ContentInformationException("Invalid sampling frequency.",
                        System.Reflection.MethodBase.GetCurrentMethod(), null);
                }
                _sampleFreq = value;
            }
        }

        public virtual int Channels
        {
            get
            {
                return _channels;
            }
            set
            {
                // At least one channel is required.
                if (value < 1)
                {
                    throw new ContentInformationException("Invalid number of cnannels.",
                        System.Reflection.MethodBase.GetCurrentMethod(), null);
                }
                _channels = value;
            }
        }

        /// <summary>
        /// Null for instances built from a flag set, since that constructor never assigns it.
        /// </summary>
        public object EncodeParameterObject
        {
            get
            {
                return _encParamObj;
            }
        }
    }
}
