/*
 * UI tests for the main motor window that drive it through its controls and its simulation ticks,
 * then check the drawings by counting pixels of each coil's colour. Most tests open the window and
 * advance the simulation a number of ticks, then read fields and images back. One test starts the
 * real entry point and closes the window from a WinForms timer so that the message loop returns.
 * The others check the frequency slider, and the synchronous and asynchronous motors under load.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using moteurs;
using Xunit;

namespace moteurs.Tests
{
    public class FenetrePrincipaleTests : Outils
    {
        [Fact]
        public void Demarrage_montre_la_fenetre_son_icone_les_bobines_et_la_barre_de_commande()
        {
            formMoteurs vue = null;
            Icon icone = null;
            Image bobines = null;
            bool barre = false;
            // The timer fires inside the loop that Main starts, 200 ms after it begins; without
            // it, Application.Run would never return.
            Timer minuterie = new Timer { Interval = 200 };
            minuterie.Tick += (s, e) =>
            {
                minuterie.Stop();
                vue = Application.OpenForms.OfType<formMoteurs>().Single();
                icone = vue.Icon;
                bobines = vue.pbVue.Image;
                barre = vue.panCom.Visible && vue.panCom.Enabled;
                // Closing the single formMoteurs ends Application.Run, so the Invoke call below
                // returns.
                vue.Close();
            };
            minuterie.Start();
            // Program and Main are not public, so they are reached by reflection with NonPublic |
            // Static.
            typeof(formMoteurs).Assembly.GetType("moteurs.Program")
                .GetMethod("Main", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)
                .Invoke(null, null);
            minuterie.Dispose();

            // The icon is compared by size with the one stored under "$this.Icon" in the form's
            // resources.
            Icon attendue = (Icon)new ComponentResourceManager(typeof(formMoteurs)).GetObject("$this.Icon");
            Assert.Equal(attendue.Size, icone.Size);
            Assert.True(barre);
            Assert.True(Pixels(bobines, Color.Violet) > 0);
            Assert.True(Pixels(bobines, Color.Lime) > 0);
            Assert.True(Pixels(bobines, Color.Orange) > 0);
            Assert.Empty(Application.OpenForms);
        }

        [Fact]
        public void Champ_tournant_dessine_le_champ_des_bobines_cochees_et_leur_resultante()
        {
            formMoteurs fm = Ouvre();
            // A copy is kept because each tick replaces pbVue.Image and releases the previous
            // image, as the Liberee checks below show.
            Image bobines = new Bitmap(fm.pbVue.Image);
            fm.rbChamp.Checked = true;
            fm.cb1.Checked = true;
            fm.cb3.Checked = true;
            Tops(fm, 1);

            Image vue = fm.pbVue.Image;
            Assert.True(Pixels(vue, Color.White) > 0);
            Assert.True(Pixels(vue, Color.Violet) > Pixels(bobines, Color.Violet));
            Assert.True(Pixels(vue, Color.Orange) > Pixels(bobines, Color.Orange));
            // Coil 2 stays unchecked, so its lime pixels neither grow in the view nor appear in
            // the graph.
            Assert.Equal(Pixels(bobines, Color.Lime), Pixels(vue, Color.Lime));
            Image courbes = Champ<PictureBox>(fm, "pbGraph").Image;
            Assert.True(Pixels(courbes, Color.Violet) > 0);
            Assert.True(Pixels(courbes, Color.Orange) > 0);
            Assert.Equal(0, Pixels(courbes, Color.Lime));
            Assert.True(Pixels(courbes, Color.Red) > 0);
            Assert.True(fm.panPhase.Visible && Champ<Panel>(fm, "panGraph").Visible && fm.panFreq.Visible);
            Assert.False(fm.panComSync.Visible || fm.panComAsync.Visible);
            // Expected value after exactly one tick, to 6 decimal places.
            Assert.Equal(0.01, fm.t, 6);

            fm.cb2.Checked = true;
            Tops(fm, 1);
            // Each tick swaps in new images and releases the old view and graph.
            Assert.True(Liberee(vue) && Liberee(courbes));
            Assert.True(Pixels(fm.pbVue.Image, Color.Lime) > Pixels(bobines, Color.Lime));
            Assert.True(Pixels(Champ<PictureBox>(fm, "pbGraph").Image, Color.Lime) > 0);
        }

        [Fact]
        public void Frequence_suit_le_curseur_et_recalcule_les_frottements()
        {
            formMoteurs fm = Ouvre();
            fm.visco = 0.2;
            // wRotor is not public, so it is set through reflection before the slider handler
            // reads it.
            typeof(formMoteurs).GetField("wRotor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(fm, 10.0);
            fm.TBF.Value = 250;
            Appelle(fm, "TBF_Scroll_2");

            // Expected strings are built with ToString so that they follow the current culture's
            // decimal separator: a slider value of 250 gives 2.5.
            Assert.Equal(2.5.ToString(), fm.edFreq.Text);
            // The asserted values are consistent with 0.2 × 2π × 2.5 ≈ 3.14, shown as 3.1, and
            // with 0.2 × 10 = 2 for edFrott.
            Assert.Equal(3.1.ToString(), fm.edFrottement.Text);
            Assert.Equal(2.ToString(), fm.edFrott.Text);
        }

        [Fact]
        public void Moteur_synchrone_lance_puis_lache_le_rotor_et_la_charge_augmente_le_retard()
        {
            formMoteurs fm = Ouvre();
            fm.rbSync.Checked = true;
            fm.btnLanceur.PerformClick();
            // A red button marks the launcher as active; the loop runs up to 3000 ticks until it
            // turns black again, which means the rotor was released.
            Assert.Equal(Color.Red, fm.btnLanceur.ForeColor);
            int n = 0;
            while (fm.btnLanceur.ForeColor == Color.Red && n++ < 3000) Tops(fm, 1);

            Assert.Equal(Color.Black, fm.btnLanceur.ForeColor);
            Assert.InRange(fm.alpha, -Math.PI, 0);
            // edAlpha shows alpha in whole degrees, truncated toward zero by the int cast.
            Assert.Equal(((int)(fm.alpha * 180 / Math.PI)).ToString(), fm.edAlpha.Text.Trim());
            Assert.InRange(Champ<double>(fm, "wRotor"), 0.98 * 2 * Math.PI, 1.02 * 2 * Math.PI);
            Assert.True(Pixels(Champ<PictureBox>(fm, "pbGraph").Image, Color.Red) > 0);

            double aVide = Moyenne(fm);
            fm.udCharge.Value = 3;
            double enCharge = Moyenne(fm);
            Assert.Equal(3, fm.charge);
            // A load of 3 must lower the mean angle, taken over 400 ticks, by more than 0.3 rad.
            Assert.True(enCharge < aVide - 0.3);

            // Un couple maximal M·B sous 1 N.m garde sa courbe, qui monte à 0,8 de la demi-hauteur.
            Image vue = fm.pbVue.Image, graphe = Champ<PictureBox>(fm, "pbGraph").Image;
            fm.MoMa = 0.5;
            Tops(fm, 1);
            Assert.True(Liberee(vue) && Liberee(graphe));
            Bitmap courbe = (Bitmap)Champ<PictureBox>(fm, "pbGraph").Image;
            int haut = Enumerable.Range(0, courbe.Height).First(y => Enumerable.Range(0, courbe.Width).Any(x => courbe.GetPixel(x, y).ToArgb() == Color.Turquoise.ToArgb()));
            // For a 200-pixel graph this gives 100 − 80 = 20, and the first turquoise row must
            // fall within 3 pixels of it.
            int sommet = courbe.Height / 2 - (int)(0.8 * (courbe.Height / 2));
            Assert.InRange(haut, sommet - 3, sommet + 3);
        }

        static double Moyenne(formMoteurs fm)
        {
            double somme = 0;
            for (int i = 0; i < 400; i++) { Tops(fm, 1); somme += fm.alpha; }
            return somme / 400;
        }

        [Fact]
        public void Moteur_asynchrone_monte_juste_sous_la_vitesse_du_champ()
        {
            formMoteurs fm = Ouvre();
            fm.rbAsync.Checked = true;
            fm.udNombre.Value = 3;
            Tops(fm, 600);

            double w = Champ<double>(fm, "wRotor");
            // After 600 ticks the rotor speed must lie between 90 % of 2π and 2π itself, so it
            // stays below the field speed without reaching it.
            Assert.InRange(w, 0.9 * 2 * Math.PI, 2 * Math.PI);
            // Both boxes are compared to one decimal place; edVitesse is the speed divided by 2π.
            Assert.Equal(w, double.Parse(fm.edOmega.Text), 1);
            Assert.Equal(w / 2 / Math.PI, double.Parse(fm.edVitesse.Text), 1);
            Assert.Equal(3, fm.nombreBobines);
            Image graphe = Champ<PictureBox>(fm, "pbGraph").Image;
            Assert.True(Pixels(graphe, Color.Turquoise) > 0);
            Image vue = fm.pbVue.Image;
            Tops(fm, 1);
            Assert.True(Liberee(vue) && Liberee(graphe));

            fm.udTau.Value = 200;
            // With the inductance of 3 H used in the text below, 200 ms gives R = 3 / 0.2 = 15.
            Assert.Equal(15, fm.resistance, 9);
            Assert.Equal("L= 3 H   R= 15", fm.labLR.Text);
        }
    }
}
