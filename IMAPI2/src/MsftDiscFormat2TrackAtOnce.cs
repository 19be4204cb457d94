using System.Runtime.InteropServices;

namespace IMAPI2;

/// <summary>
/// Coclass interface of MsftDiscFormat2TrackAtOnceClass: track-at-once audio writing with
/// progress.
/// </summary>
[Guid("27354154-8F64-5B0F-8F00-5D77AFBE261E")]
[ComImport]
[CoClass(typeof(MsftDiscFormat2TrackAtOnceClass))]
public interface MsftDiscFormat2TrackAtOnce : IDiscFormat2TrackAtOnce, DDiscFormat2TrackAtOnceEvents_Event
{
}
