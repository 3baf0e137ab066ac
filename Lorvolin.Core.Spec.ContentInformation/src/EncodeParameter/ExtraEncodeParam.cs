namespace Lorvolin.Core.Spec.ContentInformation.EncodeParameter
{
    /// <summary>
    /// Extra encode parameter.
    /// </summary>
    public class ExtraEncodeParam
    {
        /// <summary>
        /// Construction.
        /// </summary>
        public ExtraEncodeParam()
        {
        }
    }
}
