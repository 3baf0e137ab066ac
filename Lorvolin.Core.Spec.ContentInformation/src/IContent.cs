/*
 * Base contract for every content node: read-only type, parent and owner; a settable name, status
 * flags and recording time; and a property set. Disposable.
 */
using System;

namespace Lorvolin.Core.Spec.ContentInformation
{
    public interface IContent: IDisposable
    {
        ContentType Type
        {
            get;
        }

        IContent Parent
        {
            get;
        }

        IContent Owner
        {
            get;
        }

        string Name
        {
            get;
            set;
        }

        Status Status
        {
            get;
            set;
        }

        DateAndTime RecordingTime
        {
            get;
            set;
        }

        IPropertySet PropertySet
        {
            get;
        }
    }
}
