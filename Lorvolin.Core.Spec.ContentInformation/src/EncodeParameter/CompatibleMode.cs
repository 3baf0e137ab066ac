/*
 * Gives each compatibility mode an explicit value with gaps between them, so reordering the
 * members leaves their numbers unchanged.
 */
namespace Lorvolin.Core.Spec.ContentInformation.EncodeParameter {
	public enum CompatibleMode {
		NormalMPEG2 		 	= 2,
		DVDVideo			 	= 4,
		DVDVR					= 14,
		HDV_HD1				= 18,
		HDV_HD2				= 19,
		BD					= 26,
		BD_HDMV				= 27,
	}
}
