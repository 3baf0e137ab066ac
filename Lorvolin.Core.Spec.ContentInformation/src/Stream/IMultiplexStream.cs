/*
 * Groups a read-only list of elementary streams with a multiplex attribute and a count, none of
 * which callers can set.
 */
using System.Collections.Generic;
namespace Lorvolin.Core.Spec.ContentInformation.Stream {
	public interface IMultiplexStream {
		List<IElementaryStream> ElementaryStreamList { get; }
		MultiplexStreamAttribute Attribute { get; }
		int Count { get; }
	}
}
