/*
 * Loads one XML file from the Storage Card folder into one of the static dictionaries on
 * ObnedorMain. The constructor opens the file named after the object type, and Main makes a new
 * reader for each type and calls the matching read method once, because each method reads to the
 * end of the stream. Each read method is a forward-only loop: an opening element starts a new
 * object, the object before it is added to the dictionary at that moment, and the last one is
 * added after the loop. Dictionary.Add throws if two records share the same key.
 */
using System;
using System.Xml;
using System.Windows.Forms;
using Obnedor.ObnedorObjects;

namespace Obnedor.ObnedorXML
{
    // Reads XML files and puts the data to the memory
    class ObnedorXMLReader
    {
        String objectType;
        XmlTextReader reader;

        // Reader for the specific xml file
        public ObnedorXMLReader(string objectType)
        {
            this.reader = new XmlTextReader("Storage Card\\" + objectType + ".xml");
            // With no resolver the reader does not fetch external resources, such as a DTD, named
            // in the file.
            this.reader.XmlResolver = null;
            this.objectType = objectType;
        }

        // Reads the categories in the xml file into the category list
        public void readCategories()
        {
            Category category = null;
            // EOF is checked before each Read, so the element last read is still handled in the
            // loop body.
            while (!this.reader.EOF)
            {
                this.reader.Read();
                if (this.reader.NodeType == XmlNodeType.Element)
                {
                    if (this.reader.Name == "Category")
                    {
                        // An object is only complete when the next Category starts, so it is added
                        // then; for three categories two are added here and the third after the
                        // loop.
                        if (category != null)
                            ObnedorMain.categoriesList.Add(category.getCategory_pict_filename(), category);
                        category = new Category();
                        // Attributes are read by position, matching the order used by
                        // ObnedorXMLWriter.writeCategory.
                        category.setTextTr(this.reader.GetAttribute(0));
                        category.setTextEn(this.reader.GetAttribute(1));
                        category.setCategoryPictFilename(this.reader.GetAttribute(2));
                    }
                    // Filename and Sentence elements go to the most recent Category, matching the
                    // nesting the writer produces; the extra Read steps onto the text node whose
                    // Value holds the name.
                    if (this.reader.Name == "Filename")
                    {
                        this.reader.Read();
                        category.addToPictures(this.reader.Value);
                    }
                    if (this.reader.Name == "Sentence")
                    {
                        this.reader.Read();
                        category.addToSentences(this.reader.Value);
                    }
                }
            }
            if (category != null)
                ObnedorMain.categoriesList.Add(category.getCategory_pict_filename(), category);
        }

        // Reads the sentences in the xml file into the sentence list
        public void readSentences()
        {
            Sentence sentence = null;
            while (!this.reader.EOF)
            {
                this.reader.Read();
                if (this.reader.NodeType == XmlNodeType.Element)
                {
                    if (this.reader.Name == "Sentence")
                    {
                        if (sentence != null)
                            ObnedorMain.sentencesList.Add(sentence.getText(), sentence);
                        sentence = new Sentence();
                        sentence.setText(this.reader.GetAttribute(0));
                        // Only the exact string "True", which the writer emits, counts as a
                        // template; any other value gives false.
                        if (this.reader.GetAttribute(1) == "True")
                            sentence.setIsTemplate(true);
                        else
                            sentence.setIsTemplate(false);
                    }
                    // The Filename is added through addToList, which keeps it only when this
                    // sentence was marked as a template.
                    if (this.reader.Name == "Filename")
                    {
                        this.reader.Read();
                        sentence.addToList(this.reader.Value);
                    }
                }
            }
            // Adds the last sentence read, keyed by its text, as no later Sentence element
            // triggers it.
            if (sentence != null)
                ObnedorMain.sentencesList.Add(sentence.getText(), sentence);
        }

        // Reads the pictures in the xml file into the picture list
        public void readPictures()
        {
            Picture picture = null;
            while (!this.reader.EOF)
            {
                this.reader.Read();
                if (this.reader.NodeType == XmlNodeType.Element)
                {
                    // Picture elements have no children, so each one completes the previous
                    // picture, which is keyed by its file name.
                    if (this.reader.Name == "Picture")
                    {
                        if (picture != null)
                            ObnedorMain.picturesList.Add(picture.getTextFilename(), picture);
                        picture = new Picture();
                        // Attributes are read by position in the order writePicture emits them:
                        // file name, Turkish name, English name, then the flag written as
                        // isTemplate.
                        picture.setTextFilename(this.reader.GetAttribute(0));
                        picture.setTextTr(this.reader.GetAttribute(1));
                        picture.setTextEn(this.reader.GetAttribute(2));
                        if (this.reader.GetAttribute(3) == "True")
                            picture.setIsSentence(true);
                        else
                            picture.setIsSentence(false);
                    }
                }
            }
            // Adds the final picture, which has no following element to trigger it.
            if (picture != null)
                ObnedorMain.picturesList.Add(picture.getTextFilename(), picture);
        }
    }
}
