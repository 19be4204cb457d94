/*
 * Delegate type matching DWriteEngine2Events.Update, so a managed handler can take the sender and
 * progress objects; it is hidden from COM.
 */
using System.Runtime.InteropServices;

namespace IMAPI2;

[ComVisible(false)]
public delegate void DWriteEngine2Events_UpdateEventHandler([In][MarshalAs(UnmanagedType.IDispatch)] object @object, [In][MarshalAs(UnmanagedType.IDispatch)] object progress);
