/*
 * Progress values for a raw CD write. The seven IWriteEngine2EventArgs properties are redeclared
 * with new, with the same DispIds and order, because the derived vtable does not include inherited
 * COM members. CurrentAction follows at 769, then ElapsedTime at 770 and RemainingTime at 771, and
 * no total time is declared.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IMAPI2;

[Guid("27354143-7F64-5B0F-8F00-5D77AFBE261E")]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
[ComImport]
public interface IDiscFormat2RawCDEventArgs : IWriteEngine2EventArgs
{
	[DispId(256)]
	new int StartLba
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(256)]
		get;
	}

	[DispId(257)]
	new int SectorCount
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(257)]
		get;
	}

	[DispId(258)]
	new int LastReadLba
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(258)]
		get;
	}

	[DispId(259)]
	new int LastWrittenLba
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(259)]
		get;
	}

	[DispId(262)]
	new int TotalSystemBuffer
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(262)]
		get;
	}

	[DispId(263)]
	new int UsedSystemBuffer
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(263)]
		get;
	}

	[DispId(264)]
	new int FreeSystemBuffer
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(264)]
		get;
	}

	/// <summary>
	/// CurrentAction is 769 here, while the data write arguments use 771, so a handler has to read
	/// it through the interface matching the format that raised the event.
	/// </summary>
	[DispId(769)]
	[ComAliasName("IMAPI2.IMAPI_FORMAT2_RAW_CD_WRITE_ACTION")]
	IMAPI_FORMAT2_RAW_CD_WRITE_ACTION CurrentAction
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(769)]
		[return: ComAliasName("IMAPI2.IMAPI_FORMAT2_RAW_CD_WRITE_ACTION")]
		get;
	}

	/// <summary>
	/// ElapsedTime and RemainingTime at 770 and 771 match the track-at-once arguments but not the
	/// data arguments, which use 768 and 769.
	/// </summary>
	[DispId(770)]
	int ElapsedTime
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(770)]
		get;
	}

	[DispId(771)]
	int RemainingTime
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(771)]
		get;
	}

}
