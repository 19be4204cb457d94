/*
 * Bit-flag values, so file systems combine: ISO9660 | Joliet gives 3.
 */
using System.Runtime.CompilerServices;
namespace IMAPI2FS
{
	public enum FsiFileSystems
	{
	    FsiFileSystemNone = 0,
	    FsiFileSystemISO9660 = 1,
		FsiFileSystemJoliet = 2,
		FsiFileSystemUDF = 4,
        FsiFileSystemUnknown = 1073741824
	}
}
