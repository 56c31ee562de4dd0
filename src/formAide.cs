/*
 * Shows the help page for the selected simulation in a browser control while locking the main
 * form's control panels. On Shown, it disables five panels and loads the HTML resource that
 * matches the checked radio button. The quit button and the close event both run button1_Click,
 * which re-enables those panels. Resize keeps the browser 150 pixels smaller than the form in each
 * direction.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;

namespace moteurs
{
	/// <summary>
	/// Description résumée de formAide.
	/// </summary>
	public class formAide : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label labCT;
		private System.Windows.Forms.Button button1;

		private System.ComponentModel.Container components = null;

		private formMoteurs parent;

		private WebBrowser wbAide;

		public formAide(formMoteurs fm)
		{
			InitializeComponent();
			parent = fm;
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
            this.button1 = new System.Windows.Forms.Button();
            this.labCT = new System.Windows.Forms.Label();
            this.wbAide = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Location = new System.Drawing.Point(657, 576);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(124, 28);
            this.button1.TabIndex = 1;
            this.button1.Text = "Quitter l\'aide";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // labCT
            // 
            this.labCT.AutoSize = true;
            this.labCT.Font = new System.Drawing.Font("Monotype Corsiva", 48F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labCT.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.labCT.Location = new System.Drawing.Point(12, 183);
            this.labCT.Name = "labCT";
            this.labCT.Size = new System.Drawing.Size(703, 79);
            this.labCT.TabIndex = 4;
            this.labCT.Text = "Moteurs à champs tournants";
            // 
            // wbAide
            // 
            this.wbAide.Location = new System.Drawing.Point(26, 22);
            this.wbAide.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbAide.Name = "wbAide";
            this.wbAide.Size = new System.Drawing.Size(557, 531);
            this.wbAide.TabIndex = 5;
            this.wbAide.Visible = false;
            // 
            // formAide
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(793, 616);
            this.Controls.Add(this.wbAide);
            this.Controls.Add(this.labCT);
            this.Controls.Add(this.button1);
            this.Name = "formAide";
            this.Text = "aide";
            this.Shown += new System.EventHandler(this.formAide_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.button1_Click);
            this.Resize += new System.EventHandler(this.formAide_Resize);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Undoes formAide_Shown: re-enables the five panels of the main form, then hides the form
		/// instead of closing it, so it can be shown again. The close box runs it too.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			parent.panCom.Enabled=true;
			parent.panComAsync.Enabled=true;
			parent.panComSync.Enabled=true;
			parent.panFreq.Enabled=true;
			parent.panPhase.Enabled=true;

			this.Hide();
		}

		private void formAide_Shown(object sender, System.EventArgs e)
		{
			// The title label is placed near the top left; it shows only until a page is loaded.
			labCT.Top = 50;
			labCT.Left = 30;

			// Applies the same 150-pixel margin as formAide_Resize, each time the form is shown.
			wbAide.Width = this.Width-150;
			wbAide.Height = this.Height-150;

			parent.panCom.Enabled=false;
			parent.panComAsync.Enabled=false;
			parent.panComSync.Enabled=false;
			parent.panFreq.Enabled=false;
			parent.panPhase.Enabled=false;

			// If several buttons are checked, the last one wins; if none is checked, nothing here
			// changes the label or the browser.
			if (parent.rbChamp.Checked==true)
			{
				labCT.Visible = false;
				wbAide.DocumentText = Properties.Resources.AideChamps;
				wbAide.Visible = true;
			}

			if (parent.rbSync.Checked==true)
			{
				labCT.Visible=false;
				wbAide.DocumentText = Properties.Resources.AideSynchrone;
				wbAide.Visible = true;
			}

			if (parent.rbAsync.Checked==true)
			{
				labCT.Visible=false;
				wbAide.DocumentText = Properties.Resources.AideAsynchrone;
				wbAide.Visible = true;
			}
		}

		private void formAide_Resize(object sender, EventArgs e)
		{
			wbAide.Width = this.Width-150;
			wbAide.Height = this.Height-150;
		}
	}

	}
