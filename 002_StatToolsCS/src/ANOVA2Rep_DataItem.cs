/*
 * Each ANOVA2Rep_DataItem holds one numeric value with an Id, two text factors and their integer
 * kind codes, and ANOVA2Rep_DataItemComparer lets an ArrayList sort such items by those codes.
 */
namespace StatToolsCS
{
	using System;
	using System.Collections;

	public class ANOVA2Rep_DataItem
	{
		public String Id;
		public String FactorA;
		public String FactorB;
		
		public int KindA;
		public int KindB;
		public Double Value;
		
		public ANOVA2Rep_DataItem()
		{
			Id = "";
			FactorA = "";
			FactorB = "";
			
			KindA = 0;
			KindB = 0;
			Value = 0;
		}
	}
	
	
	public class ANOVA2Rep_DataItemComparer : IComparer
	{
		public int Compare( Object data1, Object data2)
		{
			ANOVA2Rep_DataItem cc1 = (ANOVA2Rep_DataItem) data1;
			ANOVA2Rep_DataItem cc2 = (ANOVA2Rep_DataItem) data2;

			// Items are ordered by KindB first, then KindA, then Id, so an item with KindB 0 and
			// KindA 5 sorts before one with KindB 1 and KindA 0.
			if (cc1.KindB < cc2.KindB)
				return -1;
			else if (cc1.KindB > cc2.KindB)
				return 1;
			else if (cc1.KindA < cc2.KindA)
				return -1;
			else if (cc1.KindA > cc2.KindA)
				return 1;
			else if (cc1.Id.CompareTo(cc2.Id)<0)
				return -1;
			else if (cc1.Id.CompareTo(cc2.Id)>0)
				return 1;
			else
				return 0;
		}
	}
}
