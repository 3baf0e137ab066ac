/*
 * Defines five int-backed video decode mode values, numbered zero through four.
 */
namespace Lorvolin.Core.MacsIntegrator.MACS
{
    public enum VideoDecodeModes : int
    {
        FullDecode = 0,
        DecodeWithoutPostFilter = 1,
        DecodeFirstFieldOnly = 2,
        DecodeIpFieldOnly = 3,
        DecodeIFieldOnly = 4
    }
}
