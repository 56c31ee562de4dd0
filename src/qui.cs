/*
 * An "about" window whose layout is built entirely in InitializeComponent: a title label, a
 * one-sentence subject label and a Fermer button whose click handler closes the window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace moteurs
{
	/// <summary>
	/// Fenêtre "à propos" du programme.
	/// </summary>
	public class qui : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label labTitre;
		private System.Windows.Forms.Label labSujet;
		private System.Windows.Forms.Button btnFermer;

		/// <summary>
		/// InitializeComponent never assigns this container, so it stays null and Dispose skips it.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public qui()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Nettoyage des ressources utilisées.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Code généré par le Concepteur Windows Form
		/// <summary>
		/// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
		/// le contenu de cette méthode avec l'éditeur de code.
		/// </summary>
		private void InitializeComponent()
		{
            this.labTitre = new System.Windows.Forms.Label();
            this.labSujet = new System.Windows.Forms.Label();
            this.btnFermer = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labTitre
            // 
            this.labTitre.AutoSize = true;
            this.labTitre.Font = new System.Drawing.Font("Times New Roman", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labTitre.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.labTitre.Location = new System.Drawing.Point(20, 20);
            this.labTitre.Name = "labTitre";
            this.labTitre.Size = new System.Drawing.Size(360, 31);
            this.labTitre.TabIndex = 0;
            this.labTitre.Text = "Moteurs à champs tournants";
            // 
            // labSujet
            // 
            this.labSujet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labSujet.Location = new System.Drawing.Point(22, 70);
            this.labSujet.Name = "labSujet";
            this.labSujet.Size = new System.Drawing.Size(400, 40);
            this.labSujet.TabIndex = 1;
            this.labSujet.Text = "Simulation du champ tournant créé par trois bobines et des moteurs synchrone et asynchrone qu\'il entraîne.";
            // 
            // btnFermer
            // 
            this.btnFermer.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFermer.Location = new System.Drawing.Point(318, 125);
            this.btnFermer.Name = "btnFermer";
            this.btnFermer.Size = new System.Drawing.Size(104, 28);
            this.btnFermer.TabIndex = 2;
            this.btnFermer.Text = "Fermer";
            this.btnFermer.UseVisualStyleBackColor = true;
            this.btnFermer.Click += new System.EventHandler(this.btnFermer_Click);
            // 
            // qui
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(444, 170);
            this.Controls.Add(this.btnFermer);
            this.Controls.Add(this.labSujet);
            this.Controls.Add(this.labTitre);
            this.Name = "qui";
            this.Text = "à propos";
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// The about-window test expects the form to be disposed once this Close has run.
		/// </summary>
		private void btnFermer_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
	}
}
