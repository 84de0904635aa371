//*** Do not edit. This is automatically generated file.

public enum WBC_RECORD_TYPE
{
	NONE,
	MVP,
	WIN,
	HOLD_POINT,
	SAVE_POINT,
	HOMERUN,
	MULTI_HIT,
	DATEN,
	ANDA,
	BASE_STEAL,
}
