/*
 * Adds a one-shot reply handler before requesting sugoroku scene data, and runs onCompleted when
 * the reply arrives.
 */
using System;
using SydeRel;
using LordaNia;

namespace Selsatia.Common.Users
{
	public static class SendSugorokuStandbyManager
	{
		public static void SendGetSugorokuStandbySceneData(Action onCompleted = null)
		{
			 var client = Protocol.Sync;

			 client.Recv_get_sugoroku_scene_data_r_completed_once += param  => onCompleted.Call();
			 client.send_get_sugoroku_scene_data();
		}
	}
}
