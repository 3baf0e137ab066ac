/*
 * Major content kinds: storage kinds below 0x10, media structure kinds from 0x10, and menu kinds
 * from 0x100. Each source kind is 0x10000000 plus its structure code; for example, ImageSource is
 * 0x10000000 | Image 0x10.
 */
namespace Lorvolin.Core.Spec.ContentInformation
{
    public enum MajorType: int
    {
        NoSpecific		= 0x0,

        Data			= 0x1,

        File			= 0x2,

        Memory			= 0x3,

        List			= 4,

        Map = 5,

        Image			= 0x10,

        PlayList		= 0x11,

        Scene			= 0x12,

        PlayItem		= 0x13,

        Clip			= 0x14,

        SegmentList     = 0x15,

        Segment         = 0x16,

        ImageSource		= 0x10000010,

        PlayListSource	= 0x10000011,

        SceneSource		= 0x10000012,

        Menu			= 0x100,

        MenuPage		= 0x101,

        MenuButton		= 0x102
    }
}
