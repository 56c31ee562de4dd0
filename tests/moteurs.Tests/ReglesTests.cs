/*
 * Unit tests of the simulation rules, called directly without showing any window. The first
 * compares the three-coil field with the rotating field and with the sum of single-coil fields.
 * The others run a single step of the synchronous and asynchronous rotor. They check that the
 * angle wraps into the −π…π range, that the launcher pushes and then lets go, that the load
 * opposes the rotation, and that the asynchronous torque follows the slip.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using moteurs;
using Xunit;

namespace moteurs.Tests
{
    public class ReglesTests : Outils
    {
        [Fact]
        public void Trois_bobines_donnent_un_champ_de_taille_constante_qui_tourne_comme_champTour()
        {
            classChamp champ = new classChamp();
            classSync sync = new classSync(new formMoteurs());
            for (double t = 0; t < 1; t += 0.07)
            {
                double bx = 0, by = 0, tx = 0, ty = 0;
                champ.champ(ref bx, ref by, 200, 1.5, t, true, true, true);
                sync.champTour(ref tx, ref ty, 200, 1.5, t);
                // With all three coils on, the resultant keeps the same length, 30, at every
                // sampled time.
                Assert.Equal(30, Math.Sqrt(bx * bx + by * by), 9);
                Assert.Equal(tx, bx, 9);
                Assert.Equal(ty, by, 9);

                double x1 = 0, y1 = 0, x3 = 0, y3 = 0;
                champ.magnetBob(1, ref x1, ref y1, 200, 1.5, t);
                champ.magnetBob(3, ref x3, ref y3, 200, 1.5, t);
                // With coil 2 off, the field must equal the vector sum of coils 1 and 3.
                champ.champ(ref bx, ref by, 200, 1.5, t, true, false, true);
                Assert.Equal(x1 + x3, bx, 9);
                Assert.Equal(y1 + y3, by, 9);
            }
        }

        /// <summary>
        /// An instance field because RotorSync writes alpha by reference; xUnit creates a new
        /// instance for each test, so nothing carries over between tests.
        /// </summary>
        double alpha;

        /// <summary>Un pas de RotorSync ; renvoie la nouvelle vitesse du rotor.</summary>
        double PasSync(formMoteurs fm, double thetaRotor, double wRotor, ref bool lanceur)
        {
            new classSync(fm).RotorSync(ref thetaRotor, ref wRotor, 0, 2 * Math.PI, ref alpha, ref lanceur);
            return wRotor;
        }

        /// <summary>Un pas de RotorAsync, courants nuls au départ ; renvoie la nouvelle vitesse du rotor.</summary>
        static double PasAsync(formMoteurs fm, double thetaRotor, double wRotor, out double couple)
        {
            couple = 0;
            List<double> courant = new List<double> { 0, 0, 0, 0, 0, 0 };
            new classAsync(fm).RotorAsync(ref thetaRotor, 0, 2 * Math.PI, ref wRotor, ref courant, ref couple);
            return wRotor;
        }

        [Fact]
        public void RotorSync_ramene_alpha_entre_moins_pi_et_pi_et_le_lanceur_pousse_puis_lache()
        {
            formMoteurs fm = new formMoteurs();
            bool lanceur = false;
            // Pairs of rotor angle and expected alpha: 1.5π becomes −0.5π, −3.5π becomes 0.5π, and
            // 0.25 is already in range and stays as it is.
            double[,] angles = { { 1.5 * Math.PI, -0.5 * Math.PI }, { -1.5 * Math.PI, 0.5 * Math.PI }, { -3.5 * Math.PI, 0.5 * Math.PI }, { 0.25, 0.25 } };
            for (int i = 0; i < 4; i++)
            {
                PasSync(fm, angles[i, 0], 0, ref lanceur);
                Assert.Equal(angles[i, 1], alpha, 9);
            }

            // The speed change in one step at maximum torque.
            double a = fm.MoMa * fm.Bo * fm.pas / fm.inertie;
            lanceur = true;
            // Starting from rest with the launcher on, one step gives half of a.
            Assert.Equal(a / 2, PasSync(fm, 0, 0, ref lanceur), 9);
            Assert.True(lanceur);

            fm.edAlpha.Text = " 30";
            // With edAlpha showing a positive angle, the step removes a and the launcher stays on.
            Assert.Equal(2 * Math.PI - a, PasSync(fm, 0, 2 * Math.PI, ref lanceur), 9);
            Assert.True(lanceur);

            fm.edAlpha.Text = " -30";
            fm.btnLanceur.ForeColor = Color.Red;
            // With a negative angle and a red button, the step adds a, turns the launcher off and
            // sets the button back to black.
            Assert.Equal(2 * Math.PI + a, PasSync(fm, 0, 2 * Math.PI, ref lanceur), 9);
            Assert.False(lanceur);
            Assert.Equal(Color.Black, fm.btnLanceur.ForeColor);
        }

        [Fact]
        public void La_charge_s_oppose_au_sens_de_rotation_des_deux_moteurs()
        {
            formMoteurs fm = new formMoteurs();
            // With viscosity and NSB at zero, only the load of 2 acts, so each step moves the
            // speed toward zero by 2 × pas / inertie.
            fm.visco = 0;
            fm.NSB = 0;
            fm.nombreBobines = 3;
            fm.charge = 2;
            double a = 2 * fm.pas / fm.inertie;
            bool lanceur = false;
            foreach (double w in new[] { 1.0, -1.0 })
            {
                Assert.Equal(w - Math.Sign(w) * a, PasSync(fm, 0, w, ref lanceur), 9);
                double couple;
                Assert.Equal(w - Math.Sign(w) * a, PasAsync(fm, 0, w, out couple), 9);
            }
        }

        [Fact]
        public void Le_couple_asynchrone_s_oppose_au_glissement()
        {
            formMoteurs fm = new formMoteurs();
            fm.nombreBobines = 3;
            foreach (double w in new[] { 3.0, 9.0 })
            {
                double couple;
                PasAsync(fm, 0.3, w, out couple);
                // Below the field speed 2π (w = 3) the torque is positive, and above it (w = 9) it
                // is negative.
                Assert.Equal(Math.Sign(2 * Math.PI - w), Math.Sign(couple));
            }
        }
    }
}
