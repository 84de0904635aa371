//*** Do not edit. This is automatically generated file.

public enum WBC_REWARD_TYPE
{
	NONE,
	RECORD,
	RANK,
}
