/*
 * Adds a one-shot reply handler, then requests order scene data; onCompleted is run from that
 * handler.
 */
using UnityEngine;
using System;
using SydeRel;
using LordaNia;

namespace Selsatia.Common.Users
{
   public static class SendOrderManager
	{
		 public static void SendGetOrderSceneData(Action onCompleted = null)
		 {
			var client = Protocol.Sync;
			client.Recv_get_order_scene_data_r_completed_once += param  => onCompleted.Call();
			client.send_get_order_scene_data();
		 }
	}
}
