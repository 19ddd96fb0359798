/*
 * Shows a fixed Turkish help text under a single Geri menu item, which returns through the form
 * manager to the screen that opened it. Closing the window instead ends the program.
 */
using System;
using System.Windows.Forms;

namespace Obnedor.ObnedorGUI
{
    // Help form
    public class HelpForm : System.Windows.Forms.Form
    {
        public HelpForm()
        {
            InitializeComponent();
        }

        #region Designer Generated code
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.MainMenu mainMenu1;

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.MenuItem menuItem1;

        private System.Windows.Forms.Label label1;

        private void menuItem1_Click(object sender, EventArgs e)
        {
            // Geri goes back to the screen that opened the help.
            ObnedorMain.formManager.changeForm(this, -1);
        }

        /// <summary>
        /// Closing this form with the window button ends the whole program.
        /// </summary>
        private void Help_Closed(object sender, EventArgs e)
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

        /// <summary>
        /// The label names each mode and menu item. The help test looks for the phrase Hazır Cümle
        /// Seslendir in it, so that wording has to survive edits.
        /// </summary>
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
            this.menuItem1.Text = "Geri";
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
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label1.ForeColor = System.Drawing.SystemColors.Highlight;
            this.label1.Location = new System.Drawing.Point(5, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(230, 178);
            this.label1.Text = "Resim Seslendir: bir kategori, sonra bir resim seçin; Konuş resmi seslendirir.\n\n" +
                "Hazır Cümle Seslendir: bir kategori, sonra bir kalıp cümle ve bir resim seçin.\n\n" +
                "Yazı Seslendir: yazdığınız metni Konuş seslendirir.\n\n" +
                "Mod kipi değiştirir, Geri önceki ekrana, Anasayfa başa döner, Beklet bekleme sesini çalar.";
            // 
            // Help
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 188);
            this.Controls.Add(this.panel1);
            this.Menu = this.mainMenu1;
            this.MinimizeBox = false;
            this.Name = "HelpForm";
            this.Text = "Yardım";
            this.Closed += new System.EventHandler(this.Help_Closed);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
