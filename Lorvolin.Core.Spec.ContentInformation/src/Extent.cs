namespace Lorvolin.Core.Spec.ContentInformation
{
    #region Struct: Extent [public]

    /// <summary>
    /// Extent of file.
    /// </summary>
    public struct Extent
    {
        /// <summary>
        /// Position.
        /// This value indicates the beginning offset from the first byte of the file.
        /// </summary>
        public long Position;

        /// <summary>
        /// Length.
        /// This value indicates the total length.
        /// </summary>
        public long Length;

        /// <summary>
        /// Construct this strtucture.
        /// </summary>
        /// <param name="position">position.</param>
        /// <param name="length">length.</param>
        public Extent(long position, long length)
        {
            // Both values are taken as given; nothing checks that they are non-negative.
            Position = position;
            Length = length;
        }
    }

    #endregion
}
