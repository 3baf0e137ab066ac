/*
 * Extends a scene with an unsigned company ID, company-specific data and a manufacturer ID held as
 * memory streams, and a settable clip object.
 */
using System;
using System.IO;

namespace Lorvolin.Core.Spec.ContentInformation.SDVideo {
	public interface ISDVideoScene : IScene {
		UInt32 CompanyID { get; set; }
		MemoryStream CompanySpecificData { get; set; }
		MemoryStream ManufacturerID { get; set; }
		object CliClip { get; set; }
	}
}
