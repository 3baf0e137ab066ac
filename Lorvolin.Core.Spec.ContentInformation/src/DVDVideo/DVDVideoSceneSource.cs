/*
 * Scene source for DVD-Video that keeps a list of recording-time captions and checks which files
 * may back the scene. Caption calls are forwarded to an internal RecTimeCaptionList under
 * _lockObj. File validation runs the base check, then admits only MPEG-2 PS, MPEG-2 TS and
 * ContFile metadata files. For MPEG-2 PS files it also checks every video and audio elementary
 * stream against a fixed set of allowed formats and throws on the first mismatch.
 */
using System;
using System.Collections.Generic;
using Lorvolin.Core.Spec.ContentInformation.Stream;


namespace Lorvolin.Core.Spec.ContentInformation.DVDVideo
{
    public class DVDVideoSceneSource : SceneSource, IRecTimeCaptionList
    {
        /// <summary>
        /// Holds the caption entries; it is reached only through the explicit IRecTimeCaptionList
        /// members below, each of which takes _lockObj around the call.
        /// </summary>
        private IRecTimeCaptionList _capList = new RecTimeCaptionList();


        public DVDVideoSceneSource()
            :
            base(ContentTypeList.DVDVideo.SceneSource, null, null)
        {
        }


        public DVDVideoSceneSource(IContent parent, IContent owner)
            :
            base(ContentTypeList.DVDVideo.SceneSource, parent, owner)
        {
            // A null parent is allowed, but any other parent must be exactly the DVD-Video play
            // list source type; the exception message reports only the parent's major type.
            if (parent != null && parent.Type != ContentTypeList.DVDVideo.PlayListSource)
            {
                throw new ContentInformationException(
                    string.Format("Parent major type is invalid. ({0})", parent.Type.MajorType.ToString()),
                    System.Reflection.MethodBase.GetCurrentMethod());
            }
        }


        #region IRecTimeCaptionList Implements


        void IRecTimeCaptionList.Add(
            DateAndTime
             recTime, long timePos, int speedRate, int speedScale)
        {
            lock (_lockObj)
            {
                _capList.Add(recTime, timePos, speedRate, speedScale);
            }
        }


        bool IRecTimeCaptionList.Remove(long timePos)
        {
            lock (_lockObj)
            {
                return _capList.Remove(timePos);
            }
        }


        void IRecTimeCaptionList.Clear()
        {
            lock (_lockObj)
            {
                _capList.Clear();
            }
        }


        RecTimeCaptionInfo[] IRecTimeCaptionList.ToArray()
        {
            lock (_lockObj)
            {
                return _capList.ToArray();
            }
        }


        int IRecTimeCaptionList.Count
        {
            get
            {
                lock (_lockObj)
                {
                    return _capList.Count;
                }
            }
        }


        #endregion IRecTimeCaptionList Implements


        #region Protected Methods


        /// <summary>
        /// Returns false for a file that the base rejects or that has another type, but throws
        /// rather than returning false for an MPEG-2 PS file with a disallowed stream.
        /// </summary>
        protected override bool IsValidFile(IFile file)
        {
            if (base.IsValidFile(file) == false)
            {
                return false;
            }

            if (file.Type != ContentTypeList.Stream.MPEG2PSFile &&
                file.Type != ContentTypeList.Stream.MPEG2TSFile &&
                file.Type != ContentTypeList.MetaData.ContFile)
            {
                return false;
            }

            // Only program stream files get stream-level checks; TS and ContFile files pass once
            // their type matches.
            if (file.Type == ContentTypeList.Stream.MPEG2PSFile)
            {
                IsValidMpeg2PSFileAttribute(file);
            }

            return true;
        }


