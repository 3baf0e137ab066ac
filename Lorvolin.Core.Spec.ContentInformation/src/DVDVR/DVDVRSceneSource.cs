/*
 * Adds DVD-VR rules to the scene source base. A file is accepted only if it is an MPEG-2 PS,
 * MPEG-2 TS or content management file, and an MPEG-2 PS file must also pass checks on each of its
 * video and audio elementary streams. Those stream checks throw ContentInformationException at the
 * first mismatch instead of returning false, so once the base check passes, a PS file either
 * yields true or throws. The class also implements IRecTimeCaptionList by forwarding each call to
 * a private RecTimeCaptionList under _lockObj.
 */
using System.Reflection;
using Lorvolin.Core.Spec.ContentInformation.Stream;

namespace Lorvolin.Core.Spec.ContentInformation.DVDVR
{
    /// <summary>
    /// Scene source of DVD-VR.
    /// </summary>
    public class DVDVRSceneSource : SceneSource, IRecTimeCaptionList
    {
        /// <summary>
        /// Recording time caption list.
        /// </summary>
        private IRecTimeCaptionList _capList = new RecTimeCaptionList();
        /// <summary>
        /// Construction.
        /// </summary>
        public DVDVRSceneSource()
            : base(ContentTypeList.DVDVR.SceneSource, null, null)
        {
        }
        /// <summary>
        /// Construction.
        /// </summary>
        /// <param name="parent">Parent content.</param>
        /// <param name="owner">Owner content.</param>
        public DVDVRSceneSource(IContent parent, IContent owner)
            : base(ContentTypeList.DVDVR.SceneSource, parent, owner)
        {
        }
        /// <summary>
        /// Add recording time caption.
        /// </summary>
        /// <param name="recTime">Recording date and time.</param>
        /// <param name="timePos">Time position.</param>
        /// <param name="speedRate">Speed rate.</param>
        /// <param name="speedScale">Speed scale.</param>
        void IRecTimeCaptionList.Add(
            DateAndTime recTime,
            long timePos,
            int speedRate,
            int speedScale)
        {
            // The inner list keys captions by timePos, so adding a second caption at the same
            // position replaces the first one.
            lock (this._lockObj)
            {
                _capList.Add(recTime, timePos, speedRate, speedScale);
            }
        }
        /// <summary>
        /// Remove recording time caption.
        /// </summary>
        /// <param name="timePos">Time position.</param>
        /// <returns>True if success, or false if failure.</returns>
        bool IRecTimeCaptionList.Remove(long timePos)
        {
            lock (this._lockObj)
            {
                // Returns false when no caption has that time position.
                return _capList.Remove(timePos);
            }
        }
        /// <summary>
        /// Clear.
        /// </summary>
        void IRecTimeCaptionList.Clear()
        {
            lock (this._lockObj)
            {
                _capList.Clear();
            }
        }
        /// <summary>
        /// To array.
        /// </summary>
        /// <returns>Recording date and time.</returns>
        RecTimeCaptionInfo[] IRecTimeCaptionList.ToArray()
        {
            lock (this._lockObj)
            {
                // The array is built while the lock is held, so it reflects one state of the list.
                // It follows the inner dictionary's enumeration and is not sorted by time
                // position.
                return _capList.ToArray();
            }
        }
        /// <summary>
        /// Count.
        /// </summary>
        int IRecTimeCaptionList.Count
        {
            get
            {
                lock (this._lockObj)
                {
                    return _capList.Count;
                }
            }
        }
        /// <summary>
        /// Can add file.
        /// </summary>
        /// <param name="file">File.</param>
        /// <returns>True if success, or false if failure.</returns>
        protected override bool IsValidFile(IFile file)
        {
            // The base class rules run first, and a file they reject is refused before any type
            // check.
            if (!base.IsValidFile(file))
            {
                return false;
            }
            if ((file.Type != ContentTypeList.Stream.MPEG2PSFile)
                && (file.Type != ContentTypeList.Stream.MPEG2TSFile)
                && (file.Type != ContentTypeList.MetaData.ContFile))
            {
                // A type outside the three accepted ones is refused with false, not with an
                // exception.
                return false;
            }
            if (file.Type == ContentTypeList.Stream.MPEG2PSFile)
            {
                // The check reports failure only by throwing. A PS file with an invalid stream
                // throws out of IsValidFile, while a valid one falls through to return true.
                this.IsValidMpeg2PSFileAttribute(file);
            }
            return true;
        }
        /// <summary>
        /// Check MPEG2-PS file.
        /// </summary>
        /// <param name="file">File.</param>
        private void IsValidMpeg2PSFileAttribute(IFile file)
        {
            if (file.Type != ContentTypeList.Stream.MPEG2PSFile)
            {
                // Guards direct calls; when called from IsValidFile, this branch is not reached
                // because the type was already checked.
                throw new ContentInformationException(
                    "Not MPEG2-PS file.",
                    MethodInfo.GetCurrentMethod(),
                    null);
            }

            // The PS file is read as a multiplex stream, so a file object that does not implement
            // IMultiplexStream makes this cast throw InvalidCastException.
            IMultiplexStream mpx = (IMultiplexStream)file;
            VideoElementaryAttribute videoAtt;
            AudioElementaryAttribute audioAtt;
            // Elementary streams are checked in list order, and streams whose attribute is neither
            // video nor audio are skipped. An empty list passes.
            foreach (IElementaryStream es in mpx.ElementaryStreamList)
            {
                // Video.
                if (es.ElementaryAttribute is VideoElementaryAttribute)
                {
                    videoAtt = (VideoElementaryAttribute)es.ElementaryAttribute;
                    // Only MPEG2Video streams are accepted.
                    if (videoAtt.StreamType != ElementaryStreamTypes.MPEG2Video)
                    {
                        throw new ContentInformationException(
                            "Invalid video stream type.",
                            MethodInfo.GetCurrentMethod(),
                            null);
                    }
                    // The nested conditions accept exactly twelve sizes: 720, 704, 544, 480 or 352
                    // wide at 480 or 576 lines, plus 352x240 and 352x288. For example, 640x480
                    // fails every test and throws.
                    if ((videoAtt.Resolution.Horizontal != 720) || (videoAtt.Resolution.Vertical != 480))
                    {
                        if ((videoAtt.Resolution.Horizontal != 704) || (videoAtt.Resolution.Vertical != 480))
                        {
                            if ((videoAtt.Resolution.Horizontal != 352) || (videoAtt.Resolution.Vertical != 480))
                            {
                                if ((videoAtt.Resolution.Horizontal != 352) || (videoAtt.Resolution.Vertical != 240))
                                {
                                    if ((videoAtt.Resolution.Horizontal != 544) || (videoAtt.Resolution.Vertical != 480))
                                    {
                                        if ((videoAtt.Resolution.Horizontal != 480) || (videoAtt.Resolution.Vertical != 480))
                                        {
                                            if ((videoAtt.Resolution.Horizontal != 720) || (videoAtt.Resolution.Vertical != 576))
                                            {
                                                if ((videoAtt.Resolution.Horizontal != 704) || (videoAtt.Resolution.Vertical != 576))
                                                {
                                                    if ((videoAtt.Resolution.Horizontal != 352) || (videoAtt.Resolution.Vertical != 576))
                                                    {
                                                        if ((videoAtt.Resolution.Horizontal != 352) || (videoAtt.Resolution.Vertical != 288))
                                                        {
                                                            if ((videoAtt.Resolution.Horizontal != 544) || (videoAtt.Resolution.Vertical != 576))
                                                            {
                                                                if ((videoAtt.Resolution.Horizontal != 480) || (videoAtt.Resolution.Vertical != 576))
                                                                {
                                                                    throw new ContentInformationException(
                                                                        "Invalid video resolution.",
                                                                        MethodInfo.GetCurrentMethod(),
                                                                        null);
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Only 4:3 and 16:9 pass, compared by their stored numbers, so a ratio given
                    // as 8:6 is rejected.
                    if ((videoAtt.AspectRatio.X != 4) || (videoAtt.AspectRatio.Y != 3))
                    {
                        if ((videoAtt.AspectRatio.X != 16) || (videoAtt.AspectRatio.Y != 9))
                        {
                            throw new ContentInformationException(
                                "Invalid aspect ratio.",
                                MethodInfo.GetCurrentMethod(),
                                null);
                        }
                    }
                    // The frame rate must be stored exactly as 30000/1001 or 25/1, so an equal
                    // value written as 50/2 is rejected.
                    if ((videoAtt.FrameRate.Frame != 30000) || (videoAtt.FrameRate.Scale != 1001))
                    {
                        if ((videoAtt.FrameRate.Frame != 25) || (videoAtt.FrameRate.Scale != 1))
                        {
                            throw new ContentInformationException(
                                "Invalid frame rate ratio.",
                                MethodInfo.GetCurrentMethod(),
                                null);
                        }
                    }
                    // Any picture structure other than TopFieldFirst throws.
                    if (videoAtt.PictureStructType != PictureStructType.TopFieldFirst)
                    {
                        throw new ContentInformationException(
                            "Invalid picture stra rate ratio.",
                            MethodInfo.GetCurrentMethod(),
                            null);
                    }
                }
                // Audio.
                else if (es.ElementaryAttribute is AudioElementaryAttribute)
                {
                    audioAtt = (AudioElementaryAttribute)es.ElementaryAttribute;
                    // Audio must be AC3, MPEG1AudioLayer1, MPEG1AudioLayer2 or LinerPCM.
                    if (audioAtt.StreamType != ElementaryStreamTypes.AC3
                        && audioAtt.StreamType != ElementaryStreamTypes.MPEG1AudioLayer1
                        && audioAtt.StreamType != ElementaryStreamTypes.MPEG1AudioLayer2
                        && audioAtt.StreamType != ElementaryStreamTypes.LinerPCM)
                    {
                        throw new ContentInformationException(
                            "Invalid audio stream type.",
                            MethodInfo.GetCurrentMethod(),
                            null);
                    }
                    // For LinerPCM the quantization must be 16 bits; the other stream types skip
                    // this check.
                    if ((audioAtt.StreamType == ElementaryStreamTypes.LinerPCM)
                        && (audioAtt.QuantizationBitCount != 16))
                    {
                        throw new ContentInformationException(
                            "Invalid sampling frequency type.",
                            MethodInfo.GetCurrentMethod(),
                            null);
                    }
                    // Channel counts from 1 to 8 inclusive pass, so 0 and 9 both throw.
                    if ((1 > audioAtt.ChannelCount) || (audioAtt.ChannelCount > 8))
                    {
                        throw new ContentInformationException(
                            "Invalid audio channel count.",
                            MethodInfo.GetCurrentMethod(),
                            null);
                    }
                    // Every accepted audio stream must be sampled at exactly 48000 Hz, whatever
                    // its type.
                    if (audioAtt.SamplingFrequency != 48000)
                    {
                        throw new ContentInformationException(
                            "Invalid sampling frequency type.",
                            MethodInfo.GetCurrentMethod(),
                            null);
                    }
                }
            }
        }
    }
}
