/*
 * Checks the sentence screen in picture mode: paging its pictures, putting a picture's text in the
 * box, and how Konuş speaks it.
 */
using Obnedor.ObnedorGUI;
using Xunit;

namespace Obnedor.Tests
{
    public class CategorySentenceTests
    {
        [Fact]
        public void APictureItsRecordingAndEditedTextSpoken()
        {
            using (Screens screens = new Screens())
            {
                screens.Tap("vocalizePicture");
                screens.Next<CategoryListForm>();
                screens.Tap("pictureBox1");
                screens.Next<CategorySentenceForm>();
                Assert.Equal("1/2", screens.Text("label3"));
                screens.Tap("next");
                Assert.Equal("2/2", screens.Text("label3"));

                screens.Tap("pictureBox1");
                Assert.Equal("çorba", screens.Text("textBox1"));
                // Unchanged picture text plays that picture's recording, while edited text goes to
                // speech word by word.
                Assert.Equal(new[] { "PlaySound Storage Card/Sesler/çorba_.wav" }, Native.Printed(() => screens.Tap("speak")));

                screens.Do(() => screens.Find("textBox1").Text = "sıcak çorba");
                Assert.Equal(new[] { "sıcak", "çorba" }, Native.Spoken(() => screens.Tap("speak")));

                screens.Tap("clean");
                Assert.Equal("", screens.Text("textBox1"));
            }
        }
    }
}
