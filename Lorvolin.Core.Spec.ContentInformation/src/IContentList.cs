/*
 * Ordered, indexed container of content that is itself content and enumerable. Create makes a new
 * child, optionally at an index. Add and Insert have overloads with an owner flag. Removal goes by
 * object, by index or by range; some forms take a dispose flag and one returns the removed items
 * through an out array.
 */
using System.Collections;
using System.Collections.Generic;

namespace Lorvolin.Core.Spec.ContentInformation
{
    public interface IContentList : IContent, IEnumerable<IContent>
    {
        #region Method

        int IndexOf(IContent content);

        IContent[] ToArray();

        IContent Create();

        IContent Create(int index);

        void Add(IContent content);

        void Add(bool owner, IContent content);

        void Insert(int index, IContent content);

        void Insert(int index, bool owner, IContent content);

        bool Remove(IContent content, bool dispose);

        IContent Remove(int index, bool dispose);

        int Remove(int index, int count);

        void Remove(int index, int count, out IContent[] contents);

        void RemoveAll( );

        #endregion

        #region Property

        int Count
        {
            get;
        }

        IContent this[int index]
        {
            get;
        }

        #endregion
    }
}
