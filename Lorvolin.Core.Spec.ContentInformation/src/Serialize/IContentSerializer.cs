/*
 * Turns content into a memory stream and back, with the caller passing the content type to read.
 */
using System.IO;

namespace Lorvolin.Core.Spec.ContentInformation.Serialize {
	public interface IContentSerializer {
		MemoryStream Serialize(IContent content);
		IContent Deserialize(MemoryStream stream, ContentType type);
	}
}
