using System.Collections;
using System.Collections.Specialized;
using UnityEngine;

namespace Network
{
	/// <summary>
	/// 通信パラメータ: one request of a protocol, queued in the engine until it is sent.
	/// </summary>
	public class WWWNetworkParameter
	{
		public BaseWWWProtocol protocol;
		public int rpc;
		public string rpc_str;
		public int retry;

		/// <summary>Form fields, kept in the order they were added.</summary>
		public OrderedDictionary formdata = new OrderedDictionary();
		public Hashtable header = new Hashtable();
		public WWWForm form = new WWWForm();

		public WWWNetworkParameter(BaseWWWProtocol protocol)
		{
			this.protocol = protocol;
		}
	}
}
