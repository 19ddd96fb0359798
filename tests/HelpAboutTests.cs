/*
 * Opens Yardım and Hakkında from the home menu and checks that each shows its text and that its
 * one menu item returns home.
 */
using Obnedor.ObnedorGUI;
using Xunit;

namespace Obnedor.Tests
{
    public class HelpAboutTests
    {
        [Fact]
        public void HelpShowsItsTextAndGeriGoesBack()
        {
            using (Screens screens = new Screens())
            {
                screens.Menu("Yardım");
                screens.Next<HelpForm>();
                Assert.Contains("Hazır Cümle Seslendir", screens.Text("label1"));
                // Home opened the help screen, so Geri's step back lands on HomeForm.
                screens.Menu("Geri");
                screens.Next<HomeForm>();
            }
        }

        [Fact]
        public void AboutShowsItsTextAndKapatGoesHome()
        {
            using (Screens screens = new Screens())
            {
                screens.Menu("Hakkında");
                screens.Next<AboutForm>();
                Assert.Contains("Version", screens.Text("label1"));
                screens.Menu("Kapat");
                screens.Next<HomeForm>();
            }
        }
    }
}
