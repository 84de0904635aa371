/*
 * Dialog states OPENING, OPEND, CLOSING and CLOSED, numbered 0 to 3.
 */
using SydeRel;

public enum UIScalingDialogState{
	OPENING,
	OPEND,
	CLOSING,
	CLOSED,
}
