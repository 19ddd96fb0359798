/*
 * Shows a fixed about text in a single label inside a 240x188 panel. Its one menu item, Kapat,
 * returns to the welcome form through the shared form manager, and the form's Closed event hands
 * control to that manager's endProgram.
 */
using System;
using System.Windows.Forms;
using Obnedor.ObnedorObjects;

namespace Obnedor.ObnedorGUI
{
    // About form
    public class AboutForm : System.Windows.Forms.Form
    {
        public AboutForm()
        {
            InitializeComponent();
        }

        #region Designer Generated code
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.MainMenu mainMenu1;

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.MenuItem menuItem1;

        private System.Windows.Forms.Label label1;

        /// <summary>
        /// The form does not open the welcome form itself; the shared manager on ObnedorMain is
        /// given this form and the target form constant.
        /// </summary>
        private void menuItem1_Click(object sender, EventArgs e)
        {
            ObnedorMain.formManager.changeForm(this, FormManager.WELCOME_FORM);
        }

        /// <summary>
        /// Runs whenever the window raises Closed, so closing this form is treated by the manager
        /// as ending the program.
        /// </summary>
        private void About_Closed(object sender, EventArgs e)
        {
            ObnedorMain.formManager.endProgram();
        }



        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.menuItem1);
            // 
            // menuItem1
            // 
            this.menuItem1.Text = "Kapat";
            this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(240, 188);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            this.label1.ForeColor = System.Drawing.SystemColors.Highlight;
            this.label1.Location = new System.Drawing.Point(10, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(210, 150);
            this.label1.Text = "Turkon Version: 1.0\n\n" +
                "Bu program Selnoro Üniversitesinde\nProf. Dr. A. Danışman'ın danışmanlığında\n" +
                "Geliştirici Bir, Geliştirici İki\nGeliştirici Üç ve Geliştirici Dört\ntarafından hazırlanmıştır.";
            // 
            // About
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 188);
            this.Controls.Add(this.panel1);
            this.Menu = this.mainMenu1;
            this.MinimizeBox = false;
            this.Name = "AboutForm";
            this.Text = "Hakkında";
            this.Closed += new System.EventHandler(this.About_Closed);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
