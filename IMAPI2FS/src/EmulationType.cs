/*
 * Enum members take the values 0 to 4 in declared order.
 */
using System.Runtime.CompilerServices;

namespace IMAPI2FS
{
	public enum EmulationType
	{
        EmulationNone,
		Emulation12MFloppy,
		Emulation144MFloppy,
		Emulation288MFloppy,
		EmulationHardDisk
	}
}
