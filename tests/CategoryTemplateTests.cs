/*
 * Exercises the template screen from both ways in: straight from the category list in sentence
 * mode, and from the sentence screen's templeteSentences button in picture mode. It checks the
 * box, the picture count and the spoken words. It also checks that Geri after Yardım brings the
 * form back with the saved sentence chosen.
 */
using System.Windows.Forms;
using Obnedor.ObnedorGUI;
using Xunit;

namespace Obnedor.Tests
{
    public class CategoryTemplateTests
    {
        /// <summary>
        /// Taps every button whose text matches. A tap only changes the box and the picture panel,
        /// so the sentence panel's control list being walked stays the same.
        /// </summary>
        static void Choose(Screens screens, string sentence)
        {
            foreach (Control button in screens.Get(() => screens.Find("sentencePanel").Controls))
                if (button.Text == sentence)
                    screens.Tap(button);
        }

        static int Pictures(Screens screens)
        {
            return screens.Get(() => screens.Find("picturePanel").Controls.Count);
        }

        [Fact]
        public void APictureGoesInFrontOfTheTemplateSentenceAndIsSpoken()
        {
            using (Screens screens = new Screens())
            {
                screens.Tap("vocalizeSentence");
                screens.Next<CategoryListForm>();
                screens.Tap("pictureBox1");
                screens.Next<CategoryTemplateFrom>();

                Choose(screens, "istiyorum");
                Assert.Equal("istiyorum", screens.Text("textBox1"));
                Assert.Equal(4, Pictures(screens));
                screens.Tap(screens.Get(() => screens.Find("picturePanel").Controls[1]));
                Assert.Equal("ekmek istiyorum", screens.Text("textBox1"));
                Assert.Equal(new[] { "ekmek", "istiyorum" }, Native.Spoken(() => screens.Tap("speak")));

                Choose(screens, "Acıktım");
                Assert.Equal("Acıktım", screens.Text("textBox1"));
                // Acıktım is not a template, so the pictures of istiyorum are cleared and none
                // take their place.
                Assert.Equal(0, Pictures(screens));
            }
        }

        [Fact]
        public void GeriReopensItWithTheSavedSentenceChosen()
        {
            using (Screens screens = new Screens())
            {
                screens.Tap("vocalizePicture");
                screens.Next<CategoryListForm>();
                screens.Tap("pictureBox2");
                screens.Next<CategorySentenceForm>();
                screens.Tap("templeteSentences");
                screens.Next<CategoryTemplateFrom>();
                Choose(screens, "seviyorum");

                screens.Menu("Yardım");
                screens.Next<HelpForm>();
                screens.Menu("Geri");
                // The form shown after Geri already has seviyorum chosen and its two pictures laid
                // out, because the constructor calls chooseSentence with the saved name.
                CategoryTemplateFrom back = screens.Next<CategoryTemplateFrom>();
                Assert.Equal("seviyorum", back.buttonName);
                Assert.Equal("seviyorum", screens.Text("textBox1"));
                Assert.Equal(2, Pictures(screens));
                Assert.Equal("hayvanlar.png", FormManager.currentCategory.getCategory_pict_filename());
            }
        }
    }
}
