/*
 * Adds a toolbar to the active Outlook explorer window for reporting selected mail items, with an
 * optional settings button. At startup the user preferences are loaded, any old control carrying
 * the toolbar tag is deleted, and the toolbar is built again. A click on the report button
 * collects the MailItem objects in the current selection into mailsToProceed and passes them as an
 * array to SecureMailSender.SendMails. The response value chooses which message box is shown, and
 * an authentication failure also opens the settings form. At shutdown the preferences are saved
 * only when IsUsernamePasswordSave is set, and then the list is cleared.
 */
using Microsoft.Office.Interop.Outlook;
using System;
using System.Collections.Generic;
using Microsoft.Office.Core;
using System.Windows.Forms;

namespace PelroLio
{
    public sealed partial class ThisAddIn
    {
        /// <summary>
        /// Created on first display and reused for every later display.
        /// </summary>
        private ReportSpamConfigurationForm frmConfig;
        /// <summary>
        /// Shared list of mails to report; it is refilled on each toolbar click and emptied at
        /// shutdown.
        /// </summary>
        private List<MailItem> mailsToProceed;
        private UserPreferences userPreferences;

        /// <summary>
        /// Passed in place of optional COM parameters that are left unset.
        /// </summary>
        private object missing = System.Type.Missing;

        /// <summary>
        /// Used as the name of the command bar that is added, and as the tag searched for when an
        /// old one is removed.
        /// </summary>
        private string toolBarTag = "Unwanted";
        private Microsoft.Office.Core.CommandBar barObveNo;
        private Microsoft.Office.Core.CommandBarButton btnSubmitSpam;
        private Microsoft.Office.Core.CommandBarButton cmdButton;
        private string toolBarSubmitButtonTag = "ReportSpamBarButton";

        private void ThisAddIn_Startup(object sender, System.EventArgs e)
        {
            this.mailsToProceed = new List<MailItem>();
            // Must run before AddToolbar, which reads IsConfigToolbarButtonDisplay from these
            // preferences.
            this.userPreferences = UserPreferences.Load();

            // Any control found by the toolbar tag is deleted before the bar is added again.
            this.RemoveToolBar();
            this.AddToolbar();
        }

        private void ThisAddIn_Shutdown(object sender, System.EventArgs e)
        {
            if (userPreferences.IsUsernamePasswordSave)
                userPreferences.Save();

            this.mailsToProceed.Clear();
            UserPreferences.Instance().Clean();
        }

        private void submitSpamButton_Click(Microsoft.Office.Core.CommandBarButton Ctrl, ref bool CancelDefault)
        {
            if (this.mailsToProceed != null && mailsToProceed.Count > 0)
                SendMailToServer(mailsToProceed.ToArray());
        }

        private void submitSpamButtonToolbar_Click(Microsoft.Office.Core.CommandBarButton Ctrl, ref bool CancelDefault)
        {
            Selection selectedItms = Application.ActiveExplorer().Selection;
            // Emptied first so that mails from an earlier click are not sent again.
            mailsToProceed.Clear();
            if (selectedItms.Count > 0)
            {
                MailItem currentItem;
                foreach (object currObj in selectedItms)
                {
                    // Items that are not MailItem objects fail the 'as' cast and are skipped, so a
                    // selection holding only such items sends nothing.
                    if ((currentItem = currObj as MailItem) != null)
                    {
                        mailsToProceed.Add(currentItem);
                    }
                }
            }
            if (this.mailsToProceed != null && mailsToProceed.Count > 0)
                SendMailToServer(mailsToProceed.ToArray());
        }

        private void displayConfigButton_Click(Microsoft.Office.Core.CommandBarButton Ctrl, ref bool CancelDefault)
        {
            displayConfigWindow();
        }
        
        private void displayConfigWindow()
        {
            // Show is called on the same instance each time, so its state is kept between
            // displays.
            if (frmConfig == null)
                frmConfig = new ReportSpamConfigurationForm();

            frmConfig.Show();
        }

