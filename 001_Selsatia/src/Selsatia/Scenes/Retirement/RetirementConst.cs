/*
 * Declares RetirementConst, an instantiable class that holds no members.
 */
namespace Selsatia.Scenes.Retirement {
	public class RetirementConst {
	}
}
