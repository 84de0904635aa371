//*** Do not edit. This is automatically generated file.

public enum WBC_BULLETINS_TYPE
{
	NONE,
	NO_1,
	NO_2,
	NO_3,
	NO_4,
	NO_5,
	NO_6,
	NO_7,
	NO_8,
	NO_9,
	NO_10,
	FINALLY,
	RESULT,
	FIRST,
	SECOND,
	MIDDLE,
	BEFORE_STEP_MEMBERS,
	LOTTERY,
	TITLEBOX_INVESTIGATION_ENABLE,
}
