/*
 * Tests for the parameters window, whose text boxes write straight into the main window's fields
 * as they are typed. Invalid text, zero or negative values, and inductance/resistance pairs whose
 * time constant falls outside udTau's range are refused, and the previous value is put back. The
 * buttons restore the default constants, cancel back to the values held when the window opened, or
 * confirm. Saving and reading use eight lines in a fixed order, in a "Moteurs Parametres" folder
 * under the current directory.
 */
using System;
using System.IO;
using System.Windows.Forms;
using moteurs;
using Xunit;

namespace moteurs.Tests
{
    public class ParametresTests : Outils
    {
        static parametres OuvreParametres(formMoteurs fm)
        {
            Champ<Button>(fm, "btnParam").PerformClick();
            return Fenetre<parametres>();
        }

        static void Tape(parametres para, string boite, string texte)
        {
            Champ<TextBox>(para, boite).Text = texte;
        }

        [Fact]
        public void Parametres_ecrit_chaque_boite_dans_la_fenetre_principale()
        {
            formMoteurs fm = Ouvre();
            fm.inertie = 1.5;
            parametres para = OuvreParametres(fm);
            // The boxes are filled from the main window's current values when the window opens.
            Assert.Equal(1.5.ToString(), Champ<TextBox>(para, "edInertie").Text);

            Tape(para, "edInertie", "2");
            Tape(para, "edMoMa", "6");
            Tape(para, "edVisco", "0.25");
            Tape(para, "edN", "1000");
            Tape(para, "edS", "100");
            Tape(para, "edB", "0.5");
            Tape(para, "edR", "25");
            Tape(para, "edL", "2");
            Assert.Equal(2, fm.inertie);
            Assert.Equal(6, fm.MoMa);
            Assert.Equal(0.25, fm.visco);
            Assert.Equal(1000, fm.N);
            // The surface box is divided by 10 000: typing 100 gives 0.01.
            Assert.Equal(0.01, fm.S, 6);
            Assert.Equal(0.5, fm.Bo);
            // Consistent with 1000 × 0.01 × 0.5 = 5, derived again from the typed values.
            Assert.Equal(5, fm.NSB, 5);
            Assert.Equal(25, fm.resistance, 9);
            Assert.Equal(2, fm.inductance);
            // The time constant in ms is L / R × 1000: 2 / 25 × 1000 = 80.
            Assert.Equal(80, fm.udTau.Value);
            Assert.Equal("L= 2H   R= 25", fm.labLR.Text);

            Champ<Button>(para, "btnOrigine").PerformClick();
            classConstantes origine = new classConstantes();
            Assert.Equal(origine.inertie, fm.inertie, 6);
            Assert.Equal(origine.N, fm.N);
            Assert.Equal(origine.NSB, fm.NSB, 5);
            Assert.Equal(origine.resistance, fm.resistance, 9);
            Assert.Equal(origine.inductance, fm.inductance);
            Assert.Equal(origine.inertie.ToString(), Champ<TextBox>(para, "edInertie").Text);

            Champ<Button>(para, "btnAnnule").PerformClick();
            Assert.False(para.Visible);
            // Cancel restores the inertia held before the window opened (1.5), not the default
            // that btnOrigine had just set.
            Assert.Equal(1.5, fm.inertie);
            Assert.Equal(origine.visco, fm.visco);

            para = OuvreParametres(fm);
            Tape(para, "edInertie", "4");
            Champ<Button>(para, "btnOK").PerformClick();
            Assert.False(para.Visible);
            Assert.Equal(4, fm.inertie);
        }

        [Fact]
        public void Parametres_refuse_le_texte_qui_n_est_pas_un_nombre_et_les_valeurs_nulles_ou_negatives()
        {
            formMoteurs fm = Ouvre();
            parametres para = OuvreParametres(fm);
            Tape(para, "edInertie", "2");
            Tape(para, "edInertie", "abc");
            // Text that is not a number restores the box and the field to 0.8, not to the 2 typed
            // just before.
            Assert.Equal(0.8.ToString(), Champ<TextBox>(para, "edInertie").Text);
            Assert.Equal(0.8, fm.inertie, 6);

            Tape(para, "edS", "x");
            Assert.Equal(50.ToString(), Champ<TextBox>(para, "edS").Text);

            Tape(para, "edMoMa", "0");
            Tape(para, "edR", "-5");
            Tape(para, "edN", "-1");
            Tape(para, "edL", "0.1"); // tau de 5 ms, sous le minimum d'udTau
            Tape(para, "edR", "0.5"); // tau de 6000 ms, au-dessus de son maximum
            Assert.Equal(8, fm.MoMa);
            Assert.Equal(3, fm.inductance);
            Assert.Equal(20, fm.resistance, 9);
            // With 3 H and 20 Ω kept, udTau stays at 3 / 20 × 1000 = 150 ms.
            Assert.Equal(150, fm.udTau.Value);
            Assert.Equal(5000, fm.N);
        }

