/*
 * Checks that tags built by the MACS tag factory report their TIFF tag number, type and value
 * count, and serialize their values. A short tag holding two values comes out as 16-bit words with
 * the low byte first. A rational tag copies its numerator and denominator into a raw buffer
 * through pointers.
 */
extern alias MACS;
using Xunit;
using ExifTag = MACS::ExifTag;
using ITagSource = MACS::ITagSource;
using IVertexWriter = MACS::IVertexWriter;
using Pair32Unsigned = MACS::Pair32Unsigned;
using TagFactory = MACS::TagFactory;
using TagFormat = MACS::TagFormat;
using TagIdentifier = MACS::TagIdentifier;
using TiffTag = MACS::TiffTag;

namespace Lorvolin.Tests.Libraries
{
    // MACS is referenced under an alias: its global Color and Rectangle would hide System.Drawing's.
    public class MacsTests
    {
        [Fact]
        public unsafe void TagCarriesItsNumberTiffTypeAndValueBytes()
        {
            IVertexWriter factory = new TagFactory();

            ITagSource tag = factory.CreateUInt16Tag(new TagIdentifier(TiffTag.Compression), new ushort[] { 6, 0x0102 });
            Assert.Equal(259, tag.TagID);
            Assert.Equal(TagFormat.Short, tag.TagFormat);
            Assert.Equal(2, tag.DataNum);
            // The value 6 gives bytes 6,0 and 0x0102 gives 2,1, low byte first.
            Assert.Equal(new byte[] { 6, 0, 2, 1 }, tag.GetBytes());

            ITagSource rational = factory.CreateReferenceTag(new TagIdentifier(ExifTag.ExposureTime), new[] { new Pair32Unsigned { First = 1, Second = 250 } });
            Assert.Equal(TagFormat.Rational, rational.TagFormat);
            // Sixteen bytes leaves room beyond the eight one rational needs; CopyTo writes the
            // byte count it used into length.
            byte* buffer = stackalloc byte[16];
            uint length = 0;
            rational.CopyTo(buffer, &length);
            Assert.Equal(8u, length);
            // The denominator is the second 32-bit word, at offset 4.
            Assert.Equal(250u, *(uint*)(buffer + 4));
        }
    }
}
