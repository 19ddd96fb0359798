/*
 * Plain record of one navigation step: a back flag, form and page numbers, a category file name
 * and a button name.
 */
namespace Obnedor
{
	class FormInfo
	{
		public bool back;
		public int form_no;
		public int page_no;
		public string categoryFileName;
		public string buttonName;		

		public FormInfo(bool back, int form_no, int page_no, string categoryFileName, 
			string buttonName)
		{
			this.back = back;
			this.form_no = form_no;
			this.page_no = page_no;
			this.categoryFileName = categoryFileName;
			this.buttonName = buttonName;
		}
	}
}
