//*** Do not edit. This is automatically generated file.

public enum WBC_RANK_TYPE
{
	NONE,
	RANK_1,
	RANK_2,
	RANK_3,
	RANK_4,
	BEST_8,
	BEST_16,
	BEST_32,
	BEST_64,
	ROUND_LOST,
}
