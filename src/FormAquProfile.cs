/*
 * Builds a window whose panel and web browser are both docked to fill the client area, then starts
 * loading a fixed page as soon as the form is built.
 */
using System.Drawing;
using System.Windows.Forms;

namespace AquAdvisor
{
    public class FormAquProfile : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel AquPanelProfile;
        private System.Windows.Forms.WebBrowser AquWebBrowserProfile;
        public int AquID;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.AquPanelProfile = new System.Windows.Forms.Panel();
            this.AquWebBrowserProfile = new System.Windows.Forms.WebBrowser();
            this.AquPanelProfile.SuspendLayout();
            this.SuspendLayout();
            // 
            // AquPanelProfile
            // 
            this.AquPanelProfile.Controls.Add(this.AquWebBrowserProfile);
            this.AquPanelProfile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AquPanelProfile.Location = new System.Drawing.Point(0, 0);
            this.AquPanelProfile.Name = "AquPanelProfile";
            this.AquPanelProfile.Size = new System.Drawing.Size(500, 492);
            this.AquPanelProfile.TabIndex = 0;
            // 
            // AquWebBrowserProfile
            // 
            this.AquWebBrowserProfile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AquWebBrowserProfile.Location = new System.Drawing.Point(0, 0);
            this.AquWebBrowserProfile.MinimumSize = new System.Drawing.Size(20, 20);
            this.AquWebBrowserProfile.Name = "AquWebBrowserProfile";
            this.AquWebBrowserProfile.Size = new System.Drawing.Size(500, 492);
            this.AquWebBrowserProfile.TabIndex = 0;
            this.AquWebBrowserProfile.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.AquWebBrowserProfile_DocumentCompleted);
            // 
            // FormAquProfile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 492);
            this.Controls.Add(this.AquPanelProfile);
            this.Name = "FormAquProfile";
            this.Text = "Profile";
            this.AquPanelProfile.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        public FormAquProfile()
        {
            // The browser control must exist before Navigate is called on it.
            this.InitializeComponent();
            // -1 marks that no record id has been assigned; the field is public so it can be set
            // after construction.
            this.AquID = -1;
            this.AquWebBrowserProfile.Navigate("www.google.com");
        }

        private void AquWebBrowserProfile_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
        }
    }
}
