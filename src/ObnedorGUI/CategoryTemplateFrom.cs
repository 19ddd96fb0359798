/*
 * Shows one category's sentences as a column of buttons and lets the user build and speak a phrase
 * from the chosen one. The constructor reads FormManager.currentCategory for the title and
 * buttons. If it is handed a saved sentence, it calls chooseSentence with it, so a rebuilt form
 * comes back where it was left. chooseSentence is the only place that sets buttonName, fills the
 * box and refills the picture panel. picture_Click reads buttonName back, and the menu handlers
 * pass control to ObnedorMain.formManager.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;
using Obnedor.ObnedorObjects;
using Obnedor;


namespace Obnedor.ObnedorGUI
{
	/// <summary>
	/// Shows the current category's template sentences as buttons. Choosing one puts it in the box
	/// and, for a template, shows its pictures; tapping a picture puts its Turkish text in front of
	/// the sentence, and Konuş speaks the box.
	/// </summary>
	public class CategoryTemplateFrom : System.Windows.Forms.Form
	{
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem back;
		private System.Windows.Forms.MenuItem home;
		private System.Windows.Forms.MenuItem mod;
		private System.Windows.Forms.MenuItem help;
		private System.Windows.Forms.MenuItem vocalizePicture;
		private System.Windows.Forms.MenuItem vocalizeText;
		private System.Windows.Forms.MenuItem wait;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel sentencePanel;
		private System.Windows.Forms.Panel picturePanel;
		private System.Windows.Forms.Button speak;
		private System.Windows.Forms.Button clean;
		private System.Windows.Forms.TextBox textBox1;

		/// <summary>
		/// The chosen sentence, "" while none is chosen. FormManager saves it when this form is
		/// left, and hands it back to the constructor when the user comes back.
		/// </summary>
		public string buttonName;


		/// <summary>
		/// FormManager.currentCategory must be set before this form is built, since the
		/// constructor reads it.
		/// </summary>
		public CategoryTemplateFrom(string buttonName)
		{
			// Must come first, because it creates textBox1 and sentencePanel, which the next lines
			// use. It also leaves the placeholder "textBox1" in the box, which the next line
			// clears.
			InitializeComponent();
			textBox1.Text = "";
			this.Text = FormManager.currentCategory.getTextTr() + " Kalıp Cümleleri";

			// One button a sentence, stacked in a scrolling panel so that all of them can be
			// reached.
			List<string> sentences = FormManager.currentCategory.get_sentences();
			for (int i = 0; i < sentences.Count; i++)
			{
				Button sentence = new Button();
				sentence.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
				sentence.Location = new Point(0, i*25);
				sentence.Size = new Size(220, 25);
				sentence.Text = sentences[i];
				sentence.Click += new System.EventHandler(this.sentence_Click);
				sentencePanel.Controls.Add(sentence);
			}

			// Kept even when empty, so FormManager saves "" if the user leaves before choosing
			// anything.
			this.buttonName = buttonName;
			if (buttonName != "")
				chooseSentence(buttonName);
		}

		private void chooseSentence(string sentenceText)
		{
			buttonName = sentenceText;
			textBox1.Text = sentenceText;
			// Emptied on every choice, so choosing a sentence that is not a template leaves no
			// pictures from the one before.
			picturePanel.Controls.Clear();

			// Only a template sentence has pictures: three a row in a scrolling panel.
			Sentence sentence;
			if (ObnedorMain.sentencesList.TryGetValue(sentenceText, out sentence) && sentence.getIsTemplate())
			{
				List<string> pictures = ObnedorMain.formManager.getTempSentencePictures(sentenceText);
				for (int i = 0; i < pictures.Count; i++)
				{
					PictureBox pictureBox = new PictureBox();
					// Three 74-pixel columns fill 222 of the panel's 240 pixels. The fifth
					// picture, i = 4, lands in column 4 % 3 = 1 and row 4 / 3 = 1, at (74, 69).
					pictureBox.Location = new Point((i%3)*74, (i/3)*69);
					pictureBox.Size = new Size(74, 69);
					pictureBox.Image = new Bitmap(Path.Combine("Storage Card", "ObnedorPictures", pictures[i]));
					// The file name in Tag is the key that picture_Click looks up in
					// ObnedorMain.picturesList.
					pictureBox.Tag = pictures[i];
					pictureBox.Click += new System.EventHandler(this.picture_Click);
					picturePanel.Controls.Add(pictureBox);
				}
			}
		}

		private void sentence_Click(object sender, System.EventArgs e)
		{
			chooseSentence(((Button)sender).Text);
		}

		private void picture_Click(object sender, System.EventArgs e)
		{
			// The picture's text goes in front of the sentence: "elma" and "istiyorum" give
			// "elma istiyorum".
			Picture picture;
			ObnedorMain.picturesList.TryGetValue((string)((PictureBox)sender).Tag, out picture);
			// Built from buttonName rather than from the box, so a second picture replaces the
			// first. Tapping "elma" and then "su" gives "su istiyorum", not "su elma istiyorum",
			// and anything typed into the box is lost.
			textBox1.Text = picture.getTextTr() + " " + buttonName;
		}

		private void speak_Click(object sender, System.EventArgs e)
		{
			ObnedorMain.formManager.vocalizeString(textBox1.Text);
		}

		private void clean_Click(object sender, System.EventArgs e)
		{
			textBox1.Text = "";
		}

		private void back_Click(object sender, System.EventArgs e)
		{
			// Passing -1 instead of a form constant takes the Geri step back through the history,
			// as the history tests exercise.
			ObnedorMain.formManager.changeForm(this,-1);
		}

		private void home_Click(object sender, System.EventArgs e)
		{
			ObnedorMain.formManager.changeForm(this,FormManager.WELCOME_FORM);
		}

		private void vocalizePicture_Click(object sender, System.EventArgs e)
		{
			// i_mode is set before changeForm, so it already holds the new mode when the next
			// screen opens.
			ObnedorMain.formManager.i_mode = FormManager.MODE_VOCALIZE_PICTURE;
			ObnedorMain.formManager.changeForm(this, FormManager.CATEGORY_SENTENCE_FORM);
		}

		private void vocalizeText_Click(object sender, System.EventArgs e)
		{
			ObnedorMain.formManager.i_mode = FormManager.MODE_TEXT_TO_SPEECH;
			ObnedorMain.formManager.changeForm(this, FormManager.TTS_FORM);
		}

		private void help_Click(object sender, EventArgs e)
		{
			ObnedorMain.formManager.changeForm(this, FormManager.HELP_FORM);
		}

		private void wait_Click(object sender, EventArgs e)
		{
			ObnedorMain.formManager.speak("beklet.wav",true);
		}

		/// <summary>
		/// Closing this form ends the whole program.
		/// </summary>
		private void CategoryTemplate_Closed(object sender, System.EventArgs e)
		{
			ObnedorMain.formManager.endProgram();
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


		#region Windows Form Designer generated code
		/// <summary>
		/// Stacks three parts in the 240 by 188 client area: the box and two buttons in the top 30
		/// pixels, the sentence buttons from 30 to 90, and the pictures from 90 to 188.
		/// </summary>
		private void InitializeComponent()
		{
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.back = new System.Windows.Forms.MenuItem();
			this.home = new System.Windows.Forms.MenuItem();
			this.mod = new System.Windows.Forms.MenuItem();
			this.vocalizePicture = new System.Windows.Forms.MenuItem();
			this.vocalizeText = new System.Windows.Forms.MenuItem();
			this.help = new System.Windows.Forms.MenuItem();
			this.wait = new System.Windows.Forms.MenuItem();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.speak = new System.Windows.Forms.Button();
			this.clean = new System.Windows.Forms.Button();
			this.sentencePanel = new System.Windows.Forms.Panel();
			this.picturePanel = new System.Windows.Forms.Panel();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.Add(this.back);
			this.mainMenu1.MenuItems.Add(this.home);
			this.mainMenu1.MenuItems.Add(this.mod);
			this.mainMenu1.MenuItems.Add(this.help);
			this.mainMenu1.MenuItems.Add(this.wait);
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
			this.mod.MenuItems.Add(this.vocalizeText);
			this.mod.Text = "Mod";
			// 
			// vocalizePicture
			// 
			this.vocalizePicture.Text = "Resim Seslendir";
			this.vocalizePicture.Click += new System.EventHandler(this.vocalizePicture_Click);
			// 
			// vocalizeText
			// 
			this.vocalizeText.Text = "Yazı Seslendir";
			this.vocalizeText.Click += new System.EventHandler(this.vocalizeText_Click);
			// 
			// help
			// 
			this.help.Text = "Yardım";
			this.help.Click += new System.EventHandler(this.help_Click);
			// 
			// wait
			// 
			this.wait.Text = "Beklet";
			this.wait.Click += new System.EventHandler(this.wait_Click);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.picturePanel);
			this.panel1.Controls.Add(this.sentencePanel);
			this.panel1.Controls.Add(this.panel2);
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(240, 188);
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.textBox1);
			this.panel2.Controls.Add(this.speak);
			this.panel2.Controls.Add(this.clean);
			this.panel2.Location = new System.Drawing.Point(0, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(240, 30);
			// 
			// textBox1
			// 
			this.textBox1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.textBox1.Location = new System.Drawing.Point(0, 4);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(130, 22);
			this.textBox1.TabIndex = 2;
			this.textBox1.Text = "textBox1";
			// 
			// speak
			// 
			this.speak.BackColor = System.Drawing.Color.Red;
			this.speak.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.speak.Location = new System.Drawing.Point(130, 0);
			this.speak.Name = "speak";
			this.speak.Size = new System.Drawing.Size(55, 30);
			this.speak.TabIndex = 0;
			this.speak.Text = "Konuş";
			this.speak.Click += new System.EventHandler(this.speak_Click);
			// 
			// clean
			// 
			this.clean.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.clean.Location = new System.Drawing.Point(185, 0);
			this.clean.Name = "clean";
			this.clean.Size = new System.Drawing.Size(55, 30);
			this.clean.TabIndex = 1;
			this.clean.Text = "Temizle";
			this.clean.Click += new System.EventHandler(this.clean_Click);
			// 
			// sentencePanel
			// 
			this.sentencePanel.AutoScroll = true;
			this.sentencePanel.BackColor = System.Drawing.Color.Ivory;
			this.sentencePanel.Location = new System.Drawing.Point(0, 30);
			this.sentencePanel.Name = "sentencePanel";
			this.sentencePanel.Size = new System.Drawing.Size(240, 60);
			// 
			// picturePanel
			// 
			this.picturePanel.AutoScroll = true;
			this.picturePanel.Location = new System.Drawing.Point(0, 90);
			this.picturePanel.Name = "picturePanel";
			this.picturePanel.Size = new System.Drawing.Size(240, 98);
			// 
			// CategoryTemplateFrom
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(240, 188);
			this.Controls.Add(this.panel1);
			this.Menu = this.mainMenu1;
			this.MinimizeBox = false;
			this.Name = "CategoryTemplate";
			this.Closed += new System.EventHandler(this.CategoryTemplate_Closed);
			this.panel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
