/*
 * Shows the pictures of FormManager.currentCategory six to a page, puts a clicked picture's
 * Turkish text into the text box, and speaks it. The constructor works out the page count, sets
 * the prev/next links for the starting page and loads that page's bitmaps. next_Click and
 * prev_Click reload the same six boxes and keep pageNo, the links and the page label in step.
 * Speaking plays a recorded wav named from the words when the text is exactly what a picture click
 * put there, and otherwise hands the text to vocalizeString. Menu and button handlers set the
 * shared mode on ObnedorMain.formManager and ask it to switch forms.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using Obnedor.ObnedorObjects;
using Obnedor;


namespace Obnedor.ObnedorGUI
{
	public class CategorySentenceForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// The six boxes in screen order, filled in the constructor; a box's index is its slot on
		/// the page, so the picture it shows is (pageNo-1)*6 + slot.
		/// </summary>
		private List<PictureBox> pictureBoxList = new List<PictureBox>();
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
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Button changeCategory;
        private System.Windows.Forms.Button speak;
		private System.Windows.Forms.Button clean;
		private System.Windows.Forms.Button templeteSentences;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.LinkLabel linkLabel2;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.PictureBox pictureBox6;
		private System.Windows.Forms.PictureBox pictureBox5;
		private System.Windows.Forms.PictureBox pictureBox4;
		private System.Windows.Forms.PictureBox pictureBox3;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.LinkLabel next;
		private System.Windows.Forms.LinkLabel prev;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.MenuItem vocalizeSentence;
        private System.Windows.Forms.MenuItem vocalizeText;
        private System.Windows.Forms.MenuItem wait;

		
		
		
		/// <summary>
		/// 1-based number of the page shown; every paging handler reads and moves it.
		/// </summary>
		public int pageNo;
		int noOfPages;
		/// <summary>
		/// Text last placed by a picture click; speak_Click compares against it to tell an unedited
		/// picture text from typed or edited text.
		/// </summary>
		private string textBoxText = "";
		int noOfPictures;


		public CategorySentenceForm(int pageNo)
		{
			//
			// Required for Windows Form Designer support
			//
			
			this.pageNo = pageNo;
			InitializeComponent();
			textBox1.Text = "";
            this.Text = FormManager.currentCategory.getTextTr() + "Kategorisi";
			noOfPictures = FormManager.currentCategory.getPictures().Count;
			// Ceiling of the picture count over six: 12 pictures give 2 pages, 13 give 13/6 + 1 =
			// 3, and 0 give 0.
			if (noOfPictures%6 == 0)
			{
				noOfPages = noOfPictures/6;
			}
			else
			{
				noOfPages = noOfPictures/6 + 1;
			}
			label3.Text = pageNo + "/" + noOfPages;
			// With one page or none both links stay hidden; otherwise the first page hides only
			// prev and the last page only next.
			if (noOfPages <= 1)
			{
				next.Visible = false;
				next.Enabled = false;
				prev.Visible = false;
				prev.Enabled = false;
			}
			else if(pageNo == 1)
			{
				prev.Visible = false;
				prev.Enabled = false;
				next.Visible = true;
				next.Enabled = true;
			}
			else if (pageNo == noOfPages)
			{
				next.Visible = false;
				next.Enabled = false;
				prev.Visible = true;
				prev.Enabled = true;
			}
			else 
			{
				next.Visible = true;
				next.Enabled = true;
				prev.Visible = true;
				prev.Enabled = true;
			}

			pictureBoxList.Add(pictureBox1);
			pictureBoxList.Add(pictureBox2);
			pictureBoxList.Add(pictureBox3);
			pictureBoxList.Add(pictureBox4);
			pictureBoxList.Add(pictureBox5);
			pictureBoxList.Add(pictureBox6);

			// Index of the first picture on the page: page 2 starts at 6 and shows pictures 6 to
			// 11. Slots past the last picture get a null image, which pictureBox1_Click treats as
			// empty.
			int noOfFirst = (pageNo-1)*6;
			for (int i = noOfFirst; i < noOfFirst+6; i++)
			{
				// Bitmaps are loaded from the category's file name under Storage Card and
				// ObnedorPictures, joined with Path.Combine.
				if (i < noOfPictures) 
					pictureBoxList[i-noOfFirst].Image = new Bitmap(System.IO.Path.Combine("Storage Card", "ObnedorPictures",
						FormManager.currentCategory.getPictures()[i]));
				else
					pictureBoxList[i-noOfFirst].Image = null;
			}
		
		}
		private void clean_Click(object sender, System.EventArgs e)
		{
			// Clears only the box; textBoxText keeps the last picture text, so typing it again
			// exactly still plays the recording.
			textBox1.Text = "";
		}

		private void home_Click(object sender, System.EventArgs e)
		{
			ObnedorMain.formManager.changeForm(this,FormManager.WELCOME_FORM);			
		}

		private void changeCategory_Click(object sender, System.EventArgs e)
		{
			ObnedorMain.formManager.changeForm(this,FormManager.CATEGORY_LIST_FORM);			
		}

		/// <summary>
		/// Same effect as the vocalizeSentence menu item: set the mode on the form manager, then
		/// switch to the template form.
		/// </summary>
		private void templateSentences_Click(object sender, System.EventArgs e)
		{
			ObnedorMain.formManager.i_mode = FormManager.MODE_VOCALIZE_SENTENCE;
            ObnedorMain.formManager.changeForm(this, FormManager.CATEGORY_TEMPLATE_FORM);			
		}

		
		private void vocalizeSentence_Click(object sender, System.EventArgs e)
		{
			ObnedorMain.formManager.i_mode = FormManager.MODE_VOCALIZE_SENTENCE;
			ObnedorMain.formManager.changeForm(this,FormManager.CATEGORY_TEMPLATE_FORM);
		}

		/// <summary>
		/// Switches to the free-text form after setting text-to-speech mode.
		/// </summary>
		private void vocalizeText_Click(object sender, System.EventArgs e)
		{
			ObnedorMain.formManager.i_mode = FormManager.MODE_TEXT_TO_SPEECH;
            ObnedorMain.formManager.changeForm(this, FormManager.TTS_FORM);			
		}

		private void next_Click(object sender, System.EventArgs e)
		{
			// Computed before the increment, so pageNo*6 is the first index of the following page:
			// leaving page 1 starts at 6.
			int noOfFirst = pageNo*6;
			pageNo++;
			for (int i = noOfFirst; i < noOfFirst+6; i++)
			{
				// Releases the bitmap of the page left, as the category list does.
				if (pictureBoxList[i-noOfFirst].Image != null)
					pictureBoxList[i-noOfFirst].Image.Dispose();
				if (i < noOfPictures) 
				{
					pictureBoxList[i-noOfFirst].Image = new Bitmap(System.IO.Path.Combine("Storage Card", "ObnedorPictures",
						FormManager.currentCategory.getPictures()[i]));
				}
				else 
				{
					pictureBoxList[i-noOfFirst].Image = null;
				}
			}
			prev.Visible = true;
			prev.Enabled = true;
			// prev always becomes usable after moving forward; next disappears only on reaching
			// the last page.
			if (pageNo == noOfPages) 
			{
				next.Visible = false;
				next.Enabled = false;
			}


			label3.Text = pageNo + "/" + noOfPages;
		}

		private void prev_Click(object sender, System.EventArgs e)
		{
			// (pageNo-2)*6 is the first index of the page before, computed before the decrement:
			// leaving page 3 starts at 6.
			int noOfFirst = (pageNo-2)*6;
			pageNo--;
			for (int i = noOfFirst; i < noOfFirst+6; i++)
			{
				if (pictureBoxList[i-noOfFirst].Image != null)
					pictureBoxList[i-noOfFirst].Image.Dispose();
				// No null branch is needed here: every page before the last is full, so all six
				// indices are below noOfPictures.
				if (i < noOfPictures) 
				{
					pictureBoxList[i-noOfFirst].Image = new Bitmap(System.IO.Path.Combine("Storage Card", "ObnedorPictures",
						FormManager.currentCategory.getPictures()[i]));
				}
			}
			next.Visible = true;
			next.Enabled = true;
			if (pageNo == 1) 
			{
				prev.Visible = false;
				prev.Enabled = false;
			}
			label3.Text = pageNo + "/" + noOfPages;
		}

		private void back_Click(object sender, System.EventArgs e)
		{
            // On the first page Back leaves the form through changeForm with -1; on later pages it
            // only steps back one page.
            if (pageNo == 1)
				ObnedorMain.formManager.changeForm(this,-1);
			else 
				prev_Click(sender,e);
        }

		/// <summary>
		/// Shared click handler for all six boxes: it finds the sender's slot by scanning
		/// pictureBoxList, maps it to (pageNo-1)*6 + slot in the category, and looks that file name
		/// up in ObnedorMain.picturesList to get the Turkish text.
		/// </summary>
		private void pictureBox1_Click(object sender, System.EventArgs e)
		{ 
			Picture picture;
			int i=0;
			while (i < 6) 
			{
				if (sender.Equals(pictureBoxList[i]))
					break;
				i++;
			}
			// A null image marks an empty slot on the last page, so the click is ignored.
			if (pictureBoxList[i].Image != null)
			{
				string picture_filename = FormManager.currentCategory.getPictures()[(pageNo-1)*6+i];
				ObnedorMain.picturesList.TryGetValue(picture_filename, out picture);
				textBox1.Text = picture.getTextTr();
				
				// Remembered so that speak_Click knows the box still holds this picture's text.
				textBoxText = textBox1.Text;
			}
		}

		private void speak_Click(object sender, System.EventArgs e)
		{
			// Unedited picture text maps to a recording named from each word followed by an
			// underscore, then .wav, so "a b" becomes "a_b_.wav"; an empty box before any picture
			// click matches the empty textBoxText and gives "_.wav". Any other text goes to
			// vocalizeString.
			if (textBox1.Text == textBoxText)
			{
				string[] words = textBox1.Text.Split(' ');
				string filename = "";
				foreach(string word in words)
				{
					filename += word + "_";
				}
				filename += ".wav";
				ObnedorMain.formManager.speak(filename, false);
			}
			else
			{
				ObnedorMain.formManager.vocalizeString(textBox1.Text);
			}
		}

		private void pictureBox2_Click(object sender, System.EventArgs e)
		{
			// Each box has its own designer-wired handler; all of them delegate to
			// pictureBox1_Click, which finds the slot from sender.
			pictureBox1_Click(sender, e);
		}

		private void pictureBox3_Click(object sender, System.EventArgs e)
		{
			pictureBox1_Click(sender, e);
		}

		private void pictureBox4_Click(object sender, System.EventArgs e)
		{
			pictureBox1_Click(sender, e);
		}

		private void pictureBox5_Click(object sender, System.EventArgs e)
		{
			pictureBox1_Click(sender, e);
		}

		private void pictureBox6_Click(object sender, System.EventArgs e)
		{
			pictureBox1_Click(sender, e);
		}
				
		/// <summary>
		/// Closing this form ends the whole program through the form manager.
		/// </summary>
		private void CategorySentence_Closed(object sender, System.EventArgs e)
		{
			ObnedorMain.formManager.endProgram();
		}

        private void wait_Click(object sender, EventArgs e)
        {
            // Plays the beklet.wav recording through the form manager, with the flag set to true.
            ObnedorMain.formManager.speak("beklet.wav",true);
        }

        private void help_Click(object sender, EventArgs e)
        {
            ObnedorMain.formManager.changeForm(this, FormManager.HELP_FORM);
        }
        /// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Disposes the designer component container only when called from Dispose rather than
			// a finalizer, then lets Form release its own resources.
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
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.back = new System.Windows.Forms.MenuItem();
            this.home = new System.Windows.Forms.MenuItem();
            this.mod = new System.Windows.Forms.MenuItem();
            this.vocalizeSentence = new System.Windows.Forms.MenuItem();
            this.vocalizeText = new System.Windows.Forms.MenuItem();
            this.help = new System.Windows.Forms.MenuItem();
            this.wait = new System.Windows.Forms.MenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.prev = new System.Windows.Forms.LinkLabel();
            this.label3 = new System.Windows.Forms.Label();
            this.next = new System.Windows.Forms.LinkLabel();
            this.label2 = new System.Windows.Forms.Label();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.changeCategory = new System.Windows.Forms.Button();
            this.clean = new System.Windows.Forms.Button();
            this.templeteSentences = new System.Windows.Forms.Button();
            this.speak = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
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
            this.mod.MenuItems.Add(this.vocalizeSentence);
            this.mod.MenuItems.Add(this.vocalizeText);
            this.mod.Text = "Mod";
            // 
            // vocalizeSentence
            // 
            this.vocalizeSentence.Text = "Hazır Cümle Seslendir";
            this.vocalizeSentence.Click += new System.EventHandler(this.vocalizeSentence_Click);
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
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.linkLabel2);
            this.panel1.Controls.Add(this.linkLabel1);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(240, 188);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.panel5);
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Location = new System.Drawing.Point(0, 30);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(240, 158);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.pictureBox6);
            this.panel5.Controls.Add(this.pictureBox5);
            this.panel5.Controls.Add(this.pictureBox4);
            this.panel5.Controls.Add(this.pictureBox3);
            this.panel5.Controls.Add(this.pictureBox2);
            this.panel5.Controls.Add(this.pictureBox1);
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(240, 138);
            // 
            // pictureBox6
            // 
            this.pictureBox6.Location = new System.Drawing.Point(160, 69);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(80, 69);
            this.pictureBox6.Click += new System.EventHandler(this.pictureBox6_Click);
            // 
            // pictureBox5
            // 
            this.pictureBox5.Location = new System.Drawing.Point(80, 69);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(80, 69);
            this.pictureBox5.Click += new System.EventHandler(this.pictureBox5_Click);
            // 
            // pictureBox4
            // 
            this.pictureBox4.Location = new System.Drawing.Point(0, 69);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(80, 69);
            this.pictureBox4.Click += new System.EventHandler(this.pictureBox4_Click);
            // 
            // pictureBox3
            // 
            this.pictureBox3.Location = new System.Drawing.Point(160, 0);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(80, 69);
            this.pictureBox3.Click += new System.EventHandler(this.pictureBox3_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Location = new System.Drawing.Point(80, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(80, 69);
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(80, 69);
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Ivory;
            this.panel4.Controls.Add(this.prev);
            this.panel4.Controls.Add(this.label3);
            this.panel4.Controls.Add(this.next);
            this.panel4.Location = new System.Drawing.Point(0, 138);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(240, 20);
            // 
            // prev
            // 
            this.prev.Location = new System.Drawing.Point(9, 0);
            this.prev.Name = "prev";
            this.prev.Size = new System.Drawing.Size(71, 20);
            this.prev.TabIndex = 1;
            this.prev.Text = "Önceki";
            this.prev.Click += new System.EventHandler(this.prev_Click);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(107, 2);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(27, 15);
            this.label3.Text = "1/2";
            // 
            // next
            // 
            this.next.Location = new System.Drawing.Point(190, 0);
            this.next.Name = "next";
            this.next.Size = new System.Drawing.Size(49, 15);
            this.next.TabIndex = 0;
            this.next.Text = "Sonraki";
            this.next.Click += new System.EventHandler(this.next_Click);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(107, 185);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(54, 20);
            this.label2.Text = "1/2";
            // 
            // linkLabel2
            // 
            this.linkLabel2.Location = new System.Drawing.Point(205, 185);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(46, 20);
            this.linkLabel2.TabIndex = 6;
            this.linkLabel2.Text = "Sonraki";
            // 
            // linkLabel1
            // 
            this.linkLabel1.Location = new System.Drawing.Point(0, 185);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(47, 20);
            this.linkLabel1.TabIndex = 5;
            this.linkLabel1.Text = "Önceki";
            this.linkLabel1.Visible = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.textBox1);
            this.panel2.Controls.Add(this.changeCategory);
            this.panel2.Controls.Add(this.clean);
            this.panel2.Controls.Add(this.templeteSentences);
            this.panel2.Controls.Add(this.speak);
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(240, 30);
            // 
            // textBox1
            // 
            this.textBox1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.textBox1.Location = new System.Drawing.Point(0, 15);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(185, 19);
            this.textBox1.TabIndex = 5;
            this.textBox1.Text = "textBox1";
            // 
            // changeCategory
            // 
            this.changeCategory.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.changeCategory.Location = new System.Drawing.Point(86, 0);
            this.changeCategory.Name = "changeCategory";
            this.changeCategory.Size = new System.Drawing.Size(99, 15);
            this.changeCategory.TabIndex = 3;
            this.changeCategory.Text = "KategoriDeğiştir";
            this.changeCategory.Click += new System.EventHandler(this.changeCategory_Click);
            // 
            // clean
            // 
            this.clean.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.clean.Location = new System.Drawing.Point(185, 0);
            this.clean.Name = "clean";
            this.clean.Size = new System.Drawing.Size(54, 15);
            this.clean.TabIndex = 1;
            this.clean.Text = "Temizle";
            this.clean.Click += new System.EventHandler(this.clean_Click);
            // 
            // templeteSentences
            // 
            this.templeteSentences.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.templeteSentences.Location = new System.Drawing.Point(0, 0);
            this.templeteSentences.Name = "templeteSentences";
            this.templeteSentences.Size = new System.Drawing.Size(86, 15);
            this.templeteSentences.TabIndex = 4;
            this.templeteSentences.Text = "Kalıp Cümleler";
            this.templeteSentences.Click += new System.EventHandler(this.templateSentences_Click);
            // 
            // speak
            // 
            this.speak.BackColor = System.Drawing.Color.Red;
            this.speak.Location = new System.Drawing.Point(188, 15);
            this.speak.Name = "speak";
            this.speak.Size = new System.Drawing.Size(51, 15);
            this.speak.TabIndex = 2;
            this.speak.Text = "Konuş";
            this.speak.Click += new System.EventHandler(this.speak_Click);
            // 
            // CategorySentenceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 188);
            this.Controls.Add(this.panel1);
            this.Menu = this.mainMenu1;
            this.MinimizeBox = false;
            this.Name = "CategorySentence";
            this.Closed += new System.EventHandler(this.CategorySentence_Closed);
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
    }
}
