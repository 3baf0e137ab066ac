/*
 * Scene contract whose maker and model values are strings rather than the numeric enums.
 */
namespace Lorvolin.Core.Spec.ContentInformation.DCFMP4
{
    public interface IDCFMP4Scene : IScene
    {
        string MakerID
        {
            get;
            set;
        }

        string ModelCode
        {
            get;
            set;
        }
    }
}
