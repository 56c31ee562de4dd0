/*
 * Simulates an asynchronous motor. champTour gives the rotating field vector at time t. RotorAsync
 * advances rotor angle and speed over one parent time step in ten substeps, each calling
 * coupleMoteur to update the coil currents and the torque. Constants are read from the parent form
 * on every call, and the caller keeps the current list between calls.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace moteurs
{
	/// <summary>
	/// calculs pour moteur asynchrone
	/// </summary>
	internal class classAsync
	{
		formMoteurs parent;
		double pi = Math.PI;

		public classAsync(formMoteurs fm)
		{ 
			parent = fm;
		}

		public void champTour(ref double Bx, ref double By,int lv, double fr,double t)
		{
			double BM,Om;

			// lv is an int, so 3*lv/20 is integer division: lv=10 gives 1, and lv=6 gives 0.
			BM = 3 *lv/20;
			Om = 2.0 * pi * fr;

			// Vecteur champ tournant
			Bx = BM * Math.Cos(Om*t );
			By = BM * Math.Sin(Om*t);
		}

		// calcul du courant dans les bobinages
		private void coupleMoteur(int nb,double thR,double thB, double W, ref List<double> courant, ref double couple,double dt)
		{
			double So = parent.NSB/nb;
			double Ro = parent.resistance/nb;
			double Lo = parent.inductance/nb;
			couple = 0.0;

			double th;
			// The nb coils are spaced pi/nb apart; th is each coil's angle to the field.
			double delta = pi/nb;

			for(int i=0;i<nb;i++)
			{
				th = thR +i*delta - thB;
				// Explicit Euler step of Lo·di/dt = So·W·sin(th) − Ro·i; courant must hold at
				// least nb entries.
				courant[i] = courant[i] + ( So * W * Math.Sin(th) - Ro*courant[i])*dt/Lo;
				couple = couple - So * Math.Sin(th) * courant[i];
			}
		}

		// calcul de l'avancée du rotor
		public void RotorAsync(ref double thetaR,double thetaB,double wB,ref double wRotor, ref List<double> courant, ref double gamma)
		{
			int nb = parent.nombreBobines;
			double pasTemp,visco,inertie, charge;
			
			// valeurs des constantes particularisées
			pasTemp = parent.pas;
			visco = parent.visco;
			inertie = parent.inertie;
			charge = parent.charge;

			// simulation numérique
			int n = 10;
			double ds = pasTemp/n;
			double couple = 0.0;
			double coupleResultant = 0.0;
			for (int i=0; i < n; i++)
			{
				// w is the rotor speed relative to the field speed wB.
				double w = wRotor - wB;
				visco = 3.0*parent.visco;

				coupleMoteur(nb,thetaR,thetaB,w,ref courant,ref couple,ds);
				// The load acts against the direction of rotation; at exactly zero speed it is
				// added.
				if (wRotor >0)
				{
					coupleResultant = couple - charge - visco * wRotor;
				}
				else
				{ 
					coupleResultant = couple + charge - visco * wRotor;
				}
				
				thetaR = thetaR + ds*wRotor  				// position rotor
					+ coupleResultant * ds*ds/2.0/inertie;
				thetaB = thetaB + wB*ds;
				wRotor = wRotor + coupleResultant/inertie *ds;
			}
			// gamma receives the motor torque from the last substep only.
			gamma = couple;
		}	
	}
}
