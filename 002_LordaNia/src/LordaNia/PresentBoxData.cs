/*
 * Holds one present-box entry as public fields, with a constructor that copies every field of
 * another entry.
 */
using SydeRel;

namespace LordaNia
{
	/// <summary>
	/// One present in the present box.
	/// </summary>
	public sealed class PresentBoxData
	{
		public ulong present_id;
		public string message = string.Empty;
		public int present_type;
		public ulong present_detail_id;
		public uint amount;
		public uint limit_time;
		public byte recv_flag;

		public PresentBoxData()
		{
		}

		/// <summary>
		/// A null n throws NullReferenceException; message is shared by reference, but a string
		/// cannot change, so neither entry can alter the other's text.
		/// </summary>
		public PresentBoxData(PresentBoxData n)
		{
			this.present_id = n.present_id;
			this.message = n.message;
			this.present_type = n.present_type;
			this.present_detail_id = n.present_detail_id;
			this.amount = n.amount;
			this.limit_time = n.limit_time;
			this.recv_flag = n.recv_flag;
		}
	}
}
