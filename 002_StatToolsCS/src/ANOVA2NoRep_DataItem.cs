/*
 * Holds one data record (text labels, integer level indices for factors A and B, and a value) and
 * orders such records by B index, then A index, then Id.
 */
using System;
using System.Collections;
namespace StatToolsCS
{
	public class ANOVA2NoRep_DataItem
	{
		public String Id;
		public String Name;
		public String FactorA;
		public String FactorB;

		/// <summary>
		/// The comparer sorts on KindB first and on KindA second.
		/// </summary>
		public int KindA;
		public int KindB;

        public double Value;

		public ANOVA2NoRep_DataItem()
		{
			Id = "";
			Name = "";
			FactorA = "";
			FactorB = "";

			KindA = 0;
			KindB = 0;

            Value = 0.0;
		}
	}

	public class ANOVA2NoRep_DataItemComparer : IComparer
	{
		/// <summary>
		/// Non-item arguments make the casts throw; for example, (KindB 1, KindA 2) sorts before
		/// (KindB 2, KindA 0).
		/// </summary>
		public int Compare(Object data1, Object data2)
		{
            ANOVA2NoRep_DataItem d1 = (ANOVA2NoRep_DataItem)data1;
            ANOVA2NoRep_DataItem d2 = (ANOVA2NoRep_DataItem)data2;

			if (d1.KindB < d2.KindB)
			{
				return(-1);
			}
			else if (d1.KindB > d2.KindB)
			{
				return(+1);
			}
			else if (d1.KindA < d2.KindA)
			{
				return(-1);
			}
			else if (d1.KindA > d2.KindA)
			{
				return(+1);
			}
			else if (d1.Id.CompareTo(d2.Id) < 0)
			{
				return(-1);
			}
			else if (d1.Id.CompareTo(d2.Id) > 0)
			{
				return(+1);
			}
				
			return(0);
		}
	}
}
