/*
 * Describes a video frame rate as the ratio Frame / Scale frames per second, with static
 * properties that each return a new preset value.
 */
namespace Lorvolin.Core.Spec.ContentInformation
{
    public struct FrameRate
    {
        /// <summary>
        /// Fractional rates use a 1001 denominator so the ratio stays exact: 24000 / 1001 is about
        /// 23.976, and the same pattern gives 29.97 and 59.94.
        /// </summary>
        public static FrameRate Spec23_976
        {
            get {return new FrameRate(24000, 1001); }
        }

        public static FrameRate Spec24
        {
            get { return new FrameRate(24, 1); }
        }

        public static FrameRate Spec25
        {
            get { return new FrameRate(25, 1); }
        }

        public static FrameRate Spec29_97
        {
            get{ return new FrameRate(30000, 1001); }
        }

        public static FrameRate Spec30
        {
            get { return new FrameRate(30, 1); }
        }

        public static FrameRate Spec50
        {
            get { return new FrameRate(50, 1); }
        }

        public static FrameRate Spec59_94
        {
            get { return new FrameRate(60000, 1001); }
        }
        public static FrameRate Spec60
        {
            get { return new FrameRate(60, 1); }
        }

        public int Frame;
        public int Scale;

        public FrameRate(int frame, int scale)
        {
            Frame = frame;
            Scale = scale;
        }
    }
}
