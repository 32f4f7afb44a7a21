namespace PelroLio
{
    partial class ReportSpamConfigurationForm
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
            this.lblUserName = new System.Windows.Forms.Label();
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.chkUsernamePasswordSave = new System.Windows.Forms.CheckBox();
            this.chkConfigToolbarButtonDisplay = new System.Windows.Forms.CheckBox();
            this.linkObveNoWebsite = new System.Windows.Forms.LinkLabel();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblUserName
            // 
            this.lblUserName.AutoSize = true;
            this.lblUserName.Location = new System.Drawing.Point(12, 15);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Text = "Nom d'utilisateur :";
            // 
            // txtUserName
            // 
            this.txtUserName.Location = new System.Drawing.Point(130, 12);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(265, 20);
            this.txtUserName.TabIndex = 0;
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(12, 41);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Text = "Mot de passe :";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(130, 38);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(265, 20);
            this.txtPassword.TabIndex = 1;
            // 
            // chkUsernamePasswordSave
            // 
            this.chkUsernamePasswordSave.AutoSize = true;
            this.chkUsernamePasswordSave.Location = new System.Drawing.Point(15, 70);
            this.chkUsernamePasswordSave.Name = "chkUsernamePasswordSave";
            this.chkUsernamePasswordSave.TabIndex = 2;
            this.chkUsernamePasswordSave.Text = "Enregistrer le nom d'utilisateur et le mot de passe";
            // 
            // chkConfigToolbarButtonDisplay
            // 
            this.chkConfigToolbarButtonDisplay.AutoSize = true;
            this.chkConfigToolbarButtonDisplay.Location = new System.Drawing.Point(15, 93);
            this.chkConfigToolbarButtonDisplay.Name = "chkConfigToolbarButtonDisplay";
            this.chkConfigToolbarButtonDisplay.TabIndex = 3;
            this.chkConfigToolbarButtonDisplay.Text = "Afficher le bouton de configuration dans la barre d'outils";
            // 
            // linkObveNoWebsite
            // 
            this.linkObveNoWebsite.AutoSize = true;
            this.linkObveNoWebsite.Location = new System.Drawing.Point(12, 124);
            this.linkObveNoWebsite.Name = "linkObveNoWebsite";
            this.linkObveNoWebsite.TabIndex = 4;
            this.linkObveNoWebsite.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkObveNoWebsite_LinkClicked);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(239, 150);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(320, 150);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Annuler";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ReportSpamConfigurationForm
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(410, 185);
            this.Controls.Add(this.lblUserName);
            this.Controls.Add(this.txtUserName);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.chkUsernamePasswordSave);
            this.Controls.Add(this.chkConfigToolbarButtonDisplay);
            this.Controls.Add(this.linkObveNoWebsite);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReportSpamConfigurationForm";
            this.VisibleChanged += new System.EventHandler(this.ReportSpamConfigurationForm_VisibleChanged);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ReportSpamConfigurationForm_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblUserName;
        private System.Windows.Forms.TextBox txtUserName;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.CheckBox chkUsernamePasswordSave;
        private System.Windows.Forms.CheckBox chkConfigToolbarButtonDisplay;
        private System.Windows.Forms.LinkLabel linkObveNoWebsite;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
