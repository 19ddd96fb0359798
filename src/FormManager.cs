/*
 * Runs the app's screen navigation. displayForm shows each screen on a thread of its own.
 * changeForm moves between screens: it records the screen being left on a bounded back stack,
 * picks the next screen, ends the calling thread's message loop unless it is the first thread, and
 * starts a new thread. The static fields form, newInfo, stack and currentCategory carry state from
 * changeForm to displayForm. The constructor must run before start, because it creates the stack
 * and starts text-to-speech, which endProgram later ends.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using Obnedor.ObnedorGUI;
using Obnedor.ObnedorObjects;
using SoundMachine;


namespace Obnedor
{
    class FormManager
    {
        /// <summary>
        /// The back history holds at most this many entries; once 10 are stored, each forward move
        /// drops the oldest so the newest 10 remain.
        /// </summary>
        public const int STACK_SIZE = 10;        

        /// <summary>
        /// Screen numbers used as switch keys in changeForm and displayForm and saved in back-stack
        /// entries.
        /// </summary>
        public const int WELCOME_FORM = 0;
        public const int CATEGORY_LIST_FORM = 1;
        public const int CATEGORY_SENTENCE_FORM = 2;
        public const int CATEGORY_TEMPLATE_FORM = 3;
        public const int TTS_FORM = 4;
        public const int HELP_FORM = 5;
        public const int ABOUT_FORM = 6;

        /// <summary>
        /// Shared with the screens through getCategory; setCategory sets it, and displayForm
        /// restores it when going back to a category screen.
        /// </summary>
        public static Category currentCategory = null;
        /// <summary>
        /// Number of the screen now showing, which is the one being left when changeForm runs; -1
        /// until start sets it.
        /// </summary>
        private static int form = -1;
        public const int MODE_VOCALIZE_PICTURE = 0;
        public const int MODE_VOCALIZE_SENTENCE = 1;
        public const int MODE_TEXT_TO_SPEECH = 2;
        public int i_mode = -1;

        private static Form f_current = null;
        /// <summary>
        /// Handoff to displayForm: start or changeForm writes it just before the display runs, and
        /// displayForm reads it.
        /// </summary>
        private static FormInfo newInfo = null;
        private static List<FormInfo> stack;
        /// <summary>
        /// Element 0 is the thread that called start; later entries are display threads, and each
        /// is removed when it leaves through changeForm.
        /// </summary>
        private static List<Thread> threads = new List<Thread>();

       
      
        [DllImport("Storage Card\\testdll.dll")]
        public static extern void startTTS();

        [DllImport("Storage Card\\testdll.dll")]
        public static extern void readTTS(byte[] line);

        [DllImport("Storage Card\\testdll.dll")]
        public static extern void endTTS();//DO NOT USE until you call startTTS

        /// <summary>
        /// Creates a fresh back stack and starts text-to-speech; because stack is static, a second
        /// instance would replace the first one's history.
        /// </summary>
        public FormManager()
        {
            currentCategory = null;
            stack = new List<FormInfo>(STACK_SIZE);
            startTTS();
       
            
        }

        /// <summary>
        /// Shows the welcome screen on the calling thread, which is recorded as threads[0];
        /// Application.Run inside displayForm blocks this call until that screen's loop ends.
        /// </summary>
        public void start()
        {
            newInfo = new FormInfo(false, WELCOME_FORM, 0, "", "");
            form = WELCOME_FORM;
            threads.Add(Thread.CurrentThread);
            displayForm();
        }

        /// <summary>
        /// A negative to means go back. Example: leaving CATEGORY_LIST_FORM on page 3 for
        /// CATEGORY_SENTENCE_FORM pushes an entry with page 3 and sets form to 2, so displayForm
        /// opens CategorySentenceForm(1); a later changeForm(x, -1) pops that entry with back set,
        /// and displayForm rebuilds CategoryListForm(3).
        /// </summary>
        public void changeForm(Form from, int to)
        {
            newInfo = null;
            if (to >= 0)
            {
                // The entry describes the screen being left, so the switch is on form, not on to;
                // from must be that screen's instance for the casts to hold.
                switch (form)
                {
                    case WELCOME_FORM:
                        newInfo = new FormInfo(false, WELCOME_FORM, 0, "", "");
                        break;
                    case CATEGORY_LIST_FORM:
                        newInfo = new FormInfo(false, CATEGORY_LIST_FORM,
                            ((CategoryListForm)from).pageNo, "", "");
                        break;
                    case CATEGORY_SENTENCE_FORM:
                        newInfo = new FormInfo(false, CATEGORY_SENTENCE_FORM,
                            ((CategorySentenceForm)from).pageNo, currentCategory.getCategory_pict_filename(), "");
                        break;
                    case CATEGORY_TEMPLATE_FORM:
                        newInfo = new FormInfo(false, CATEGORY_TEMPLATE_FORM,
                            0, currentCategory.getCategory_pict_filename(), ((CategoryTemplateFrom)from).buttonName);
                        break;
                    case TTS_FORM:
                        newInfo = new FormInfo(false, TTS_FORM, 0, "", "");
                        break;

                    case ABOUT_FORM:
                        newInfo = new FormInfo(false, ABOUT_FORM, 0, "", "");
                        break;
                    case HELP_FORM:
                        newInfo = new FormInfo(false, HELP_FORM, 0, "", "");

                        break;
                }

                // At 10 entries the oldest is dropped before the push.
                if (stack.Count == STACK_SIZE)
                {
                    stack.RemoveAt(0);
                }
                stack.Add(newInfo);
                form = to;
  
            }
            else if (stack.Count > 0)
            {
                // The back path leaves form unchanged; displayForm sets it from the popped entry's
                // form_no.
                newInfo = stack[stack.Count - 1];
                newInfo.back = true;
                stack.RemoveAt(stack.Count - 1);
            }
            else
            {
                // With no history to go back to, the welcome screen is shown.
                newInfo = new FormInfo(false, WELCOME_FORM, 0, "", "");
                form = WELCOME_FORM;
                stack.Clear();
            }

            // Application.ExitThread ends the message loop of the calling display thread,
            // returning it from its Application.Run, but this method keeps running and still
            // starts the next thread; the first thread's loop is not ended here.
            if (!Thread.CurrentThread.Equals(threads[0]))
            {
                threads.Remove(Thread.CurrentThread);
                Application.ExitThread();
            }


            // The new screen gets its own thread because Application.Run blocks until that form's
            // loop ends. Like Main's thread, it runs in a single-threaded apartment.
            Thread t = new Thread(new ThreadStart(displayForm));
            t.SetApartmentState(ApartmentState.STA);
            threads.Add(t);
            t.Start();
        }
      

        public void setCategory(string pictureFileName) {
            // If the name is not a key, TryGetValue sets currentCategory to null.
            ObnedorMain.categoriesList.TryGetValue(pictureFileName, out currentCategory);
        }

        public Category getCategory()
        { 
            return currentCategory;
        }

        /// <summary>
        /// Example: "Hi, you." becomes "Hi  you ", and Split() with no arguments splits on
        /// whitespace, giving "Hi", "", "you", ""; each element, empty ones included, goes to
        /// readTTS as Encoding.Default bytes, one call per element.
        /// </summary>
        public void vocalizeString(String sentence) {

            sentence = sentence.Replace(".", " ");
            sentence = sentence.Replace(",", " ");
            sentence = sentence.Replace(";", " ");
            sentence = sentence.Replace("-", " ");
            sentence = sentence.Replace("_", " ");
            sentence = sentence.Replace("?", " ");
            sentence = sentence.Replace("!", " ");

            String[] words = sentence.Split();
            foreach (String word in words)
            {
                readTTS(System.Text.Encoding.Default.GetBytes(word));
            }
                   
            
        }

        public List<string> getTempSentencePictures(string tempSentence)
        {
            return ObnedorMain.sentencesList[tempSentence].getPictures();
        }

        
        /// <summary>
        /// Runs on the thread started by changeForm, or on the caller of start, reading newInfo and
        /// form set beforehand. A back entry rebuilds the saved screen with its page, button name
        /// and category; otherwise the screen numbered by form opens at page 1 or with an empty
        /// button name. Entering the welcome screen either way clears the back stack.
        /// </summary>
        private static void displayForm()
        {
       
            Form newForm = null;
            if (newInfo.back)
            {
                switch (newInfo.form_no)
                {
                    case WELCOME_FORM:
                        newForm = new HomeForm();
                        form = WELCOME_FORM;
                        stack.Clear();
                        break;
                    case CATEGORY_LIST_FORM:
                        newForm = new CategoryListForm(newInfo.page_no);
                        form = CATEGORY_LIST_FORM;
                        break;
                    case CATEGORY_SENTENCE_FORM:
                        // Restores the category from the saved picture file name, since
                        // currentCategory may have changed after the entry was pushed.
                        ObnedorMain.categoriesList.TryGetValue(newInfo.categoryFileName, out currentCategory);
                        newForm = new CategorySentenceForm(newInfo.page_no);
                        form = CATEGORY_SENTENCE_FORM;
                        break;
                    case CATEGORY_TEMPLATE_FORM:
                        ObnedorMain.categoriesList.TryGetValue(newInfo.categoryFileName, out currentCategory);
                        newForm = new CategoryTemplateFrom(newInfo.buttonName);
                        form = CATEGORY_TEMPLATE_FORM;
                        break;
                    case TTS_FORM:
                        newForm = new TTSForm();
                        form = TTS_FORM;
                        break;
                }
            }
            else
            {
                switch (form)
                {
                    case WELCOME_FORM:
                        newForm = new HomeForm();
                        stack.Clear();
                        break;
                    case CATEGORY_LIST_FORM:
                        newForm = new CategoryListForm(1);
                        break;
                    case CATEGORY_SENTENCE_FORM:
                        newForm = new CategorySentenceForm(1);
                        break;
                    case CATEGORY_TEMPLATE_FORM:
                        newForm = new CategoryTemplateFrom("");
                        break;
                    case TTS_FORM:
                        newForm = new TTSForm();
                        break;
                    case ABOUT_FORM:
                        newForm = new AboutForm();
                        break;
                    case HELP_FORM:
                        newForm = new HelpForm();
                        break;
                    default:
                        break;
                }
            }


            
            f_current = newForm;
            // Blocks until this thread's message loop ends, as when changeForm calls ExitThread
            // from it or the form closes.
            Application.Run(f_current);

        }

        /// <summary>
        /// When wait is true, filename is ignored and a fixed clip plays; otherwise filename is
        /// taken relative to the Sesler folder.
        /// </summary>
        public void speak(string filename, bool wait)
        {
            if (wait)
                Sound.PlaySound("Storage Card\\Sesler\\beklet.wav");
            else
                Sound.PlaySound("Storage Card\\Sesler\\" + filename);
        }

        /// <summary>
        /// Ends text-to-speech first, then aborts the first thread and exits all message loops.
        /// </summary>
        public void endProgram()
        {
            endTTS();
            threads[0].Abort(); 
            Application.Exit();
        }
    }
}
