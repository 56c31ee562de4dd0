/*
 * Tests the secondary windows opened from the main window. The help window must show the HTML page
 * for the checked mode and disable the five command panels until it is closed, either by its
 * button or by its close box. The other tests cover the about window and the quit button, which
 * must close every open window. The Aide helper opens the help window and returns the page given
 * to its browser.
 */
using System;
using System.Windows.Forms;
using moteurs;
using Xunit;

namespace moteurs.Tests
{
    public class FenetresTests : Outils
    {
        /// <summary>
        /// Ouvre l'aide et renvoie la page donnée au contrôle WebBrowser. Mono montre la fenêtre, et
        /// lève Shown, dès Show() : Shown est relancé une fois le navigateur espion posé.
        /// </summary>
        static string Aide(formMoteurs fm, out formAide aide)
        {
            Champ<Button>(fm, "btnAide").PerformClick();
            aide = Fenetre<formAide>();
            // The spy is set on the browser after the window is already shown, so it must be set
            // before the call that replays Shown.
            Navigateur espion = Navigateur.Pose(Champ<WebBrowser>(aide, "wbAide"));
            Appelle(aide, "formAide_Shown");
            return espion.page;
        }

        [Fact]
        public void Aide_donne_la_page_du_mode_coche_et_bloque_les_commandes_jusqu_a_la_sortie()
        {
            formMoteurs fm = Ouvre();
            formAide aide;
            // Before any mode radio button is checked no page is given, and the window shows its
            // label instead of the browser.
            Assert.Null(Aide(fm, out aide));
            Assert.True(Champ<Label>(aide, "labCT").Visible);
            Assert.False(Champ<WebBrowser>(aide, "wbAide").Visible);
            Champ<Button>(aide, "button1").PerformClick();

            var modes = new[] {
                Tuple.Create(fm.rbChamp, Properties.Resources.AideChamps),
                Tuple.Create(fm.rbSync, Properties.Resources.AideSynchrone),
                Tuple.Create(fm.rbAsync, Properties.Resources.AideAsynchrone) };
            foreach (var mode in modes)
            {
                mode.Item1.Checked = true;
                Assert.Equal(mode.Item2, Aide(fm, out aide));
                Assert.StartsWith("<html>", mode.Item2);
                Assert.False(Champ<Label>(aide, "labCT").Visible);
                Assert.True(Champ<WebBrowser>(aide, "wbAide").Visible);
                // While help is open, all five command panels are disabled.
                Assert.False(fm.panCom.Enabled || fm.panComAsync.Enabled || fm.panComSync.Enabled || fm.panFreq.Enabled || fm.panPhase.Enabled);

                Champ<Button>(aide, "button1").PerformClick();
                // The help button hides the window rather than disposing it, and puts the panels
                // back into service.
                Assert.False(aide.Visible);
                Assert.True(fm.panCom.Enabled && fm.panComAsync.Enabled && fm.panComSync.Enabled && fm.panFreq.Enabled && fm.panPhase.Enabled);
            }

            // La case de fermeture de la fenêtre débloque aussi les commandes.
            Aide(fm, out aide);
            aide.Close();
            Assert.True(fm.panCom.Enabled && fm.panComAsync.Enabled && fm.panComSync.Enabled && fm.panFreq.Enabled && fm.panPhase.Enabled);
        }

        [Fact]
        public void Le_bouton_image_ouvre_la_fenetre_a_propos()
        {
            formMoteurs fm = Ouvre();
            Champ<Button>(fm, "btnQui").PerformClick();
            qui quiest = Fenetre<qui>();
            Assert.NotNull(quiest);

            Champ<Button>(quiest, "btnFermer").PerformClick();
            // The about window's close button leaves the form disposed, not merely hidden.
            Assert.True(quiest.IsDisposed);
        }

        [Fact]
        public void Quitter_ferme_toutes_les_fenetres()
        {
            formMoteurs fm = Ouvre();
            Champ<Button>(fm, "btnParam").PerformClick();
            Champ<Button>(fm, "btnQui").PerformClick();
            // The main window, the parameters window and the about window: three forms in all.
            Assert.Equal(3, Application.OpenForms.Count);

            Champ<Button>(fm, "btnquit").PerformClick();
            Assert.Empty(Application.OpenForms);
            // Consomme la demande de sortie, qui arrêterait sinon le prochain Application.Run.
            Application.DoEvents();
        }
    }
}