        static string Dossier()
        {
            string dossier = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dossier);
            // A fresh temporary current directory keeps each test from reading or overwriting
            // another test's file.
            Environment.CurrentDirectory = dossier;
            return Path.Combine(dossier, "Moteurs Parametres", "parametres.mot");
        }

        [Fact]
        public void Enregistrer_ecrit_les_huit_parametres_dans_leur_ordre()
        {
            string fichier = Dossier();
            formMoteurs fm = Ouvre();
            fm.inertie = 1.5; fm.N = 4000; fm.S = 0.0025; fm.resistance = 25;
            fm.inductance = 2; fm.Bo = 0.5; fm.visco = 0.25; fm.MoMa = 6;
            parametres para = OuvreParametres(fm);

            // This test never creates "Moteurs Parametres", so the save must create the folder
            // itself.
            Repond(Champ<Button>(para, "btnEnregistre").PerformClick);

            string[] lignes = File.ReadAllLines(fichier);
            // The order is inertia, number of turns, surface × 10 000 (0.0025 gives 25),
            // resistance, inductance, field, viscosity and maximum moment.
            double[] attendues = { 1.5, 4000, 25, 25, 2, 0.5, 0.25, 6 };
            Assert.Equal(8, lignes.Length);
            for (int i = 0; i < 8; i++) Assert.Equal(attendues[i], double.Parse(lignes[i]), 4);

            // Un autre nom choisi dans la boîte : le fichier est écrit là, le premier ne change pas.
            fm.inertie = 2;
            string autre = Path.Combine(Environment.CurrentDirectory, "autre.mot");
            Repond(Champ<Button>(para, "btnEnregistre").PerformClick, autre);
            Assert.Equal(2, double.Parse(File.ReadAllLines(autre)[0]));
            Assert.Equal(1.5, double.Parse(File.ReadAllLines(fichier)[0]));
        }

        [Fact]
        public void Lire_remet_les_huit_lignes_du_fichier_dans_les_boites_et_la_fenetre_principale()
        {
            string fichier = Dossier();
            // The reading test creates the folder itself, because the file must exist before it is
            // read.
            Directory.CreateDirectory(Path.GetDirectoryName(fichier));
            string[] lignes = { 1.5.ToString(), "4000", "25", "25", "2", 0.5.ToString(), 0.25.ToString(), "6" };
            File.WriteAllLines(fichier, lignes);
            formMoteurs fm = Ouvre();
            parametres para = OuvreParametres(fm);

            Repond(Champ<Button>(para, "btnLire").PerformClick);

            string[] boites = { "edInertie", "edN", "edS", "edR", "edL", "edB", "edVisco", "edMoMa" };
            for (int i = 0; i < 8; i++) Assert.Equal(lignes[i], Champ<TextBox>(para, boites[i]).Text);
            Assert.Equal(1.5, fm.inertie);
            Assert.Equal(4000, fm.N);
            Assert.Equal(0.0025, fm.S, 6);
            Assert.Equal(25, fm.resistance, 9);
            Assert.Equal(2, fm.inductance);
            Assert.Equal(0.5, fm.Bo);
            Assert.Equal(0.25, fm.visco);
            Assert.Equal(6, fm.MoMa);
            // Consistent with 4000 × 0.0025 × 0.5 = 5.
            Assert.Equal(5, fm.NSB, 5);

            // Un autre fichier choisi dans la boîte est celui qui est lu.
            lignes[0] = 2.5.ToString();
            string autre = Path.Combine(Environment.CurrentDirectory, "autre.mot");
            File.WriteAllLines(autre, lignes);
            Repond(Champ<Button>(para, "btnLire").PerformClick, autre);
            Assert.Equal(lignes[0], Champ<TextBox>(para, "edInertie").Text);
            Assert.Equal(2.5, fm.inertie);
        }
    }
}
