namespace moteurs
{
    partial class formMoteurs
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formMoteurs));
            this.panCom = new System.Windows.Forms.Panel();
            this.btnQui = new System.Windows.Forms.Button();
            this.btnAide = new System.Windows.Forms.Button();
            this.btnParam = new System.Windows.Forms.Button();
            this.rbAsync = new System.Windows.Forms.RadioButton();
            this.rbSync = new System.Windows.Forms.RadioButton();
            this.rbChamp = new System.Windows.Forms.RadioButton();
            this.btnquit = new System.Windows.Forms.Button();
            this.panVue = new System.Windows.Forms.Panel();
            this.pbVue = new System.Windows.Forms.PictureBox();
            this.panGraph = new System.Windows.Forms.Panel();
            this.pbGraph = new System.Windows.Forms.PictureBox();
            this.panPhase = new System.Windows.Forms.Panel();
            this.cb3 = new System.Windows.Forms.CheckBox();
            this.cb2 = new System.Windows.Forms.CheckBox();
            this.cb1 = new System.Windows.Forms.CheckBox();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.labCharge = new System.Windows.Forms.Label();
            this.udCharge = new System.Windows.Forms.NumericUpDown();
            this.labNm = new System.Windows.Forms.Label();
            this.btnLanceur = new System.Windows.Forms.Button();
            this.labvitesse = new System.Windows.Forms.Label();
            this.edAlpha = new System.Windows.Forms.TextBox();
            this.labtourseconde = new System.Windows.Forms.Label();
            this.panComSync = new System.Windows.Forms.Panel();
            this.edFrottement = new System.Windows.Forms.TextBox();
            this.labelNm = new System.Windows.Forms.Label();
            this.labfrotte = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panFreq = new System.Windows.Forms.Panel();
            this.labZero = new System.Windows.Forms.Label();
            this.labHertz = new System.Windows.Forms.Label();
            this.edFreq = new System.Windows.Forms.TextBox();
            this.labFreq = new System.Windows.Forms.Label();
            this.TBF = new System.Windows.Forms.TrackBar();
            this.panComAsync = new System.Windows.Forms.Panel();
            this.edFrott = new System.Windows.Forms.TextBox();
            this.labelfrotteNm = new System.Windows.Forms.Label();
            this.labfrottement = new System.Windows.Forms.Label();
            this.labOhm = new System.Windows.Forms.Label();
            this.labLR = new System.Windows.Forms.Label();
            this.udNombre = new System.Windows.Forms.NumericUpDown();
            this.labNb = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.edVitesse = new System.Windows.Forms.TextBox();
            this.labou = new System.Windows.Forms.Label();
            this.labUniteTau = new System.Windows.Forms.Label();
            this.labTau = new System.Windows.Forms.Label();
            this.labRL = new System.Windows.Forms.Label();
            this.udTau = new System.Windows.Forms.NumericUpDown();
            this.labunitW = new System.Windows.Forms.Label();
            this.edOmega = new System.Windows.Forms.TextBox();
            this.labW = new System.Windows.Forms.Label();
            this.labWR = new System.Windows.Forms.Label();
            this.labUniteNM = new System.Windows.Forms.Label();
            this.udResiste = new System.Windows.Forms.NumericUpDown();
            this.labResiste = new System.Windows.Forms.Label();
            this.panCom.SuspendLayout();
            this.panVue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbVue)).BeginInit();
            this.panGraph.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbGraph)).BeginInit();
            this.panPhase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udCharge)).BeginInit();
            this.panComSync.SuspendLayout();
            this.panFreq.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TBF)).BeginInit();
            this.panComAsync.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udNombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udTau)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udResiste)).BeginInit();
            this.SuspendLayout();
            // 
            // panCom
            // 
            this.panCom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panCom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panCom.Controls.Add(this.btnQui);
            this.panCom.Controls.Add(this.btnAide);
            this.panCom.Controls.Add(this.btnParam);
            this.panCom.Controls.Add(this.rbAsync);
            this.panCom.Controls.Add(this.rbSync);
            this.panCom.Controls.Add(this.rbChamp);
            this.panCom.Controls.Add(this.btnquit);
            this.panCom.Location = new System.Drawing.Point(10, 575);
            this.panCom.Name = "panCom";
            this.panCom.Size = new System.Drawing.Size(1341, 52);
            this.panCom.TabIndex = 0;
            // 
            // btnQui
            // 
            this.btnQui.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQui.BackColor = System.Drawing.Color.Navy;
            this.btnQui.Image = global::moteurs.Properties.Resources.moteurs;
            this.btnQui.Location = new System.Drawing.Point(1291, 6);
            this.btnQui.Name = "btnQui";
            this.btnQui.Size = new System.Drawing.Size(39, 38);
            this.btnQui.TabIndex = 11;
            this.btnQui.UseVisualStyleBackColor = false;
            this.btnQui.Click += new System.EventHandler(this.btnQui_Click);
            // 
            // btnAide
            // 
            this.btnAide.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAide.Location = new System.Drawing.Point(547, 12);
            this.btnAide.Name = "btnAide";
            this.btnAide.Size = new System.Drawing.Size(77, 30);
            this.btnAide.TabIndex = 10;
            this.btnAide.Text = "aide";
            this.btnAide.UseVisualStyleBackColor = true;
            this.btnAide.Click += new System.EventHandler(this.btnAide_Click);
            // 
            // btnParam
            // 
            this.btnParam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnParam.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnParam.Location = new System.Drawing.Point(1026, 12);
            this.btnParam.Name = "btnParam";
            this.btnParam.Size = new System.Drawing.Size(117, 30);
            this.btnParam.TabIndex = 9;
            this.btnParam.Text = "paramètres";
            this.btnParam.UseVisualStyleBackColor = true;
            this.btnParam.Click += new System.EventHandler(this.btnParam_Click);
            // 
            // rbAsync
            // 
            this.rbAsync.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbAsync.AutoSize = true;
            this.rbAsync.FlatAppearance.BorderColor = System.Drawing.Color.Red;
            this.rbAsync.FlatAppearance.BorderSize = 3;
            this.rbAsync.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbAsync.Location = new System.Drawing.Point(362, 15);
            this.rbAsync.Name = "rbAsync";
            this.rbAsync.Size = new System.Drawing.Size(146, 27);
            this.rbAsync.TabIndex = 7;
            this.rbAsync.TabStop = true;
            this.rbAsync.Text = "Moteur asynchrone";
            this.rbAsync.UseVisualStyleBackColor = true;
            this.rbAsync.CheckedChanged += new System.EventHandler(this.rbAsync_CheckedChanged);
            // 
            // rbSync
            // 
            this.rbSync.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbSync.AutoSize = true;
            this.rbSync.FlatAppearance.BorderColor = System.Drawing.Color.Red;
            this.rbSync.FlatAppearance.BorderSize = 3;
            this.rbSync.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSync.Location = new System.Drawing.Point(177, 14);
            this.rbSync.Name = "rbSync";
            this.rbSync.Size = new System.Drawing.Size(139, 27);
            this.rbSync.TabIndex = 6;
            this.rbSync.TabStop = true;
            this.rbSync.Text = "Moteur synchrone";
            this.rbSync.UseVisualStyleBackColor = true;
            this.rbSync.CheckedChanged += new System.EventHandler(this.rbSync_CheckedChanged);
            // 
            // rbChamp
            // 
            this.rbChamp.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbChamp.AutoSize = true;
            this.rbChamp.FlatAppearance.BorderColor = System.Drawing.Color.Red;
            this.rbChamp.FlatAppearance.BorderSize = 3;
            this.rbChamp.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbChamp.Location = new System.Drawing.Point(20, 14);
            this.rbChamp.Name = "rbChamp";
            this.rbChamp.Size = new System.Drawing.Size(123, 27);
            this.rbChamp.TabIndex = 4;
            this.rbChamp.TabStop = true;
            this.rbChamp.Text = "Champ tournant";
            this.rbChamp.UseVisualStyleBackColor = true;
            this.rbChamp.CheckedChanged += new System.EventHandler(this.rbChamp_CheckedChanged);
            // 
            // btnquit
            // 
            this.btnquit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnquit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnquit.Location = new System.Drawing.Point(1186, 15);
            this.btnquit.Name = "btnquit";
            this.btnquit.Size = new System.Drawing.Size(73, 26);
            this.btnquit.TabIndex = 3;
            this.btnquit.Text = "Quitter";
            this.btnquit.UseVisualStyleBackColor = true;
            this.btnquit.Click += new System.EventHandler(this.btnquit_Click);
            // 
            // panVue
            // 
            this.panVue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panVue.Controls.Add(this.pbVue);
            this.panVue.Location = new System.Drawing.Point(10, 10);
            this.panVue.Name = "panVue";
            this.panVue.Size = new System.Drawing.Size(602, 545);
            this.panVue.TabIndex = 1;
            // 
            // pbVue
            // 
            this.pbVue.BackColor = System.Drawing.Color.Black;
            this.pbVue.Location = new System.Drawing.Point(10, 10);
            this.pbVue.Name = "pbVue";
            this.pbVue.Size = new System.Drawing.Size(571, 519);
            this.pbVue.TabIndex = 0;
            this.pbVue.TabStop = false;
            // 
            // panGraph
            // 
            this.panGraph.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panGraph.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panGraph.Controls.Add(this.pbGraph);
            this.panGraph.Location = new System.Drawing.Point(635, 10);
            this.panGraph.Name = "panGraph";
            this.panGraph.Size = new System.Drawing.Size(707, 227);
            this.panGraph.TabIndex = 2;
            this.panGraph.Visible = false;
            // 
            // pbGraph
            // 
            this.pbGraph.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pbGraph.BackColor = System.Drawing.Color.White;
            this.pbGraph.Location = new System.Drawing.Point(10, 10);
            this.pbGraph.Name = "pbGraph";
            this.pbGraph.Size = new System.Drawing.Size(680, 196);
            this.pbGraph.TabIndex = 0;
            this.pbGraph.TabStop = false;
            // 
            // panPhase
            // 
            this.panPhase.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panPhase.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panPhase.Controls.Add(this.cb3);
            this.panPhase.Controls.Add(this.cb2);
            this.panPhase.Controls.Add(this.cb1);
            this.panPhase.Location = new System.Drawing.Point(635, 251);
            this.panPhase.Name = "panPhase";
            this.panPhase.Size = new System.Drawing.Size(103, 105);
            this.panPhase.TabIndex = 3;
            this.panPhase.Visible = false;
            // 
            // cb3
            // 
            this.cb3.AutoSize = true;
            this.cb3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.cb3.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb3.ForeColor = System.Drawing.Color.Maroon;
            this.cb3.Location = new System.Drawing.Point(16, 69);
            this.cb3.Name = "cb3";
            this.cb3.Size = new System.Drawing.Size(66, 19);
            this.cb3.TabIndex = 5;
            this.cb3.Text = "Phase 3";
            this.cb3.UseVisualStyleBackColor = false;
            // 
            // cb2
            // 
            this.cb2.AutoSize = true;
            this.cb2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cb2.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb2.ForeColor = System.Drawing.Color.Green;
            this.cb2.Location = new System.Drawing.Point(16, 42);
            this.cb2.Name = "cb2";
            this.cb2.Size = new System.Drawing.Size(66, 19);
            this.cb2.TabIndex = 4;
            this.cb2.Text = "Phase 2";
            this.cb2.UseVisualStyleBackColor = false;
            // 
            // cb1
            // 
            this.cb1.AutoSize = true;
            this.cb1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.cb1.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb1.ForeColor = System.Drawing.Color.Purple;
            this.cb1.Location = new System.Drawing.Point(16, 17);
            this.cb1.Name = "cb1";
            this.cb1.Size = new System.Drawing.Size(66, 19);
            this.cb1.TabIndex = 3;
            this.cb1.Text = "Phase 1";
            this.cb1.UseVisualStyleBackColor = false;
            // 
            // timer
            // 
            this.timer.Interval = 10;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // labCharge
            // 
            this.labCharge.AutoSize = true;
            this.labCharge.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labCharge.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labCharge.Location = new System.Drawing.Point(7, 13);
            this.labCharge.Name = "labCharge";
            this.labCharge.Size = new System.Drawing.Size(90, 16);
            this.labCharge.TabIndex = 18;
            this.labCharge.Text = "Couple utile";
            // 
            // udCharge
            // 
            this.udCharge.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.udCharge.Location = new System.Drawing.Point(110, 9);
            this.udCharge.Name = "udCharge";
            this.udCharge.Size = new System.Drawing.Size(55, 24);
            this.udCharge.TabIndex = 19;
            // 
            // labNm
            // 
            this.labNm.AutoSize = true;
            this.labNm.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labNm.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labNm.Location = new System.Drawing.Point(171, 13);
            this.labNm.Name = "labNm";
            this.labNm.Size = new System.Drawing.Size(35, 16);
            this.labNm.TabIndex = 20;
            this.labNm.Text = "N.m";
            // 
            // btnLanceur
            // 
            this.btnLanceur.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLanceur.ForeColor = System.Drawing.Color.Black;
            this.btnLanceur.Location = new System.Drawing.Point(244, 4);
            this.btnLanceur.Name = "btnLanceur";
            this.btnLanceur.Size = new System.Drawing.Size(75, 25);
            this.btnLanceur.TabIndex = 21;
            this.btnLanceur.Text = "Lanceur";
            this.btnLanceur.UseVisualStyleBackColor = true;
            this.btnLanceur.Click += new System.EventHandler(this.btnLanceur_Click);
            // 
            // labvitesse
            // 
            this.labvitesse.AutoSize = true;
            this.labvitesse.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labvitesse.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labvitesse.Location = new System.Drawing.Point(29, 91);
            this.labvitesse.Name = "labvitesse";
            this.labvitesse.Size = new System.Drawing.Size(187, 18);
            this.labvitesse.TabIndex = 22;
            this.labvitesse.Text = "= Angle (Champ, Rotor)";
            // 
            // edAlpha
            // 
            this.edAlpha.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.edAlpha.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edAlpha.ForeColor = System.Drawing.Color.Red;
            this.edAlpha.Location = new System.Drawing.Point(233, 88);
            this.edAlpha.Name = "edAlpha";
            this.edAlpha.ReadOnly = true;
            this.edAlpha.Size = new System.Drawing.Size(51, 29);
            this.edAlpha.TabIndex = 23;
            this.edAlpha.Text = "0";
            // 
            // labtourseconde
            // 
            this.labtourseconde.AutoSize = true;
            this.labtourseconde.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labtourseconde.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labtourseconde.Location = new System.Drawing.Point(286, 94);
            this.labtourseconde.Name = "labtourseconde";
            this.labtourseconde.Size = new System.Drawing.Size(57, 16);
            this.labtourseconde.TabIndex = 24;
            this.labtourseconde.Text = "degrés";
            // 
            // panComSync
            // 
            this.panComSync.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panComSync.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panComSync.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panComSync.Controls.Add(this.edFrottement);
            this.panComSync.Controls.Add(this.labelNm);
            this.panComSync.Controls.Add(this.labfrotte);
            this.panComSync.Controls.Add(this.label1);
            this.panComSync.Controls.Add(this.labtourseconde);
            this.panComSync.Controls.Add(this.edAlpha);
            this.panComSync.Controls.Add(this.labvitesse);
            this.panComSync.Controls.Add(this.btnLanceur);
            this.panComSync.Controls.Add(this.labNm);
            this.panComSync.Controls.Add(this.udCharge);
            this.panComSync.Controls.Add(this.labCharge);
            this.panComSync.Location = new System.Drawing.Point(926, 404);
            this.panComSync.Name = "panComSync";
            this.panComSync.Size = new System.Drawing.Size(371, 137);
            this.panComSync.TabIndex = 18;
            this.panComSync.Visible = false;
            // 
            // edFrottement
            // 
            this.edFrottement.BackColor = System.Drawing.Color.White;
            this.edFrottement.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edFrottement.ForeColor = System.Drawing.Color.Black;
            this.edFrottement.Location = new System.Drawing.Point(166, 42);
            this.edFrottement.Name = "edFrottement";
            this.edFrottement.ReadOnly = true;
            this.edFrottement.Size = new System.Drawing.Size(45, 24);
            this.edFrottement.TabIndex = 37;
            this.edFrottement.Text = "0";
            // 
            // labelNm
            // 
            this.labelNm.AutoSize = true;
            this.labelNm.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNm.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelNm.Location = new System.Drawing.Point(217, 49);
            this.labelNm.Name = "labelNm";
            this.labelNm.Size = new System.Drawing.Size(35, 16);
            this.labelNm.TabIndex = 26;
            this.labelNm.Text = "N.m";
            // 
            // labfrotte
            // 
            this.labfrotte.AutoSize = true;
            this.labfrotte.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labfrotte.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labfrotte.Location = new System.Drawing.Point(9, 49);
            this.labfrotte.Name = "labfrotte";
            this.labfrotte.Size = new System.Drawing.Size(151, 16);
            this.labfrotte.TabIndex = 25;
            this.labfrotte.Text = "Couple de frottement";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Symbol", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label1.Location = new System.Drawing.Point(5, 83);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 30);
            this.label1.TabIndex = 23;
            this.label1.Text = "a";
            // 
            // panFreq
            // 
            this.panFreq.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panFreq.Controls.Add(this.labZero);
            this.panFreq.Controls.Add(this.labHertz);
            this.panFreq.Controls.Add(this.edFreq);
            this.panFreq.Controls.Add(this.labFreq);
            this.panFreq.Controls.Add(this.TBF);
            this.panFreq.Location = new System.Drawing.Point(635, 448);
            this.panFreq.Name = "panFreq";
            this.panFreq.Size = new System.Drawing.Size(234, 90);
            this.panFreq.TabIndex = 21;
            this.panFreq.Visible = false;
            // 
            // labZero
            // 
            this.labZero.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.labZero.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labZero.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labZero.Location = new System.Drawing.Point(34, 61);
            this.labZero.Name = "labZero";
            this.labZero.Size = new System.Drawing.Size(10, 10);
            this.labZero.TabIndex = 13;
            this.labZero.Text = "|";
            // 
            // labHertz
            // 
            this.labHertz.AutoSize = true;
            this.labHertz.Font = new System.Drawing.Font("Times New Roman", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labHertz.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labHertz.Location = new System.Drawing.Point(195, 43);
            this.labHertz.Name = "labHertz";
            this.labHertz.Size = new System.Drawing.Size(35, 24);
            this.labHertz.TabIndex = 12;
            this.labHertz.Text = "Hz";
            // 
            // edFreq
            // 
            this.edFreq.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edFreq.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.edFreq.Location = new System.Drawing.Point(145, 42);
            this.edFreq.Name = "edFreq";
            this.edFreq.ReadOnly = true;
            this.edFreq.Size = new System.Drawing.Size(44, 29);
            this.edFreq.TabIndex = 11;
            this.edFreq.Text = "1.00";
            // 
            // labFreq
            // 
            this.labFreq.AutoSize = true;
            this.labFreq.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labFreq.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labFreq.Location = new System.Drawing.Point(0, 13);
            this.labFreq.Name = "labFreq";
            this.labFreq.Size = new System.Drawing.Size(183, 22);
            this.labFreq.TabIndex = 10;
            this.labFreq.Text = "fréquence du courant";
            // 
            // TBF
            // 
            this.TBF.AutoSize = false;
            this.TBF.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.TBF.LargeChange = 10;
            this.TBF.Location = new System.Drawing.Point(4, 43);
            this.TBF.Maximum = 400;
            this.TBF.Minimum = 20;
            this.TBF.Name = "TBF";
            this.TBF.Size = new System.Drawing.Size(132, 30);
            this.TBF.TabIndex = 9;
            this.TBF.TickFrequency = 20;
            this.TBF.Value = 100;
            this.TBF.Scroll += new System.EventHandler(this.TBF_Scroll_2);
            // 
            // panComAsync
            // 
            this.panComAsync.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panComAsync.Controls.Add(this.edFrott);
            this.panComAsync.Controls.Add(this.labelfrotteNm);
            this.panComAsync.Controls.Add(this.labfrottement);
            this.panComAsync.Controls.Add(this.labOhm);
            this.panComAsync.Controls.Add(this.labLR);
            this.panComAsync.Controls.Add(this.udNombre);
            this.panComAsync.Controls.Add(this.labNb);
            this.panComAsync.Controls.Add(this.label2);
            this.panComAsync.Controls.Add(this.edVitesse);
            this.panComAsync.Controls.Add(this.labou);
            this.panComAsync.Controls.Add(this.labUniteTau);
            this.panComAsync.Controls.Add(this.labTau);
            this.panComAsync.Controls.Add(this.labRL);
            this.panComAsync.Controls.Add(this.udTau);
            this.panComAsync.Controls.Add(this.labunitW);
            this.panComAsync.Controls.Add(this.edOmega);
            this.panComAsync.Controls.Add(this.labW);
            this.panComAsync.Controls.Add(this.labWR);
            this.panComAsync.Controls.Add(this.labUniteNM);
            this.panComAsync.Controls.Add(this.udResiste);
            this.panComAsync.Controls.Add(this.labResiste);
            this.panComAsync.Location = new System.Drawing.Point(755, 251);
            this.panComAsync.Name = "panComAsync";
            this.panComAsync.Size = new System.Drawing.Size(542, 147);
            this.panComAsync.TabIndex = 22;
            this.panComAsync.Visible = false;
            // 
            // edFrott
            // 
            this.edFrott.BackColor = System.Drawing.Color.White;
            this.edFrott.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edFrott.ForeColor = System.Drawing.Color.Black;
            this.edFrott.Location = new System.Drawing.Point(174, 44);
            this.edFrott.Name = "edFrott";
            this.edFrott.ReadOnly = true;
            this.edFrott.Size = new System.Drawing.Size(45, 24);
            this.edFrott.TabIndex = 51;
            this.edFrott.Text = "0";
            // 
            // labelfrotteNm
            // 
            this.labelfrotteNm.AutoSize = true;
            this.labelfrotteNm.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelfrotteNm.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelfrotteNm.Location = new System.Drawing.Point(225, 51);
            this.labelfrotteNm.Name = "labelfrotteNm";
            this.labelfrotteNm.Size = new System.Drawing.Size(35, 16);
            this.labelfrotteNm.TabIndex = 50;
            this.labelfrotteNm.Text = "N.m";
            // 
            // labfrottement
            // 
            this.labfrottement.AutoSize = true;
            this.labfrottement.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labfrottement.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labfrottement.Location = new System.Drawing.Point(17, 51);
            this.labfrottement.Name = "labfrottement";
            this.labfrottement.Size = new System.Drawing.Size(151, 16);
            this.labfrottement.TabIndex = 49;
            this.labfrottement.Text = "Couple de frottement";
            // 
            // labOhm
            // 
            this.labOhm.AutoSize = true;
            this.labOhm.Font = new System.Drawing.Font("Symbol", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.labOhm.ForeColor = System.Drawing.Color.Black;
            this.labOhm.Location = new System.Drawing.Point(476, 107);
            this.labOhm.Name = "labOhm";
            this.labOhm.Size = new System.Drawing.Size(23, 20);
            this.labOhm.TabIndex = 48;
            this.labOhm.Text = "W";
            // 
            // labLR
            // 
            this.labLR.AutoSize = true;
            this.labLR.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labLR.ForeColor = System.Drawing.Color.Black;
            this.labLR.Location = new System.Drawing.Point(358, 110);
            this.labLR.Name = "labLR";
            this.labLR.Size = new System.Drawing.Size(110, 16);
            this.labLR.TabIndex = 47;
            this.labLR.Text = "L= 3 H     R= 20";
            // 
            // udNombre
            // 
            this.udNombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.udNombre.Location = new System.Drawing.Point(441, 14);
            this.udNombre.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.udNombre.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udNombre.Name = "udNombre";
            this.udNombre.Size = new System.Drawing.Size(45, 24);
            this.udNombre.TabIndex = 46;
            this.udNombre.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labNb
            // 
            this.labNb.AutoSize = true;
            this.labNb.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labNb.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labNb.Location = new System.Drawing.Point(284, 18);
            this.labNb.Name = "labNb";
            this.labNb.Size = new System.Drawing.Size(142, 16);
            this.labNb.TabIndex = 45;
            this.labNb.Text = "nombre de bobines";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label2.Location = new System.Drawing.Point(434, 83);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(26, 16);
            this.label2.TabIndex = 44;
            this.label2.Text = "Hz";
            // 
            // edVitesse
            // 
            this.edVitesse.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.edVitesse.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edVitesse.ForeColor = System.Drawing.Color.Red;
            this.edVitesse.Location = new System.Drawing.Point(377, 78);
            this.edVitesse.Name = "edVitesse";
            this.edVitesse.ReadOnly = true;
            this.edVitesse.Size = new System.Drawing.Size(51, 29);
            this.edVitesse.TabIndex = 43;
            this.edVitesse.Text = "0";
            // 
            // labou
            // 
            this.labou.AutoSize = true;
            this.labou.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labou.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labou.Location = new System.Drawing.Point(346, 83);
            this.labou.Name = "labou";
            this.labou.Size = new System.Drawing.Size(25, 16);
            this.labou.TabIndex = 42;
            this.labou.Text = "ou";
            // 
            // labUniteTau
            // 
            this.labUniteTau.AutoSize = true;
            this.labUniteTau.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labUniteTau.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labUniteTau.Location = new System.Drawing.Point(307, 111);
            this.labUniteTau.Name = "labUniteTau";
            this.labUniteTau.Size = new System.Drawing.Size(28, 16);
            this.labUniteTau.TabIndex = 41;
            this.labUniteTau.Text = "ms";
            // 
            // labTau
            // 
            this.labTau.AutoSize = true;
            this.labTau.Font = new System.Drawing.Font("Symbol", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.labTau.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labTau.Location = new System.Drawing.Point(15, 101);
            this.labTau.Name = "labTau";
            this.labTau.Size = new System.Drawing.Size(24, 30);
            this.labTau.TabIndex = 40;
            this.labTau.Text = "t";
            // 
            // labRL
            // 
            this.labRL.AutoSize = true;
            this.labRL.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labRL.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labRL.Location = new System.Drawing.Point(45, 110);
            this.labRL.Name = "labRL";
            this.labRL.Size = new System.Drawing.Size(197, 18);
            this.labRL.TabIndex = 39;
            this.labRL.Text = "=constante de temps L/R";
            // 
            // udTau
            // 
            this.udTau.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.udTau.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.udTau.Location = new System.Drawing.Point(242, 107);
            this.udTau.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.udTau.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.udTau.Name = "udTau";
            this.udTau.Size = new System.Drawing.Size(59, 24);
            this.udTau.TabIndex = 38;
            this.udTau.Value = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.udTau.ValueChanged += new System.EventHandler(this.udTau_ValueChanged);
            // 
            // labunitW
            // 
            this.labunitW.AutoSize = true;
            this.labunitW.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labunitW.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labunitW.Location = new System.Drawing.Point(305, 84);
            this.labunitW.Name = "labunitW";
            this.labunitW.Size = new System.Drawing.Size(35, 16);
            this.labunitW.TabIndex = 37;
            this.labunitW.Text = "rd/s";
            // 
            // edOmega
            // 
            this.edOmega.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.edOmega.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edOmega.ForeColor = System.Drawing.Color.Red;
            this.edOmega.Location = new System.Drawing.Point(242, 78);
            this.edOmega.Name = "edOmega";
            this.edOmega.ReadOnly = true;
            this.edOmega.Size = new System.Drawing.Size(59, 29);
            this.edOmega.TabIndex = 36;
            this.edOmega.Text = "0";
            this.edOmega.TextChanged += new System.EventHandler(this.edOmega_TextChanged);
            // 
            // labW
            // 
            this.labW.AutoSize = true;
            this.labW.Font = new System.Drawing.Font("Symbol", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.labW.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labW.Location = new System.Drawing.Point(15, 74);
            this.labW.Name = "labW";
            this.labW.Size = new System.Drawing.Size(32, 30);
            this.labW.TabIndex = 35;
            this.labW.Text = "w";
            // 
            // labWR
            // 
            this.labWR.AutoSize = true;
            this.labWR.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labWR.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labWR.Location = new System.Drawing.Point(45, 83);
            this.labWR.Name = "labWR";
            this.labWR.Size = new System.Drawing.Size(191, 18);
            this.labWR.TabIndex = 34;
            this.labWR.Text = "= vitesse angulaire rotor";
            // 
            // labUniteNM
            // 
            this.labUniteNM.AutoSize = true;
            this.labUniteNM.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labUniteNM.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labUniteNM.Location = new System.Drawing.Point(181, 19);
            this.labUniteNM.Name = "labUniteNM";
            this.labUniteNM.Size = new System.Drawing.Size(35, 16);
            this.labUniteNM.TabIndex = 33;
            this.labUniteNM.Text = "N.m";
            // 
            // udResiste
            // 
            this.udResiste.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.udResiste.Location = new System.Drawing.Point(120, 15);
            this.udResiste.Name = "udResiste";
            this.udResiste.Size = new System.Drawing.Size(55, 24);
            this.udResiste.TabIndex = 32;
            // 
            // labResiste
            // 
            this.labResiste.AutoSize = true;
            this.labResiste.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labResiste.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labResiste.Location = new System.Drawing.Point(17, 19);
            this.labResiste.Name = "labResiste";
            this.labResiste.Size = new System.Drawing.Size(88, 16);
            this.labResiste.TabIndex = 31;
            this.labResiste.Text = "couple utile";
            // 
            // formMoteurs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1354, 634);
            this.Controls.Add(this.panComAsync);
            this.Controls.Add(this.panFreq);
            this.Controls.Add(this.panComSync);
            this.Controls.Add(this.panPhase);
            this.Controls.Add(this.panGraph);
            this.Controls.Add(this.panVue);
            this.Controls.Add(this.panCom);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "formMoteurs";
            this.Text = "Moteurs à champs tournants";
            this.Shown += new System.EventHandler(this.formMoteurs_Shown);
            this.SizeChanged += new System.EventHandler(this.formMoteurs_SizeChanged);
            this.panCom.ResumeLayout(false);
            this.panCom.PerformLayout();
            this.panVue.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbVue)).EndInit();
            this.panGraph.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbGraph)).EndInit();
            this.panPhase.ResumeLayout(false);
            this.panPhase.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udCharge)).EndInit();
            this.panComSync.ResumeLayout(false);
            this.panComSync.PerformLayout();
            this.panFreq.ResumeLayout(false);
            this.panFreq.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TBF)).EndInit();
            this.panComAsync.ResumeLayout(false);
            this.panComAsync.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udNombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udTau)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udResiste)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.Panel panCom;
        private System.Windows.Forms.Button btnquit;
        private System.Windows.Forms.Panel panVue;
        public System.Windows.Forms.PictureBox pbVue;
        private System.Windows.Forms.Panel panGraph;
        public System.Windows.Forms.RadioButton rbChamp;
        private System.Windows.Forms.PictureBox pbGraph;
        public System.Windows.Forms.RadioButton rbAsync;
        public System.Windows.Forms.RadioButton rbSync;
        public System.Windows.Forms.Panel panPhase;
        public System.Windows.Forms.CheckBox cb3;
        public System.Windows.Forms.CheckBox cb2;
        public System.Windows.Forms.CheckBox cb1;
        public System.Windows.Forms.Timer timer;
        private System.Windows.Forms.Label labCharge;
        public System.Windows.Forms.NumericUpDown udCharge;
        private System.Windows.Forms.Label labNm;
        public System.Windows.Forms.Button btnLanceur;
        private System.Windows.Forms.Label labvitesse;
        public System.Windows.Forms.TextBox edAlpha;
        private System.Windows.Forms.Label labtourseconde;
        public System.Windows.Forms.Panel panComSync;
        public System.Windows.Forms.Panel panFreq;
        private System.Windows.Forms.Label labFreq;
        public System.Windows.Forms.TrackBar TBF;
        public System.Windows.Forms.TextBox edFreq;
        private System.Windows.Forms.Label labZero;
        private System.Windows.Forms.Label labHertz;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.Panel panComAsync;
        private System.Windows.Forms.Label labunitW;
        public System.Windows.Forms.TextBox edOmega;
        private System.Windows.Forms.Label labW;
        private System.Windows.Forms.Label labWR;
        private System.Windows.Forms.Label labUniteNM;
        public System.Windows.Forms.NumericUpDown udResiste;
        private System.Windows.Forms.Label labResiste;
        private System.Windows.Forms.Label labelNm;
        private System.Windows.Forms.Label labfrotte;
        private System.Windows.Forms.Label labUniteTau;
        private System.Windows.Forms.Label labTau;
        private System.Windows.Forms.Label labRL;
        public System.Windows.Forms.NumericUpDown udTau;
        public System.Windows.Forms.TextBox edVitesse;
        private System.Windows.Forms.Label labou;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.NumericUpDown udNombre;
        private System.Windows.Forms.Label labNb;
        public System.Windows.Forms.Label labLR;
        public System.Windows.Forms.Label labOhm;
        public System.Windows.Forms.TextBox edFrottement;
        public System.Windows.Forms.TextBox edFrott;
        private System.Windows.Forms.Label labelfrotteNm;
        private System.Windows.Forms.Label labfrottement;
        private System.Windows.Forms.Button btnParam;
        private System.Windows.Forms.Button btnAide;
        private System.Windows.Forms.Button btnQui;
    }
}
