/*
 * Runs a rotating-field simulation: a 10 ms timer calls one of three drawing routines, chosen by
 * the checked mode button, then advances the simulated time t by one interval. Each routine draws
 * coils and field vectors into a new square bitmap of side lv for the view and a lgx by lgy bitmap
 * for the graph, through helper classes that are constructed with the form itself. changeTaille
 * sets lv, lgx and lgy when the form is shown and on every resize, and the timer is only enabled
 * by the mode handlers, so these sizes exist before any frame is drawn. Physical constants are
 * copied from classConstantes once at construction, while the rotor angle, speed and starter flag
 * persist from tick to tick.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;


namespace moteurs
{
    public partial class formMoteurs : Form
    {
        /// <summary>
        /// Six slots, matching the six-coil maximum of udNombre; passed by ref to
        /// classAsync.RotorAsync on every asynchronous tick.
        /// </summary>
        public List<double> courant = new List<double>{0d,0d,0d,0d,0d,0d};
        public int lv; // largeur vue chps 
        public int lgx;    // largeur graphe
        public int lgy;      // hauteur graphe
        /// <summary>
        /// Simulated seconds, advanced by timer_Tick and reset to zero by each mode handler.
        /// </summary>
        public double t;  //temps
        public double t0;

        /// <summary>
        /// Updated through ref by RotorSync or RotorAsync; reset to zero only when synchronous mode
        /// is selected, so asynchronous mode starts from whatever angle was left.
        /// </summary>
        private double thetaRotor;  // angle du zéro du rotor
        private double thetaAnt; // ancienne valeur de thetaRotor
        /// <summary>
        /// Written by RotorSync through ref and shown in degrees in edAlpha.
        /// </summary>
        public double alpha;   // angle entre le champ et le rotor

        /// <summary>
        /// Rotor speed in rad/s; it also gives the friction torque shown in edFrott as wRotor times
        /// visco.
        /// </summary>
        private double wRotor; // dérivée angle de rotor
        public int nombreBobines;

        public double charge;

        /// <summary>
        /// Seconds per frame: the 10 ms interval gives 0.01.
        /// </summary>
        public double pas; // temps entre 2 images
        private double pi = Math.PI; // pi
        classConstantes param = new classConstantes(); // constantes
        /// <summary>
        /// Set by btnLanceur and handed by ref to RotorSync on each synchronous tick.
        /// </summary>
        private bool lanceur;  // démarrage moteur synchrone

        // paramètres pour bilan de puissance
        public int N;
        public double S;
        public double inertie;
        public double MoMa;
        public double NSB;
        public double Bo = 1;
        public double visco;
        public double resistance;
        public double inductance;

        /// <summary>
        /// InitializeComponent must run first, because pas is read from timer.Interval and the
        /// constants are copied afterwards.
        /// </summary>
        public formMoteurs()
        {
            InitializeComponent();
            inertie = param.inertie;
            MoMa = param.MoMa;
            NSB = param.NSB;
            visco = param.visco;
            N = param.N;
            S = param.S;
            resistance = param.resistance;
            inductance = param.inductance;
            Bo = param.Bo;

            pas = timer.Interval / 1000.0;


        }

        private void btnquit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// The view side is the smaller of half the window width and the height left above the
        /// command panel minus a 70 px margin; for a 1370 by 673 window with the 52 px panel, l2 is
        /// 685 and l3 is 551, so lv is 551.
        /// </summary>
        private void changeTaille()
        {
            int l2, l3;
            // A minimized window leaves no room for the view, so lv keeps its last size.
            if (WindowState == FormWindowState.Minimized) return;
            l2 = Size.Width / 2;
            l3 = Size.Height - panCom.Height - 70;
            if (l2 < l3) lv = l2; // actualisation largeur vue
            else lv = l3;

            // dimensionne page complète
            panVue.Width = lv;
            panVue.Height = lv;
            // From here lv is the picture size inside the 10 px panel borders, which every drawing
            // routine uses as its bitmap side.
            lv = lv - 20;
            pbVue.Width = lv;
            pbVue.Height = lv;
            panCom.Width = Size.Width - 40;

            // positionne des composants
            int rayon = lv / 2;
            // Coils have a radius of 5% of lv and sit that far inside the view edge; the same
            // formula is repeated in each drawing routine and must stay identical to keep the
            // picture aligned.
            int rayonBobine = (int)(lv * 0.05);
            int centreBobines = rayon - rayonBobine;

            panGraph.Left = pbVue.Width + 40;

            // dimensionne graphe
            lgx = Size.Width - pbVue.Width - 70;
            panGraph.Width = lgx;
            panGraph.Height = (int)(Size.Height * 0.4);
            lgx = lgx - 20;
            pbGraph.Width = lgx;
            lgy = panGraph.Height - 20;
            pbGraph.Height = lgy;
            // actualisation de panels
            panPhase.Left = panGraph.Left;
            // The phase, synchronous and asynchronous panels share one spot because the mode
            // handlers show only one of them at a time.
            panPhase.Top = panGraph.Height + 20;
            panComSync.Left = panGraph.Left;
            panComSync.Top = panGraph.Height + 20;
            panComAsync.Left = panGraph.Left;
            panComAsync.Top = panGraph.Height + 20;
            panFreq.Left = panGraph.Left;
            // The frequency panel goes below the asynchronous panel, the tallest of the three
            // sharing the spot above.
            panFreq.Top = panGraph.Height + panComAsync.Height + 40;

            // bobines
            Bitmap bmp = new Bitmap(lv, lv);
            Graphics gr = Graphics.FromImage(bmp); // Dessin ds bmp
            dessinVue dV = new dessinVue(this);
            dV.vueBobines(ref gr, centreBobines, rayon, lv);
            remplaceImage(pbVue, bmp, gr);
        }
        // Montre bmp dans pb, après avoir libéré le dessin gr et l'image précédente.
        private void remplaceImage(PictureBox pb, Bitmap bmp, Graphics gr)
        {
            gr.Dispose();
            if (pb.Image != null) pb.Image.Dispose();
            pb.Image = bmp;
        }
        private void formMoteurs_SizeChanged(object sender, EventArgs e)
        {
            changeTaille();
        }
        private void formMoteurs_Shown(object sender, EventArgs e)
        {
            changeTaille();
        }

        /// <summary>
        /// Track bar values 20 to 400 map to 0.2 to 4 Hz; 100 gives 1 Hz. edFrottement shows 2πf
        /// times visco, the friction torque at field speed, truncated toward zero to one decimal.
        /// </summary>
        private void TBF_Scroll_2(object sender, EventArgs e)
        {
            double f = TBF.Value / 100d;
            string s = f.ToString();
            edFreq.Text = s;
            double fr = 2 * pi * f * visco;
            fr = Math.Truncate(fr * 10) / 10;
            s = fr.ToString();
            edFrottement.Text = s;

            fr = wRotor * visco;
            fr = Math.Truncate(fr *10) / 10;
            s = fr.ToString();
             edFrott.Text = s;
        }

        /// <summary>
        /// The handler does not test Checked, so it also runs when this button is being unchecked
        /// by a mode change.
        /// </summary>
        private void rbChamp_CheckedChanged(object sender, EventArgs e)
        {
            panPhase.Visible = true;
            panPhase.Visible = true;
            panGraph.Visible = true;
            panFreq.Visible = true;
            panComSync.Visible = false;
            panComAsync.Visible = false;
            t = 0;
            timer.Enabled = true;
        }

        private void rbSync_CheckedChanged(object sender, EventArgs e)
        {
            panPhase.Visible = false;
            panComSync.Visible = true;
            panPhase.Visible = false;
            panGraph.Visible = true;
            panFreq.Visible = true;
            panComAsync.Visible = false;

            // The rotor starts at rest and at angle zero each time this mode is selected.
            wRotor = 0;
            double f = TBF.Value / 100d;
            double fr = 2 * pi * f * visco;
            fr = Math.Truncate(fr * 10) / 10;
            string s = fr.ToString();
            edFrottement.Text = s;
            
            thetaRotor = 0;
            t = 0;
            timer.Enabled = true;
            
        }

        private void rbAsync_CheckedChanged(object sender, EventArgs e)
        {
            panComSync.Visible = false;
            panPhase.Visible = false;
            panGraph.Visible = true;
            panFreq.Visible = true;
            panComAsync.Visible = true;
            // Shows L/R in milliseconds; with L = 3 H and R = 20 Ω this gives 150, the designer's
            // default for udTau.
            udTau.Text = (inductance / resistance * 1000).ToString();
            t = 0;
            timer.Enabled = true;
        }

        /// <summary>
        /// Each checked coil's field is computed and drawn with its own index; the resultant, index
        /// 0, is drawn only when at least one phase is checked.
        /// </summary>
        private void champTournant()  // le champ seul
        {
            // calcul champs bobines 
            double f = TBF.Value / 100.0;
            double bx = 0, by = 0; // composantes du champ résultant
            int rayon = lv / 2;
            int rayonBobine = (int)(lv * 0.05);
            int centreBobines = rayon - rayonBobine;
            Bitmap bmp = new Bitmap(lv, lv);
            Graphics gr = Graphics.FromImage(bmp); // Dessin ds bmp

            bool bob1 = cb1.Checked; bool bob2 = cb2.Checked; bool bob3 = cb3.Checked;

            classChamp champ = new classChamp();
            dessinVue dV = new dessinVue(this);

            // dessine Bobines
            dV.vueBobines(ref gr, centreBobines, rayon, lv);
            // calcul du champ et dessin des vecteurs bobine
            if (bob1)
            {
                champ.magnetBob(1, ref bx, ref by, lv, f, t);
                dV.dessinChamp(1, ref gr, centreBobines, rayon, bx, by, lv);
            }
            if (bob2)
            {
                champ.magnetBob(2, ref bx, ref by, lv, f, t);
                dV.dessinChamp(2, ref gr, centreBobines, rayon, bx, by, lv);
            }
            if (bob3)
            {
                champ.magnetBob(3, ref bx, ref by, lv, f, t);
                dV.dessinChamp(3, ref gr, centreBobines, rayon, bx, by, lv);
            }

            if (bob1 || bob2 || bob3)
            {
                // dessin du champ
                champ.champ(ref bx, ref by, lv, f, t, bob1, bob2, bob3);
                dV.dessinChamp(0, ref gr, centreBobines, rayon, bx, by, lv);
            }
            remplaceImage(pbVue, bmp, gr);

            // dessin graphe
            bmp = new Bitmap(lgx, lgy);
            gr = Graphics.FromImage(bmp); // Dessin ds bmp
            dV.courants(ref gr, lgx, lgy, f, t, bob1, bob2, bob3);
            remplaceImage(pbGraph, bmp, gr);
        }
        /// <summary>
        /// Draws the resultant of all three coils whatever the check boxes say, into the view only.
        /// </summary>
        private void champTotal() // le champ résultant
        {
            double f = TBF.Value / 100.0;
            double bx = 0, by = 0; // composantes du champ résultant
            int rayon = lv / 2;
            int rayonBobine = (int)(lv * 0.05);
            int centreBobines = rayon - rayonBobine;
            Bitmap bmp = new Bitmap(lv, lv);
            Graphics gr = Graphics.FromImage(bmp); // Dessin ds bmp

            classChamp champ = new classChamp();
            dessinVue dV = new dessinVue(this);

            // dessine Bobines
            dV.vueBobines(ref gr, centreBobines, rayon, lv);

            // calcul du champ 
            champ.champ(ref bx, ref by, lv, f, t, true, true, true); // pour dessiner toutes les bobines quelque soit le cocein cliqué
            // dessin du champ
            dV.dessinChamp(0, ref gr, centreBobines, rayon, bx, by, lv);
            pbVue.Image = bmp;

        }


        private void RotationRotorSync(ref Graphics gr, ref double thetaRotor) // le rotor en rotation synchone
        {
            classSync sync = new classSync(this);
            double f = TBF.Value / 100.0;
            double omegaChamp = 2 * pi * f;
            // Field angle at time t: at 1 Hz, ω is about 6.283 rad/s and t = 0.5 s gives θ = π.
            double theta = omegaChamp * t;
            pas = timer.Interval / 1000.0;
            // pas and charge are refreshed from the controls just before RotorSync, since
            // classSync is built on this form.
            charge = (double)udCharge.Value;

            sync.RotorSync(ref thetaRotor, ref wRotor, theta, omegaChamp, ref alpha, ref lanceur);

            // Degrees truncated toward zero: alpha = 0.5 rad gives 28.6, shown as 28.
            int angle = (int)(alpha * 180 / pi);
            edAlpha.Text = " " + angle;

        }
        /// <summary>
        /// Order matters: the field is drawn, then the rotor state advances, and only then is the
        /// rotor drawn at its new angle.
        /// </summary>
        private void champSync()
        {
            // calcul champs bobines 
            double f = TBF.Value / 100.0;
            double bx = 0, by = 0; // composantes du champ résultant
            int rayon = lv / 2;
            int rayonBobine = (int)(lv * 0.05);
            int centreBobines = rayon - rayonBobine;
            Bitmap bmp = new Bitmap(lv, lv);
            Graphics gr = Graphics.FromImage(bmp); // Dessin ds bmp

            classSync sync = new classSync(this);
            dessinVue dV = new dessinVue(this);

            // dessine Bobines
            dV.vueBobines(ref gr, centreBobines, rayon, lv);

            // calcul du champ tournant 
            sync.champTour(ref bx, ref by, lv, f, t);
            // dessin du champ
            dV.dessinChamp(0, ref gr, centreBobines, rayon, bx, by, lv);
            // rotor
            RotationRotorSync(ref gr, ref thetaRotor);
            dV.rotorSync(ref gr, lv, thetaRotor);

            remplaceImage(pbVue, bmp, gr);

            // dessin graphe
            bmp = new Bitmap(lgx, lgy);
            gr = Graphics.FromImage(bmp); // Dessin ds bmp
            dV.graphCoupleAlpha(ref gr, lgx, lgy);
            remplaceImage(pbGraph, bmp, gr);
        }

        private void RotationRotorAsync(ref Graphics gr, ref double thetaRotor, ref double thetaAnt, ref double W, ref double couple) //rotor en rotation
        {
            classAsync asy = new classAsync(this);
            double f = TBF.Value / 100.0;
            double omegaChamp = 2 * pi * f;
            double theta = omegaChamp * t;
            // In asynchronous mode the load comes from udResiste, not udCharge.
            charge = (double)udResiste.Value;

            asy.RotorAsync(ref thetaRotor, theta, omegaChamp, ref W,ref courant, ref couple);
            // Speed truncated to two decimals: W = 12.3456 gives 12.34 rad/s, and W/2π = 1.9649 is
            // shown as 1.96 Hz. Changing edOmega triggers edOmega_TextChanged.
            float v = (float)((int)(W * 100) / 100.0);
            wRotor = W;
            edOmega.Text = " " + v;
            v = (float)((int)(W / 2 / pi * 100) / 100.0);
            edVitesse.Text = " " + v;
        }

        private void champAsync()
        {
            // calcul champs bobines 
            double f = TBF.Value / 100.0;
            double bx = 0, by = 0; // composantes du champ résultant
            int rayon = lv / 2;
            int rayonBobine = (int)(lv * 0.05);
            int centreBobines = rayon - rayonBobine;
            Bitmap bmp = new Bitmap(lv, lv);
            Graphics gr = Graphics.FromImage(bmp); // Dessin ds bmp
            double c = 0;

            classAsync asy = new classAsync(this);
            dessinVue dV = new dessinVue(this);

            // dessine Bobines
            dV.vueBobines(ref gr, centreBobines, rayon, lv);

            // calcul du champ tournant 
            asy.champTour(ref bx, ref by, lv, f, t);
            // dessin du champ
            dV.dessinChamp(0, ref gr, centreBobines, rayon, bx, by, lv);

            // rotor
            RotationRotorAsync(ref gr, ref thetaRotor, ref thetaAnt, ref wRotor, ref c);
            // Read from udNombre, limited to 1 to 6, just before the rotor is drawn.
            nombreBobines = Convert.ToInt32(udNombre.Value);
            dV.rotorAsync(ref gr, lv, thetaRotor);
            remplaceImage(pbVue, bmp, gr);

            // dessin graphe
            bmp = new Bitmap(lgx, lgy);
            gr = Graphics.FromImage(bmp); // Dessin ds bmp
            // c holds the torque returned through ref by RotorAsync for this frame, starting from
            // zero.
            dV.graphCoupleOmega(ref gr, lgx, lgy, wRotor, c);
            remplaceImage(pbGraph, bmp, gr);

        }

        private void timer_Tick(object sender, EventArgs e)
        {
            // The mode buttons are exclusive, so at most one routine runs per tick.
            if (rbChamp.Checked) champTournant(); // le champ seul
            if (rbSync.Checked)  champSync(); // le moteur synchrone
            if (rbAsync.Checked)   champAsync(); // le moteur asynchrone
            // Time advances after drawing, so the first frame of a mode is drawn at t = 0; t
            // counts ticks, not elapsed wall-clock time.
            t = t + timer.Interval / 1000.0;
        }


        private void btnLanceur_Click(object sender, EventArgs e)
        {
            lanceur = true;
                // Red text marks that the starter has been requested.
                btnLanceur.ForeColor = Color.Red;
        }

        private void udTau_ValueChanged(object sender, EventArgs e)
        {
            float res;
            res = (float)udTau.Value;
            // R = L / τ × 1000 with τ in ms: L = 3 H and τ = 150 give 20 Ω. udTau's minimum of 10
            // keeps the divisor nonzero.
            resistance = inductance / res * 1000;
            double dr = Math.Truncate(resistance * 10) / 10;
            string r = dr.ToString();
            double di = Math.Truncate(inductance * 10) / 10;
            string i = di.ToString();
            labLR.Text = "L= " + i + " H   R= " + r;
            // labLR sizes itself to its text, so the ohm symbol is moved to follow its new width.
            labOhm.Left = labLR.Left + labLR.Width;
        }

        private void btnParam_Click(object sender, EventArgs e)
        {
            // Shown without blocking, so the simulation keeps running while parameters are edited.
            parametres para = new parametres(this);
            para.Show();
            
        }

        private void edOmega_TextChanged(object sender, EventArgs e)
        {
            // TextChanged fires only when the displayed speed text changes, so the friction shown
            // follows the rotor speed at that rate.
            double fr = wRotor * visco;
            fr = Math.Truncate(fr *10) / 10;
            string s = fr.ToString();
            edFrott.Text = s;
        }

        private void btnAide_Click(object sender, EventArgs e)
        {
            // Opened without blocking, with a reference to this form.
            formAide aide = new formAide(this);
            aide.Show();
        }

        private void btnQui_Click(object sender, EventArgs e)
        {
            // Opened without blocking while the simulation keeps running.
            qui quiest = new qui();
            quiest.Show();
        }
    }
}