        private void IsValidMpeg2PSFileAttribute(IFile file)
        {
            if (file.Type != ContentTypeList.Stream.MPEG2PSFile)
            {
                throw new ContentInformationException("Not MPEG2-PS file.",
                    System.Reflection.MethodBase.GetCurrentMethod(), null);
            }

            // The cast assumes an MPEG-2 PS file also implements IMultiplexStream; streams whose
            // attribute is neither video nor audio are skipped.
            IMultiplexStream ts = (IMultiplexStream)file;

            foreach (IElementaryStream es in ts.ElementaryStreamList)
            {
                if (es.ElementaryAttribute is VideoElementaryAttribute)
                {
                    VideoElementaryAttribute vea = (VideoElementaryAttribute)es.ElementaryAttribute;

                    if (vea.StreamType != ElementaryStreamTypes.MPEG2Video)
                    {
                        throw new ContentInformationException("Invalid video stream type.",
                            System.Reflection.MethodBase.GetCurrentMethod(), null);
                    }

                    // Width and height must match one of eight pairs together: 720, 704 or 352 by
                    // 480; 352 by 240; 720, 704 or 352 by 576; or 352 by 288. For example, 640x480
                    // fails every pair and throws, while 352x480 is accepted.
                    if ((vea.Resolution.Horizontal != 720 || vea.Resolution.Vertical != 480) &&
                        (vea.Resolution.Horizontal != 704 || vea.Resolution.Vertical != 480) &&
                        (vea.Resolution.Horizontal != 352 || vea.Resolution.Vertical != 480) &&
                        (vea.Resolution.Horizontal != 352 || vea.Resolution.Vertical != 240) &&
                        (vea.Resolution.Horizontal != 720 || vea.Resolution.Vertical != 576) &&
                        (vea.Resolution.Horizontal != 704 || vea.Resolution.Vertical != 576) &&
                        (vea.Resolution.Horizontal != 352 || vea.Resolution.Vertical != 576) &&
                        (vea.Resolution.Horizontal != 352 || vea.Resolution.Vertical != 288))
                    {
                        throw new ContentInformationException("Invalid video resolution.",
                            System.Reflection.MethodBase.GetCurrentMethod(), null);
                    }

                    // Aspect ratio must be exactly 4:3 or 16:9 as stored; an equal ratio written
                    // as 8:6 is rejected because X and Y are compared literally.
                    if ((vea.AspectRatio.X != 4 || vea.AspectRatio.Y != 3) &&
                        (vea.AspectRatio.X != 16 || vea.AspectRatio.Y != 9))
                    {
                        throw new ContentInformationException("Invalid aspect ratio.",
                            System.Reflection.MethodBase.GetCurrentMethod(), null);
                    }

                    // Frame rate is compared as a frame/scale pair and only 30000/1001 and 25/1
                    // are accepted; 60000/2002 is rejected even though it is the same rate.
                    if ((vea.FrameRate.Frame != 30000 || vea.FrameRate.Scale != 1001) &&
                        (vea.FrameRate.Frame != 25 || vea.FrameRate.Scale != 1))
                    {
                        throw new ContentInformationException("Invalid frame rate ratio.",
                            System.Reflection.MethodBase.GetCurrentMethod(), null);
                    }

                    if (vea.PictureStructType != PictureStructType.TopFieldFirst)
                    {
                        throw new ContentInformationException("Invalid picture stra rate ratio.",
                            System.Reflection.MethodBase.GetCurrentMethod(), null);
                    }
                }
                else if (es.ElementaryAttribute is AudioElementaryAttribute)
                {
                    AudioElementaryAttribute aea = (AudioElementaryAttribute)es.ElementaryAttribute;

                    if (aea.StreamType != ElementaryStreamTypes.AC3 &&
                        aea.StreamType != ElementaryStreamTypes.MPEG1AudioLayer1 &&
                        aea.StreamType != ElementaryStreamTypes.MPEG1AudioLayer2 &&
                        aea.StreamType != ElementaryStreamTypes.LinerPCM)
                    {
                        throw new ContentInformationException("Invalid audio stream type.",
                            System.Reflection.MethodBase.GetCurrentMethod(), null);
                    }

                    // Bit depth is checked only for linear PCM, where it must be 16, 20 or 24;
                    // other audio types skip this test.
                    if (aea.StreamType == ElementaryStreamTypes.LinerPCM &&
                        aea.QuantizationBitCount != 16 &&
                        aea.QuantizationBitCount != 20 &&
                        aea.QuantizationBitCount != 24)
                    {
                        throw new ContentInformationException("Invalid sampling frequency type.",
                            System.Reflection.MethodBase.GetCurrentMethod(), null);
                    }

                    // Channel count must lie in 1 to 8 inclusive, so 0 or 9 throws.
                    if (aea.ChannelCount < 1 || 8 < aea.ChannelCount)
                    {
                        throw new ContentInformationException("Invalid audio channel count.",
                            System.Reflection.MethodBase.GetCurrentMethod(), null);
                    }

                    // Sampling frequency must be 48000 or 96000 for every accepted audio type, so
                    // 44100 throws.
                    if (aea.SamplingFrequency != 48000 && aea.SamplingFrequency != 96000)
                    {
                        throw new ContentInformationException("Invalid sampling frequency type.",
                            System.Reflection.MethodBase.GetCurrentMethod(), null);
                    }
                }
            }
        }


        #endregion Protected Methods
    }
}
