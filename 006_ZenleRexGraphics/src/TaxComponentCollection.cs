using System;
using System.IO;
using System.Data;
using System.Collections;

using ZenleRex.TaxEngine;

namespace ZenleRex.Graphics
{
	//
	// Represents a parameter collection.
	//

		public abstract class TaxComponentCollection:MarshalByRefObject,
											  IDataParameterCollection
		{

			// Delegate declaration.
			public delegate void PrintWaterMarkEventHandler(TaxFormDrawContext drwCtxt);

			// Event declaration.
			public static event PrintWaterMarkEventHandler PrintWaterMark;

			/// <summary>
			/// Static, so the watermark setting applies to every collection at once.
			/// </summary>
			public static bool WaterMarkNeeded=false;

		protected ArrayList parms; 
			// Collection of form components (each implementing the ITaxForm 
			// interface) that the whole form contains. 

			protected int worldWidth, worldHeight;
			// Width & height  of the form. It should be a variable like this because for monopoly forms, 
			// the form sizes differ. 

			protected bool isFedForm;
			// If true, the form is part of the federal return.

			public bool isTransparent;
			protected bool isLandscape;

			protected int startBorderX, startBorderY, borderWidth, borderHeight;
			// startBorderX, startBorderY = Starting X, Y pixel position to paint the border.
			// borderWidth, borderHeight = Starting width and height pixels to paint the border. This surrounds the 
			// whole form. So it should be inset from the edges of the form.

			protected static string VERSION="0.1Beta 980604";


			// Abstract factory methods implemented by the concrete classes.
			protected abstract TaxFormBaseRectangle NewTaxFormRectangle();
			protected abstract TaxFormBaseLabel NewTaxFormLabel();
			protected abstract TaxFormBaseClearArea NewTaxFormClearArea();
			protected abstract TaxFormBaseCheckBox NewTaxFormCheckBox();
			protected abstract TaxFormBaseImage NewTaxFormImage();
			protected abstract TaxFormBaseText NewTaxFormText();
			protected abstract TaxFormBaseInputLine NewTaxFormInputLine();
			protected abstract TaxFormBaseDate NewTaxFormDate();
			protected abstract TaxFormBaseLine NewTaxFormLine();
			protected abstract TaxFormBasePolygon NewTaxFormPolygon();
			protected abstract TaxFormBaseCells NewTaxFormCells();
			protected abstract TaxFormBaseButton NewTaxFormButton();
			protected abstract TaxFormBaseLink NewTaxFormLink();

			public TaxComponentCollection()
			{

				parms = new ArrayList();

			}

			public TaxComponentCollection(bool isFed, int width, int height)
			{
				worldWidth = width;
				worldHeight = height;
				isFedForm=isFed;

				parms = new ArrayList();

			}

		protected void Init(TaxComponentCollection newCol)
		{
			newCol.IsTransparent	= this.isTransparent;
			newCol.StartBorderX		= this.startBorderX;
			newCol.StartBorderY		= this.startBorderY;
			newCol.BorderWidth		= this.borderWidth;
			newCol.BorderHeight		= this.borderHeight;

			foreach (object o in this.parms) 
			{
				// OK. We had to write a whole slew of following gymnastics simply because cloning
				// is DEEP for TaxFormLabel. For example. If you clone a TaxFormLabel it will ALSO clone the 
				// other components like the rectangle, which is not at all desirable when you are
				// cloning a label. It will also clone the pmtv, which is even less desirable. So we
				// have to write the next few lines of code just for cloning
				// the TaxFormLabel.

				TaxFormLabel lbl=o as TaxFormLabel;
				if (lbl!=null) 
				{
					// Labels and label lines get their own copies. Every other component is shared
					// by reference between the two collections, so changing one changes both.
					int index=newCol.Add(lbl.Clone());
							
				}
				else 
				{
					TaxFormLabelLine lblline=o as TaxFormLabelLine;
					if (lblline!=null) 
					{
						newCol.Add(lblline.Clone());
					}
					else 
					{
						newCol.Add(o);
					}
				}
			}
		}

			public int WorldWidth 
			{
				get { return worldWidth ; }
			}


			public bool IsFed 
			{
				get { return isFedForm ; }
				set { isFedForm=value; }
			}

			public bool IsTransparent 
			{
				get { return isTransparent; }
				set { this.isTransparent=value; }
			}

			public bool IsLandscape 
			{
				get { return isLandscape; }
				set { this.isLandscape=value; }
			}


			public int WorldHeight 
			{
				get { return worldHeight ; }
			}

			public int StartBorderX 
			{
				get { return this.startBorderX; }
				set { this.startBorderX=value; }
			}
			public int StartBorderY 
			{
				get { return this.startBorderY; }
				set { this.startBorderY=value; }
			}
			public int BorderWidth 
			{
				get { return this.borderWidth; }
				set { this.borderWidth=value; }
			}
			public int BorderHeight 
			{
				get { return this.borderHeight; }
				set { this.borderHeight=value; }
			}

			
			public void CopyTo(System.Array array, int index)
			{
				parms.CopyTo (array, index);
			}

			public  int Count {
				/// <summary>
				/// The count of objects contained.
				/// </summary>
				get {
					return parms.Count;
				}
			}

			public bool IsSynchronized { 
				/// <summary>
				/// Used to determine if the collection is thread safe.
				/// </summary>
				get {
					return parms.IsSynchronized;
				}
			}

			public object SyncRoot {
				get {
					return parms.SyncRoot;
				}
			}

			public  IEnumerator GetEnumerator () 
			{
				/// <summary>
				/// Get the enumerator object for the collection.
				/// </summary>
				return parms.GetEnumerator();
			}	

			public int  Add(object value) 
			{
				/// <summary>
				/// Add an object to the collection.
				/// </summary>
				int index;

				index = parms.Add(value);

				return index;
			}

			
			public  void  Clear () 
			{
				/// <summary>
				/// Remove all objects from the collection.
				/// </summary>
				parms.Clear();
			}

			public bool Contains(object value) 
			{
				/// <summary>
				/// Determine whether a value is contained in the collection.
				/// </summary>
				return parms.Contains(value);
			}

			public  int IndexOf(object value) 
			{
				return parms.IndexOf(value);
			}

			public  void Insert(int index, object value) 
			{
				/// <summary>
				/// Insert an object into the collection at a certain index.
				/// </summary>
				parms.Insert(index, value);
			}

			public  void Remove(object value) 
			{
				/// <summary>
				/// Remove an item from the collection.
				/// </summary>
				parms.Remove(value);

			}

			public  void RemoveAt(int index) 
			{
				/// <summary>
				/// Remove an item at a certain index.
				/// </summary>
				parms.RemoveAt(index);
			}

			public bool IsFixedSize {
				/// <summary>
				/// Whether the collection is a fixed size.
				/// </summary>
				get {
					return parms.IsFixedSize;
				}
			}

			public bool IsReadOnly {
				/// <summary>
				/// Whether the collection is read only.
				/// </summary>
				get {
					return parms.IsReadOnly;
				}
			}


			public object this[int index] 
			{
				/// <summary>
				/// Set or get a value at a certain index in the collection.
				/// </summary>
				get {
					return parms[index];
				}

				set {
					parms[index] = value;
				}
			}						
			
			public bool Contains(string parameterName) {	
				return true;
			}
	
			public int IndexOf (string parameterName) {
				return 0;
			}
	
			public void RemoveAt(string parameterName) {
			}
	
			public object this[string parameterName] {
				get {
					return null;
				}
				set {
				}
			}

			public virtual void Draw(TaxFormDrawContext drwCtxt, bool seeThrough) 
			{
				try 
				{
					if (!seeThrough) 
					{
						// Draw all clear areas first.
						foreach (object o in parms) 
							try 
							{
								if (o is TaxFormClearArea)
									((TaxFormComponent)o).Draw(drwCtxt);
							}
							catch (Exception)
							{
							}
					}

				
					// The watermark is drawn after clear areas and before input lines, cells and
					// text, so it lies beneath them.
					if (WaterMarkNeeded && PrintWaterMark != null)
					{
						PrintWaterMark(drwCtxt);

					}

					// Draw input lines before texts because I don't want underlines to print inside
					// text because of "transparency". I want clear areas to be transparent at "text level".
					foreach (object o in parms) 
					{
						try
						{
							if (o is TaxFormInputLine)
								((TaxFormComponent)o).Draw(drwCtxt);
						}
						catch (Exception)
						{
						}

					}


					// Draw cells before texts for print
					foreach (object o in parms) 
					{
						try
						{
							if (o is TaxFormCells)
								((TaxFormComponent)o).Draw(drwCtxt);
						}
						catch (Exception)
						{
						}
					}


					// Then draw everything except clear areas, input lines, cells and lines
					foreach (object o in parms) 
						try 
						{
							if (!(o is TaxFormClearArea ||
								o is TaxFormInputLine ||
								o is TaxFormCells ||
								o is TaxFormLine)) 
							{

								((TaxFormComponent)o).Draw(drwCtxt);
							}
						}
						catch (Exception)
						{
						}

					// Draw lines at the end (since i enhanced the line algorithm to auto-join, discussed
					// in docs).
					foreach (object o in parms) 
					{
						try
						{
							if (o is TaxFormLine)
								((TaxFormComponent)o).Draw(drwCtxt);
						}
						catch (Exception)
						{
						}
					}
				}
				catch (Exception) 
				{
					return;
				}
			}

			public virtual void Print(TaxFormDrawContext drwCtxt, int x_off, int y_off) 
			{
				// Draw all clear areas first.
				foreach (object o in parms) 
					try 
					{
						if (o is TaxFormClearArea)
							((TaxFormComponent)o).Print(drwCtxt, x_off, y_off);
					}
					catch (Exception)
					{
					}

				if (WaterMarkNeeded && PrintWaterMark != null)
				{
					PrintWaterMark(drwCtxt);

				}

				// Draw input lines before texts because I don't want underlines to print inside
				// text because of "transparency". I want clear areas to be transparent at "text level".
				foreach (object o in parms) 
					try 
					{
						if (o is TaxFormInputLine)
							((TaxFormComponent)o).Print(drwCtxt, x_off, y_off);
					}
					catch (Exception)
					{
					}

				// Then draw everything except clear areas, input lines and lines
				foreach (object o in parms) 
					try 
					{
						if (!(o is TaxFormClearArea ||
							o is TaxFormInputLine ||
							o is TaxFormLine)) 
						{

							((TaxFormComponent)o).Print(drwCtxt, x_off, y_off);
						}
					}
					catch (Exception)
					{
					}

				// Draw lines at the end (since i enhanced the line algorithm to auto-join, discussed
				// in docs).
				foreach (object o in parms) 
				{
					try
					{
						if (o is TaxFormLine)
							((TaxFormComponent)o).Print(drwCtxt, x_off, y_off);
                    }
                    catch (Exception)
                    {
                    }
				}
			}

		/// <summary>
		/// Same layer order as Print, but with no watermark pass.
		/// </summary>
		public void PrintToPdf(TaxFormDrawContext drwCtxt, int x_off, int y_off) 
		{
			// Draw all clear areas first.
			foreach (object o in parms) 
				try 
				{
					if (o is TaxFormClearArea)
						((TaxFormComponent)o).PrintToPdf(drwCtxt, x_off, y_off);
				}
				catch (Exception)
				{
				}

			// Draw input lines before texts because I don't want underlines to print inside
			// text because of "transparency". I want clear areas to be transparent at "text level".
			foreach (object o in parms) 
				try 
				{
					if (o is TaxFormInputLine)
						((TaxFormComponent)o).PrintToPdf(drwCtxt, x_off, y_off);
				}
				catch (Exception)
				{
				}

			// Then draw everything except clear areas, input lines and lines
			foreach (object o in parms) 
				try 
				{
					if (!(o is TaxFormClearArea ||
						o is TaxFormInputLine ||
						o is TaxFormLine)) 
					{

						((TaxFormComponent)o).PrintToPdf(drwCtxt, x_off, y_off);
					}
				}
				catch (Exception)
				{
				}

			// Draw lines at the end (since i enhanced the line algorithm to auto-join, discussed
			// in docs).
			foreach (object o in parms) 
			{
				try
				{
					if (o is TaxFormLine)
						((TaxFormComponent)o).PrintToPdf(drwCtxt, x_off, y_off);
				}
				catch (Exception)
				{
				}
			}
		}

        public void ReInitialize()
        {
            foreach (object o in parms)
            {
				TaxFormWinFormComponent pmtv=o as TaxFormWinFormComponent;
				if (pmtv!=null)
				{
					pmtv.InitValue();
				}
            }
        }


        public void Dispose()
		{

			// We have to do this so that we can get rid of the textboxes from the pmtvs which contain
			// the textboxes
			foreach (Object o in this.parms)
			{
				TaxFormWinFormComponent pmtv=o as TaxFormWinFormComponent;
				if (pmtv!=null)
				{
					pmtv.Dispose();
				}
			}

		}

		public void  SaveToFile(string fileName) 
			{
				string destFileName=fileName+".bak";


				if (File.Exists(fileName))
				{
					if ((File.GetAttributes(fileName) & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
					{
						throw new ApplicationException("Cannot save chg to " + fileName + ", file is read-only");
					}

					// The existing file is copied to .bak before FileMode.Create truncates it. A
					// read-only file throws before anything is touched.
					File.Copy(fileName, destFileName, true);
				}

				TaxFormBinaryWriterReader binw=new TaxFormBinaryWriterReader(
					new BinaryWriter(new FileStream(fileName,FileMode.Create)));

				// Write to file.
				Write(binw);


				// Close file
				binw.Flush();
				// The backup is deleted only after Write and Close return. If writing throws, the
				// .bak copy of the previous file is left behind.
				binw.Close();


				// Delete backup file
				if (File.Exists(destFileName))
					File.Delete(destFileName);
			}

			private void Write(TaxFormWriterReader file)
			{
				file.StartHeader();
				file.Write("TaxForm",VERSION);

				// Write records.
				file.Write("Date", DateTime.Now.ToString());
				file.Write("WorldWidth", worldWidth );
				file.Write("WorldHeight", worldHeight);
				file.Write("StartBorderX",this.startBorderX);
				file.Write("StartBorderY",this.startBorderY);
				file.Write("BorderWidth",this.borderWidth);
				file.Write("BorderHeight",this.borderHeight);

				// The type flag is one letter: T (transparent), F (federal) or P (provincial),
				// with L appended for landscape. Transparent takes precedence, so a transparent
				// form does not record whether it is federal. For example, a provincial landscape
				// form writes "PL" and a transparent portrait form writes "T".
				string tmp=null;
				if (isTransparent)
					tmp="T";
				else
				{
					if (isFedForm)
						tmp="F";
					else
						tmp="P";
				}


				if (isLandscape)
					tmp += "L";


				file.Write("isFed", tmp);
				// This count covers every entry, including components that have a parent. Only
				// parentless ones are written below, so the reader relies on tables advancing its
				// counter past their children.
				file.Write("Num1stFormObjects", parms.Count);
				file.EndHeader();


				foreach (Object o in parms)
				{
					TaxFormComponent tObj=o as TaxFormComponent;
					if (tObj!=null && !tObj.HasParent)
					{
						file.NewForm(tObj.GetId());
						tObj.Write(file);
						file.EndForm();
					}
				}
			}


		public void  Initialize(string fName, TaxEngineManager taxEngine, int row)
		{
			
			BinaryReader binr = new BinaryReader(new FileStream(fName.Replace(".sft",".sfa"), FileMode.Open, FileAccess.Read, FileShare.Read));

			TaxFormBinaryWriterReader reader = new TaxFormBinaryWriterReader(binr);

			string vers = reader.ReadString("TaxForm");
			// The file version must match VERSION exactly, or reading stops with an exception
			// before any field is changed.
			if ( vers != VERSION ) 
			{
				throw new Exception("Version mismatch for TaxForm reading!");
			}

			// Read stuff.
			
			string date = reader.ReadString("Date");
			int i_worldWidth = reader.ReadInt("WorldWidth");
			int i_worldHeight = reader.ReadInt("WorldHeight");
			int i_startBorderX = reader.ReadInt("StartBorderX");
			int i_startBorderY = reader.ReadInt("StartBorderY");
			int i_borderWidth = reader.ReadInt("BorderWidth");
			int i_borderHeight = reader.ReadInt("BorderHeight");
			string formType = reader.ReadString("isFed");
			bool landscape=false;
			// A one-letter flag means portrait. Two letters split into the type letter and L. Only
			// "F" makes the form federal, so "T" reads back as non-federal.
			if (formType.Length==2)
			{
				if (formType.Substring(1).Equals("L"))
				{
					landscape=true;
				}

				formType = formType.Substring(0,1);
			}

			int objCount = reader.ReadInt("Num1stFormObjects");
 
			this.worldWidth=i_worldWidth;
			this.worldHeight=i_worldHeight;
			this.isFedForm=formType.Equals("F");
			// Any components held before this call are dropped from the list, not disposed.
			parms = new ArrayList();
			this.IsLandscape=landscape;

			if (formType.Equals("T")) 
			{
				this.isTransparent=true;
			}
			this.startBorderX=i_startBorderX;
			this.startBorderY=i_startBorderY;
			this.borderWidth=i_borderWidth;
			this.borderHeight=i_borderHeight;


			int pmtvIndex=1;

			for (int i=0; i < objCount; i++) 
			{
				// A record that throws is skipped and the loop continues with the next one.
				try 
				{

					// ReadAnItem adds the component to parms itself, so the return value is not
					// needed here. It may also move i forward when a table consumes extra records.
					TaxFormComponent tfc=ReadAnItem(taxEngine, row, reader, formType, ref pmtvIndex,ref i);

				}
				catch (Exception) 
				{
					// Skip an object that cannot be read.
				}
			}


			binr.Close();
		}

		public void Initialize(TaxEngineManager taxEngine, int row)
		{
			// Controls are numbered in list order starting at 1.
			int pmtvIndex=1;	// Start indexing new pmtvs at "1"

			foreach (Object o in parms)
			{
				TaxFormWinFormComponent prmtv = o as TaxFormWinFormComponent;
				if (prmtv!=null)
				{
					AddPmtvToParent(prmtv, pmtvIndex++);
					prmtv.CurrentTaxEngineMgr=taxEngine;
					// A row of -1 leaves each control's existing row unchanged.
					if (row!=-1)
						prmtv.Row=row;
				}
			}

		}

		protected virtual void AddPmtvToParent(TaxFormWinFormComponent prmtv, int nextIndex)
		{
		}

		protected virtual void RemovePmtvFromParent(TaxFormWinFormComponent prmtv)
		{
		}

		protected virtual void SetPmtvParentColor(TaxFormWinFormComponent prmtv, string isfed)
		{
		}

        int lastPrintedForm, secondLastPrintedForm;

        internal TaxFormComponent ReadAnItem(TaxEngineManager taxEngine, int row, TaxFormBinaryWriterReader reader, string formType, ref int pmtvIndex, ref int formObjectsCount)
        {
			TaxFormComponent tfc=null;

			// The byte selects the component type. An unknown code leaves tfc null, so nothing is
			// added, but it is still recorded as the last type read below.
			byte PrintFormName = reader.ReadByte("ClassName");
			switch (PrintFormName)
			{
                case 3:
					tfc=NewTaxFormRectangle();
					break;
                case 4:
					tfc=NewTaxFormLabel();
					break;
                case 5:
					tfc=NewTaxFormClearArea();
					break;

                case 6:
					TaxFormBaseCheckBox chkbx=NewTaxFormCheckBox();
					AddPmtvToParent(chkbx, pmtvIndex++);
					tfc=chkbx;
					break;

                case 7:
					tfc=NewTaxFormImage();
					break;
                case 8:
					tfc=NewTaxFormText();
					break;
                case 9:
					tfc=NewTaxFormInputLine();
					break;
                case 10:
					tfc=new TaxFormCheckBoxNoPrint();
					break;
                case 11:

					TaxFormBaseDate date=NewTaxFormDate();
					SetPmtvParentColor(date, formType);
					tfc=date;
					break;
                case 12:
					TaxFormSIN sin=new TaxFormSIN();
					SetPmtvParentColor(sin, formType);
					tfc=sin;
					break;
                case 13:
					tfc=new TaxFormRotatedLabel();
					break;
                case 14:
					tfc=NewTaxFormLine();
					break;
                case 15:
					tfc=NewTaxFormPolygon();
					break;
                case 16:
					TaxFormBaseCells cells=NewTaxFormCells();
					SetPmtvParentColor(cells, formType);
					tfc=cells;
					break;
                case 17:
					tfc=NewTaxFormButton();
					break;
                case 18:
					tfc=new TaxFormLabelLine();
					break;
                case 19:
					tfc=new TaxFormTPFText();
					break;

                case 20:
					// Link records are read only to advance the stream. The link is not kept in
					// the collection.
					NewTaxFormLink().Read(reader);
					tfc=null;
					break;

                case 21:
					tfc=new TaxFormCRAPrintElm();
					break;
			}

			if (tfc!=null)
			{
				TaxFormWinFormComponent prmtv;

				prmtv=tfc as TaxFormWinFormComponent;

				if (tfc is TaxFormCRAPrintElm)
				{
					TaxFormCRAPrintElm tbl = tfc as TaxFormCRAPrintElm;
					tbl.Read(taxEngine, row, reader, formType, this, ref pmtvIndex);

					// The header count includes this table's own components, which tbl.Read has
					// already consumed, so the caller's loop counter is pushed past them. For
					// example, with a table read at i=2 holding 3 components, i becomes 5 and the
					// loop's i++ resumes at record 6.
					formObjectsCount=formObjectsCount+tbl.CompList.Count;
				}
				else
				{
					if (prmtv!=null)
					{

						prmtv.Row=row;
					}

					tfc.Read(reader);
				}

                // Add PMTV to parent
                if (prmtv!=null)
                {
                    AddPmtvToParent(prmtv, pmtvIndex++);
                    prmtv.CurrentTaxEngineMgr=taxEngine;
                    prmtv.Row=row;
                    // InitValue runs last, after the control is placed on its parent and given the
                    // engine and row.
                    prmtv.InitValue();
                }

				// Components that decline to be added are dropped. The base RemovePmtvFromParent
				// does nothing, so a subclass decides whether their control leaves the screen.
				if (tfc.AddIt)
				{
					Add(tfc);
                }
                else
                {
                    if (prmtv!=null)
                    {

                        RemovePmtvFromParent(prmtv);
                    }
                }
			}

            // These keep the type codes of the last two records read.
            this.secondLastPrintedForm = this.lastPrintedForm;
            this.lastPrintedForm = PrintFormName;
			return tfc;
		}
	}

}
