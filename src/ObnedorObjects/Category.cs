/*
 * Holds one category: English and Turkish names, its own picture file, and two lists of picture
 * file names and template sentences, reached through get/set and add/remove methods.
 */
using System;
using System.Collections.Generic;

namespace Obnedor.ObnedorObjects
{
    class Category
    {
        private string text_en;
        private string text_tr;
        private string category_pict_filename;
        private List<string> picture_filenameList = new List<string>();
        private List<string> temp_sentenceList = new List<string>();
                
        /// <summary>
        /// Stores the passed lists by reference, replacing the field initializers, so later changes
        /// by the caller show up in the category and the other way round.
        /// </summary>
        public Category(string textEn, string textTr, string categoryPictFilename,
            List<string> pictureFilenameList, List<string> tempSentenceList)
        {
            this.text_en = textEn;
            this.text_tr = textTr;
            this.category_pict_filename = categoryPictFilename;
            this.picture_filenameList = pictureFilenameList;
            this.temp_sentenceList = tempSentenceList;
        }
        public Category()
        {
            picture_filenameList = new List<string>();
            temp_sentenceList = new List<string>();
        }
        public void setTextEn(String newText_en)
        {
            this.text_en = newText_en;
        }
        public String getTextEn()
        {
            return this.text_en;
        }
        public void setTextTr(String newText_tr)
        {
            this.text_tr = newText_tr;
        }
        public String getTextTr()
        {
            return this.text_tr;
        }
        public void setCategoryPictFilename(String newCategory_pict_filename)
        {
            this.category_pict_filename = newCategory_pict_filename;
        }
        public string getCategory_pict_filename()
        {
            return this.category_pict_filename;
        }
        /// <summary>
        /// Returns the live list, not a copy; CategorySentenceForm indexes it by page and slot, so
        /// its order sets the on-screen order.
        /// </summary>
        public List<string> getPictures()
        {
            return this.picture_filenameList;
        }
        public List<string> get_sentences()
        {
            return this.temp_sentenceList;
        }
        public void addToPictures(string item)
        {
            this.picture_filenameList.Add(item);
        }
        /// <summary>
        /// List.Remove drops only the first matching entry and does nothing when the name is
        /// absent; remove_from_Sentences behaves the same.
        /// </summary>
        public void removeFromPictures(string item)
        {
            this.picture_filenameList.Remove(item);
        }
        public void addToSentences(string item)
        {
            this.temp_sentenceList.Add(item);
        }
        public void remove_from_Sentences(String item){
            temp_sentenceList.Remove(item);
        }
    }
}
