/*
 * A settings dialog for the shared UserPreferences instance that is hidden rather than closed, so
 * one instance can be shown again and again. Each time it becomes visible it copies the
 * preferences into its fields. OK writes the four values back only when both user name and
 * password are filled in. Cancel and the close box only hide it.
 */
using System;
using System.Windows.Forms;

namespace PelroLio
{
    public partial class ReportSpamConfigurationForm : Form
    {
        public ReportSpamConfigurationForm()
        {
            InitializeComponent();
            // The designer gives neither the window nor the link any text, so both come from
            // Resource here.
            this.Text = Resource.ConfigBoxWindowTitle;
            this.linkObveNoWebsite.Text = Resource.ConfigBoxTextVisitObveNoWebsite;
        }

        private void ReportSpamConfigurationForm_VisibleChanged(object sender, EventArgs e)
        {
            // The window is reused, so it shows the current preferences each time it opens.
            if (!this.Visible)
                return;
            // The fields are reloaded on every show, so text typed before Cancel is dropped and
            // the stored values appear again next time.
            UserPreferences preferences = UserPreferences.Instance();
            this.txtUserName.Text = preferences.UserName;
            this.txtPassword.Text = preferences.Password;
            this.chkUsernamePasswordSave.Checked = preferences.IsUsernamePasswordSave;
            this.chkConfigToolbarButtonDisplay.Checked = preferences.IsConfigToolbarButtonDisplay;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Empty fields leave the preferences unchanged and the window open.
            if (this.txtUserName.Text == "" && this.txtPassword.Text == "")
            {
                MessageBox.Show(Resource.ErrorUserPassNotSpecified, Resource.MessageBoxCaptionError);
                return;
            }
            // Reached only when at least one field has text, so this catches exactly one empty
            // field, such as user "bob" with no password.
            if (this.txtUserName.Text == "" || this.txtPassword.Text == "")
            {
                MessageBox.Show(Resource.ErrorFieldsRequired, Resource.MessageBoxCaptionError);
                return;
            }

            // All four values go to the shared instance together, and only after both checks have
            // passed.
            UserPreferences preferences = UserPreferences.Instance();
            preferences.UserName = this.txtUserName.Text;
            preferences.Password = this.txtPassword.Text;
            preferences.IsUsernamePasswordSave = this.chkUsernamePasswordSave.Checked;
            preferences.IsConfigToolbarButtonDisplay = this.chkConfigToolbarButtonDisplay.Checked;
            this.Hide();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        private void linkObveNoWebsite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Process.Start hands the address to the system's default handler.
            System.Diagnostics.Process.Start(Resource.ObveNoWebsiteAddress);
        }

        private void ReportSpamConfigurationForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // ThisAddIn keeps and shows this one window again, so closing only hides it.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
        }
    }
}
