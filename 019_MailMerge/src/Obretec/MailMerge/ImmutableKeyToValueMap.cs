/*
 * Pairs a key fixed at construction with a value that stays writable, so an event handler can
 * replace the value for a given key.
 */
namespace Obretec.MailMerge
{
	public class ImmutableKeyToValueMap<TKey, TValue>
	{
		private TKey key;
		private TValue value;

		public ImmutableKeyToValueMap(TKey key, TValue value)
		{
			this.key = key;
			this.value = value;
		}

		public TKey Key
		{
			get
			{
				return key;
			}
		}

		public TValue Value
		{
			get
			{
				return this.value;
			}
			set
			{
				this.value = value;
			}
		}
	}
}
