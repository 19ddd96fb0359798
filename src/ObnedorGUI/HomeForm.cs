/*
 * Serves as the start screen: three buttons choose how the user will speak, and two menu items
 * open help and about. The two picture-based buttons set ObnedorMain.formManager.i_mode before
 * opening the category list. Every handler goes through open, which asks the form manager for the
 * next screen and then hides this one instead of closing it. Closing it would run Home_Closed and
 * end the program.
 */
using System;
using System.Windows.Forms;

namespace Obnedor.ObnedorGUI
{
    // Home page: the way into the three modes, help and about
    public class HomeForm : System.Windows.Forms.Form
    {
        public HomeForm()
        {
            InitializeComponent();
        }

        #region Designer Generated code
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.MenuItem help;
        private System.Windows.Forms.MenuItem about;

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button vocalizePicture;
        private System.Windows.Forms.Button vocalizeSentence;
        private System.Windows.Forms.Button vocalizeText;

        private void vocalizePicture_Click(object sender, EventArgs e)
        {
            // Both picture modes open the same category list. Only i_mode, set here first, decides
            // whether choosing a category leads to the sentence screen or the template screen.
            ObnedorMain.formManager.i_mode = FormManager.MODE_VOCALIZE_PICTURE;
            open(FormManager.CATEGORY_LIST_FORM);
        }

        private void vocalizeSentence_Click(object sender, EventArgs e)
        {
            ObnedorMain.formManager.i_mode = FormManager.MODE_VOCALIZE_SENTENCE;
            open(FormManager.CATEGORY_LIST_FORM);
        }

        private void vocalizeText_Click(object sender, EventArgs e)
        {
            // Unlike the two buttons above it, this leaves i_mode as it was.
            open(FormManager.TTS_FORM);
        }

        private void help_Click(object sender, EventArgs e)
        {
            open(FormManager.HELP_FORM);
        }

        private void about_Click(object sender, EventArgs e)
        {
            open(FormManager.ABOUT_FORM);
        }

        /// <summary>
        /// The first home screen runs on the thread that started the program, whose loop
        /// changeForm does not end, so it hides itself when another screen opens.
        /// </summary>
        private void open(int form)
        {
            ObnedorMain.formManager.changeForm(this, form);
            this.Hide();
        }

        /// <summary>
        /// Closing this form with the window button ends the whole program.
        /// </summary>
        private void Home_Closed(object sender, EventArgs e)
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
            this.help = new System.Windows.Forms.MenuItem();
            this.about = new System.Windows.Forms.MenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.vocalizePicture = new System.Windows.Forms.Button();
            this.vocalizeSentence = new System.Windows.Forms.Button();
            this.vocalizeText = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.help);
            this.mainMenu1.MenuItems.Add(this.about);
            // 
            // help
            // 
            this.help.Text = "Yardım";
            this.help.Click += new System.EventHandler(this.help_Click);
            // 
            // about
            // 
            this.about.Text = "Hakkında";
            this.about.Click += new System.EventHandler(this.about_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Ivory;
            this.panel1.Controls.Add(this.vocalizePicture);
            this.panel1.Controls.Add(this.vocalizeSentence);
            this.panel1.Controls.Add(this.vocalizeText);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(240, 188);
            // 
            // vocalizePicture
            // 
            this.vocalizePicture.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.vocalizePicture.Location = new System.Drawing.Point(20, 14);
            this.vocalizePicture.Name = "vocalizePicture";
            this.vocalizePicture.Size = new System.Drawing.Size(200, 45);
            this.vocalizePicture.TabIndex = 0;
            this.vocalizePicture.Text = "Resim Seslendir";
            this.vocalizePicture.Click += new System.EventHandler(this.vocalizePicture_Click);
            // 
            // vocalizeSentence
            // 
            this.vocalizeSentence.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.vocalizeSentence.Location = new System.Drawing.Point(20, 71);
            this.vocalizeSentence.Name = "vocalizeSentence";
            this.vocalizeSentence.Size = new System.Drawing.Size(200, 45);
            this.vocalizeSentence.TabIndex = 1;
            this.vocalizeSentence.Text = "Hazır Cümle Seslendir";
            this.vocalizeSentence.Click += new System.EventHandler(this.vocalizeSentence_Click);
            // 
            // vocalizeText
            // 
            this.vocalizeText.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.vocalizeText.Location = new System.Drawing.Point(20, 128);
            this.vocalizeText.Name = "vocalizeText";
            this.vocalizeText.Size = new System.Drawing.Size(200, 45);
            this.vocalizeText.TabIndex = 2;
            this.vocalizeText.Text = "Yazı Seslendir";
            this.vocalizeText.Click += new System.EventHandler(this.vocalizeText_Click);
            // 
            // Home
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 188);
            this.Controls.Add(this.panel1);
            this.Menu = this.mainMenu1;
            this.MinimizeBox = false;
            this.Name = "HomeForm";
            this.Text = "Anasayfa";
            this.Closed += new System.EventHandler(this.Home_Closed);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
