/*
 * Clip contract: a numbered, disposable content item with a file, duration, attribute, extent
 * list, size and a list of play items. The last four are get-only, so the lists are edited in
 * place.
 */
using System.Collections.Generic;
using System;

namespace Lorvolin.Core.Spec.ContentInformation
{
    public interface IClip: IContent, IDisposable
    {
        int Number
        {
            get;
            set;
        }

        IFile File
        {
            get;
            set;
        }

        ContentAttribute Attribute
        {
            get;
        }

        TimeCode Duration
        {
            get;
            set;
        }

        List<Extent> ExtentList
        {
            get;
        }

        long Size
        {
            get;
        }

        List<IPlayItem> PlayItemList
        {
            get;
        }
    }
}
