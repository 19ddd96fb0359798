using System;
using System.Collections.Generic;
using System.Resources;

namespace Obnedor.ObnedorObjects
{
    // Has the attribute whether its isTemplate, and its value.
    class Sentence
    {
        String text;
        /// <summary>
        /// The empty constructor replaces this list, and the full constructor keeps the caller's
        /// list without copying it.
        /// </summary>
        List<String> pictureList = new List<string>();
        bool isTemplate;
        
        // constructor
        public Sentence(String text, Boolean isTemplate, List<String> pictureList)
        {
            this.text = text;
            this.isTemplate = isTemplate;
            this.pictureList = pictureList;
        }

        // empty constructor
        public Sentence()
        {
            this.pictureList = new List<string>();
        }

        // sets the text of the template to given string
        public void setText(String newText)
        {
            this.text = newText;
        }

        // returns the text
        public String getText()
        {
            return this.text;
        }

        // sets the isTemplate to the given bool
        public void setIsTemplate(Boolean newIsTemplate)
        {
            this.isTemplate = newIsTemplate;
        }

        // gets IsTemplate property
        public Boolean getIsTemplate()
        {
            return this.isTemplate;
        }

        // returns the picture list of a template sentence
        public List<String> getPictures()
        {
            // Non-template sentences return null, not an empty list, so callers must check for
            // null.
            if (this.isTemplate)
            {
                return this.pictureList;
            }
            else
            {
                return null;
            }
        }

        // adds the given item to the list of file names of template sentence pictures.
        public void addToList(String item)
        {
            // Items are ignored until isTemplate is true, so setIsTemplate must be called before
            // any items are added.
            if (this.isTemplate)
            {
                this.pictureList.Add(item);
            }
        }

        /// <summary>
        /// Like addToList, this does nothing for non-template sentences.
        /// </summary>
        public void removeFromList(String item)
        {
            if (this.isTemplate)
            {
                this.pictureList.Remove(item);
            }
        }
    }
}
