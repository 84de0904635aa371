namespace TCPLib.Serialize
{
	/// <summary>
	/// A record that writes itself to a serializer and reads itself back in the same field order.
	/// </summary>
	public interface ITCPSerialize
	{
		void Serialize(ITCPSerializer _ser);
		void Deserialize(ITCPSerializer _ser);
	}
}
