/*
 * AttributeDefinition keeps per-instance plot sizes and iteration settings behind get and set
 * methods, and a static lookup turns a kind index into a color. Each instance starts from the
 * defaults in the field initializers until a setter overrides one of them.
 */
namespace StatToolsCS
{
	using System;
	using System.Drawing;
	
	public class AttributeDefinition
	{
		/// <summary>
		/// この値以上の種類は「種類 % この値」と同じ色で、中空の大きな円で描く
		/// </summary>
		public const int symbolColorThresholdValue = 10000;

		/// <summary>
		/// No method assigns AxisLine_width, so this always returns the initializer's 2 for every
		/// instance.
		/// </summary>
		public int getAxisLineWidth()
		{
			return(AxisLine_width);
		}
		
		
		/// <summary>
		/// Like the axis width, this is fixed at 2 because no method changes Elip_size.
		/// </summary>
		public int getElipSize()
		{
			return(Elip_size);
		}
		
		public  int getFDistIteratiomMax()
		{
			return FDist_IteratiomMax;
		}
		
		
		/// <summary>
		/// Like the other setters here, this stores the argument without range checks, so zero or
		/// negative limits are kept as given.
		/// </summary>
		public void setFDistIteratiomMax(int itermax)
		{
			FDist_IteratiomMax = itermax;
		}	
		public int getTDistIteratiomMax()
		{
			return TDist_IteratiomMax;
		}
		
		public void setTDistIteratiomMax(int itermax)
		{
			TDist_IteratiomMax = itermax;
		}
		
		/// <summary>
		/// The default is 1e-10, and setMVAAnalCnvEpsiron replaces it with any value unchecked.
		/// </summary>
		public double getMVAAnalCnvEpsiron()
		{
			return(MVAAnal_convergenceCriteria);
		}
		public void setMVAAnalCnvEpsiron(double eps)
		{
			MVAAnal_convergenceCriteria = eps;
		}

		public  int getMVAIterationMax()
		{
			return(MVAIterationMax);
		}
		
		public  void setMVAIterationMax(int itermax)
		{
			MVAIterationMax = itermax;
		}
		
		public  double getMVADampingParameter()
		{
			return(MVADampingParameter);
		}
		
		public  void setMVADampingParameter(double dampingparameter)
		{
			MVADampingParameter = dampingparameter;
		}
		
		
		/// <summary>
		/// Indices 0 to 30 map to fixed named colors through the switch, and any other index, such
		/// as 31 or -1, falls to the default and yields Black. With symbolColorThresholdValue at
		/// 10000, a kind of 10005 reduced as that constant's comment describes gives 5, which is
		/// Yellow, while kinds from 31 to 9999 all come out Black.
		/// </summary>
		public static Color getColorByIndex(int index)
		{
			Color colorOut = Color.Black;
			switch( index )
			{
				case 0:
					colorOut = Color.Red;
					break;
				
				case 1:
					colorOut = Color.Green;
					break;
				
				case 2:
					colorOut = Color.Blue;
					break;
					
				case 3:
					colorOut = Color.Aqua;
					break;
					
				case 4:
					colorOut = Color.Purple;
					break;
				
				case 5:
					colorOut = Color.Yellow;
					break;
					
				case 6:
					colorOut = Color.Fuchsia;
					break;
					
				case 7:
					colorOut = Color.Lime;
					break;
					
				case 8:
					colorOut = Color.Silver;
					break;
					
				case 9:
					colorOut = Color.Olive;
					break;
					
				case 10:
					colorOut = Color.Gray;
					break;
					
				case 11:
					colorOut = Color.Maroon;
					break;
					
				case 12:
					colorOut = Color.Navy;
					break;
					
				case 13:
					colorOut = Color.Teal;
					break;
					
				case 14:
					colorOut = Color.Pink;
					break;
					
				case 15:
					colorOut = Color.DarkOrange;
					break;
					
				case 16:
					colorOut = Color.Magenta;
					break;
					
				case 17:
					colorOut = Color.Violet;
					break;
					
				case 18:
					colorOut = Color.YellowGreen;
					break;
					
				case 19:
					colorOut = Color.Cyan;
					break;
				
				case 20:
					colorOut = Color.Firebrick;
					break;
					
				case 21:
					colorOut = Color.Gold;
					break;
					
				case 22:
					colorOut = Color.YellowGreen;
					break;
					
				case 23:
					colorOut = Color.DarkSalmon;
					break;
					
				case 24:
					colorOut = Color.Brown;
					break;
					
				case 25:
					colorOut = Color.SpringGreen;
					break;
					
				case 26:
					colorOut = Color.LightSalmon;
					break;
					
				case 27:
					colorOut = Color.CadetBlue;
					break;
					
				case 28:
					colorOut = Color.DeepSkyBlue;
					break;
					
				case 29:
					colorOut = Color.DeepPink;
					break;
					
				case 30:
					colorOut = Color.DarkCyan;
					break;
					
				default:
					colorOut = Color.Black;
					break;
			}
			return colorOut;	
		}
		
		/// <summary>
		/// These are the starting values behind the getters above, and only the fields that have
		/// setters can change after construction.
		/// </summary>
		private int AxisLine_width = 2;
		private int Elip_size = 2;
		private int FDist_IteratiomMax = 200;
		private int TDist_IteratiomMax = 200;
		private Double MVAAnal_convergenceCriteria = 0.0000000001;
		private int MVAIterationMax = 10000;
		private double MVADampingParameter = 0.1;
	}
}
