using System;
using System.Collections.Generic;
using System.Reflection;
using Network;
using SydeRel;

namespace LordaNia
{
	public partial class CGameClientProtocol : BaseWWWProtocol
	{
		//--------------------------------------------------------------------------------------------------
		// DISPATCH
		//--------------------------------------------------------------------------------------------------

		/// <summary>
		/// 受信処理: the answer is a run of frames "&lt;rpc&gt;;&lt;Base64(JSON)&gt;#". Each frame is parsed
		/// into RecvParam&lt;Name&gt;, built into Recv&lt;Name&gt; through the Deserializer and handed to
		/// recv_&lt;name&gt;. False (an error to the engine) on an empty or broken answer.
		/// </summary>
		public override bool dispatch(string data, WWWNetworkParameter current)
		{
			onDebugRecv1(data, current);

			string[] frames = data.Split(new char[] { '#' }, StringSplitOptions.RemoveEmptyEntries);
			if (frames.Length == 0)
			{
				onError(ERROR_REASON.NO_DATA);
				return false;
			}
			foreach (string frame in frames)
			{
				int sep = frame.IndexOf(';');
				int rpc;
				if (sep < 0 || !int.TryParse(frame.Substring(0, sep), out rpc))
				{
					onError(ERROR_REASON.PARAM_BROKEN);
					return false;
				}
				string json = Base64Encoder.Decode(frame.Substring(sep + 1));
				onDebugRecv2(rpc, json);
				if (!recvPrepare(rpc, json))
				{
					return false;
				}

				MethodInfo recv = GetRecvMethod((FUNCTIONS)rpc);
				if (recv == null)
				{
					onError(ERROR_REASON.RPC_UNKNOWN);
					return false;
				}
				object param;
				try
				{
					param = json.parseJSONData(GetRecvParamType((FUNCTIONS)rpc));
				}
				catch (Exception)
				{
					onErrorParseJson(rpc, json);
					return false;
				}
				object obj = Pop(param, recv.GetParameters()[0].ParameterType);
				onDebugRecv3(rpc, obj);
				if (!(bool)recv.Invoke(this, new object[] { obj }))
				{
					return false;
				}
			}
			return true;
		}

		private static readonly Dictionary<FUNCTIONS, MethodInfo> sRecvTable = new Dictionary<FUNCTIONS, MethodInfo>();
		private static readonly Dictionary<KeyValuePair<Type, Type>, MethodInfo> sPopTable = new Dictionary<KeyValuePair<Type, Type>, MethodInfo>();

		/// <summary>recv_&lt;name&gt; of a response or notify id; null for an id the client does not receive.</summary>
		private static MethodInfo GetRecvMethod(FUNCTIONS rpc)
		{
			MethodInfo method;
			if (!sRecvTable.TryGetValue(rpc, out method))
			{
				method = Enum.IsDefined(typeof(FUNCTIONS), rpc) && GetRecvParamType(rpc) != null
					? typeof(CGameClientProtocol).GetMethod("recv_" + rpc.ToLower(), BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
					: null;
				sRecvTable[rpc] = method;
			}
			return method;
		}

		private static Type GetRecvParamType(FUNCTIONS rpc)
		{
			return typeof(CGameClientProtocol).GetNestedType("RecvParam" + rpc.ToUpperCamel());
		}

		/// <summary>
		/// Builds a value of type <paramref name="to"/> from its JSON form: the Deserializer's pop_
		/// method for that pair where there is one, 64-bit ids from their strings, enums from ints,
		/// arrays element by element, and records field by field under the same names (a field the
		/// JSON leaves out keeps the record's own default).
		/// </summary>
		private static object Pop(object from, Type to)
		{
			if (from == null)
			{
				return to == typeof(string) ? string.Empty : (to.IsValueType ? Activator.CreateInstance(to) : null);
			}
			Type type = from.GetType();
			if (to.IsAssignableFrom(type))
			{
				return from;
			}
			MethodInfo pop = GetPopMethod(type, to);
			if (pop != null)
			{
				return pop.Invoke(null, new object[] { from });
			}
			if (to.IsEnum)
			{
				return Enum.ToObject(to, Deserializer.pop_enum(Convert.ToInt32(from)));
			}
			if (to == typeof(long) && from is string)
			{
				return Deserializer.pop_int64((string)from);
			}
			if (to == typeof(ulong) && from is string)
			{
				return Deserializer.pop_uint64((string)from);
			}
			if (to.IsPrimitive || to == typeof(string))
			{
				return Convert.ChangeType(from, to);
			}
			if (to.IsArray && type.IsArray)
			{
				Array source = (Array)from;
				Array array = Array.CreateInstance(to.GetElementType(), source.Length);
				for (int i = 0; i < source.Length; i++)
				{
					array.SetValue(Pop(source.GetValue(i), to.GetElementType()), i);
				}
				return array;
			}
			object obj = Activator.CreateInstance(to);
			foreach (FieldInfo field in to.GetFields(BindingFlags.Instance | BindingFlags.Public))
			{
				FieldInfo source = type.GetField(field.Name, BindingFlags.Instance | BindingFlags.Public);
				object value = source == null ? null : source.GetValue(from);
				if (value != null)
				{
					field.SetValue(obj, Pop(value, field.FieldType));
				}
			}
			return obj;
		}

		private static MethodInfo GetPopMethod(Type from, Type to)
		{
			KeyValuePair<Type, Type> key = new KeyValuePair<Type, Type>(from, to);
			MethodInfo found;
			if (!sPopTable.TryGetValue(key, out found))
			{
				foreach (MethodInfo method in typeof(Deserializer).GetMethods(BindingFlags.Static | BindingFlags.Public))
				{
					ParameterInfo[] parameters = method.GetParameters();
					if (!method.IsGenericMethodDefinition && parameters.Length == 1 && parameters[0].ParameterType == from && method.ReturnType == to)
					{
						found = method;
						break;
					}
				}
				sPopTable[key] = found;
			}
			return found;
		}
	}
}
