namespace Lorvolin.Core.Spec.ContentInformation
{
    /// <summary>
    /// Each value is the rate in Hz.
    /// </summary>
    public enum SamplingFrequency
    {
        NoSpecific	= 0,

        /// <summary>	32kHz
        /// </summary>
        Spec32000	= 32000,

        /// <summary>	44.1kHz
        /// </summary>
        Spec44100	= 44100,

        /// <summary>	48kHz
        /// </summary>
        Spec48000	= 48000,

        /// <summary>	96kHz
        /// </summary>
        Spec96000	= 96000,

        /// <summary>	192kHz
        /// </summary>
        Spec192000	= 192000,
    }
}
