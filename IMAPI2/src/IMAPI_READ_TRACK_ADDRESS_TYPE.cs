namespace IMAPI2;

/// <summary>
/// How GetTrackInformation reads its address: as a block address, a track or a session number.
/// </summary>
public enum IMAPI_READ_TRACK_ADDRESS_TYPE
{
	IMAPI_READ_TRACK_ADDRESS_TYPE_LBA = 0,
	IMAPI_READ_TRACK_ADDRESS_TYPE_TRACK = 1,
	IMAPI_READ_TRACK_ADDRESS_TYPE_SESSION = 2
}
