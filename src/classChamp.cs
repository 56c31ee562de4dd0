/*
 * Computes the field of three coils set 120° apart, each fed by a cosine shifted by that same
 * angle, and champ sums only the coils whose flags are set.
 */
using System;

namespace moteurs
{
	/// <summary>
	/// Classe de calcul du champ créé par des bobines Bob(1,2,3)
	/// </summary>
	internal class classChamp
	{
		private double pi = Math.PI;
		public classChamp()
		{
		}

		public void magnetBob(int n, ref double Bx, ref double By,int lv, double fr,double t)
		{
			double BM;
			double Om;

			// Integer division: lv=25 gives BM=2.
			BM = lv/ 10;
			Om = 2.0 * pi * fr;
			// Any n other than 1 to 3 leaves Bx and By unchanged.
			switch (n) 
			{
				case 1:
					Bx = BM * Math.Cos(Om*t );
					By = 0.0;
					break;
				case 2:
					Bx = BM * Math.Cos(Om * t - 2.0 * pi/3.0)* Math.Cos(2.0 * pi/3.0);
					By = BM * Math.Cos(Om * t - 2.0* pi/3.0) * Math.Sin(2 * pi/3);
					break;
				case 3:
					Bx = BM * Math.Cos(Om * t - (4.0 *pi/3.0))* Math.Cos(4.0 * pi/3.0);
					By = BM * Math.Cos(Om * t - (4.0 * pi/3.0)) * Math.Sin(4 * pi/3);
					break;
			}
		}
		///  <summary>
		///  calcul du champ créé
		///  </summary>
		public void champ(ref double Bx, ref double By,int lv, double fr,double t, bool b1, bool b2, bool b3)
		{
			double bbx,bby;
			Bx = 0.0;
			By = 0.0;
			bbx=0.0;
			bby=0.0;

			if (b1==true)
			{
				magnetBob(1,ref Bx, ref By, lv,fr,t);
			}
			if (b2==true)
			{
				// magnetBob overwrites bbx and bby on each call, so reusing them for coil 3
				// carries no value over from coil 2.
				magnetBob(2,ref bbx, ref bby,lv, fr,t);
				Bx = bbx + Bx;
				By = bby  + By ;
			}
			if (b3==true)
			{
				magnetBob(3,ref bbx,ref bby,lv,fr,t);
				Bx = bbx + Bx ;
				By = bby + By ;
			}
		}
	}

}
