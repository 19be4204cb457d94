/*
 * Item kinds numbered 0 to 2 in order, with NotFound as 0.
 */
using System.Runtime.CompilerServices;
namespace IMAPI2FS
{
	public enum FsiItemType
	{
		FsiItemNotFound,
		FsiItemDirectory,
		FsiItemFile
	}
}
