/*
 * Progress values for a data write, reached through a dual interface. .NET interop does not place
 * inherited COM members in a derived interface's vtable. For that reason the seven
 * IWriteEngine2EventArgs properties are redeclared with new, and they keep their DispIds and their
 * order ahead of the members added here. The added members are three time values at DispIds 768 to
 * 770 and CurrentAction at 771.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IMAPI2;

[Guid("2735413D-7F64-5B0F-8F00-5D77AFBE261E")]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
[ComImport]
public interface IDiscFormat2DataEventArgs : IWriteEngine2EventArgs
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
	/// Here ElapsedTime is 768, RemainingTime 769 and TotalTime 770. The raw CD and track-at-once
	/// argument interfaces give their time properties other DispIds, so a DispId cannot be copied
	/// between these interfaces.
	/// </summary>
	[DispId(768)]
	int ElapsedTime
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(768)]
		get;
	}

	[DispId(769)]
	int RemainingTime
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(769)]
		get;
	}

	[DispId(770)]
	int TotalTime
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(770)]
		get;
	}

	/// <summary>
	/// ComAliasName keeps the type library name of the enum, whose value crosses as its underlying
	/// integer.
	/// </summary>
	[DispId(771)]
	[ComAliasName("IMAPI2.IMAPI_FORMAT2_DATA_WRITE_ACTION")]
	IMAPI_FORMAT2_DATA_WRITE_ACTION CurrentAction
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(771)]
		[return: ComAliasName("IMAPI2.IMAPI_FORMAT2_DATA_WRITE_ACTION")]
		get;
	}

}
