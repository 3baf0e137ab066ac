namespace Lorvolin.Core.Spec.ContentInformation
{
    /// <summary>
    /// Defines an aspect ratio for a video or a display
    /// </summary>
    public struct AspectRatio
    {
        /// <summary>
        /// X value of the Aspect Ratio x:y
        /// </summary>
        public int X;

        /// <summary>
        /// Y value of the Aspect Ratio x:y
        /// </summary>
        public int Y;

        /// <summary>
        /// Constructs a new AspectRatio
        /// </summary>
        /// <param name="x">x value of the x:y ratio</param>
        /// <param name="y">y value of the x:y ratio</param>
        public AspectRatio(int x, int y)
        {
            X = x;
            Y = y;
        }

        /// <summary>
        /// AspectRatio for 4:3 format
        /// </summary>
        public static AspectRatio Spec4_3
        {
            get { return new AspectRatio(4, 3); }
        }

        /// <summary>
        /// AspectRatio for 4:3 format
        /// </summary>
        public static AspectRatio Normal
        {
            // Same value as Spec4_3. Each getter builds a new struct, so changing X or Y on the
            // result never changes the next result.
            get { return new AspectRatio(4, 3); }
        }

        /// <summary>
        /// AspectRatio for 16:9 format
        /// </summary>
        public static AspectRatio Spec16_9
        {
            get { return new AspectRatio(16, 9); }
        }

        /// <summary>
        /// AspectRatio for 16:9 format
        /// </summary>
        public static AspectRatio Wide
        {
            // Same value as Spec16_9. The two compare equal field by field.
            get { return new AspectRatio(16, 9); }
        }

        /// <summary>
        /// Apscet Ratio for 2.21:1
        /// </summary>
        public static AspectRatio Spec221_1
        {
            // 2.21:1 is stored as 221:100 because both parts are ints, and the ratio is not
            // reduced.
            get { return new AspectRatio(221, 100); }
        }
    }
}
