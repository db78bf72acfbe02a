using System;
using System.Collections.Specialized;
using ZenleRex.TaxEngine;

namespace ZenleRex.Forms
{
	/// <summary>
	/// One form of a form catalogue (GS in 001_A): its id, short name, row (-1 for a
	/// single form, else the slot of a repeated form), page files, English and French description,
	/// and whether it is optional. loaded says whether its pages are open; changed marks an entry
	/// whose loaded state the add/remove-forms list wants switched.
	/// </summary>
	public class ZenleRexForm
	{
		public string name;
		public int row;
		public bool optional;
		public bool loaded;
		public bool changed;
		/// <summary>The main window's section navigator sets this back to -1 after each choice (WD.WB).</summary>
		public static int O = -1;
		private int id;
		private string[] formFiles;
		private string enDesc;
		private string frDesc;

		public ZenleRexForm(int id, string name, int row, string[] formFiles, string enDesc, string frDesc, bool optional = true)
		{
			this.id = id;
			this.name = name;
			this.row = row;
			this.formFiles = formFiles;
			this.enDesc = enDesc;
			this.frDesc = frDesc;
			this.optional = optional;
		}

		public ZenleRexForm(int id, string name, string formFile, string enDesc, string frDesc, bool optional = true)
			: this(id, name, -1, new string[] { formFile }, enDesc, frDesc, optional)
		{
		}

		public ZenleRexForm(int id, string name, string formFile1, string formFile2, string enDesc, string frDesc, bool optional = true)
			: this(id, name, -1, new string[] { formFile1, formFile2 }, enDesc, frDesc, optional)
		{
		}

		public int ID
		{
			get { return id; }
			set { id = value; }
		}

		/// <summary> The page files, one per page, in page order. </summary>
		public string[] FormFiles
		{
			get { return formFiles; }
			set { formFiles = value; }
		}

		public string ShortDesc
		{
			get { return name; }
		}

		/// <summary> The description in the language of the forms. </summary>
		public string Desc
		{
			get { return TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH ? frDesc : enDesc; }
		}

		/// <summary>
		/// Adds the pages to print to col and returns, for each page added, the row it prints.
		/// A plain form prints all its pages for its own row.
		/// </summary>
		public virtual int[] AddPrintForms(StringCollection col)
		{
			int[] forms = new int[formFiles.Length];
			for (int i = 0; i < formFiles.Length; i++)
			{
				col.Add(formFiles[i]);
				forms[i] = row;
			}
			return forms;
		}
	}
}
