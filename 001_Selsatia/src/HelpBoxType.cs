/// <summary>
/// Help box kinds with explicit values from None 0 through Error 3.
/// </summary>
public enum HelpBoxType
{
	None	= 0,
	Info	= 1,
	Warning	= 2,
	Error	= 3,
}
