/*
 * Checks that the screen history holds ten entries and that Geri rebuilds a category list on the
 * page it was left at.
 */
using Obnedor.ObnedorGUI;
using Xunit;

namespace Obnedor.Tests
{
    public class HistoryTests
    {
        [Fact]
        public void KeepsTheLastTenScreensAndGeriRebuildsTheSavedPage()
        {
            using (Screens screens = new Screens())
            {
                screens.Tap("vocalizePicture");
                screens.Next<CategoryListForm>();
                // Eleven more screens are left: twelve entries, of which the history keeps ten.
                for (int i = 0; i <= 10; i++)
                {
                    // Odd passes open the list and even passes open text to speech, so the two
                    // kinds of screen alternate.
                    if (i % 2 == 1)
                    {
                        screens.Menu("Resim Seslendir");
                        screens.Next<CategoryListForm>();
                        continue;
                    }
                    if (i == 10)
                        screens.Tap("next");
                    screens.Menu("Yazı Seslendir");
                    screens.Next<TTSForm>();
                }

                screens.Menu("Geri");
                screens.Next<CategoryListForm>();
                Assert.Equal("2/2", screens.Text("label1"));
                // Geri on page two steps back a page inside the list, so no new screen opens and
                // no history entry is used.
                screens.Menu("Geri");
                Assert.Equal("1/2", screens.Text("label1"));
                // The first Geri used one of the ten entries, so nine remain, and each of them
                // opens a screen other than home.
                for (int i = 0; i < 9; i++)
                {
                    screens.Menu("Geri");
                    screens.Next<System.Windows.Forms.Form>();
                    Assert.IsNotType<HomeForm>(screens.Current);
                }
                // The two oldest entries were dropped: with the history empty, Geri goes home.
                screens.Menu("Geri");
                screens.Next<HomeForm>();
            }
        }
    }
}
