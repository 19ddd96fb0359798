/*
 * Drives the category list through the Screens helper: paging with next and prev, the page label,
 * which arrows show, empty slots on the last page, and Geri stepping back a page before it leaves.
 * The test data fills two pages, all six slots on the first and one on the second.
 */
using System.Windows.Forms;
using Obnedor.ObnedorGUI;
using Xunit;

namespace Obnedor.Tests
{
    public class CategoryListTests
    {
        /// <summary>
        /// Control properties are read through screens.Get, the same way HomeTests reads the
        /// screen's thread, because a form's controls belong to the thread that made them.
        /// </summary>
        static bool Shown(Screens screens, string name)
        {
            return screens.Get(() => screens.Find(name).Visible);
        }

        static bool HasImage(Screens screens, string name)
        {
            return screens.Get(() => ((PictureBox)screens.Find(name)).Image != null);
        }

        [Fact]
        public void PagesThroughTheCategoriesAndOpensTheChosenOne()
        {
            using (Screens screens = new Screens())
            {
                screens.Tap("vocalizePicture");
                screens.Next<CategoryListForm>();
                Assert.Equal("1/2", screens.Text("label1"));
                Assert.False(Shown(screens, "prev"));
                Assert.True(Shown(screens, "next"));

                screens.Tap("next");
                Assert.Equal("2/2", screens.Text("label1"));
                Assert.True(Shown(screens, "prev"));
                Assert.False(Shown(screens, "next"));

                screens.Tap("prev");
                Assert.Equal("1/2", screens.Text("label1"));
                screens.Tap("pictureBox2");
                screens.Next<CategorySentenceForm>();
                // In picture mode, the second slot of page one opens the sentence screen and sets
                // currentCategory to the category whose picture file is hayvanlar.png.
                Assert.Equal("hayvanlar.png", FormManager.currentCategory.getCategory_pict_filename());
            }
        }

        [Fact]
        public void TheLastPageHasEmptySlotsThatIgnoreTapsAndGeriStepsAPageBack()
        {
            using (Screens screens = new Screens())
            {
                screens.Tap("vocalizeSentence");
                CategoryListForm list = screens.Next<CategoryListForm>();
                screens.Tap("next");
                Assert.True(HasImage(screens, "pictureBox1"));
                foreach (string empty in new[] { "pictureBox2", "pictureBox3", "pictureBox4", "pictureBox5", "pictureBox6" })
                    Assert.False(HasImage(screens, empty));

                screens.Tap("pictureBox2");
                screens.Menu("Geri");
                Assert.Same(list, screens.Current);
                // Same instance: tapping the empty slot opened nothing, and Geri on page two moved
                // back a page inside the list rather than leaving it.
                Assert.Equal(1, list.pageNo);
                Assert.Equal("1/2", screens.Text("label1"));
                Assert.True(HasImage(screens, "pictureBox6"));

                screens.Menu("Geri");
                screens.Next<HomeForm>();
            }
        }
    }
}
