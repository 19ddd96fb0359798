/*
 * Holds one picture's data: a file name, two text values (en and tr), and a flag for whether it is
 * a sentence, each read and written through a get and set pair.
 */
using System;

namespace Obnedor.ObnedorObjects
{
    class Picture
    {
        private String filename;
        private String text_en;
        private String text_tr;
        private Boolean isSentence;

        public Picture(String textEn, String TextTr, Boolean isSent, String filename) {
            this.text_en = textEn;
            this.text_tr = TextTr;
            this.isSentence = isSent;
            this.filename = filename;
        }

        /// <summary>
        /// Leaves all three strings null and isSentence false until the setters are called.
        /// </summary>
        public Picture()
        {
               
        }

		/// <summary>
		/// Sets the same field that the four-argument constructor fills from its filename argument.
		/// </summary>
		public void setTextFilename(String filename)
		{
            this.filename = filename;
		}

		public String getTextFilename()
		{
			return this.filename;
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

        public void setIsSentence(Boolean newIsSentence)
        {
            this.isSentence = newIsSentence;
        }

        public Boolean getIsSentence()
        {
            return this.isSentence;
        }
    }
}
