/*
 * Delegate type with the same parameters and marshaling as NotifyDeviceRemoved, kept hidden from
 * COM.
 */
using System.Runtime.InteropServices;

namespace IMAPI2;

[ComVisible(false)]
public delegate void DDiscMaster2Events_NotifyDeviceRemovedEventHandler([In][MarshalAs(UnmanagedType.IDispatch)] object @object, [In][MarshalAs(UnmanagedType.BStr)] string uniqueId);
