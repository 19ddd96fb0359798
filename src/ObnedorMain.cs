using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using Obnedor.ObnedorObjects;
using Obnedor.ObnedorXML;

namespace Obnedor
{
    class ObnedorMain
    {
        // Relates a category file name with a Category object
        public static Dictionary<String, Category> categoriesList = new Dictionary<string, Category>();

        // Relates a picture file name with a Picture object
        public static Dictionary<String, Picture> picturesList = new Dictionary<string, Picture>();

        // Relates a sentence text with a Sentence object
        public static Dictionary<String, Sentence> sentencesList = new Dictionary<string,Sentence>();

        // Xml reader and writer objects are both used as class variables so that
        // several tasks can be done by them easily
        public static ObnedorXMLWriter writer;
        public static ObnedorXMLReader reader;

        public static FormManager formManager;
        
        // Main procedure. Opens necessary objects.
        [STAThread]
        static void Main()
        {
            // The XML files are rebuilt from the text files on every start, and then read back in.
            ObnedorXMLWriter.IntitializeXMLFiles();
            // Pictures and categories are loaded before the first form is created, because
            // CategoryListForm reads categoriesList in its constructor.
            reader = new ObnedorXMLReader("Picture");
            reader.readPictures();
            reader = new ObnedorXMLReader("Category");
            reader.readCategories();
            reader = new ObnedorXMLReader("Sentence");
            reader.readSentences();

            formManager = new FormManager();	//This the object to manage changing pages
            // Startup runs on a single thread, so no locks guard these static dictionaries.
            formManager.start();	//This loads up the main screen
        }
    }
}
