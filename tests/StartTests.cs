/*
 * Starts the program on a fresh temporary folder holding three text files and checks what it
 * loads. Category.xml is written, text to speech starts, and the category, sentence and picture
 * lists match the files. Each record in the files starts after a // line.
 */
using System.IO;
using Obnedor.ObnedorObjects;
using Xunit;

namespace Obnedor.Tests
{
    public class StartTests
    {
        static void Write(string folder, string name, string text)
        {
            File.WriteAllText(Path.Combine(folder, "Storage Card", name), text);
        }

        [Fact]
        public void RebuildsTheXmlFilesFromTheTextFilesReadsThemAndOpensHome()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(Path.Combine(folder, "Storage Card"));
            // Name holds the Turkish and English names on either side of " * ", which are read
            // back as Yiyecekler and Foods. The categories are keyed by their picture file name.
            Write(folder, "kategoriXML.txt", "//\nName: Yiyecekler * Foods\nPicture: yiyecekler.png\n" +
                "List of sentence pictures:\nelma.png\nsu.png\n\nList of template sentences:\nistiyorum\nAcıktım\n//\n" +
                "Name: Hayvanlar * Animals\nPicture: hayvanlar.png\nList of sentence pictures:\nkedi.png\n\n" +
                "List of template sentences:\n//\n");
            // The pictureList "elma.png, su.png" is read back as elma.png and su.png, without the
            // space after the comma.
            Write(folder, "cümleXML.txt", "//\nText: istiyorum\nIsTemplate: true\npictureList: elma.png, su.png\n" +
                "//\nText: Acıktım\nIsTemplate: false\n//\n");
            Write(folder, "pictureXML.txt", "//\nfilename: elma.png\ntext_tr: elma\ntext_en: apple\nisSentence: false\n" +
                "//\nfilename: su.png\ntext_tr: su istiyorum\ntext_en: I want water\nisSentence: true\n" +
                "//\nfilename: kedi.png\ntext_tr: kedi\ntext_en: cat\nisSentence: True\n//\n");

            Screens screens = null;
            // screens is set inside the lambda so Native.Printed captures what startup prints,
            // which is where startTTS comes from.
            string[] printed = Native.Printed(() => screens = new Screens(folder));
            Assert.True(File.Exists(Path.Combine(folder, "Storage Card", "Category.xml")));
            // Disposed before the checks, because the loaded lists live on ObnedorMain and stay
            // filled after the screens close.
            screens.Dispose();

            Assert.Contains("startTTS", printed);
            // The keys come back in file order, yiyecekler.png then hayvanlar.png.
            Assert.Equal(new[] { "yiyecekler.png", "hayvanlar.png" }, ObnedorMain.categoriesList.Keys);
            Category food = ObnedorMain.categoriesList["yiyecekler.png"];
            Assert.Equal("Yiyecekler", food.getTextTr());
            Assert.Equal("Foods", food.getTextEn());
            Assert.Equal(new[] { "elma.png", "su.png" }, food.getPictures());
            Assert.Equal(new[] { "istiyorum", "Acıktım" }, food.get_sentences());
            // A category whose template list has no lines still gets a list, and it is empty.
            Assert.Empty(ObnedorMain.categoriesList["hayvanlar.png"].get_sentences());

            Assert.Equal(new[] { "elma.png", "su.png" }, ObnedorMain.sentencesList["istiyorum"].getPictures());
            Assert.False(ObnedorMain.sentencesList["Acıktım"].getIsTemplate());

            Assert.Equal("su istiyorum", ObnedorMain.picturesList["su.png"].getTextTr());
            Assert.True(ObnedorMain.picturesList["su.png"].getIsSentence());
            Assert.False(ObnedorMain.picturesList["elma.png"].getIsSentence());
            // Only a lowercase "true" marks a sentence picture.
            Assert.False(ObnedorMain.picturesList["kedi.png"].getIsSentence());
        }
    }
}
