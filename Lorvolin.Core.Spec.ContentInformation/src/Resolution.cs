/*
 * Describes a picture size as a horizontal and vertical pixel count, with static properties that
 * each return a new preset size.
 */
namespace Lorvolin.Core.Spec.ContentInformation
{
    public struct Resolution
    {
        /// <summary>
        /// Presets with 480 or 240 lines and those with 576 or 288 lines form two parallel families
        /// of widths 352, 704 and 720.
        /// </summary>
        public static Resolution Spec352x240
        {
            get { return new Resolution(352, 240); }
        }

        public static Resolution Spec352x480
        {
            get { return new Resolution(352, 480); }
        }

        public static Resolution Spec704x480
        {
            get { return new Resolution(704, 480); }
        }

        public static Resolution Spec720x480
        {
            get { return new Resolution(720, 480); }
        }

        public static Resolution Spec352x288
        {
            get { return new Resolution(352, 288); }
        }

        public static Resolution Spec352x576
        {
            get { return new Resolution(352, 576); }
        }

        public static Resolution Spec704x576
        {
            get { return new Resolution(704, 576); }
        }

        public static Resolution Spec720x576
        {
            get { return new Resolution(720, 576); }
        }

        /// <summary>
        /// The 1920-wide presets keep the full width while the line count varies from 480 to 1080.
        /// </summary>
        public static Resolution Spec1920x480
        {
            get { return new Resolution(1920, 480); }
        }

        public static Resolution Spec1920x576
        {
            get { return new Resolution(1920, 576); }
        }

        public static Resolution Spec1920x720
        {
            get { return new Resolution(1920, 720); }
        }

        public static Resolution Spec1920x1080
        {
            get { return new Resolution(1920, 1080); }
        }

        public int Horizontal;
        public int Vertical;

        /// <summary>
        /// Fields are set exactly as given; no range check is made, so zero or negative sizes are
        /// stored unchanged.
        /// </summary>
        public Resolution(int horizonrtal, int vertical)
        {
            Horizontal = horizonrtal;
            Vertical = vertical;
        }
    }
}
