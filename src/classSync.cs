/*
 * Simulates a synchronous motor. champTour gives the rotating field vector, and RotorSync advances
 * rotor angle and speed by one parent time step from the torque that pulls the rotor toward the
 * field. A launcher mode, set by the lanceur flag, overrides that torque until the rotor nears
 * field speed and the phase box holds a negative angle.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace moteurs
{
	/// <summary>
	/// Description résumée de classSync.
	/// </summary>
	internal class classSync
	{
		formMoteurs parent;
		double pi = Math.PI;

		public classSync(formMoteurs fm)
		{ 
			parent = fm;
		}

		public void champTour(ref double Bx, ref double By,int lv, double fr,double t)
		{
			double BM,Om;

			BM = 3 *lv/20;
			Om = 2.0 * pi * fr;

			// Vecteur champ tournant
			Bx = BM * Math.Cos(Om*t );
			By = BM * Math.Sin(Om*t);
		}

		// calcul de l'avancée du rotor
		public void RotorSync(ref double thetaRotor,ref double wRotor,double thetaB,double wB, ref double alpha, ref bool lanceur)
		{
			double pasTemp,Bo,MoMa,visco,inertie,charge;

			// valeurs des constantes particularisées
			pasTemp = parent.pas;
			Bo = parent.Bo;
			MoMa = parent.MoMa;
			visco = parent.visco;
			inertie = parent.inertie;
			charge = parent.charge;

			// calcul de l'écart de phase
			alpha = thetaRotor - thetaB;
			// % keeps the sign of the dividend, so alpha lies in (−2π, 2π), and the two tests
			// below fold it into [−π, π]; 5 becomes about −1.28.
			alpha = alpha % (2.0 * pi);
			if (alpha < - pi) alpha = alpha + 2.0 * pi;
			if (alpha >   pi) alpha = alpha - 2.0 * pi;

			double gamma = -MoMa * Bo * Math.Sin(alpha);
			double coupleResultant =0.0;

			if (wRotor >0)
			{
				coupleResultant = gamma - charge - visco * wRotor;
			}
			else
			{ 
				coupleResultant = gamma + charge - visco * wRotor;
			}

			double asynch = ( wRotor - wB)/wB;
			if (lanceur  && wRotor < 1.02 * wB)
			{
				coupleResultant = MoMa*Bo * 0.5;
				// int.Parse throws if the box does not hold an integer.
				int angle = int.Parse(parent.edAlpha.Text);
				bool angleNegatif = false;
				if (angle < 0 && angle > -180)
				{
					angleNegatif = true;
				}

				// asynch is the relative slip, so 0.02 means within 2% of field speed.
				if (Math.Abs(asynch) < 0.02)
				{
					if (angleNegatif)
					{
						coupleResultant = MoMa*Bo;
					}
					else
					{ 
						coupleResultant = -MoMa*Bo;
					}

					// Launching ends only with an angle between −180 and 0, once slip is under 2%.
					if (angle < 0 && angle > - 180)
					{
						lanceur = false;
						parent.btnLanceur.ForeColor = Color.Black;
					}
				}
			}

			// Single step with constant acceleration, using the speed from before the update.
			thetaRotor = thetaRotor + pasTemp*wRotor +
				coupleResultant * pasTemp * pasTemp/2.0/inertie;
			wRotor = wRotor + coupleResultant * pasTemp /inertie;
		}
	}
}
