/*
 * Test helpers for a WinForms app that use reflection to reach the main form's private fields and
 * handlers, so tests can drive its timer tick by tick, find visible windows, count pixels of a
 * colour and detect disposed images. Repond answers dialogs by polling the topmost open form with
 * a timer while the blocking call runs. Dispose on Outils disposes every open form after each
 * test. Navigateur swaps the WebBrowser's host object for proxies and records the HTML written to
 * OuterHTML in page.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Windows.Forms;
using moteurs;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace moteurs.Tests
{
    /// <summary>
    /// Base des tests qui ouvrent des fenêtres : chaque test ferme à la fin toutes celles qui restent.
    /// </summary>
    public abstract class Outils : IDisposable
    {
        /// <summary>
        /// Lookups see only non-public instance members, so a public or static name yields null and
        /// the next call throws.
        /// </summary>
        const BindingFlags prive = BindingFlags.NonPublic | BindingFlags.Instance;

        public static T Champ<T>(object objet, string nom)
        {
            return (T)objet.GetType().GetField(nom, prive).GetValue(objet);
        }

        public static void Appelle(object objet, string nom)
        {
            // Handlers get a null sender and EventArgs.Empty, so the named method must take
            // exactly two compatible parameters.
            objet.GetType().GetMethod(nom, prive).Invoke(objet, new object[] { null, EventArgs.Empty });
        }

        /// <summary>La fenêtre principale, créée et montrée comme Program le fait.</summary>
        public static formMoteurs Ouvre()
        {
            formMoteurs fm = new formMoteurs();
            fm.Show();
            return fm;
        }

        public static void Tops(formMoteurs fm, int n)
        {
            // Each call runs one tick without waiting, so n = 3 runs timer_Tick three times.
            for (int i = 0; i < n; i++) Appelle(fm, "timer_Tick");
        }

        public static T Fenetre<T>() where T : Form
        {
            // Throws if two visible forms of type T are open, and returns null if there are none.
            return Application.OpenForms.OfType<T>().SingleOrDefault(f => f.Visible);
        }

        public static int Pixels(Image image, Color couleur)
        {
            // Fails if the image is not a Bitmap, and the match below compares full ARGB, so alpha
            // must match as well.
            Bitmap bmp = (Bitmap)image;
            int n = 0;
            for (int x = 0; x < bmp.Width; x++)
                for (int y = 0; y < bmp.Height; y++)
                    if (bmp.GetPixel(x, y).ToArgb() == couleur.ToArgb()) n++;
            return n;
        }

        /// <summary>Vrai si l'image a été libérée (Dispose).</summary>
        public static bool Liberee(Image image)
        {
            // Reading Width of a disposed GDI+ image throws ArgumentException, while for a live
            // image the comparison is false.
            try { return image.Width < 0; }
            catch (ArgumentException) { return true; }
        }

        /// <summary>
        /// Lance clic, qui ouvre une boîte de dialogue, et appuie sur "Save", "Open" puis "OK"
        /// dans chaque boîte qui s'ouvre par-dessus, après y avoir tapé nom comme nom de fichier.
        /// </summary>
        public static void Repond(Action clic, string nom = null)
        {
            HashSet<Form> faites = new HashSet<Form>();
            Timer minuterie = new Timer { Interval = 100 };
            minuterie.Tick += (s, e) =>
            {
                Form dessus = Application.OpenForms.Cast<Form>().LastOrDefault();
                // Add returns false for a form already handled, so each dialog is answered once
                // even though the timer keeps firing.
                if (dessus == null || !faites.Add(dessus)) return;
                // Only editable drop-down combo boxes receive the name, and only when nom is
                // given.
                foreach (ComboBox fichier in dessus.Controls.OfType<ComboBox>().Where(c => nom != null && c.DropDownStyle == ComboBoxStyle.DropDown))
                    fichier.Text = nom;
                Button bouton = Boutons(dessus).FirstOrDefault(b => b.Text == "Save" || b.Text == "Open" || b.Text == "OK");
                // The click is posted, so this tick handler returns before the dialog closes.
                if (bouton != null) dessus.BeginInvoke((Action)bouton.PerformClick);
            };
            minuterie.Start();
            // Disposing in finally stops the polling even if clic throws.
            try { clic(); }
            finally { minuterie.Dispose(); }
        }

        /// <summary>
        /// Recurses depth-first through nested containers, yielding a parent's buttons before those
        /// of its children.
        /// </summary>
        static IEnumerable<Button> Boutons(Control c)
        {
            foreach (Control enfant in c.Controls)
            {
                if (enfant is Button) yield return (Button)enfant;
                foreach (Button b in Boutons(enfant)) yield return b;
            }
        }

        public void Dispose()
        {
            // ToList copies the forms first because disposing removes them from OpenForms, and
            // Reverse disposes the most recently opened first.
            foreach (Form f in Application.OpenForms.Cast<Form>().Reverse().ToList()) f.Dispose();
        }
    }

    /// <summary>
    /// Tient la place du moteur du contrôle WebBrowser, que Mono n'a pas, pour lire la page qu'on lui donne.
    /// </summary>
    class Navigateur : RealProxy
    {
        public string page;
        Navigateur racine;

        /// <summary>
        /// Child proxies share the first proxy as racine, so page is always set on the instance
        /// Pose returned.
        /// </summary>
        Navigateur(Type type, Navigateur racine) : base(type) { this.racine = racine ?? this; }

        public static Navigateur Pose(WebBrowser wb)
        {
            FieldInfo hote = typeof(WebBrowserBase).GetField("webHost", BindingFlags.NonPublic | BindingFlags.Instance);
            Navigateur n = new Navigateur(hote.FieldType, null);
            hote.SetValue(wb, n.GetTransparentProxy());
            return n;
        }

        public override IMessage Invoke(IMessage message)
        {
            IMethodCallMessage appel = (IMethodCallMessage)message;
            Type type = ((MethodInfo)appel.MethodBase).ReturnType;
            object retour = null;
            if (appel.MethodName == "set_OuterHTML") racine.page = (string)appel.Args[0];
            else if (type.IsInterface) retour = new Navigateur(type, racine).GetTransparentProxy();
            else if (type.IsValueType && type != typeof(void)) retour = Activator.CreateInstance(type);
            return new ReturnMessage(retour, null, 0, appel.LogicalCallContext, appel);
        }
    }
}
