/*
 * Draws the motor views and graphs onto a Graphics supplied by the caller: the three-phase stator
 * with its coils, a magnet or cage rotor at angle theta, field vectors with arrowheads, the phase
 * currents over time, and two torque curves. vueBobines draws its cores through noyau, and the
 * other public methods stand alone. The rotor and torque methods read settings straight from the
 * formMoteurs given to the constructor, so those fields and controls must be set before drawing.
 * Screen y grows downward, so angle-based points subtract their sine term from the origin's y to
 * keep angles counter-clockwise.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace moteurs
{
    class dessinVue
    {
        /// <summary>
        /// Owning form; rotorAsync, graphCoupleAlpha and graphCoupleOmega read the winding count,
        /// torque, load, friction and frequency settings from it.
        /// </summary>
        private formMoteurs parent;
        private double pi = Math.PI;

        public dessinVue(formMoteurs fm)
        {
            parent = fm;
        }
        /// <summary>
        /// Draws the three phase axes from (Ox, Oy), lv pixels long at 0°, 120° and 240°, then one
        /// coil core per phase through noyau, which uses those same angles for num 1 to 3.
        /// </summary>
        public void vueBobines(ref Graphics gr, int Ox, int Oy, int lv)
        {
            // tracé des 2 axes de phases restantes
            Pen penAxe = new Pen(Color.Aqua, 1);
            gr.DrawLine(penAxe, Ox, Oy, Ox + lv, Oy);
            gr.DrawLine(penAxe, Ox, Oy, Ox + (int)(lv * Math.Cos(2.0 * pi / 3.0)), Oy - (int)(lv * Math.Sin(2.0 * pi / 3.0)));
            gr.DrawLine(penAxe, Ox, Oy, Ox + (int)(lv * Math.Cos(4.0 * pi / 3.0)), Oy - (int)(lv * Math.Sin(4.0 * pi / 3.0)));
            for(int num = 1; num <= 3; num++)
            {
                noyau(ref gr, Ox, Oy, lv, num);
            }
        }
        /// <summary>
        /// Draws the core of phase num as a rectangle lying along angle tetap, then slanted turn
        /// strokes across it. A num outside 1 to 3 keeps angle 0, the white brush and the dark red
        /// pen.
        /// </summary>
        private void noyau(ref Graphics gr, int Ox, int Oy, int lv, int num)
        {
            double tetap = 0.0;
            SolidBrush br = new SolidBrush(Color.White);
            Pen bob = new Pen(Color.BlueViolet,3);
            Pen pen2 = new Pen(Color.DarkGreen, 3);
            Pen pen3 = new Pen(Color.DarkRed, 3);
            Pen bw=new Pen(Color.DarkRed,3);
            // récupération des paramètres géométriques
            switch (num)
            {
                case 1:
                    tetap = 0.0;
                    br = new SolidBrush(Color.Violet);
                    bw = bob;
                    break;
                case 2:
                    tetap = 2.0 * pi / 3.0;
                    br = new SolidBrush(Color.Lime);
                    bw = pen2;
                    break;
                case 3:
                    tetap = 4.0 * pi / 3.0;
                    br = new SolidBrush(Color.Orange);
                    bw = pen3;
                    break;
            }
            // calcul des coordonnées des 4 sommets du noyau (4 côtés)
            int a = lv / 4;
            // The core spans radii ls to lb along the axis and ±e across it. For lv = 200: a = 50,
            // e = 8, ls = 50 and lb = 100, so the core runs from 50 to 100 pixels out and is 16
            // pixels wide.
            int e = lv / 25;
            int ls = lv / 4; // largeur noyau
            int lb = ls + a; // longueur bobinage
            int x1, y1, x2, y2, x3, y3, x4, y4, h;
            // Each corner steps out along the axis (cos and sin of tetap) and sideways along the
            // perpendicular tetap ± π/2; y is subtracted because screen y grows downward.
            x1 = Ox + (int)(ls * Math.Cos(tetap) + e * Math.Cos(tetap + pi / 2.0));
            y1 = Oy - (int)(ls * Math.Sin(tetap) + e * Math.Sin(tetap + pi / 2.0));
            x2 = Ox + (int)(lb * Math.Cos(tetap) + e * Math.Cos(tetap + pi / 2.0));
            y2 = Oy- (int)(lb * Math.Sin(tetap) + e * Math.Sin(tetap + pi / 2.0));
            x3 = Ox + (int)(lb * Math.Cos(tetap) + e * Math.Cos(tetap - pi / 2.0));
            y3 = Oy - (int)(lb * Math.Sin(tetap) + e * Math.Sin(tetap - pi / 2.0));
            x4 = Ox + (int)(ls * Math.Cos(tetap) + e * Math.Cos(tetap - pi / 2.0));
            y4 = Oy - (int)(ls * Math.Sin(tetap) + e * Math.Sin(tetap - pi / 2.0));
            Point pt1 = new Point(x1, y1);
            Point pt2 = new Point(x2, y2);
            Point pt3 = new Point(x3, y3);
            Point pt4 = new Point(x4, y4);
            Point[] mypoints= {pt1,pt2,pt3,pt4};
            gr.FillPolygon(br, mypoints); // tracé intérieur du noyau
            // tracé extérieur des spires
            int nbspires = 30;
            // Draws 29 strokes (i = 1 to 29), each from h − 2 on the +e side to h + 2 on the −e
            // side, which gives slanted turns. i*a/30 is integer division: with a = 50 it runs
            // from 1 at i = 1 to 48 at i = 29, so every stroke stays within the core.
            for (int i = 1; i < nbspires; i++)
            {
                h = ls + i * a / nbspires;
                x1 = Ox + (int)((h - 2) * Math.Cos(tetap) + e * Math.Cos(tetap + pi / 2.0));
                y1 = Oy - (int)((h - 2) * Math.Sin(tetap) + e * Math.Sin(tetap + pi / 2.0));
                x3 = Ox + (int)((h + 2) * Math.Cos(tetap) + e * Math.Cos(tetap - pi / 2.0));
                y3 = Oy - (int)((h + 2) * Math.Sin(tetap) + e * Math.Sin(tetap - pi / 2.0));

                gr.DrawLine(bw, x1, y1, x3, y3);
            }
            br.Dispose(); bob.Dispose(); pen2.Dispose(); pen3.Dispose();
        }
        /// <summary>
        /// Draws the magnet as a rhombus made of two triangles that share the cross edge: the blue
        /// half points toward theta and the red half toward theta + π. The shaft sits at horizontal
        /// Oy and vertical Ox, so it lies lv*0.05 left of centre; for lv = 400 that is (180, 200).
        /// </summary>
        public void rotorSync(ref Graphics gr, int lv, double theta)
        {
            SolidBrush brRouge = new SolidBrush(Color.Red);
            SolidBrush brBleu = new SolidBrush(Color.DeepSkyBlue);
            int Ox = lv/2;
            int xc = (int)(lv * 0.05);
            int Oy = Ox - xc; // positionnement de l'arbre
            // l1 is the tip distance and l2 the half width, so for lv = 400 the rhombus is 80 by
            // 20 pixels.
            int l1 = lv / 10; // longueur de l'aimant
            int l2 = lv / 40; // largeur de l'aimar
            int x1 = Oy + (int)(l1 * Math.Cos(theta));
            int y1 = Ox - (int)(l1 * Math.Sin(theta));
            int x2 = Oy + (int)(l1 * Math.Cos(theta + pi));
            int y2 =Ox - (int)(l1 * Math.Sin(theta + pi));

            int xi = Oy + (int)(l2 * Math.Cos(theta + pi / 2.0));
            int yi = Ox - (int)(l2 * Math.Sin(theta + pi / 2.0));
            int x3 = Oy + (int)(l2 * Math.Cos(theta - pi / 2.0));
            int y3 = Ox - (int)(l2 * Math.Sin(theta - pi / 2.0));

            Point pt1 = new Point(xi, yi);
            Point pt2 = new Point(x3, y3);
            Point pt3 = new Point(x1, y1);
            Point pt4 = new Point(x2, y2);
            // The side, tip, side order keeps each triangle a simple polygon; pt4 is used only by
            // the red half.
            Point[] mypoints = { pt1, pt3, pt2 };
            gr.FillPolygon(brBleu, mypoints); // tracé intérieur du noyau
            Point[] pts = { pt1, pt2, pt4 };
            gr.FillPolygon(brRouge, pts); // tracé intérieur du noyau
        }
        /// <summary>
        /// Draws the cage rotor at angle theta around the same shaft point as rotorSync. One
        /// winding gives a single coil, more give nb bars, and nb of zero or less draws nothing.
        /// </summary>
        public void rotorAsync(ref Graphics gr, int lv, double theta)
        {
            int nb = parent.nombreBobines;
            SolidBrush br = new SolidBrush(Color.Yellow);
            Pen bw = new Pen(Color.Coral, 2);
            Pen pen2 = new Pen(Color.Yellow, 3);
            int Ox = lv / 2;
            int xc = (int)(lv * 0.05);
            int Oy = Ox - xc; // positionnement de l'arbre
            int l1 = lv / 20; // diamètre barres conductrices
            int l2 = lv / 15; // largeur assemblage


            int x1, y1, x2, y2, x3, y3, x4, y4;
            int L = -l1/2;
            int l = l1 / 2;
            // Single coil: a diameter line from −l1 to +l1 along theta, then a core from L = −l1/2
            // to l = l1/2 along theta and ±l2 across it. Because l2 = lv/15 is larger than l1 =
            // lv/20, the core is wider across than along.
            if (nb == 1)
            {
                // tracé de la spire
                x1 = Oy - (int)(l1 * Math.Cos(theta));
                y1 = Ox + (int)(l1 * Math.Sin(theta));
                x2 = Oy + (int)(l1 * Math.Cos(theta));
                y2 = Ox - (int)(l1 * Math.Sin(theta)); ;
                gr.DrawLine(bw, x1, y1, x2, y2);

                x1 = Oy + (int)(L * Math.Cos(theta) + l2 * Math.Cos(theta + pi / 2.0));
                y1 = Ox - (int)(L * Math.Sin(theta) + l2 * Math.Sin(theta + pi / 2.0));
                x2 = Oy + (int)(l * Math.Cos(theta) + l2 * Math.Cos(theta + pi / 2.0));
                y2 = Ox - (int)(l * Math.Sin(theta) + l2 * Math.Sin(theta + pi / 2.0));
                x3 = Oy + (int)(l * Math.Cos(theta) + l2 * Math.Cos(theta - pi / 2.0));
                y3 = Ox - (int)(l * Math.Sin(theta) + l2 * Math.Sin(theta - pi / 2.0));

                x4 = Oy + (int)(L * Math.Cos(theta) + l2 * Math.Cos(theta - pi / 2.0));
                y4 = Ox - (int)(L * Math.Sin(theta) + l2 * Math.Sin(theta - pi / 2.0));
                // tracé du noyau
                Point pt1 = new Point(x1, y1);
                Point pt2 = new Point(x2, y2);
                Point pt3 = new Point(x3, y3);
                Point pt4 = new Point(x4, y4);
                Point[] mypoints = { pt1, pt2, pt3, pt4 };
                gr.FillPolygon(br, mypoints); // tracé intérieur du noyau

                // tracé extérieur des spires
                int nbspires = 8;
                // Seven strokes slant from h − 1 on the +l2 side to h + 1 on the −l2 side. For lv
                // = 400: l1 = 20 and L = −10, and i*20/8 runs from 2 to 17, so h goes from −8 to
                // 7, inside the core.
                for (int i = 1; i < nbspires; i++)
                {
                    int h = L + i * l1 / nbspires;
                    int h1 = h - 1;
                    int h2 = h + 1;
                    x1 = Oy + (int)(h1 * Math.Cos(theta) + l2 * Math.Cos(theta + pi / 2.0));
                    y1 = Ox - (int)(h1 * Math.Sin(theta) + l2 * Math.Sin(theta + pi / 2.0));
                    x3 = Oy + (int)(h2 * Math.Cos(theta) + l2 * Math.Cos(theta - pi / 2.0));
                    y3 = Ox - (int)(h2 * Math.Sin(theta) + l2 * Math.Sin(theta - pi / 2.0));

                    gr.DrawLine(bw, x1, y1, x3, y3);
                }
            }



            if (nb > 1)
            {
                // The bars are spread over half a turn and each is a full diameter crossing the
                // shaft, so the 2·nb conductor ends sit π/nb apart around the rotor. theta is
                // increased before each bar is drawn, so the first bar is at theta + π/nb and the
                // last at theta + π. The caller's theta is unchanged because it is passed by
                // value.
                double dtheta = pi / nb;
                int lc = lv / 40; // diametre conducteurs
                // ld is lc·√2/2 truncated, and subtracting ld − 2 moves each bar end to the
                // top-left corner of its circle. For lv = 400: lc = 10 and ld = 7, so the offset
                // is −5, which centres the 10-pixel circle on the bar end.
                int ld = (int)(lc / Math.Cos(pi / 4.0) / 2.0);
                SolidBrush bc2 = new SolidBrush(Color.Coral);
                for (int i = 0; i < nb; i++)
                {
                    theta += dtheta;
                    x1 = Oy + (int)(l2 * Math.Cos(theta + pi / 2.0));
                    y1 = Ox - (int)(l2 * Math.Sin(theta + pi / 2.0));
                    x2 = Oy + (int)(l2 * Math.Cos(theta - pi / 2.0));
                    y2 = Ox - (int)(l2 * Math.Sin(theta - pi / 2.0));
                    gr.DrawLine(pen2, x1, y1, x2, y2); // noyaux
                    x1 = x1 - ld + 2;
                    y1 = y1 - ld + 2;
                    x2 = x2 - ld + 2;
                    y2 = y2 - ld + 2;
                    gr.FillEllipse(bc2, x1, y1, lc, lc); // barre conductrice1
                    gr.FillEllipse(bc2, x2, y2, lc, lc); //barre conductrice 2
                }

            }
        }
        /// <summary>
        /// Draws the field vector (Bx, By), with y pointing up, from (Ox, Oy), coloured by n: 0 for
        /// the reference, 1 to 3 for phases A to C, and white for any other value. The arrowhead is
        /// two strokes from the tip to points L = lv/100 either side of the shaft at 70% of its
        /// length.
        /// </summary>
        public void dessinChamp(int n, ref Graphics gr, int Ox, int Oy, double Bx, double By, int lv)
        {
            Pen P1 = new Pen(Color.White, 3);
            Pen P2 = new Pen(Color.White, 3);
            switch (n)
            {
                case 0: // référence OX
                    P1 = new Pen(Color.White, 3);
                    P2 = new Pen(Color.White, 2);
                    break;
                case 1: //phase A
                   P1 = new Pen(Color.Violet, 3);
                    P2 = new Pen(Color.Violet, 2);
                    break;
                case 2: // phase B
                    P1 = new Pen(Color.Lime, 3);
                    P2 = new Pen(Color.Lime, 2);
                    break;
                case 3: //phase C
                    P1 = new Pen(Color.Orange, 3);
                    P2 = new Pen(Color.Orange, 2);
                    break;
            }
            // tracé du champ
            int xb=(int)(Ox + Bx);
            int yb = (int)(Oy - By);
            gr.DrawLine(P1, Ox, Oy,xb, yb); // tracé du champ
            int x1 = (int)(7.0 * Bx / 10.0);
            int y1 = (int)(7.0 * By / 10.0);
            // ajout de l'extrémité de flèche
            double L = lv / 100.0;
            double alpha;
            // Finds the vector angle as Atan2 would. Atan gives −π/2 to π/2, so Bx < 0 adds π, and
            // Bx = 0 picks ±π/2 from the sign of By (π/2 when By is also 0).
            if (Bx != 0)
                alpha = Math.Atan(By / Bx);
            else
            {
                alpha = Math.PI / 2.0;
                if (By < 0)
                    alpha = -Math.PI / 2.0;
            }
            if (Bx < 0)
                alpha += Math.PI;
                  
            // Turns to the perpendicular. Example with Bx = 100, By = 0, lv = 200: L = 2 and x1 =
            // 70. alpha = π/2 gives (70, 2) and then −π/2 gives (70, −2), so the strokes run from
            // the tip (Ox+100, Oy) to (Ox+70, Oy−2) and (Ox+70, Oy+2).
            alpha = alpha + Math.PI / 2.0;
            int x2 = (int)(x1 + L * Math.Cos(alpha));
            int y2 = (int)(y1 + L * Math.Sin(alpha));
            gr.DrawLine(P2, xb, yb, Ox + x2, Oy - y2);
            alpha = alpha - Math.PI;
            x2 = (int)(x1 + L * Math.Cos(alpha));
            y2 = (int)(y1 + L * Math.Sin(alpha));
            gr.DrawLine(P1, xb, yb, Ox + x2, Oy - y2);
        }
        /// <summary>
        /// Plots cos(ωt), cos(ωt − 2π/3) and cos(ωt − 4π/3) with an amplitude of 0.8 of half the
        /// height, for each phase whose flag b1, b2 or b3 is set. It then draws a cursor at one
        /// period and red dots at time t.
        /// </summary>
        public void courants(ref Graphics gr, int lgx,int lgy, double fr,double t,bool b1, bool b2, bool b3)
        {
            Pen penA = new Pen(Color.Violet, 2);
            Pen penB = new Pen(Color.Lime, 2);
            Pen penC = new Pen(Color.Orange, 2);
            Pen penAxe = new Pen(Color.Navy, 2);
            Pen penGrille = new Pen(Color.RoyalBlue, 1);
            SolidBrush red = new SolidBrush(Color.Red);
            Font fnt = new Font("Times New Roman", 14);
            SolidBrush blue = new SolidBrush(Color.Blue);      
            
            int Oy = lgy / 2; //origine des ordonnees
            int Ox = 12; // origine des absisses
            int lt = lgx / 40; //longueur flèches
            int xt2 = lgx / 150; // largeur flèches
            double R1 = Oy * 0.8;
            double omega = 2 * Math.PI * fr;
            double T = 1 / fr;
            // P is pixels per second, and lgx/3 is integer division. For lgx = 600 and fr = 1: P =
            // 200 and T = 1, so the plot shows three seconds and the period cursor sits at x =
            // 212. The next loop subtracts T until t is within one period, so t = 2.5 becomes 0.5.
            double P = lgx / 3;
            while (t > T) t = t - T;
            gr.DrawLine(penAxe, 0, Oy, lgx, Oy); //axe ox
            gr.DrawLine(penAxe, Ox, 0, Ox, lgy); //axe oy
            gr.DrawLine(penAxe, lgx, Oy, lgx - lt, Oy - xt2 - 1); //gradation axe ox
            gr.DrawLine(penAxe, lgx, Oy, lgx - lt, Oy + xt2);
            gr.DrawLine(penAxe, Ox, 0, Ox - xt2 - 1, lt);//gradation axe oy
            gr.DrawLine(penAxe, Ox, 0, Ox + xt2, lt);
            int pas = 3; // pas en pixel pour l'éxecution des courbes
            int t0 = 0;
            // Samples every 3 pixels and joins each sample to the one 3 pixels earlier, so the
            // first segment starts at x = Ox − 3. t0 / P converts pixels to seconds.
            while (t0 < lgx)
            {
                if (b1) // si la phase A est sélectionnée
                {
                    int y = (int)(R1 * Math.Cos(omega * t0 / P));
                    int y2 = (int)(R1 * Math.Cos(omega * (t0 - pas) / P));
                    gr.DrawLine(penA, Ox + t0 - pas, Oy - y2, Ox + t0, Oy - y);
                }
                if (b2) // si la phase B est sélectionnée
                {
                    int y = (int)(R1 * Math.Cos(omega * t0 / P - 2.0 * Math.PI / 3.0));
                    int y2 = (int)(R1 * Math.Cos(omega * (t0 - pas) / P  - 2.0 * Math.PI / 3.0));
                    gr.DrawLine(penB, Ox + t0 - pas, Oy - y2, Ox + t0, Oy - y);
                }
                if (b3) // si la phase C est sélectionnée
                {
                    int y = (int)(R1 * Math.Cos(omega * t0 / P - 4.0 * Math.PI / 3.0));
                    int y2 = (int)(R1 * Math.Cos(omega * (t0 - pas) / P - 4.0 * Math.PI / 3.0));
                    gr.DrawLine(penC, Ox + t0 - pas, Oy - y2, Ox + t0, Oy - y);
                }
                t0 = t0 + pas;
            }

            //tracé du curseur
            gr.DrawLine(penGrille, Ox + (int)(P * T), 0, Ox + (int)(P * T), lgy);
            // ajout des commentaires
            gr.DrawString("T", fnt, blue, Ox + (int)(P * T), Oy - 6*xt2);
            gr.DrawString("t", fnt, blue, lgx - lt * 2, Oy + xt2);
            gr.DrawString("i", fnt, blue, Ox + 2 * xt2, 0);
            gr.DrawString("O", fnt, blue, Ox + xt2, Oy - 6 * xt2);

            // The dot diameter is 2·xt2 and its corner is moved back by xt2, so the dot centres on
            // (t·P, current) using the t already reduced to one period.
            int xcarre = 2 * xt2;
            int xr = Ox + (int)(t * P - xt2);
            int yrA = Oy - (int)(R1 * Math.Cos(omega * t)) - xt2;
            int yrB = Oy - (int)(R1 * Math.Cos(omega * t - 2.0 * Math.PI / 3.0)) - xt2;
            int yrC = Oy - (int)(R1 * Math.Cos(omega * t - 4.0 * Math.PI / 3.0)) - xt2;
            if (b1)
                gr.FillEllipse(red, xr, yrA, xcarre, xcarre);
            if (b2)
                gr.FillEllipse(red, xr, yrB, xcarre, xcarre);
            if (b3)
                gr.FillEllipse(red, xr, yrC, xcarre, xcarre);
            penA.Dispose(); penB.Dispose(); penC.Dispose(); penAxe.Dispose(); penGrille.Dispose(); red.Dispose(); fnt.Dispose(); blue.Dispose();
        }
        /// <summary>
        /// Plots the synchronous torque against load angle from −180° to 180°, with the current
        /// angle, the load level and the friction level.
        /// </summary>
        public void graphCoupleAlpha(ref Graphics gr, int lgx, int lgy)
        {
            Pen penAxe = new Pen(Color.Navy, 2);
            Pen penGraph = new Pen(Color.Turquoise, 2);
            Pen pencharge = new Pen(Color.Magenta, 1);
            Pen pencoulisement = new Pen(Color.Pink, 1);
            SolidBrush red = new SolidBrush(Color.Red);
            Font fnt1 = new Font("Symbol",16);
            Font fnt2 =new Font("Arial", 12);
            Font fnt3 = new Font("Arial", 10);
            SolidBrush blue = new SolidBrush(Color.Blue);           
            
            int Oy = lgy / 2; //origine des ordonnees
            int Ox = lgx / 2; // origine des absisses
            int lt = lgx / 40; //longueur flèches
            int xt2 = lgy / 60; // largeur flèches
            // Peak torque of the synchronous machine, MoMa·Bo.
            double Cmax = parent.MoMa * parent.Bo;

            // kx is pixels per degree, so 360° takes 0.9 of the width; lgx = 800 gives kx = 2 and
            // puts −180° at x = 40. kc maps Cmax to 0.8 of half the height.
            double kx = lgx / 400.0; // contante x pour le tracé 
            double kc = ((float)Oy / (float)Cmax) * 0.8; // coeff de conversion pour le tracé des ordonnées
            gr.DrawLine(penAxe, 0, Oy, lgx, Oy); //axe ox
            gr.DrawLine(penAxe, Ox, 0, Ox, lgy); //axe oy
            gr.DrawLine(penAxe, lgx, Oy, lgx - lt, Oy - xt2 - 1); //gradation axe ox
            gr.DrawLine(penAxe, lgx, Oy, lgx - lt, Oy + xt2);
            gr.DrawLine(penAxe, Ox, 0, Ox - xt2 - 1, lt);//gradation axe oy
            gr.DrawLine(penAxe, Ox, 0, Ox + xt2, lt);
           
            // tracé de la courbe de couple
            int pas = 3;
            int yp = Oy;
            int xp = Ox - (int)(180.0 * kx);
            // Plots 121 points at 3° steps from −180 to 180 inclusive, and the first segment
            // starts on the first point. The value is added to Oy, so a positive sine is drawn
            // below the axis, while the Cmax tick and the load lines are drawn above it. The
            // cursor uses the same sign as the curve.
            for (int i = -180; i < 183; i = i + pas)
            {
                int xc = Ox + (int)(i * kx);
                int yc = Oy + (int)(Cmax * Math.Sin(i * Math.PI / 180.0) * kc);
                gr.DrawLine(penGraph, xp, yp, xc, yc);
                yp = yc;
                xp = xc;
            }
            // Stator pulsation, 2π times the trackbar value divided by 100; here it feeds only the
            // friction term.
            double wo = (parent.TBF.Value / 100.0) * 2.0 * Math.PI;
            // ajout des commentaires
            gr.DrawString("a", fnt1, blue, lgx - 6 * xt2, Oy - 8 * xt2);
            gr.DrawString("c o u p l e", fnt2, blue, Ox + 2 * xt2, 0);
            gr.DrawString("O", fnt2, blue, Ox + xt2, Oy - lt);
            gr.DrawString("- 180°", fnt2, blue, Ox - (int)(180.0 * kx) - lt, Oy + xt2);
            gr.DrawString("- 90°", fnt2, blue, Ox - (int)(90.0 * kx) - lt, Oy + xt2);
            gr.DrawString(" 90°", fnt2, blue, Ox + (int)(90.0*kx) - lt, Oy + xt2); 
            // Truncation, not rounding, gives this value: 3.47 shows as 3.4.
            string su = (Math.Truncate(Cmax * 10) / 10).ToString(); // une décimale, comme graphCoupleOmega
            gr.DrawString(su + " N.m", fnt3, blue, Ox + 3 * xt2, 20);
            gr.DrawLine(penAxe, Ox-xt2, Oy - (int)(Cmax * kc), Ox + xt2, Oy - (int)(Cmax * kc));
            //tracé des curseurs
            // -----coulisement
            int xcar = 2 * xt2;
            double alphaCC = parent.alpha;
            // parent.alpha is in radians and is converted to degrees to match kx. The shift by xt2
            // centres the dot.
            int x1 = Ox + (int)(alphaCC * 180.0 / Math.PI * kx - xt2);
            int yi = Oy + (int)(Cmax * Math.Sin(alphaCC) * kc - xt2);
            gr.FillEllipse(red, x1, yi, xcar, xcar);
            // couple de charge
           double cc =  Convert.ToDouble(parent.udCharge.Value); //couple de charge
           int yk = 0;
            // The load line is drawn only for a nonzero load. The friction line is always drawn,
            // visco·wo above the load level, or above the axis when there is no load.
            if (cc != 0)
            {
                yk = (int)(cc * kc);
                gr.DrawLine(pencharge, lt, Oy - yk, Ox + xt2, Oy - yk);
            }
            // ajout frottements
            yk += (int)((parent.visco * wo) * kc);
            gr.DrawLine(pencoulisement, lt, Oy - yk, Ox + xt2, Oy - yk);
            penAxe.Dispose(); penGraph.Dispose(); pencharge.Dispose(); pencoulisement.Dispose(); red.Dispose(); fnt1.Dispose(); fnt2.Dispose(); fnt3.Dispose(); blue.Dispose();
        }
        /// <summary>
        /// Plots the asynchronous torque against rotor frequency, with the operating point passed
        /// in, the model torque at that speed and the load-plus-friction line.
        /// </summary>
        public void graphCoupleOmega(ref Graphics gr, int lgx, int lgy,double wRotor,double coupleRotor)
        {
            Pen penAxe = new Pen(Color.Navy, 2);
            Pen penGraph = new Pen(Color.Turquoise, 2);
            SolidBrush red = new SolidBrush(Color.Red);
            SolidBrush green = new SolidBrush(Color.Green);

            Pen pencharge = new Pen(Color.Magenta, 1);
            Pen pencoulisement = new Pen(Color.Pink, 1);
            Font fnt2 = new Font("Arial", 11);
            Font fnt3 = new Font("Arial", 10);
            SolidBrush blue = new SolidBrush(Color.Blue);

            double ftens = parent.TBF.Value / 100.0; // fréquence 
            double omga = 2.0 * Math.PI * ftens; //pulsation stator
            int Oy = lgy / 2; //origine des ordonnees
            int Ox = lgx / 12; // origine des absisses
            int lt = lgx / 40; //longueur flèches
            int xt2 = lgy / 60; // largeur flèches
            double R = parent.resistance;
            double L = parent.inductance;
            double msup = parent.NSB;
            // CCMax is the peak of C(s) = R·m²·s/2/(R² + L²·s²) for slip s from 0 to omga. The
            // peak is at s = omga when omga ≤ R/L; otherwise it is at s = R/L, where C reduces to
            // m²/(4L). Example with R = 1, L = 0.5, m = 2: R/L = 2, so omga = 3 gives CCMax = 4/2
            // = 2.
            double CCMax = R * msup * msup * omga / 2.0 / (R * R + L * L * omga * omga);
            if (omga > R / L) // vérification du fonctionnement moteur
                CCMax = (msup * msup) / 4.0 / L;
            double fo = omga / 2.0 / Math.PI; // frequence stator
            // fo equals ftens. kx places fo half of lgx past Ox (lgx/2 is integer division), so
            // the curve runs to about 2·fo.
            double kx = lgx / 2 / fo; // constante x pour le tracé 
            double kc = (Oy / CCMax) * 0.8; // coeff de conversion pour le tracé des ordonnées
            gr.DrawLine(penAxe, 0, Oy, lgx, Oy); //axe ox
            gr.DrawLine(penAxe, Ox, 0, Ox, lgy); //axe oy
            gr.DrawLine(penAxe, lgx, Oy, lgx - lt, Oy - xt2 - 1); //gradation axe ox
            gr.DrawLine(penAxe, lgx, Oy, lgx - lt, Oy + xt2);
            gr.DrawLine(penAxe, Ox, 0, Ox - xt2 - 1, lt);//gradation axe oy
            gr.DrawLine(penAxe, Ox, 0, Ox + xt2, lt);
            // tracé de la courbe de couple
            double pas = 0.05;
            // The curve starts at rotor frequency 0, where the slip equals omga, and the first
            // segment goes back to −0.1 Hz. It then steps 0.05 Hz up to 2·fo; past fo the slip is
            // negative and the torque falls below the axis.
            int yp = Oy - (int)(R * msup * msup * omga / 2.0 / (R * R + L * L * omga * omga) * kc);
            int xp = Ox;
            for (double sgr = -0.1; sgr < 2*fo ; sgr = sgr + pas)
            {
                int xc = Ox + (int)(sgr * kx);
                double omega = 2.0 * Math.PI * sgr;
                double CO = (R * msup * msup) * (omga - omega) / 2.0 / (R * R + L * L * (omga - omega) * (omga - omega)); // couple
                int yc = Oy - (int)(CO * kc);
                gr.DrawLine(penGraph, xp, yp, xc, yc);               
                yp = yc;
                xp = xc;
            }
            // tracé des courbes de charge
            int xcar = 2 * xt2;
            // The green dot is the operating point passed in, with wRotor converted to hertz and
            // coupleRotor as torque. The red dot, half again as large, is the model torque at the
            // same speed, drawn from the same x corner.
            int xc2 = Ox + (int)(wRotor / 2.0 / Math.PI * kx - xt2);
            int yc2 = Oy - (int)( coupleRotor * kc + xt2);
            gr.FillEllipse(green, xc2, yc2, xcar, xcar); // le curseur
            // courbe centré au decolage
            int xt3 = (int)(xt2 * 1.5);
            xcar = 2 * xt3;
            double CO2 = (R * msup * msup) * (omga-wRotor) / 2.0 / (R * R + L * L * (omga-wRotor) * (omga-wRotor)); // couple centré
            int yc3 = Oy - (int)(CO2 * kc + xt3);
            gr.FillEllipse(red, xc2, yc3, xcar, xcar);

           double cc = parent.charge; //couple de charge
            int ycc = 0;
            // The load and friction lines run from the origin to fo. The friction line rises from
            // the load level at frequency 0 to the load plus 3·visco·omga at fo; ycc stays 0 when
            // there is no load.
            int xcm = (int)(fo * kx);
            if (cc != 0)
            {
                ycc = (int)(cc * kc);
            gr.DrawLine(pencharge, lgx / 12 - lt, Oy - ycc, Ox + xcm, Oy - ycc);
            }
            int ycc2 = ycc + (int)((omga * 3.0 * parent.visco) * kc);
            gr.DrawLine(pencoulisement, Ox, Oy - ycc, Ox + xcm, Oy - ycc2);
            gr.DrawString("fréquence", fnt2, blue, lgx - 5 * lt, Oy - 2 * lt);
            gr.DrawString("c o u p l e ", fnt2, blue, Ox + 2 * xt2, 0);
            gr.DrawString("O", fnt2, blue, Ox + xt2, Oy - lt);
            gr.DrawString(" fo", fnt2, blue, Ox + (int)(fo * kx) - lt, Oy + xt2);
            // Truncated to one decimal for the label only; kc has already used the exact value.
            CCMax = Math.Truncate(CCMax * 10) / 10;
            string su = CCMax.ToString();
            gr.DrawString(su + " N.m", fnt3, blue, Ox - (int)(3.5 * lt), 20);
            penAxe.Dispose(); penGraph.Dispose(); red.Dispose(); green.Dispose(); pencharge.Dispose(); pencoulisement.Dispose(); fnt2.Dispose(); fnt3.Dispose(); blue.Dispose();
        }
    }
}
