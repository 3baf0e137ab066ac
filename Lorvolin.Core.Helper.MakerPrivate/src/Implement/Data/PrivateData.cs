/*
 * Holds a version and a list of maker private data entries. The list is created once by the
 * constructor, and callers fill it through the get-only Data property.
 */
using System;
using System.Collections.Generic;
using Lorvolin.Core.Helper.MakerPrivate.Interface;
namespace Lorvolin.Core.Helper.MakerPrivate.Implement.Data
{
	class PrivateData : IPrivateData
	{
        MpdVersion _version;
		List<IMakerPrivateData> _data;

		internal PrivateData()
		{
			_data = new List<IMakerPrivateData>();
            _version = new MpdVersion();
		}
        public MpdVersion Version
        {
            get { return _version; }
            set { _version = value; }
        }
		public List<IMakerPrivateData> Data
		{
			get { return _data; }
		}
	}
}
