/// <summary>
/// Two ordering modes, given explicitly as Type 0 and Number 1.
/// </summary>
public enum ComponentOrderType
{
	Type	= 0,
	Number	= 1,
}
