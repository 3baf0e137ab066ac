/*
 * Lists AC-3 encode modes numbered from zero in declared order, so Stereo is 2 and F3R2 is 7.
 */
namespace Lorvolin.Core.Spec.ContentInformation.EncodeParameter
{
	public enum AC3EncodeMode
	{
		DualMono = 0,
		Mono,
		Stereo,
		F3,
		F2R1,
		F3R1,
		F2R2,
		F3R2,
	}
}
