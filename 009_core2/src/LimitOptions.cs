/*
 * Holds the fixed list of credit limit amounts a page may offer and answers lookups on it. Amounts
 * are compared with core2.Amount.CompareAmount rather than by reference.
 */
using System.Linq;

class LimitOptions
{
	private int selectedIndex;
	private int fallbackIndex;
	private core2.Amount[] amounts;

	public LimitOptions(core2.Amount[] pAmounts)
	{
		this.amounts = pAmounts;
	}
	
	public core2.Amount GetAmount(int index)
	{
		return this.amounts[index];
	}
	
	public int FindIndex(core2.Amount amount)
	{
		// Returns the first matching position, so 1000 in [500, 1000, 2000] gives 1. With no
		// match, the FallbackIndex value is returned instead of -1.
		for (int i = 0; i < this.amounts.Length; i++)
		{
			if (core2.Amount.CompareAmount(amount, this.amounts[i]))
			{
				return i;
			}
		}
		return this.FallbackIndex;
	}
	
	public string GetPrettyAmount(int index)
	{
		return this.amounts[index].GetPrettyUnsigned();
	}
	
	public bool Contains(core2.Amount target)
	{
        return this.amounts.Any((amount) => core2.Amount.CompareAmount(amount, target));
	}
	
	public int Count
	{
		get
		{
			// A null array counts as zero options here, though the other members read the array
			// directly.
			if (this.amounts == null)
			{
				return 0;
			}
			return this.amounts.Length;
		}
	}
	
	public int SelectedIndex
	{
		get
		{
			return this.selectedIndex;
		}
		private set
		{
			this.selectedIndex = value;
		}
	}
	
	public int FallbackIndex
	{
		get
		{
			return this.fallbackIndex;
		}
		private set
		{
			this.fallbackIndex = value;
		}
	}
}
