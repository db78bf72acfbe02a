using System;
using System.Collections.Specialized;
using A;
using ZenleRex.Graphics;
using ZenleRex.TaxEngine;

namespace ZenleRex.Forms
{
	/// <summary>
	/// Base of the form catalogues (IS in 001_A): the forms of one form set, the pages of the open
	/// ones as tabs of pageCol, and the engine amounts the print lists test. Which optional forms a
	/// return has is kept by the engine (SetFormAsLoaded/SetFormAsUnloaded); AddForms opens them.
	/// </summary>
	public abstract class ZenleRexForms
	{
		/// <summary> Folder of the page files: the program's folder, ending with a separator. </summary>
		public static string fedFrmPath = ApplicationStorage.InstallDir + System.IO.Path.DirectorySeparatorChar;

		protected TaxEngineManager taxEngine;
		protected TabPageColInterface pageCol;
		protected int deviceWidth;
		protected int deviceHeight;

		public ZenleRexForms(TaxEngineManager taxEngine, TabPageColInterface tabG, int deviceWidth, int deviceHeight)
		{
			this.taxEngine = taxEngine;
			this.pageCol = tabG;
			this.deviceWidth = deviceWidth;
			this.deviceHeight = deviceHeight;
		}

		public abstract ZenleRexForm[] AllForms { get; }

		public abstract StringCollection PrintForms { get; }

		public abstract StringCollection GetPrintForms(TaxProcessor processor);

		/// <summary> The full print list; a form set without a shorter one prints PrintForms. </summary>
		public virtual StringCollection GetNonCondensedPrintForms(TaxProcessor processor)
		{
			return PrintForms;
		}

		public abstract void BuildCondensedPrintForms(TaxProcessor processor, ZenleRexDynamicFormMgr frm);

		public abstract void SetFormAsLoaded(string name);

		public abstract void SetFormAsUnloaded(string name);

		/// <summary> A page file that form sets of 001_A name (their PF); none here. </summary>
		public virtual string PF
		{
			get { return ""; }
		}

		/// <summary> Opens the pages of every form that is not optional. </summary>
		public virtual void AddForms()
		{
			foreach (ZenleRexForm form in AllForms)
			{
				if (form != null && !form.optional)
				{
					AddForm(form.name);
				}
			}
		}

		public ZenleRexForm FindForm(string name)
		{
			foreach (ZenleRexForm form in AllForms)
			{
				if (form != null && form.name == name)
				{
					return form;
				}
			}
			return null;
		}

		/// <summary>
		/// Opens the pages of the form as one tab named after it, unless the form is unknown or its
		/// tab is open already. The form becomes the engine's current form.
		/// </summary>
		public void AddForm(string name)
		{
			ZenleRexForm form = FindForm(name);
			if (form == null || pageCol.Get(name) != null)
			{
				return;
			}
			taxEngine.CurrentForm = name;
			TaxFormPage[] pages = new TaxFormPage[form.FormFiles.Length];
			for (int i = 0; i < pages.Length; i++)
			{
				pages[i] = new TaxFormPage(taxEngine, form.row, deviceWidth, deviceHeight, i, form.FormFiles[i], true);
			}
			TabPageInterface page = pageCol.CreatePage(form.name, pages);
			page.Name = form.name;
			page.Tag = form;
			pageCol.Add(page);
			form.loaded = true;
		}

		/// <summary>
		/// Selects the form's tab, opening it first when it is not open (created is then true).
		/// </summary>
		public virtual bool SelectForm(string name, out bool created)
		{
			created = false;
			TabPageInterface page = pageCol.Get(name);
			if (page != null)
			{
				page.Selected = true;
			}
			else
			{
				created = true;
				AddForm(name);
			}
			return true;
		}

		protected double GetValue(string form, string field)
		{
			return taxEngine.GetValue(form, field);
		}

		protected double GetValue(string form, string field, int row)
		{
			return taxEngine.GetValue(form, field, row);
		}

		protected string GetString(string form, string field)
		{
			return taxEngine.GetString(form, field);
		}

		/// <summary> Nonzero to the half cent, as the engine counts it. </summary>
		protected bool Nzero(double amount)
		{
			return Math.Abs(amount) >= 0.005;
		}
	}
}
