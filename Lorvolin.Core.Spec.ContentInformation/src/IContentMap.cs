/*
 * Content container keyed by int rather than position. Find, create and insert go by key, and
 * removal by content or key with a dispose flag. One Insert overload takes an owner flag.
 */
using System.Collections;
using System.Collections.Generic;

namespace Lorvolin.Core.Spec.ContentInformation
{
    public interface IContentMap : IContent, IEnumerable<IContent>
    {
        #region Method

        IContent[] ToArray();

        IContent Find(int key);

        IContent Create(int key);

        void Insert(int key, IContent content);

        void Insert(int key, bool onwer, IContent content);

        bool Remove(IContent content, bool dispose);

        IContent Remove(int key, bool dispose);

        void RemoveAll();

        #endregion

        #region Property

        int Count
        {
            get;
        }

        #endregion
    }
}
