/*
 * Read-only area identity: a uint area id plus a byte row and a byte column.
 */
namespace Selsatia.Common.Users {
	public interface IAreaData {
		uint AreaId {get;}
		byte Row {get;}
		byte Column {get;}
	}
}
