/*
 * Shows the categories six at a time as a two-row grid of pictures with page links, and on a click
 * opens the next form chosen by the mode set in the Mod menu. The constructor counts pages from
 * the shared category dictionary, copies its keys into a list so they can be indexed, and fills
 * the grid for the starting page. next_Click and prev_Click then move pageNo by one and reload the
 * six boxes, disposing the bitmaps they replace. All six picture handlers route to one method that
 * maps the clicked box back to a category index. The mode and the current category are kept on the
 * shared form manager and on FormManager, so they outlive this form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Obnedor.ObnedorObjects;

namespace Obnedor.ObnedorGUI
{
    // Enter category page
    public class CategoryListForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Category keys in the order the dictionary enumerated them when the constructor ran; page
        /// p shows entries (p-1)*6 to (p-1)*6+5 of this list.
        /// </summary>
        private List<string> categoryList = new List<string>();

        /// <summary>
        /// The six boxes in grid order, left to right and then top to bottom (1-3 top row, 4-6
        /// bottom row), so slot k of a page shows categoryList[page start + k].
        /// </summary>
        private List<System.Windows.Forms.PictureBox> pictureBoxList = new List<System.Windows.Forms.PictureBox>();

        /// <summary>
        /// One-based number of the page on screen; the constructor takes the starting page and the
        /// page links change it by one.
        /// </summary>
        public int pageNo;
        /// <summary>
        /// Both are fixed in the constructor, so later changes to the shared dictionary do not
        /// change the paging of an open form.
        /// </summary>
        private int noOfPages, noOfCategories;

#region Designer generated codes
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a 240x188 layout: a 30-pixel header strip with the previous link, the page label
        /// and the next link, and below it six 80x79 boxes in two rows at x 0, 80 and 160. The
        /// previous link starts hidden; the constructor sets the final visibility of both links.
        /// </summary>
        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.Back = new System.Windows.Forms.MenuItem();
            this.home = new System.Windows.Forms.MenuItem();
            this.mod = new System.Windows.Forms.MenuItem();
            this.vocalizePicture = new System.Windows.Forms.MenuItem();
            this.vocalizeSentence = new System.Windows.Forms.MenuItem();
            this.vocalizeText = new System.Windows.Forms.MenuItem();
            this.wait = new System.Windows.Forms.MenuItem();
            this.help = new System.Windows.Forms.MenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.next = new System.Windows.Forms.LinkLabel();
            this.prev = new System.Windows.Forms.LinkLabel();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.Back);
            this.mainMenu1.MenuItems.Add(this.home);
            this.mainMenu1.MenuItems.Add(this.mod);
            this.mainMenu1.MenuItems.Add(this.help);
            this.mainMenu1.MenuItems.Add(this.wait);
            // 
            // Back
            // 
            this.Back.Text = "Geri";
            this.Back.Click += new System.EventHandler(this.back_Click);
            // 
            // home
            // 
            this.home.Text = "Anasayfa";
            this.home.Click += new System.EventHandler(this.home_Click);
            // 
            // mod
            // 
            this.mod.MenuItems.Add(this.vocalizePicture);
            this.mod.MenuItems.Add(this.vocalizeSentence);
            this.mod.MenuItems.Add(this.vocalizeText);
            this.mod.Text = "Mod";
            // 
            // vocalizePicture
            // 
            this.vocalizePicture.Text = "Resim Seslendir";
            this.vocalizePicture.Click += new System.EventHandler(this.vocalizePicture_Click);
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
            // wait
            // 
            this.wait.Text = "Beklet";
            this.wait.Click += new System.EventHandler(this.wait_Click);
            // 
            // help
            // 
            this.help.Text = "Yardım";
            this.help.Click += new System.EventHandler(this.help_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(240, 188);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.pictureBox4);
            this.panel3.Controls.Add(this.pictureBox6);
            this.panel3.Controls.Add(this.pictureBox5);
            this.panel3.Controls.Add(this.pictureBox3);
            this.panel3.Controls.Add(this.pictureBox2);
            this.panel3.Controls.Add(this.pictureBox1);
            this.panel3.Location = new System.Drawing.Point(0, 30);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(240, 158);
            // 
            // pictureBox4
            // 
            this.pictureBox4.Location = new System.Drawing.Point(0, 79);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(80, 79);
            this.pictureBox4.Click += new System.EventHandler(this.pictureBox4_Click);
            // 
            // pictureBox6
            // 
            this.pictureBox6.Location = new System.Drawing.Point(160, 79);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(80, 79);
            this.pictureBox6.Click += new System.EventHandler(this.pictureBox6_Click);
            // 
            // pictureBox5
            // 
            this.pictureBox5.Location = new System.Drawing.Point(80, 79);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(80, 79);
            this.pictureBox5.Click += new System.EventHandler(this.pictureBox5_Click);
            // 
            // pictureBox3
            // 
            this.pictureBox3.Location = new System.Drawing.Point(160, 0);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(80, 79);
            this.pictureBox3.Click += new System.EventHandler(this.pictureBox3_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Location = new System.Drawing.Point(80, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(80, 79);
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(80, 79);
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Ivory;
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.next);
            this.panel2.Controls.Add(this.prev);
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(240, 30);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(104, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 20);
            this.label1.Text = "1/2";
            // 
            // next
            // 
            this.next.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Underline);
            this.next.Location = new System.Drawing.Point(174, 3);
            this.next.Name = "next";
            this.next.Size = new System.Drawing.Size(63, 20);
            this.next.TabIndex = 1;
            this.next.Text = "Sonraki";
            this.next.Click += new System.EventHandler(this.next_Click);
            // 
            // prev
            // 
            this.prev.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Underline);
            this.prev.Location = new System.Drawing.Point(5, 3);
            this.prev.Name = "prev";
            this.prev.Size = new System.Drawing.Size(67, 20);
            this.prev.TabIndex = 0;
            this.prev.Text = "Önceki";
            this.prev.Visible = false;
            this.prev.Click += new System.EventHandler(this.prev_Click);
            // 
            // CategoryList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Ivory;
            this.ClientSize = new System.Drawing.Size(240, 188);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Menu = this.mainMenu1;
            this.MinimizeBox = false;
            this.Name = "CategoryList";
            this.Text = "Kategori Listesi";
            this.Closed += new System.EventHandler(this.CategoryList_Closed);
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
#endregion

        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.MainMenu mainMenu1;

        private System.Windows.Forms.MenuItem Back;
        private System.Windows.Forms.MenuItem home;
        private System.Windows.Forms.MenuItem mod;
        private System.Windows.Forms.MenuItem help;

        private System.Windows.Forms.MenuItem vocalizePicture;
        private System.Windows.Forms.MenuItem vocalizeSentence;

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;

        /// <summary>
        /// The code keeps Visible and Enabled equal for each link, so a link is either shown and
        /// usable or hidden and disabled.
        /// </summary>
        private System.Windows.Forms.LinkLabel next;
        private System.Windows.Forms.LinkLabel prev;

        private System.Windows.Forms.Label label1;

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.MenuItem vocalizeText;
        private System.Windows.Forms.MenuItem wait;




        // constructor
        public CategoryListForm(int pageNo)
        {
            this.pageNo = pageNo; 
            // Every later step touches the designer controls, so InitializeComponent must run
            // before them.
            InitializeComponent();

            noOfCategories = ObnedorMain.categoriesList.Count;
            // Rounds the page count up: 12 categories give 12/6 = 2 pages, while 14 give 14/6 + 1
            // = 3 pages, the last one holding two pictures.
            if (noOfCategories % 6 == 0)
                noOfPages = noOfCategories / 6;
            else
                noOfPages = (noOfCategories / 6) + 1;

            this.label1.Text = pageNo + "/" + noOfPages;
            // With a single page neither link is shown; otherwise the first page shows only next,
            // the last page only prev, and a middle page both.
            if (noOfPages == 1)
            {
                this.next.Visible = false;
                this.next.Enabled = false;
                this.prev.Visible = false;
                this.prev.Enabled = false;
            }
            else
            {
                if (pageNo == 1)
                {
                    this.prev.Visible = false;
                    this.prev.Enabled = false;
                    this.next.Visible = true;
                    this.next.Enabled = true;
                }
                else if (pageNo == noOfPages)
                {
                    this.next.Visible = false;
                    this.next.Enabled = false;
                    this.prev.Visible = true;
                    this.prev.Enabled = true;
                }
                else
                {
                    this.next.Visible = true;
                    this.next.Enabled = true;
                    this.prev.Visible = true;
                    this.prev.Enabled = true;
                }
            }

            // Adding the boxes in this order is what ties slot index k to grid position, which
            // both the paging loops and pictureBox1_Click rely on.
            this.pictureBoxList.Add(pictureBox1);
            this.pictureBoxList.Add(pictureBox2);
            this.pictureBoxList.Add(pictureBox3);
            this.pictureBoxList.Add(pictureBox4);
            this.pictureBoxList.Add(pictureBox5);
            this.pictureBoxList.Add(pictureBox6);

            // The keys are copied so categories can be reached by position; they are the category
            // picture file names, which are also used as image file names below.
            foreach (string s in ObnedorMain.categoriesList.Keys)
                this.categoryList.Add(s);
            // First index of the page: starting on page 3 gives current = 12, and with 14
            // categories slots 0 and 1 load entries 12 and 13 while slots 2 to 5 are cleared to
            // null.
            int current = (pageNo - 1) * 6;
            for (int j = current; j < current + 6; j++)
            {
                if (j < noOfCategories)
                    this.pictureBoxList[j - current].Image =
                        new System.Drawing.Bitmap(System.IO.Path.Combine("Storage Card", "ObnedorPictures", categoryList[j]));
                else
                    this.pictureBoxList[j - current].Image = null;
            }
        }

        // EventListeners

        private void back_Click(object sender, EventArgs e)
        {
            // On the first page the press is handed to the form manager with -1; on any later page
            // it acts like the previous link.
            if (pageNo == 1)
                ObnedorMain.formManager.changeForm(this, -1);
            else 
                this.prev_Click(sender, e);
        }

        private void home_Click(object sender, EventArgs e)
        {
            ObnedorMain.formManager.changeForm(this, FormManager.WELCOME_FORM);
        }

        private void vocalizePicture_Click(object sender, EventArgs e)
        {
            // The mode is stored on the shared manager and stays until another Mod item is chosen;
            // it only decides what a later picture click opens.
            ObnedorMain.formManager.i_mode = FormManager.MODE_VOCALIZE_PICTURE;
        }

        private void next_Click(object sender, EventArgs e)
        {
            // current is taken before pageNo grows, so it is the first index of the new page: on
            // page 1 it is 6 and slots 0 to 5 load entries 6 to 11.
            int current = this.pageNo * 6;
            this.pageNo++;
            for (int j = current; j < current+6; j++)
            {
                // The bitmap of the page left is released, since the box only drops its reference.
                if (this.pictureBoxList[j - current].Image != null)
                    this.pictureBoxList[j - current].Image.Dispose();
                if (j < noOfCategories)
                    this.pictureBoxList[j - current].Image =
                        new System.Drawing.Bitmap(System.IO.Path.Combine("Storage Card", "ObnedorPictures", categoryList[j]));
                else
                    this.pictureBoxList[j - current].Image = null;
            }
            // After moving forward there is always a page behind, so prev is shown; next is hidden
            // only on reaching the last page.
            this.prev.Visible = true;
            this.prev.Enabled = true;
            if (pageNo == noOfPages)
            {
                this.next.Visible = false;
                this.next.Enabled = false;
            }
            
            this.label1.Text = pageNo + "/" + noOfPages;
        }

        private void prev_Click(object sender, EventArgs e)
        {
            // Index of the first entry of the page being entered: on page 3, (3 - 2) * 6 = 6, so
            // entries 6 to 11 are loaded for page 2.
            int current = (pageNo - 2) * 6;
            this.pageNo--;
            for (int j = current; j < current + 6; j++)
            { 
                if (this.pictureBoxList[j - current].Image != null)
                    this.pictureBoxList[j - current].Image.Dispose();
                // Every page before the last is full, so on the way back each of the six slots
                // gets a new bitmap and none needs clearing.
                if (j < noOfCategories)
                    this.pictureBoxList[j - current].Image =
                        new System.Drawing.Bitmap(System.IO.Path.Combine("Storage Card", "ObnedorPictures", categoryList[j]));
            }
            // After moving back there is always a page ahead, so next is shown; prev is hidden
            // only on page 1.
            this.next.Visible = true;
            this.next.Enabled = true;

            if (pageNo == 1)
            {
                this.prev.Visible = false;
                this.prev.Enabled = false;
            }

            this.label1.Text = pageNo + "/" + noOfPages;
        }

        // When one of the pictures are clicked
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // Finds which slot raised the click by comparing sender with each box in
            // pictureBoxList, so the handler that ran does not matter.
            int category = 0;
            for (; category < 6; category++)
            {// find which picture at last, so that we can find the category
                if (sender.Equals(this.pictureBoxList[category]))
                    break;
            }

            // Empty slots on the last page have a null image, so clicks on them are ignored.
            if (this.pictureBoxList[category].Image != null)
            {
                // record which category's sentences to see
                String categoryFileName = this.categoryList[((pageNo - 1) * 6) + category];
                // The out argument writes straight into the static FormManager.currentCategory,
                // which the next form reads. The key came from the dictionary's own keys, so it is
                // found while the dictionary is unchanged. If the mode is neither of the two
                // checked below, no form is opened.
                ObnedorMain.categoriesList.TryGetValue(categoryFileName, out FormManager.currentCategory);

                // The mode chosen from the Mod menu decides which form opens next: the
                // picture screen for pictures and the template screen for sentences.
                if (ObnedorMain.formManager.i_mode == FormManager.MODE_VOCALIZE_PICTURE)
                {
                    ObnedorMain.formManager.changeForm(this, FormManager.CATEGORY_SENTENCE_FORM);
                }
                else if (ObnedorMain.formManager.i_mode == FormManager.MODE_VOCALIZE_SENTENCE)
                {
                    ObnedorMain.formManager.changeForm(this, FormManager.CATEGORY_TEMPLATE_FORM);
                }
            }
        }

        /// <summary>
        /// The other five boxes forward to pictureBox1_Click, which works out the slot from sender.
        /// </summary>
        private void pictureBox2_Click(object sender, EventArgs e)
        {
            this.pictureBox1_Click(sender, e);
        }

        private void pictureBox3_Click(object sender, EventArgs e)
        {
            this.pictureBox1_Click(sender, e);
        }

        private void pictureBox4_Click(object sender, EventArgs e)
        {
            this.pictureBox1_Click(sender, e);
        }

        private void pictureBox5_Click(object sender, EventArgs e)
        {
            this.pictureBox1_Click(sender, e);
        }

        private void pictureBox6_Click(object sender, EventArgs e)
        {
            this.pictureBox1_Click(sender, e);
        }

        private void vocalizeSentence_Click(object sender, EventArgs e)
        {
            ObnedorMain.formManager.i_mode = FormManager.MODE_VOCALIZE_SENTENCE;
        }

        private void vocalizeText_Click(object sender, EventArgs e)
        {
            // Unlike the other two Mod items, this one sets no mode and switches to the
            // text-to-speech form at once.
            ObnedorMain.formManager.changeForm(this, FormManager.TTS_FORM);
        }

        private void CategoryList_Closed(object sender, EventArgs e)
        {
            // Closing this window, like the other forms, ends the program through the form
            // manager.
            ObnedorMain.formManager.endProgram();
        }

        private void wait_Click(object sender, EventArgs e)
        {
            // Plays a fixed sound file through the form manager and stays on this form.
            ObnedorMain.formManager.speak("beklet.wav", true);
        }

        private void help_Click(object sender, EventArgs e)
        {
           ObnedorMain.formManager.changeForm(this, FormManager.HELP_FORM);
        }
    }
}
