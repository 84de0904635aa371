/*
 * Plays a sale for one member; onCompleted is optional and defaults to null.
 */
using UnityEngine;
using Selsatia.Common.Users;


namespace Selsatia.Common
{
	public interface ISellMemberTask 
    {
		void	Play( MemberDataWithMst memberData, System.Action onCompleted = null );
	}
}
