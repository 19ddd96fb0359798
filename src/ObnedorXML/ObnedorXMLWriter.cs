/*
 * Rebuilds the Category, Sentence and Picture XML files in the Storage Card folder from three
 * line-based text files, before the readers load them. IntitializeXMLFiles runs one writer per
 * file: the two-argument constructor opens the text file and starts the XML document with a plural
 * root element, a readAndWrite method parses the text into objects and writes each one, and
 * endDocument closes the root and both files. These three calls must run in that order on one
 * writer. In the text format a line starting with "//" begins a record and lines starting with
 * fixed labels set its fields.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using Obnedor.ObnedorObjects;

namespace Obnedor.ObnedorXML
{
    // this class writes the xml files in Storage Card, according to the Category, Picture, and Sentence txt files
    class ObnedorXMLWriter
    {
        /// <summary>
        /// Names both the output file and the root element; the text reader and its stream are set
        /// only by the two-argument constructor.
        /// </summary>
        private string objectType;
        private XmlTextWriter writer;
        private FileStream file;
        private StreamReader reader;

        // constructor
        public ObnedorXMLWriter(string objectType)
        {
            this.objectType = objectType;
            init();
        }

        // constructor that takes a text file as input
        public ObnedorXMLWriter(string objectType, string textFileName)
        {
            // The text file is opened read-only and must already exist, or the constructor throws
            // before any XML file is created.
            this.file = new System.IO.FileStream(textFileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
            this.reader = new System.IO.StreamReader(file);

            this.objectType = objectType;
            this.init();
        }

        // starts a new document
        private void init()
        {
            // The XML file is created or overwritten at Storage Card\<type>.xml, so each start of
            // the program replaces the previous XML with data from the text file.
            this.writer = new XmlTextWriter("Storage Card\\" + this.objectType + ".xml", System.Text.Encoding.UTF8);
            
            // Passing true writes the declaration with standalone="yes".
            this.writer.WriteStartDocument(true);
            // The root name is the type plus "s": "Category" gives "Categorys", closed later by
            // endDocument.
            this.writer.WriteStartElement(this.objectType + "s");
        }

        // writes the given category to the xml document
        private void writeCategory(Category c)
        {
            // Each category becomes a Category element with three attributes, a PictureList of
            // Filename elements and a TempSentenceList of Sentence elements.
            this.writer.WriteStartElement("Category");

            // The order Name, En_Name, Picture must be kept, because the reader takes these
            // attributes by position.
            this.writer.WriteStartAttribute("Name");
            this.writer.WriteString(c.getTextTr());
            this.writer.WriteEndAttribute();
            
            this.writer.WriteStartAttribute("En_Name");
            this.writer.WriteString(c.getTextEn());
            this.writer.WriteEndAttribute();
            
            this.writer.WriteStartAttribute("Picture");
            this.writer.WriteString(c.getCategory_pict_filename());
            this.writer.WriteEndAttribute();

            // The reader ignores the PictureList wrapper and picks up each Filename inside it.
            List<string> pictures = c.getPictures();
            this.writer.WriteStartElement("PictureList");
            foreach (string p in pictures)
            {
                this.writer.WriteStartElement("Filename");
                this.writer.WriteString(p);
                this.writer.WriteEndElement();
            }
            this.writer.WriteEndElement();

            // The sentences are written as "Sentence" nodes inside TempSentenceList.
            List<string> sentences = c.get_sentences();
            this.writer.WriteStartElement("TempSentenceList");
            foreach (string s in sentences)
            {
                this.writer.WriteStartElement("Sentence");
                this.writer.WriteString(s);
                this.writer.WriteEndElement();
            }
            this.writer.WriteEndElement();

            this.writer.WriteEndElement();
        }

        // writes the given sentence to the xml document
        private void writeSentence(Sentence s)
        {
            // A sentence becomes a Sentence element with Text and isTemplate attributes and, for
            // templates only, a PictureList child.
            this.writer.WriteStartElement("Sentence");

            this.writer.WriteStartAttribute("Text");
            this.writer.WriteString(s.getText());
            this.writer.WriteEndAttribute();

            // The attribute is closed in each branch before any child element starts, since an
            // open attribute cannot contain an element.
            this.writer.WriteStartAttribute("isTemplate");
            if (s.getIsTemplate())
            {
                this.writer.WriteString("True");
                this.writer.WriteEndAttribute();

                // getPictures returns the list only for template sentences, which is the only case
                // that reaches this line.
                List<string> pictures = s.getPictures();
                this.writer.WriteStartElement("PictureList");
                foreach (string p in pictures)
                {
                    this.writer.WriteStartElement("Filename");
                    this.writer.WriteString(p);
                    this.writer.WriteEndElement();
                }
                this.writer.WriteEndElement();
            }
            else
            {
                this.writer.WriteString("False");
                this.writer.WriteEndAttribute();
            }
            this.writer.WriteEndElement();
        }

        // writes the given picture to the xml document
        private void writePicture(Picture p)
        {
            // Writes a childless Picture element whose four attributes are read back by position.
            this.writer.WriteStartElement("Picture");

            this.writer.WriteStartAttribute("Filename");
            this.writer.WriteString(p.getTextFilename());
            this.writer.WriteEndAttribute();

            this.writer.WriteStartAttribute("Tr_Name");
            this.writer.WriteString(p.getTextTr());
            this.writer.WriteEndAttribute();

            this.writer.WriteStartAttribute("En_Name");
            this.writer.WriteString(p.getTextEn());
            this.writer.WriteEndAttribute();

            // The picture's isSentence flag is stored under the attribute name isTemplate, as
            // "True" or "False".
            this.writer.WriteStartAttribute("isTemplate");
            if (p.getIsSentence())
            {
                this.writer.WriteString("True");
                this.writer.WriteEndAttribute();
            }
            else
            {
                this.writer.WriteString("False");
                this.writer.WriteEndAttribute();
            }

            this.writer.WriteEndElement();
        }

        // does necessary actions to end the xml document
        private void endDocument()
        {
            // This closes the plural root element. Close then releases the output file so the
            // reader can open it, and the text file is released as well.
            this.writer.WriteEndElement();
            // Flush pushes the buffered output to the file before Close releases it.
            this.writer.Flush();
            this.writer.Close();
            this.reader.Close();
        }

        // reads the txt file to write the necessary category infos to the xml file
        private void readAndWriteCategories()
        {
            // Parses the category text file; a Name line such as "Name: A * B" splits on ':' and
            // '*' into "Name", " A ", " B " and gives the trimmed names A and B.
            string line;
            Category category = null;
            while (!this.reader.EndOfStream)
            {
                line = this.reader.ReadLine();
                // A category is written when the next "//" is seen, or after the loop when the
                // file ends without one.
                if (line.StartsWith("//"))
                {
                    if (category != null)
                        this.writeCategory(category);
                    category = new Category();
                }
                if (line.StartsWith("Name:"))
                {
                    // Relies on the label line holding exactly one ':' and one '*', so the values
                    // land at indexes 1 and 2.
                    String[] split = line.Split(new char[] { ':', '*' });
                    category.setTextTr(split[1].Trim());
                    category.setTextEn(split[2].Trim());
                }
                if (line.StartsWith("Picture:"))
                {
                    String[] split = line.Split(new char[] { ':', '*' });
                    category.setCategoryPictFilename(split[1].Trim());
                }
                // The picture names follow on their own lines and end at the first empty line.
                if (line.StartsWith("List of sentence pictures:"))
                {
                    line = this.reader.ReadLine();
                    while (line.Length != 0)
                    {
                        category.addToPictures(line);
                        line = this.reader.ReadLine();
                    }
                }
                // Sentences are read until a line that is exactly "//", which also closes the
                // current category, or until the end of the file.
                if (line.StartsWith("List of template sentences:"))
                {
                    // After an empty line ends the picture list, the same line variable is tested
                    // against the template-sentences label, so that label must come right after
                    // the empty line.
                    line = this.reader.ReadLine();
                    while (line != null && !line.Equals("//"))
                    {
                        category.addToSentences(line);
                        line = this.reader.ReadLine();
                    }
                    // A category written here leaves a fresh empty Category, which the check after
                    // the loop skips unless a Name line filled it.
                    if (line != null && line.StartsWith("//"))
                    {
                        if (category != null)
                            this.writeCategory(category);
                        category = new Category();
                    }
                }
            }
            // The empty category opened by a closing "//" has no name and is not written.
            if (category != null && category.getTextTr() != null)
                this.writeCategory(category);
        }

        // reads the txt file to write the necessary sentence infos to the xml file
        private void readAndWriteSentences()
        {
            // Parses the sentence text file with the same "//" record layout, writing each
            // sentence when the next "//" line appears.
            string line;
            Sentence sentence = null;
            while (!this.reader.EndOfStream)
            {
                line = this.reader.ReadLine();
                if (line.StartsWith("//"))
                {
                    if (sentence != null)
                        this.writeSentence(sentence);
                    sentence = new Sentence();
                }
                if (line.StartsWith("Text:"))
                {
                    String[] split = line.Split(new char[] { ':', '*' });
                    sentence.setText(split[1].Trim());
                }
                if (line.StartsWith("IsTemplate:"))
                {
                    String[] split = line.Split(new char[] { ':', '*' });
                    // The text file uses lowercase "true", while the XML gets "True" from
                    // writeSentence.
                    if (split[1].Trim().Equals("true"))
                        sentence.setIsTemplate(true);
                    else
                        sentence.setIsTemplate(false);
                }
                if (line.StartsWith("pictureList:"))
                {
                    // A line "pictureList: a.png, b.png" splits on ':' and ',' into the label and
                    // two names, which are trimmed and added. addToList keeps names only for a
                    // template, so the IsTemplate line must come before this line.
                    String[] split = line.Split(new char[] { ':', ',' });
                    for (int i = 1; i < split.Length; i++)
                    {
                        // Like the categories, a sentence is written when the next "//" line
                        // is reached, or after the loop.
                        sentence.addToList(split[i].Trim());
                    }
                }
            }
            // The last sentence is written only if it received a Text line.
            if (sentence != null && sentence.getText() != null)
                this.writeSentence(sentence);
        }


        // reads the txt file to write the necessary picture infos to the xml file
        private void readAndWritePictures()
        {
            // Parses the picture text file, one field per labelled line, writing a picture each
            // time a new "//" line begins the next one.
            string line;
            Picture picture = null;
            while (!this.reader.EndOfStream)
            {
                line = this.reader.ReadLine();
                if (line.StartsWith("//"))
                {
                    if (picture != null)
                        this.writePicture(picture);
                    picture = new Picture();
                }
                // Each value is the part between the first ':' and the next ':' or '*', trimmed.
                if (line.StartsWith("filename:"))
                {
                    String[] split = line.Split(new char[] { ':', '*' });
                    picture.setTextFilename(split[1].Trim()); 
                }
                if (line.StartsWith("text_tr:"))
                {
                    String[] split = line.Split(new char[] { ':', '*' });
                    picture.setTextTr(split[1].Trim());
                }
                if (line.StartsWith("text_en:"))
                {
                    String[] split = line.Split(new char[] { ':', '*' });
                    picture.setTextEn(split[1].Trim());
                }
                if (line.StartsWith("isSentence:"))
                {
                    String[] split = line.Split(new char[] { ':', '*' });
                    if (split[1].Trim().Equals("true"))
                        picture.setIsSentence(true);
                    else
                        picture.setIsSentence(false);
                }
            }
            // The final picture is written only if it received a filename line.
            if (picture != null && picture.getTextFilename() != null)
                this.writePicture(picture);
        }

        // Initializes xml files
        public static void IntitializeXMLFiles()
        {
            // Categories, then sentences, then pictures are converted, each by its own writer that
            // is ended before the next one starts; Main reads the XML only after all three are
            // written.
            ObnedorXMLWriter obnedorXmlWriter = new ObnedorXMLWriter("Category", "Storage Card\\kategoriXML.txt");
            obnedorXmlWriter.readAndWriteCategories();
            obnedorXmlWriter.endDocument();

           obnedorXmlWriter = new ObnedorXMLWriter("Sentence", "Storage Card\\cümleXML.txt");
            obnedorXmlWriter.readAndWriteSentences();
            obnedorXmlWriter.endDocument();

           obnedorXmlWriter = new ObnedorXMLWriter("Picture", "Storage Card\\pictureXML.txt");
            obnedorXmlWriter.readAndWritePictures();
            obnedorXmlWriter.endDocument();
        }

    }
}
