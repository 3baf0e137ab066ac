namespace Lorvolin.Framework.View.Resource.Interface {
    /// <summary>XMLリソースから文言を読む型の目印となるインタフェース</summary>
    public interface IXMLResource {
    }
}
