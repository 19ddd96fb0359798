/*
 * Opens the text-to-speech screen by tapping "vocalizeText", then checks two outcomes: the words
 * that the speak button passes to the engine, captured by Native.Spoken, and the command that the
 * Beklet menu item prints, captured by Native.Printed. Each test creates and disposes its own
 * Screens in a using block.
 */
using Obnedor.ObnedorGUI;
using Xunit;

namespace Obnedor.Tests
{
    public class TTSTests
    {
        [Fact]
        public void TypedTextReachesTheEngineWordByWordAndTheBoxEmpties()
        {
            using (Screens screens = new Screens())
            {
                screens.Tap("vocalizeText");
                screens.Next<TTSForm>();
                screens.Do(() => screens.Find("textBox1").Text = "Merhaba, nasılsın? Su istiyorum.");
                // Punctuation becomes spaces, and each piece between spaces is sent, empty ones too.
                Assert.Equal(new[] { "Merhaba", "", "nasılsın", "", "Su", "istiyorum", "" },
                    Native.Spoken(() => screens.Tap("speak")));
                // After speaking, the text box must be left empty.
                Assert.Equal("", screens.Text("textBox1"));
            }
        }

        [Fact]
        public void BekletPlaysTheWaitingSound()
        {
            using (Screens screens = new Screens())
            {
                screens.Tap("vocalizeText");
                screens.Next<TTSForm>();
                Assert.Equal(new[] { "PlaySound Storage Card/Sesler/beklet.wav" }, Native.Printed(() => screens.Menu("Beklet")));
            }
        }
    }
}
