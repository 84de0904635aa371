namespace TCPLib.Serialize
{
	/// <summary>
	/// The stream a record is written to and read from, one value at a time with no field names.
	/// </summary>
	public interface ITCPSerializer
	{
		void Write(int _value);
		void Write(uint _value);
		void Write(ushort _value);
		void Write(ulong _value);
		void Write(bool _value);

		int ReadInt32();
		uint ReadUInt32();
		ushort ReadUInt16();
		ulong ReadUInt64();
		bool ReadBoolean();
	}
}
