/*
 * Checks that the sentence button sets i_mode, opens the category list on its own thread and hides
 * the home screen.
 */
using System.Threading;
using System.Windows.Forms;
using Obnedor.ObnedorGUI;
using Xunit;

namespace Obnedor.Tests
{
    public class HomeTests
    {
        [Fact]
        public void SentenceModeOpensTheCategoryListAndHidesHome()
        {
            using (Screens screens = new Screens())
            {
                Form home = screens.Current;
                screens.Tap("vocalizeSentence");
                screens.Next<CategoryListForm>();
                // The screen's own thread is single-threaded, as the clipboard and dialogs need.
                Assert.Equal(ApartmentState.STA, screens.Get(() => Thread.CurrentThread.GetApartmentState()));
                Assert.Equal(FormManager.MODE_VOCALIZE_SENTENCE, ObnedorMain.formManager.i_mode);
                // Hidden, not closed, because closing it would end the program through
                // Home_Closed.
                Assert.False(home.Visible);
            }
        }
    }
}
