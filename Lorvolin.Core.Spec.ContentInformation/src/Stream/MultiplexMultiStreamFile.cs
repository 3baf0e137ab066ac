/*
 * Combines MultiFile with the IMultiplexStream view, holding a list of elementary streams and one
 * stream attribute for the whole multiplex. Each constructor creates both objects. The
 * IMultiplexStream getters check disposal, take _lockObj and return the stored instances, with
 * Count taken from the elementary stream list.
 */
using System;
using System.Collections.Generic;
using System.IO;


namespace Lorvolin.Core.Spec.ContentInformation.Stream
{
    /// <summary>
    /// This class defines multiplex stream file.
    /// </summary>
    public class MultiplexMultiStreamFile : MultiFile, IMultiplexStream
    {
        #region Fields


        /// <summary>
        /// This is element stream list.
        /// </summary>
        protected List<IElementaryStream> _elemList;

        /// <summary>
        /// This is attribure data of compining stream.
        /// </summary>
        protected MultiplexStreamAttribute _attribute;


        #endregion Fields


        #region Constructor


        /// <summary>
        /// This is constructor.
        /// </summary>
        public MultiplexMultiStreamFile()
            :
            base(ContentTypeList.Stream.MultiplexStreamFile, null, null)
        {
            // Both objects are created here and in the other two constructors, so a freshly built
            // instance answers the IMultiplexStream getters with empty, non-null values.
            _elemList = new List<IElementaryStream>();
            _attribute = new MultiplexStreamAttribute();
        }


        /// <summary>
        /// This is constructor.
        /// </summary>
        /// <param name="parent">Parent content.</param>
        /// <param name="owner">Owner content.</param>
        public MultiplexMultiStreamFile(IContent parent, IContent owner)
            :
            base(ContentTypeList.Stream.MultiplexStreamFile, parent, owner)
        {
            _elemList = new List<IElementaryStream>();
            _attribute = new MultiplexStreamAttribute();
        }


        /// <summary>
        /// This is constructor.
        /// </summary>
        /// <param name="type">Content type.</param>
        /// <param name="parent">Parent content.</param>
        /// <param name="owner">Owner content.</param>
        protected MultiplexMultiStreamFile(ContentType type, IContent parent, IContent owner)
            :
            base(type, parent, owner)
        {
            // Derived types may pass their own content type, but only with the MultiplexStream sub
            // type; a type of any other sub type throws before either object is created.
            if (type.SubType != SubType.MultiplexStream)
            {
                throw new ContentInformationException(
                    string.Format("Sub type is invalid. ({0})", type.SubType.ToString()),
                    System.Reflection.MethodBase.GetCurrentMethod());
            }

            _elemList = new List<IElementaryStream>();
            _attribute = new MultiplexStreamAttribute();
        }


        #endregion Constructor


        #region IMultiplexStream Members


        List<IElementaryStream> IMultiplexStream.ElementaryStreamList
        {
            get
            {
                ThrowExceptionIfDisposed();

                lock (_lockObj)
                {
                    // The stored list itself is returned, so elementary streams that callers add
                    // become part of this file and show up in Count.
                    return _elemList;
                }
            }
        }


        MultiplexStreamAttribute IMultiplexStream.Attribute
        {
            get
            {
                ThrowExceptionIfDisposed();

                lock (_lockObj)
                {
                    // Also returned by reference; there is no setter, so attribute changes are
                    // made on this instance.
                    return _attribute;
                }
            }
        }


        int IMultiplexStream.Count
        {
            get
            {
                ThrowExceptionIfDisposed();

                lock (_lockObj)
                {
                    return _elemList.Count;
                }
            }
        }


        #endregion IMultiplexStream Members
    }
}