        private void SendMailToServer(MailItem[] mailToSubmit)
        {
            ObveNoServerResponse response = SecureMailSender.SendMails(mailToSubmit);
            // Response values other than these three show no message.
            switch (response)
            {
                case ObveNoServerResponse.SubmissionOK:
                    System.Windows.Forms.MessageBox.Show(Resource.ResponseServerOK, Resource.MessageBoxCaptionSuccess);
                    break;
                case ObveNoServerResponse.AuthentificationFailed:
                    System.Windows.Forms.MessageBox.Show(Resource.ResponseServerAuthenticationFailed, Resource.MessageBoxCaptionError);
                    displayConfigWindow();
                    break;
                case ObveNoServerResponse.ServerError:
                    System.Windows.Forms.MessageBox.Show(Resource.ResponseServerErrorServer, Resource.MessageBoxCaptionError);
                    break;
            }
        }

        private void RemoveToolBar()
        {
            try
            {
                // Arguments are type, id, tag, visible and recursive, so nested controls under the
                // active menu bar are searched too.
                Microsoft.Office.Core.CommandBarControl toolBarControl = Application.ActiveExplorer().CommandBars.ActiveMenuBar.FindControl(System.Type.Missing, System.Type.Missing, this.toolBarTag, true, true);
                if( toolBarControl != null)
                    toolBarControl.Delete();
                
            }
            catch (System.Exception ex)
            {
                // Errors are shown in a message box, so startup goes on to AddToolbar.
                System.Windows.Forms.MessageBox.Show(ex.Message, Resource.MessageBoxCaptionError);
            }
        }

        private void AddToolbar()
        {
            try
            {
                // The final true makes the bar temporary for this Outlook session.
                this.barObveNo = Application.ActiveExplorer().CommandBars.Add(this.toolBarTag, Microsoft.Office.Core.MsoBarPosition.msoBarTop, missing, true);

                // The final true adds the button as a temporary control.
                this.btnSubmitSpam = (Microsoft.Office.Core.CommandBarButton)this.barObveNo.Controls.Add(Microsoft.Office.Core.MsoControlType.msoControlButton, missing, missing, missing, true);
                this.btnSubmitSpam.Style = Microsoft.Office.Core.MsoButtonStyle.msoButtonIconAndCaption;
                this.btnSubmitSpam.Caption = Resource.cmdButtonCaption;
                this.btnSubmitSpam.TooltipText = Resource.cmdButtonToolTipText;
                this.btnSubmitSpam.Tag = this.toolBarSubmitButtonTag;
                this.btnSubmitSpam.Picture = Tools.getImageFromIcon(Resource.iconTBObveNo16);
                // The mask image goes with Picture to give the button icon its transparent areas.
                this.btnSubmitSpam.Mask = Tools.getImageFromIcon(Resource.iconTBObveNo16Mask);
                // The handler rebuilds the list from the current selection and sends it.
                this.btnSubmitSpam.Click += new Microsoft.Office.Core._CommandBarButtonEvents_ClickEventHandler(submitSpamButtonToolbar_Click);

                // The settings button is left out when the user chose to hide it.
                if (this.userPreferences.IsConfigToolbarButtonDisplay)
                {
                    // Built the same way as the report button, but it opens the settings form when
                    // clicked.
                    this.cmdButton = (Microsoft.Office.Core.CommandBarButton)this.barObveNo.Controls.Add(Microsoft.Office.Core.MsoControlType.msoControlButton, missing, missing, missing, true);
                    this.cmdButton.Style = Microsoft.Office.Core.MsoButtonStyle.msoButtonIconAndCaption;
                    this.cmdButton.Caption = Resource.ConfigBoxWindowTitle;
                    this.cmdButton.Picture = Tools.getImageFromIcon(Resource.iconTBConfigBox16);
                    this.cmdButton.Mask = Tools.getImageFromIcon(Resource.iconTBConfigBox16Mask);
                    this.cmdButton.Click += new Microsoft.Office.Core._CommandBarButtonEvents_ClickEventHandler(displayConfigButton_Click);
                }

                // Set last, after every button is in place.
                this.barObveNo.Visible = true;
            }
            catch (System.Exception)
            {
                // Any failure shows one generic message; buttons added before the failure stay on
                // the bar.
                System.Windows.Forms.MessageBox.Show(Resource.ErrorAddToolbarToApplication, Resource.MessageBoxCaptionError);
            }
        }

        #region Code généré par le concepteur
        
        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InternalStartup()
        {
            // Runs from FinishInitialization, so these handlers are attached before OnStartup
            // raises Startup.
            this.Startup += new System.EventHandler(ThisAddIn_Startup);
            this.Shutdown += new System.EventHandler(ThisAddIn_Shutdown);
        }
        
        #endregion
    }
}
