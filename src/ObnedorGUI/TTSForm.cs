/*
 * Lets the user type free text and speak it, with menu items to switch mode or form. The form
 * holds no state beyond the text box: speaking clears it, Temizle clears it without speaking, and
 * closing the form ends the program.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Obnedor;
using Obnedor.ObnedorGUI;


namespace Obnedor.ObnedorGUI
{
	/// <summary>
	/// Free-text entry form. The typed text goes to FormManager.vocalizeString, and every menu item
	/// hands navigation to ObnedorMain.formManager.
	/// </summary>
	public class TTSForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem back;
		private System.Windows.Forms.MenuItem home;
		private System.Windows.Forms.MenuItem mod;
		private System.Windows.Forms.MenuItem help;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button speak;
		private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.MenuItem vocalizePicture;
        private System.Windows.Forms.MenuItem vocalizeTemplate;
        private System.Windows.Forms.Button temizle;
        private System.Windows.Forms.MenuItem beklet;


		public TTSForm()
		{
			InitializeComponent();
		}




		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			
			base.Dispose( disposing );
		}


		private void InitializeComponent()
		{
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.back = new System.Windows.Forms.MenuItem();
            this.home = new System.Windows.Forms.MenuItem();
            this.mod = new System.Windows.Forms.MenuItem();
            this.vocalizePicture = new System.Windows.Forms.MenuItem();
            this.vocalizeTemplate = new System.Windows.Forms.MenuItem();
            this.help = new System.Windows.Forms.MenuItem();
            this.beklet = new System.Windows.Forms.MenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.temizle = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.speak = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.back);
            this.mainMenu1.MenuItems.Add(this.home);
            this.mainMenu1.MenuItems.Add(this.mod);
            this.mainMenu1.MenuItems.Add(this.help);
            this.mainMenu1.MenuItems.Add(this.beklet);
            // 
            // back
            // 
            this.back.Text = "Geri";
            this.back.Click += new System.EventHandler(this.back_Click);
            // 
            // home
            // 
            this.home.Text = "Anasayfa";
            this.home.Click += new System.EventHandler(this.home_Click);
            // 
            // mod
            // 
            this.mod.MenuItems.Add(this.vocalizePicture);
            this.mod.MenuItems.Add(this.vocalizeTemplate);
            this.mod.Text = "Mod";
            // 
            // vocalizePicture
            // 
            this.vocalizePicture.Text = "Resim Seslendir";
            this.vocalizePicture.Click += new System.EventHandler(this.vocalizePicture_Click);
            // 
            // vocalizeTemplate
            // 
            this.vocalizeTemplate.Text = "Kalıp Cümle Seslendir";
            this.vocalizeTemplate.Click += new System.EventHandler(this.vocalizeTemplate_Click);
            // 
            // help
            // 
            this.help.Text = "Yardım";
            this.help.Click += new System.EventHandler(this.help_Click);
            // 
            // beklet
            // 
            this.beklet.Text = "Beklet";
            this.beklet.Click += new System.EventHandler(this.beklet_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.temizle);
            this.panel1.Controls.Add(this.textBox1);
            this.panel1.Controls.Add(this.speak);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(240, 188);
            // 
            // temizle
            // 
            this.temizle.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.temizle.ForeColor = System.Drawing.Color.Black;
            this.temizle.Location = new System.Drawing.Point(0, 0);
            this.temizle.Name = "temizle";
            this.temizle.Size = new System.Drawing.Size(120, 25);
            this.temizle.TabIndex = 3;
            this.temizle.Text = "Temizle";
            this.temizle.Click += new System.EventHandler(this.temizle_Click);
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.Color.Ivory;
            this.textBox1.Location = new System.Drawing.Point(0, 25);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(240, 163);
            this.textBox1.TabIndex = 2;
            // 
            // speak
            // 
            this.speak.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.speak.ForeColor = System.Drawing.Color.Red;
            this.speak.Location = new System.Drawing.Point(120, 0);
            this.speak.Name = "speak";
            this.speak.Size = new System.Drawing.Size(120, 25);
            this.speak.TabIndex = 1;
            this.speak.Text = "KONUŞ";
            this.speak.Click += new System.EventHandler(this.speak_Click);
            // 
            // TTSForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 188);
            this.Controls.Add(this.panel1);
            this.Menu = this.mainMenu1;
            this.MinimizeBox = false;
            this.Name = "TTS";
            this.Text = "Yazı Seslendir";
            this.Closed += new System.EventHandler(this.TTS_Closed);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

		}

		/// <summary>
		/// -1 asks the form manager to return to the previous form.
		/// </summary>
		private void back_Click(object sender, System.EventArgs e)
		{
			ObnedorMain.formManager.changeForm(this,-1);
		}

		private void home_Click(object sender, System.EventArgs e)
		{
			ObnedorMain.formManager.changeForm(this,FormManager.WELCOME_FORM);
		}
		
		/// <summary>
		/// Both mode items open the category list; only the mode set beforehand on the form manager
		/// differs, picture vocalizing here and template sentences in vocalizeTemplate_Click.
		/// </summary>
		private void vocalizePicture_Click(object sender, System.EventArgs e)
		{
			ObnedorMain.formManager.i_mode = FormManager.MODE_VOCALIZE_PICTURE;
			ObnedorMain.formManager.changeForm(this,FormManager.CATEGORY_LIST_FORM);

		}

		private void vocalizeTemplate_Click(object sender, System.EventArgs e)
		{
			ObnedorMain.formManager.i_mode = FormManager.MODE_VOCALIZE_SENTENCE;
			ObnedorMain.formManager.changeForm(this,FormManager.CATEGORY_LIST_FORM);
		}

		/// <summary>
		/// Unlike the picture form, the box is emptied after the text is handed off, ready for the
		/// next entry.
		/// </summary>
		private void speak_Click(object sender, System.EventArgs e)
		{
			ObnedorMain.formManager.vocalizeString(textBox1.Text);
			textBox1.Text = "";
		}

		private void temizle_Click(object sender, System.EventArgs e)
		{
			textBox1.Text = "";
		}

		private void TTS_Closed(object sender, System.EventArgs e)
		{
			ObnedorMain.formManager.endProgram();
		}
		
		private void beklet_Click(object sender, System.EventArgs e)
		{
			// Same pause recording as the picture form's Beklet item, with the same true flag.
			ObnedorMain.formManager.speak("beklet.wav",true);
		}

		private void help_Click(object sender, System.EventArgs e)
		{
			ObnedorMain.formManager.changeForm(this,FormManager.HELP_FORM);
		}
	}
}
