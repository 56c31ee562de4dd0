/*
 * Edits the motor parameters of the formMoteurs that creates it, and writes each accepted entry
 * into that form while the user types. The constructor copies the parent's values into private
 * fields as a snapshot. Shown fills the text boxes from the parent. Each TextChanged handler
 * parses its box, writes a positive value to the parent, and keeps NSB, udTau and labLR in step.
 * OK only hides the form, cancel writes the snapshot back, and defaults or eight-line .mot files
 * are fed through the boxes so they pass the same checks.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace moteurs
{
	
public class parametres : Form
{
	private Button btnOK;
	private Button btnAnnule;
	private formMoteurs parent;
	/// <summary>
	/// Snapshot of the parent's values at construction. Cancel restores it, and it refills a box
	/// whose text does not parse; Shown does not refresh it.
	/// </summary>
	private double inertie; private double MoMa; private int N; private double S;
	private double B; private double visco; private double R; private double L;
	private double NSB;
	private classConstantes constantes = new classConstantes();
	private Button btnOrigine;
	private Panel panParam;
	private Label labT;
	private TextBox edB;
	private Label labB;
	private Label labcm2;
	private TextBox edS;
	private Label labS;
	private TextBox edN;
	private Label labN;
	private Label labAm2;
	private TextBox edMoMa;
	private Label labMoMa;
	private Label labkgm2;
	private TextBox edInertie;
	private Label labInertie;
	private TextBox edVisco;
	private Label labvisco;
	private Label labuniteAlpha;
	private Label labAlpha;
	private TextBox edR;
	private Label labR;
	private Label labH;
	private TextBox edL;
	private Label labL;
	private Label label2;
	private Button btnEnregistre;
	private SaveFileDialog enregistrement;
	private Button btnLire;
	private OpenFileDialog lecture;
	
	private static string pathStringF;
	private static string pathStringD;
	
	public parametres( formMoteurs moteurs )
	{
		InitializeComponent();
		parent=moteurs;
		inertie=parent.inertie;
		MoMa=parent.MoMa;
		N=parent.N;
		S=parent.S;
		B=parent.Bo;
		visco=parent.visco;
		R=parent.resistance;
		L=parent.inductance;
		// NSB is rebuilt from the copied factors rather than read from the parent, so cancel
		// restores N*S*B.
		NSB=N*S*B;
	  
	}
	void parametres_Shown( object sender, EventArgs e )
	{
		edInertie.Text=parent.inertie.ToString();
		edMoMa.Text=parent.MoMa.ToString();
		edN.Text=parent.N.ToString();
		// S is stored in m² and shown in cm²: 0.005 displays as 50, and the handlers divide by
		// 10000 on the way back.
		edS.Text=(parent.S*10000).ToString(); // exprimee en cm2
		edB.Text=parent.Bo.ToString();
		edVisco.Text=parent.visco.ToString();
		edR.Text=parent.resistance.ToString();
		edL.Text=parent.inductance.ToString();
	}
	
	void numeric(string txt,ref float valeur,ref bool possible)
	{
		// On failure TryParse sets valeur to 0 and possible ends false.
		if (float.TryParse(txt, out valeur))
		{  possible=true; }
		else { possible=false; }    
	}
	
	/// <summary>
	/// Vrai si tau = L/R en ms, tronqué, tient entre le minimum et le maximum d'udTau ; sinon la
	/// nouvelle valeur de L ou de R est ignorée.
	/// </summary>
	bool tauPossible(double inductance,double resistance)
	{
		// Tau is in truncated milliseconds. For L = 3 H and R = 20 Ω the time constant is 0.15 s,
		// so tau = 150, which must lie within udTau's bounds.
		int tau=(int)(inductance/resistance*1000);
		return tau>=parent.udTau.Minimum && tau<=parent.udTau.Maximum;
	}
	
	// signaux du desk
		
	void edInertie_TextChanged_1(object sender, EventArgs e)
	{
		float valeur=0;
		bool possible=false;
		numeric(edInertie.Text,ref valeur,ref possible);
		if (possible)
				{
		  // A zero or negative number is ignored and left on screen. Text that does not parse,
		  // including an empty box, is replaced by the snapshot value, which raises this handler
		  // again with valid text.
		  if (valeur>0)  {parent.inertie=valeur;
		  }
				}
		else            {edInertie.Text=inertie.ToString();
		}
	}

	void edMoMa_TextChanged_1(object sender, EventArgs e)
	{
		float valeur=0;
		bool possible=false;
		numeric(edMoMa.Text,ref valeur,ref possible);
		if (possible)
				{
		  if (valeur>0)  {parent.MoMa=valeur;
		  }
				}
		else            {edMoMa.Text=MoMa.ToString();
		}
	}

	void edN_TextChanged(object sender, EventArgs e) // modification et window propag
	{
		float valeur=0;
		bool possible=false;
		numeric(edN.Text,ref valeur,ref possible);
		if (possible)  // modif de N 
				{
		  // N is truncated to an integer (12.7 becomes 12), and NSB is recomputed from the
		  // parent's current S and Bo.
		  if (valeur>0)  {parent.N=((int)valeur);
			 parent.NSB=((int)valeur)*parent.S*parent.Bo;
			 
		  }
				}
		else            {edN.Text=N.ToString();
		}
	}

	void edS_TextChanged(object sender, EventArgs e)
	{
		float valeur=0;
		bool possible=false;
		numeric(edS.Text,ref valeur,ref possible);
		if (possible)
				{
		  if (valeur>0)  {parent.S=valeur/10000;  // valeur exprime en cm2
			 parent.NSB=parent.N*valeur/10000*parent.Bo;
		  }
				}
		else            {edS.Text=(S*10000).ToString();  // exprime en cm2 ici: ok
		}
	}

	void edB_TextChanged(object sender, EventArgs e)
	{
		float valeur=0;
		bool possible=false;
		numeric(edB.Text,ref valeur,ref possible);
		if (possible)
			    {
		  if (valeur>0)  {parent.Bo=valeur;
			 parent.NSB=parent.N*parent.S*valeur;
		  }
			    }
		else            {edB.Text=B.ToString();
		}
	}

	void edVisco_TextChanged(object sender, EventArgs e)
	{
		float valeur=0;
		bool possible=false;
		numeric(edVisco.Text,ref valeur,ref possible);
		if (possible)
				{
		  if (valeur>0)  {parent.visco=valeur;
		  }
				}
		else            {edVisco.Text=visco.ToString();
		}
	}

	void edR_TextChanged(object sender, EventArgs e)
	{
		float valeur=0;
		bool possible=false;
		numeric(edR.Text,ref valeur,ref possible);
		if (possible)
				{
		  // The new R is checked against the parent's current inductance, so when L and R both
		  // change, the order of the edits decides which values pass.
		  if (valeur>0 && tauPossible(parent.inductance,valeur))  {parent.resistance=valeur;
			parent.udTau.Value=((int)(parent.inductance/valeur*1000)); // tau est un entier
			// remise a jour du texte d'affichage
			double v;
			v=Math.Truncate(valeur*10)/10;
			// This local string hides the double field R only inside this block; the else branch
			// still restores the field.
			string R = v.ToString();
			parent.labLR.Text="L= "+parent.inductance+"H"+"     R= "+R;
			// labels dependant
			parent.labOhm.Left=parent.labLR.Left+parent.labLR.Width;
		  }
				}
		else            {edR.Text=R.ToString();
		}
	}

	void edL_TextChanged(object sender, EventArgs e)
	{
		float valeur=0;
		bool possible=false;
		numeric(edL.Text,ref valeur,ref possible);
		if (possible)
				{
		  if (valeur>0 && tauPossible(valeur,parent.resistance))  {parent.inductance=valeur;
			parent.udTau.Value=((int)(valeur/parent.resistance*1000)); // tau est un entier
			// remise a jour du texte d'affichage
			double v=Math.Truncate(valeur*10)/10;
			string L = v.ToString();
			double vol=Math.Truncate(parent.resistance*10)/10;
			string R = vol.ToString();
			parent.labLR.Text="L= "+L+"H"+"   R= "+R;
			parent.labOhm.Left=parent.labLR.Left+parent.labLR.Width;
		  }
				}
		else            {edL.Text=L.ToString();
		}
	}

	// les boutons
	void btnOK_Click( object sender, EventArgs e )
	{
		// Values were already written to the parent on each edit, so accepting only hides this
		// instance.
		this.Hide();
	}
	void btnAnnule_Click_1( object sender, EventArgs e )
	{
		// Restores the values copied in the constructor, not those present when the form was last
		// shown.
		parent.inertie=inertie;
		parent.MoMa=MoMa;
		parent.NSB=NSB;
		parent.N=N;
		parent.S=S;
		parent.Bo=B;
		parent.visco=visco;
		parent.resistance=R;
		parent.inductance=L;
		parent.udTau.Value=((int)(L/R*1000)); // remet tau et labLR,
		parent.resistance=R; // puis R, que udTau_ValueChanged recalcule depuis tau
		this.Hide();
	}
	
	// Bouton PARA D'ORIGINE
	void btnOrigine_Click(object sender, EventArgs e)
	{
		// Most values are also set on the parent directly, because assigning a box the text it
		// already holds raises no TextChanged. N, S and Bo reach the parent only through their
		// boxes' handlers.
		parent.inertie=constantes.inertie;
		edInertie.Text=constantes.inertie.ToString();
		
		parent.MoMa=constantes.MoMa;
		edMoMa.Text=constantes.MoMa.ToString();
		
		parent.NSB=constantes.NSB;
		edN.Text=constantes.N.ToString();
		edS.Text=(constantes.S*10000).ToString();
		edB.Text=constantes.Bo.ToString();
		
		parent.visco=constantes.visco;
		edVisco.Text=constantes.visco.ToString();
		
		// L is set before R, so edL's check uses the old resistance and edR's check then uses the
		// new inductance.
		parent.inductance=constantes.inductance;
		edL.Text=constantes.inductance.ToString();
		parent.resistance=constantes.resistance;
		edR.Text=constantes.resistance.ToString();	
		
	}

	// fonctions chercher 
	void btnEnregistre_Click_1(object sender, EventArgs e)
	{
		enregistrement.InitialDirectory=Environment.CurrentDirectory;
		pathStringD = Path.Combine(enregistrement.InitialDirectory, "Moteurs Parametres");
		string chem = "parametres.mot";
		// This local hides the static pathStringF, which this method leaves unchanged.
		string pathStringF = Path.Combine(pathStringD, chem);
		enregistrement.FileName=pathStringF; // fichier proposé
		
		// Displays the SaveFileDialog
      DialogResult result = enregistrement.ShowDialog();
      
      if (result == DialogResult.OK)
      {
        	pathStringF = enregistrement.FileName; // fichier choisi
        	pathStringD = Path.GetDirectoryName(pathStringF);
        	// The chosen folder is created if missing, since WriteAllLines does not create
        	// directories.
        	if (!Directory.Exists(pathStringD))
			{
         	// Try to create the directory.
         	Directory.CreateDirectory(pathStringD);
			}
        	List<string> paraM = new List<string>();
		 
		// The fixed line order is read back by index in btnLire_Click: inertie, N, S in cm², R, L,
		// Bo, visco, MoMa, each in the current culture's number format.
		paraM.Add(parent.inertie.ToString());
		paraM.Add(parent.N.ToString());
		paraM.Add((parent.S*10000).ToString());
		paraM.Add(parent.resistance.ToString());
		paraM.Add(parent.inductance.ToString());
		paraM.Add(parent.Bo.ToString());
		paraM.Add(parent.visco.ToString());
		paraM.Add(parent.MoMa.ToString());
		System.IO.File.WriteAllLines(pathStringF, paraM);
		
		
      }
      
      
		
	}
	
	
	void btnLire_Click(object sender, EventArgs e)
	{
		lecture.InitialDirectory=Environment.CurrentDirectory;
		pathStringD = Path.Combine(lecture.InitialDirectory, "Moteurs Parametres");
		
		lecture.InitialDirectory=pathStringD;
		
		
		// Displays the OpenFileDialog
      DialogResult result = lecture.ShowDialog();
      
      if (result == DialogResult.OK)
      {
        string[] param = System.IO.File.ReadAllLines(lecture.FileName);
		// Each assignment runs the box's TextChanged handler, so values are checked as if typed, R
		// before L. A file with fewer than eight lines throws at the first missing index.
		edInertie.Text=param[0];
		edN.Text=param[1];
		edS.Text=param[2];
		edR.Text=param[3];
		edL.Text=param[4];
		edB.Text=param[5];
		edVisco.Text=param[6];
		edMoMa.Text=param[7];
		
											     }
		
		
	}
	
	
	#region code windows forms designer
	
	//la suite est toujours ecrite par windows forms designer
	
	private System.ComponentModel.IContainer components = null;
	
	
	
	#endregion
	protected override void Dispose(bool disposing)
	{
		if (disposing && (components != null))
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}
	/// <summary>
	/// Each box's Text is set before its TextChanged handler is attached, so the defaults run no
	/// handler before the constructor sets parent.
	/// </summary>
	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(parametres));
		this.btnOK = new System.Windows.Forms.Button();
		this.btnAnnule = new System.Windows.Forms.Button();
		this.btnOrigine = new System.Windows.Forms.Button();
		this.panParam = new System.Windows.Forms.Panel();
		this.btnLire = new System.Windows.Forms.Button();
		this.btnEnregistre = new System.Windows.Forms.Button();
		this.labH = new System.Windows.Forms.Label();
		this.edL = new System.Windows.Forms.TextBox();
		this.labL = new System.Windows.Forms.Label();
		this.label2 = new System.Windows.Forms.Label();
		this.edR = new System.Windows.Forms.TextBox();
		this.labR = new System.Windows.Forms.Label();
		this.labuniteAlpha = new System.Windows.Forms.Label();
		this.labAlpha = new System.Windows.Forms.Label();
		this.edVisco = new System.Windows.Forms.TextBox();
		this.labvisco = new System.Windows.Forms.Label();
		this.labT = new System.Windows.Forms.Label();
		this.edB = new System.Windows.Forms.TextBox();
		this.labB = new System.Windows.Forms.Label();
		this.labcm2 = new System.Windows.Forms.Label();
		this.edS = new System.Windows.Forms.TextBox();
		this.labS = new System.Windows.Forms.Label();
		this.edN = new System.Windows.Forms.TextBox();
		this.labN = new System.Windows.Forms.Label();
		this.labAm2 = new System.Windows.Forms.Label();
		this.edMoMa = new System.Windows.Forms.TextBox();
		this.labMoMa = new System.Windows.Forms.Label();
		this.labkgm2 = new System.Windows.Forms.Label();
		this.edInertie = new System.Windows.Forms.TextBox();
		this.labInertie = new System.Windows.Forms.Label();
		this.enregistrement = new System.Windows.Forms.SaveFileDialog();
		this.lecture = new System.Windows.Forms.OpenFileDialog();
		this.panParam.SuspendLayout();
		this.SuspendLayout();
		// 
		// btnOK
		// 
		this.btnOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnOK.ForeColor = System.Drawing.Color.Maroon;
		this.btnOK.Location = new System.Drawing.Point(661, 327);
		this.btnOK.Name = "btnOK";
		this.btnOK.Size = new System.Drawing.Size(280, 41);
		this.btnOK.TabIndex = 3;
		this.btnOK.Text = "Accepter les modifications";
		this.btnOK.UseVisualStyleBackColor = true;
		this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
		// 
		// btnAnnule
		// 
		this.btnAnnule.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnAnnule.ForeColor = System.Drawing.Color.Black;
		this.btnAnnule.Location = new System.Drawing.Point(385, 328);
		this.btnAnnule.Name = "btnAnnule";
		this.btnAnnule.Size = new System.Drawing.Size(232, 41);
		this.btnAnnule.TabIndex = 4;
		this.btnAnnule.Text = "Retour sans modification";
		this.btnAnnule.UseVisualStyleBackColor = true;
		this.btnAnnule.Click += new System.EventHandler(this.btnAnnule_Click_1);
		// 
		// btnOrigine
		// 
		this.btnOrigine.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnOrigine.ForeColor = System.Drawing.Color.Black;
		this.btnOrigine.Location = new System.Drawing.Point(65, 325);
		this.btnOrigine.Name = "btnOrigine";
		this.btnOrigine.Size = new System.Drawing.Size(232, 41);
		this.btnOrigine.TabIndex = 8;
		this.btnOrigine.Text = "paramètres d\'origine";
		this.btnOrigine.UseVisualStyleBackColor = true;
		this.btnOrigine.Click += new System.EventHandler(this.btnOrigine_Click);
		// 
		// panParam
		// 
		this.panParam.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.panParam.Controls.Add(this.btnLire);
		this.panParam.Controls.Add(this.btnEnregistre);
		this.panParam.Controls.Add(this.labH);
		this.panParam.Controls.Add(this.edL);
		this.panParam.Controls.Add(this.labL);
		this.panParam.Controls.Add(this.label2);
		this.panParam.Controls.Add(this.edR);
		this.panParam.Controls.Add(this.labR);
		this.panParam.Controls.Add(this.labuniteAlpha);
		this.panParam.Controls.Add(this.labAlpha);
		this.panParam.Controls.Add(this.edVisco);
		this.panParam.Controls.Add(this.labvisco);
		this.panParam.Controls.Add(this.labT);
		this.panParam.Controls.Add(this.edB);
		this.panParam.Controls.Add(this.labB);
		this.panParam.Controls.Add(this.labcm2);
		this.panParam.Controls.Add(this.edS);
		this.panParam.Controls.Add(this.labS);
		this.panParam.Controls.Add(this.edN);
		this.panParam.Controls.Add(this.labN);
		this.panParam.Controls.Add(this.labAm2);
		this.panParam.Controls.Add(this.edMoMa);
		this.panParam.Controls.Add(this.labMoMa);
		this.panParam.Controls.Add(this.labkgm2);
		this.panParam.Controls.Add(this.edInertie);
		this.panParam.Controls.Add(this.labInertie);
		this.panParam.Location = new System.Drawing.Point(65, 33);
		this.panParam.Name = "panParam";
		this.panParam.Size = new System.Drawing.Size(837, 261);
		this.panParam.TabIndex = 14;
		// 
		// btnLire
		// 
		this.btnLire.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnLire.Location = new System.Drawing.Point(341, 187);
		this.btnLire.Name = "btnLire";
		this.btnLire.Size = new System.Drawing.Size(218, 67);
		this.btnLire.TabIndex = 40;
		this.btnLire.Text = "lire des  paramètres sur fichier";
		this.btnLire.UseVisualStyleBackColor = true;
		this.btnLire.Click += new System.EventHandler(this.btnLire_Click);
		// 
		// btnEnregistre
		// 
		this.btnEnregistre.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnEnregistre.Location = new System.Drawing.Point(594, 187);
		this.btnEnregistre.Name = "btnEnregistre";
		this.btnEnregistre.Size = new System.Drawing.Size(218, 67);
		this.btnEnregistre.TabIndex = 39;
		this.btnEnregistre.Text = "enregistrer ces  paramètres sur fichier";
		this.btnEnregistre.UseVisualStyleBackColor = true;
		this.btnEnregistre.Click += new System.EventHandler(this.btnEnregistre_Click_1);
		// 
		// labH
		// 
		this.labH.AutoSize = true;
		this.labH.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.labH.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
		this.labH.Location = new System.Drawing.Point(269, 169);
		this.labH.Name = "labH";
		this.labH.Size = new System.Drawing.Size(21, 20);
		this.labH.TabIndex = 38;
		this.labH.Text = "H";
		// 
		// edL
		// 
		this.edL.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.edL.ForeColor = System.Drawing.Color.Maroon;
		this.edL.Location = new System.Drawing.Point(221, 167);
		this.edL.Name = "edL";
		this.edL.Size = new System.Drawing.Size(42, 26);
		this.edL.TabIndex = 37;
		this.edL.Text = "3";
		this.edL.TextChanged += new System.EventHandler(this.edL_TextChanged);
		// 
		// labL
		// 
		this.labL.AutoSize = true;
		this.labL.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.labL.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
		this.labL.Location = new System.Drawing.Point(26, 169);
		this.labL.Name = "labL";
		this.labL.Size = new System.Drawing.Size(194, 20);
		this.labL.TabIndex = 36;
		this.labL.Text = "Inductance du rotor :     L=";
		// 
		// label2
		// 
		this.label2.AutoSize = true;
		this.label2.Font = new System.Drawing.Font("Symbol", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
		this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
		this.label2.Location = new System.Drawing.Point(269, 123);
		this.label2.Name = "label2";
		this.label2.Size = new System.Drawing.Size(28, 27);
		this.label2.TabIndex = 35;
		this.label2.Text = "W";
		// 
		// edR
		// 
		this.edR.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.edR.ForeColor = System.Drawing.Color.Maroon;
		this.edR.Location = new System.Drawing.Point(218, 127);
		this.edR.Name = "edR";
		this.edR.Size = new System.Drawing.Size(42, 26);
		this.edR.TabIndex = 33;
		this.edR.Text = "20";
		this.edR.TextChanged += new System.EventHandler(this.edR_TextChanged);
		// 
		// labR
		// 
		this.labR.AutoSize = true;
		this.labR.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.labR.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
		this.labR.Location = new System.Drawing.Point(23, 129);
		this.labR.Name = "labR";
		this.labR.Size = new System.Drawing.Size(197, 20);
		this.labR.TabIndex = 32;
		this.labR.Text = "Résistance du rotor :     R=";
		// 
		// labuniteAlpha
		// 
		this.labuniteAlpha.AutoSize = true;
		this.labuniteAlpha.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.labuniteAlpha.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
		this.labuniteAlpha.Location = new System.Drawing.Point(767, 60);
		this.labuniteAlpha.Name = "labuniteAlpha";
		this.labuniteAlpha.Size = new System.Drawing.Size(67, 20);
		this.labuniteAlpha.TabIndex = 31;
		this.labuniteAlpha.Text = "N.m.s/rd";
		// 
		// labAlpha
		// 
		this.labAlpha.AutoSize = true;
		this.labAlpha.Font = new System.Drawing.Font("Symbol", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
		this.labAlpha.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
		this.labAlpha.Location = new System.Drawing.Point(680, 53);
		this.labAlpha.Name = "labAlpha";
		this.labAlpha.Size = new System.Drawing.Size(38, 27);
		this.labAlpha.TabIndex = 30;
		this.labAlpha.Text = "a=";
		// 
		// edVisco
		// 
		this.edVisco.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.edVisco.ForeColor = System.Drawing.Color.Maroon;
		this.edVisco.Location = new System.Drawing.Point(719, 56);
		this.edVisco.Name = "edVisco";
		this.edVisco.Size = new System.Drawing.Size(42, 26);
		this.edVisco.TabIndex = 29;
		this.edVisco.Text = "0.5";
		this.edVisco.TextChanged += new System.EventHandler(this.edVisco_TextChanged);
		// 
		// labvisco
		// 
		this.labvisco.AutoSize = true;
		this.labvisco.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.labvisco.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
		this.labvisco.Location = new System.Drawing.Point(365, 60);
		this.labvisco.Name = "labvisco";
		this.labvisco.Size = new System.Drawing.Size(266, 20);
		this.labvisco.TabIndex = 28;
		this.labvisco.Text = " Coefficient de frottement visqueux : ";
		// 
		// labT
		// 
		this.labT.AutoSize = true;
		this.labT.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.labT.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
		this.labT.Location = new System.Drawing.Point(767, 21);
		this.labT.Name = "labT";
		this.labT.Size = new System.Drawing.Size(18, 20);
		this.labT.TabIndex = 27;
		this.labT.Text = "T";
		// 
		// edB
		// 
		this.edB.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.edB.ForeColor = System.Drawing.Color.Maroon;
		this.edB.Location = new System.Drawing.Point(719, 18);
		this.edB.Name = "edB";
		this.edB.Size = new System.Drawing.Size(42, 26);
		this.edB.TabIndex = 26;
		this.edB.Text = "1";
		this.edB.TextChanged += new System.EventHandler(this.edB_TextChanged);
		// 
		// labB
		// 
		this.labB.AutoSize = true;
		this.labB.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.labB.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
		this.labB.Location = new System.Drawing.Point(369, 20);
		this.labB.Name = "labB";
		this.labB.Size = new System.Drawing.Size(347, 20);
		this.labB.TabIndex = 25;
		this.labB.Text = "Module du champ magnétique tournant :        B=";
		// 
		// labcm2
		// 
		this.labcm2.AutoSize = true;
		this.labcm2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.labcm2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
		this.labcm2.Location = new System.Drawing.Point(266, 90);
		this.labcm2.Name = "labcm2";
		this.labcm2.Size = new System.Drawing.Size(35, 20);
		this.labcm2.TabIndex = 24;
		this.labcm2.Text = "cm²";
		// 
		// edS
		// 
		this.edS.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.edS.ForeColor = System.Drawing.Color.Maroon;
		this.edS.Location = new System.Drawing.Point(218, 88);
		this.edS.Name = "edS";
		this.edS.Size = new System.Drawing.Size(42, 26);
		this.edS.TabIndex = 23;
		this.edS.Text = "50";
		this.edS.TextChanged += new System.EventHandler(this.edS_TextChanged);
		// 
		// labS
		// 
		this.labS.AutoSize = true;
		this.labS.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.labS.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
		this.labS.Location = new System.Drawing.Point(23, 90);
		this.labS.Name = "labS";
		this.labS.Size = new System.Drawing.Size(194, 20);
		this.labS.TabIndex = 22;
		this.labS.Text = "Surface d\'une spire :     S=";
		// 
		// edN
		// 
		this.edN.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.edN.ForeColor = System.Drawing.Color.Maroon;
		this.edN.Location = new System.Drawing.Point(218, 52);
		this.edN.Name = "edN";
		this.edN.Size = new System.Drawing.Size(61, 26);
		this.edN.TabIndex = 21;
		this.edN.Text = "5000";
		this.edN.TextChanged += new System.EventHandler(this.edN_TextChanged);
		// 
		// labN
		// 
		this.labN.AutoSize = true;
		this.labN.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.labN.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
		this.labN.Location = new System.Drawing.Point(23, 54);
		this.labN.Name = "labN";
		this.labN.Size = new System.Drawing.Size(193, 20);
		this.labN.TabIndex = 20;
		this.labN.Text = "Nombre de spires :        N=";
		// 
		// labAm2
		// 
		this.labAm2.AutoSize = true;
		this.labAm2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.labAm2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
		this.labAm2.Location = new System.Drawing.Point(766, 102);
		this.labAm2.Name = "labAm2";
		this.labAm2.Size = new System.Drawing.Size(42, 20);
		this.labAm2.TabIndex = 19;
		this.labAm2.Text = "A.m²";
		// 
		// edMoMa
		// 
		this.edMoMa.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.edMoMa.ForeColor = System.Drawing.Color.Maroon;
		this.edMoMa.Location = new System.Drawing.Point(718, 100);
		this.edMoMa.Name = "edMoMa";
		this.edMoMa.Size = new System.Drawing.Size(42, 26);
		this.edMoMa.TabIndex = 18;
		this.edMoMa.Text = "20";
		this.edMoMa.TextChanged += new System.EventHandler(this.edMoMa_TextChanged_1);
		// 
		// labMoMa
		// 
		this.labMoMa.AutoSize = true;
		this.labMoMa.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.labMoMa.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
		this.labMoMa.Location = new System.Drawing.Point(369, 102);
		this.labMoMa.Name = "labMoMa";
		this.labMoMa.Size = new System.Drawing.Size(350, 20);
		this.labMoMa.TabIndex = 17;
		this.labMoMa.Text = "Moment magnétique du moteur synchrone  :  M=";
		// 
		// labkgm2
		// 
		this.labkgm2.AutoSize = true;
		this.labkgm2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.labkgm2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
		this.labkgm2.Location = new System.Drawing.Point(266, 20);
		this.labkgm2.Name = "labkgm2";
		this.labkgm2.Size = new System.Drawing.Size(48, 20);
		this.labkgm2.TabIndex = 16;
		this.labkgm2.Text = "kg.m²";
		// 
		// edInertie
		// 
		this.edInertie.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.edInertie.ForeColor = System.Drawing.Color.Maroon;
		this.edInertie.Location = new System.Drawing.Point(218, 18);
		this.edInertie.Name = "edInertie";
		this.edInertie.Size = new System.Drawing.Size(42, 26);
		this.edInertie.TabIndex = 15;
		this.edInertie.Text = "3";
		this.edInertie.TextChanged += new System.EventHandler(this.edInertie_TextChanged_1);
		// 
		// labInertie
		// 
		this.labInertie.AutoSize = true;
		this.labInertie.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.labInertie.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
		this.labInertie.Location = new System.Drawing.Point(23, 20);
		this.labInertie.Name = "labInertie";
		this.labInertie.Size = new System.Drawing.Size(191, 20);
		this.labInertie.TabIndex = 14;
		this.labInertie.Text = "Moment d\'inertie :          J=";
		// 
		// enregistrement
		// 
		this.enregistrement.CheckPathExists = false;
		this.enregistrement.CreatePrompt = true;
		this.enregistrement.DefaultExt = "mot";
		this.enregistrement.FileName = "parametres.mot";
		this.enregistrement.Filter = "\"fichiers paramètres moteurs|*.mot|tous les fichiers|*.*\"";
		this.enregistrement.OverwritePrompt = false;
		this.enregistrement.ValidateNames = false;
		// 
		// lecture
		// 
		this.lecture.DefaultExt = "mot";
		this.lecture.FileName = "parametres";
		this.lecture.Filter = "fichiers paramètres|*.mot|tous les fichiers|*.*";
		this.lecture.ReadOnlyChecked = true;
		this.lecture.RestoreDirectory = true;
		// 
		// parametres
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(971, 392);
		this.Controls.Add(this.panParam);
		this.Controls.Add(this.btnOrigine);
		this.Controls.Add(this.btnAnnule);
		this.Controls.Add(this.btnOK);
		this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
		this.Name = "parametres";
		this.Text = "paramètres";
		this.Shown += new System.EventHandler(this.parametres_Shown);
		this.panParam.ResumeLayout(false);
		this.panParam.PerformLayout();
		this.ResumeLayout(false);
	}
	
} // end classe parametres

} // end namespace moteurs
