/*
 * A notify holding a transaction_id string, empty by default; the copy constructor reuses the same
 * string reference.
 */
using SydeRel;

namespace LordaNia
{
	public class RecvMobaTransactionNotify
	{
		public string transaction_id;

		public RecvMobaTransactionNotify()
		{
			this.transaction_id = string.Empty;
		}
		public RecvMobaTransactionNotify(RecvMobaTransactionNotify n)
		{
			this.transaction_id = n.transaction_id;
		}
		public override string ToString()
		{
            return this.ToJson().Unescape().ToShiftJis();
		}
	}
}
