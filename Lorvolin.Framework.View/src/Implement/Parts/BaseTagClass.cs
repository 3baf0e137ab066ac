/*
 * Pairs an arbitrary Tag object with an IsEnterTab flag, which the parameterless constructor sets
 * to true.
 */
namespace Lorvolin.Framework.View.Implement.Parts
{
    public class BaseTagClass
    {
        public BaseTagClass() : this(true)
        {
        }

        public BaseTagClass(bool isEnterTab)
        {
            this.IsEnterTab = isEnterTab;
        }

        public object Tag { get; set; }

        public bool IsEnterTab { get; set; }
    }
}
