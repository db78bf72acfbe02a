using ZenleRex.TaxEngine;
using System;
using System.Collections;
using System.Globalization;

namespace ZenleRex.Graphics 
{

	// ------------------------- TaxFormWinFormComponent.cs ---------------------------

	/// <summary> Base class of visual tax form components. </summary>
	public abstract class TaxFormWinFormComponent: TaxFormComponent, IComparable {

		/// <summary> Flag that table and column data follow. </summary>
		private static int COLID_FLDS_FLAG_TABCOLUMN = 0x0001;

		/// <summary> Flds to target colId. </summary>
		private static int COLID_FLDS_FLAG_TARGET_COLID = 0x0002;

		/// <summary> Flag that this field gets spouse data. </summary>
		private static int COLID_FLDS_FLAG_SPOUCEDATA = 0x0004;

		/// <summary> Flds to col id mask. </summary>
		private static int COLID_FLDS_MASK_COLID = 0x00000FF0;

		/// <summary> Flds to help id mask. </summary>
		private static int COLID_FLDS_MASK_HELPID = 0x0FFFF000;

		public abstract Object WinForm { get; }

		/// <summary> Name of each component. So we can extract component. </summary>
		protected String mComponentName;

		/// <summary> Name of database table to read or write. </summary>
		private String mTableName;

		/// <summary>Name of database column to read or write. </summary>
		private String mColName;

		/// <summary> Function to call to compute value. </summary>
		private String mFcnName;

		/// <summary> Link form name of this component. </summary>
		private String mLinkForm;

		/// <summary> Kind of field we represent. </summary>
		private FieldType mFieldType;

		/// <summary> To avoid set value in recursive calls. </summary>
		private bool mSetLoopTerminator;

		/// <summary> To avoid set value in recursive column change events. </summary>
		private bool mColChangeTerminator;

		/// <summary> Column row index attached to internal data. </summary>
		private int mColRowId;

		/// <summary> Help ID for each link. </summary>
		private int mHelpId;

		/// <summary> Row index attached to internal data. </summary>
		private int mRowInx;

		/// <summary> The Control Object. </summary>
		private Object mParentColorControl;

		/// <summary> Flags if this field should get spouse data. </summary>
		private bool mIsGetSpouceValue;

		/// <summary> Flags if this field should get print data. </summary>
		private bool mIsPrint;
		/// <summary> Construtor. </summary>
		public TaxFormWinFormComponent () {
			mComponentName = "";
			mTableName = "";
			mColName = "";
			mFcnName = "";
			mLinkForm = "";
			mFieldType = FieldType.DontCare;
			mSetLoopTerminator = false;
			mColChangeTerminator = false;
			mRowInx = -1;
			mColRowId = -1;
			mHelpId = 0;
			mIsPrint = false;
		}

		// ------- numeric format routines -----------------
		private static System.Globalization.CultureInfo mFrenchCulture = System.Globalization.CultureInfo.CreateSpecificCulture("fr-CA");
		private static System.Globalization.CultureInfo mEnglishCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-CA");

		/// <summary> Hash Table to hold tag name and index. </summary>
		public static System.Collections.Hashtable InputFields = new System.Collections.Hashtable();
		public static System.Collections.Hashtable OutputFields = new System.Collections.Hashtable();
		public static System.Collections.Hashtable OtherFields = new System.Collections.Hashtable();

		protected static String IntToString (int inVal) {
			String strVal = "";
			if (TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH) {
				mFrenchCulture.NumberFormat.NumberDecimalSeparator = ",";
				mFrenchCulture.NumberFormat.NumberGroupSeparator = " ";
				mFrenchCulture.NumberFormat.NumberDecimalDigits = 2;
				String decimalSep = mFrenchCulture.NumberFormat.NumberDecimalSeparator;
				// The "F" format gives two decimals and no group separators, and whole values then
				// lose the zero decimals. For example, 1234 becomes "1234.00" and then "1234", and
				// in French 5 becomes "5,00" and then "5".
				String tmpStr = inVal.ToString("F", mFrenchCulture);
				strVal = tmpStr.Replace(decimalSep + "00", "");

			}
			else {
				mEnglishCulture.NumberFormat.NumberDecimalSeparator = ".";
				mEnglishCulture.NumberFormat.NumberGroupSeparator = ",";
				mEnglishCulture.NumberFormat.NumberDecimalDigits = 2;
				String decimalSep = mEnglishCulture.NumberFormat.NumberDecimalSeparator;
				String tmpStr = inVal.ToString("F", mEnglishCulture);
				strVal = tmpStr.Replace(decimalSep + "00", "");
			}
			return strVal;
		}

		protected static String DblToString (double dblVal) {
			if (TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH) {
				// Always two decimals: 12.5 gives "12.50" in English and "12,50" in French.
				return dblVal.ToString("F", mFrenchCulture);
			}
			else {
				return dblVal.ToString("F", mEnglishCulture);
			}
		}

		protected static String DblToStringQCKey (double dblVal) {
			// Uses the French format whatever the form language.
			return dblVal.ToString("F", mFrenchCulture);
		}

		public virtual void Dispose () {

		}

		/// <summary> Returns component's starting point for sorting. Sorting is done by Y, then by X. </summary>
		protected virtual STPoint StartPoint {
			get {
				// Subclasses that do not override this all sort as if at the origin.
				return new STPoint(0, 0);
			}
		}

		/* IComparable Members ------------*/

		/// <summary> Compares two TaxFormWinFormComponents for depth. </summary>
		public virtual int CompareTo (Object cmp) {
			TaxFormWinFormComponent tmpCmp = cmp as TaxFormWinFormComponent;

			/* Incomparable. */
			if (tmpCmp == null) {
				// Anything that is not a component sorts after this one.
				return -1;
			}

			STPoint p1 = tmpCmp.StartPoint;
			STPoint p2 = this.StartPoint;

			// Sorting runs top to bottom, then left to right.
			if (p1.Y > p2.Y) return -1;
			else if (p1.Y < p2.Y) return 1;

			if (p1.X > p2.X) return -1;
			else if (p1.X < p2.X) return 1;

			return 0;
		}

		/* TaxFormWinFormComponent Members --------*/

		/// <summary> Extern locater. </summary>
		public virtual String ComponentName {
			set {
				this.mComponentName = value;
			}

			get {return this.mComponentName;}
		}

		/// <summary> Get focus indicator. </summary>
		public virtual bool GotFocus {
			get {
				return false;
			}
		}

		/// <summary> Tab support indicator. </summary>
		public virtual bool SupportsTab {
			get {
				return false;
			}
		}

		/// <summary> Method called on mouse down. </summary>
		public virtual void MouseDown () {

		}



		/// <summary> Returns if multi-row component. </summary>
		public bool IsMultiRow {
			get {return (this.mColRowId != -1);}
		}

		/// <summary> Sets Control Object. </summary>
		public Object ParentColor {
			get {return this.mParentColorControl;}
			set {this.mParentColorControl = value;}
		}

		/// <summary> Atribute of the field. </summary>
		public FieldType ComponentFieldType {
			set { this.mFieldType = value;}
			get { return mFieldType;}
		}

		/// <summary> Linked to internally array's index. </summary>
		public int Row {
			set {
				// Only multi-row tables keep a row index, so TableName must be set before Row.
				if (String.IsNullOrEmpty(this.mTableName) == false) {
					if (TaxApplication.CurrentEngineManager.IsMultiRowTable(mTableName)) {
						this.mRowInx = value;
					} else {
						this.mRowInx = -1;
					}
				} else {
					this.mRowInx = -1;
				}
			}
			get {
				// With both indexes set, the row is their sum: column row id 2 and row index 3
				// give row 5.
				if (mColRowId >= 0 && mRowInx >= 0) {
					return (mColRowId + mRowInx);
				} else if (mColRowId != -1) {
					return mColRowId;
				} else {
					return mRowInx;
				}
			}
		}

		/// <summary> RowId linked to internal data. </summary>
		public int RowId {
			set {
				this.mColRowId = value;
			}

			get { return mColRowId;}
		}

		/// <summary> Link to help message. </summary>
		public int HelpId {
			get {
				return this.mHelpId;
			}
			set {this.mHelpId = value;}
		}

		/// <summary> Linked form component. </summary>
		public String LinkedForm {
			set {
				this.mLinkForm = value;
			}

			get { return this.mLinkForm;}
		}

		/// <summary> Check if its okay to change this component's value. </summary>
		protected bool IsInput {
			get {
				// InputSptLinked fields are editable only outside linked returns and LinkedOnly
				// fields only inside them. Note that && binds tighter than ||.
				if (this.mFieldType == FieldType.InputOnly ||
					this.mFieldType == FieldType.InputSptLinked && !(CurrentTaxEngineMgr != null && CurrentTaxEngineMgr.IsLinkedReturns)
				    || mFieldType == FieldType.LinkedOnly && CurrentTaxEngineMgr != null && CurrentTaxEngineMgr.IsLinkedReturns) return true;

				return false;
			}
		}

		/// <summary> Return the current Tax Engine Manager. </summary>
		public TaxEngineManager CurrentTaxEngineMgr {
			get {return TaxApplication.CurrentEngineManager;}

			set {}
		}

		/// <summary> Handle event from tax engine manager. </summary>
		private void OnProcessColumnChanged (Object sender, TaxEngineManager.ProcessColumnChangedEventArgs e) {
			// SetValue below can raise this event again for the same column; the flag stops the
			// recursion.
			if (this.mColChangeTerminator == true) return;

			if (e.columnName.Equals(this.ColumnName)) {
				if (e.tableName.Equals(this.TableName) &&
					this.mRowInx == e.row) {
						mColChangeTerminator = true;
						this.SetValue(e.newValue);
						mColChangeTerminator = false;
				}
			}
		}

		/// <summary> Initialize this field's value. </summary>
		public virtual void InitValue () {
			// The base SetValue returns at once while this flag is set, so the value just read is
			// not written back to the engine by it.
			if (!mSetLoopTerminator) {
				mSetLoopTerminator = true;
				SetValue(this.GetValue());
				mSetLoopTerminator = false;
			}
		}
		/// <summary> Write columns infomation. </summary>
		public override void Write (TaxFormWriterReader outFile) {

			int hasTabColumn;
			if (mTableName.Length == 0) {
				hasTabColumn = 0;
			} else {
				hasTabColumn = 1;
			}

			int hasFcn;
			if (this.mFcnName.Length == 0) {
				hasFcn = 0;
			} else {
				hasFcn = 1;
			}
			bool isTab = hasFcn != 0;


			int helpId = 0;

			// The helpID value packs several settings into one int. Bit 0 marks that table and
			// column data follow, bit 1 that a column row id is stored, and bit 2 spouse data.
			// Bits 4 to 11 hold the column row id and bits 12 to 27 the help id, so values above
			// 255 and 65535 lose their high bits. For example, column row id 3 and help id 42 with
			// a table name give 0x2A033.
			if (this.mColRowId != -1) {
				helpId |= COLID_FLDS_FLAG_TARGET_COLID;
				helpId |= ((this.mColRowId << 4) & COLID_FLDS_MASK_COLID);
			}

			helpId |= ((this.mHelpId << 12) & COLID_FLDS_MASK_HELPID);

			// The table block is written when a table name or a function name is set. Read expects
			// exactly this order of fields before the base data.
			if (hasTabColumn == 0 && isTab == false) {
				outFile.Write("helpID", helpId);
				base.Write(outFile);
			} else {
				helpId |= COLID_FLDS_FLAG_TABCOLUMN;
				if (mIsGetSpouceValue) helpId |= COLID_FLDS_FLAG_SPOUCEDATA;
				outFile.Write("helpID", helpId);
				outFile.Write("tableName", this.mTableName);
				outFile.Write("columnName", this.mColName);
				outFile.Write("computeName", this.mFcnName);
				outFile.Write("linkFormName", this.mLinkForm);

				// These codes must match the switch in Read. A field type not listed here is
				// written as 0, which Read does not map.
				int tmpType = 0;
				switch (this.mFieldType) {
					case FieldType.InputOnly :
						tmpType = 1;
					break;
					case FieldType.OutputOnly :
						tmpType = 2;
					break;
					case FieldType.NotSupported :
						tmpType = 3;
					break;
					case FieldType.DontCare :
						tmpType = 4;
					break;
					case FieldType.Computed :
						tmpType = 5;
					break;
					case FieldType.Linked :
						tmpType = 6;
					break;
					case FieldType.InputSptLinked :
						tmpType = 7;
					break;
					case FieldType.LinkedOnly :
						tmpType = 8;
					break;
				}

				outFile.Write("fldType", tmpType);
				base.Write(outFile);
			}
		}

		/// <summary> Read columns infomation. </summary>
		public override void Read (TaxFormWriterReader inFile) {


			int tmpVal = inFile.ReadInt("helpID");

			if ((tmpVal & COLID_FLDS_FLAG_TARGET_COLID) == COLID_FLDS_FLAG_TARGET_COLID) {
				// When the flag is absent, mColRowId keeps its current value, which is -1 for a
				// new component.
				this.mColRowId = (tmpVal & COLID_FLDS_MASK_COLID) >> 4;
			}

			this.mHelpId = (tmpVal & COLID_FLDS_MASK_HELPID) >> 12;

			// Without the table flag the stream holds no table fields, so reading them here would
			// misalign the base data.
			if (((tmpVal & COLID_FLDS_FLAG_TABCOLUMN) == COLID_FLDS_FLAG_TABCOLUMN) == false) {
				base.Read (inFile);
				return;
			}

			this.mIsGetSpouceValue = (tmpVal & COLID_FLDS_FLAG_SPOUCEDATA) == COLID_FLDS_FLAG_SPOUCEDATA;



			this.mTableName = inFile.ReadString("tableName");
			// Fields of this table take their values from print data in GetValue.
			if (this.mTableName.Equals("TP1_Taxpayer")) {
				mIsPrint = true;
			}

			this.mColName = inFile.ReadString("columnName");
			this.mFcnName = inFile.ReadString("computeName");
			this.mLinkForm = inFile.ReadString("linkFormName");
			int tmpType = inFile.ReadInt("fldType");

			// An unknown code leaves the field type unchanged.
			switch (tmpType) {
				case 1 :
					this.mFieldType = FieldType.InputOnly;
				break;
				case 2 :
					this.mFieldType = FieldType.OutputOnly;
				break;
				case 3 :
					this.mFieldType = FieldType.NotSupported;
				break;
				case 4 :
					this.mFieldType = FieldType.DontCare;
				break;
				case 5 :
					this.mFieldType = FieldType.Computed;
				break;
				case 6 :
					this.mFieldType = FieldType.Linked;
				break;
				case 7 :
					this.mFieldType = FieldType.InputSptLinked;
				break;
				case 8 :
					this.mFieldType = FieldType.LinkedOnly;
				break;
			}

			base.Read(inFile);
		}

		/// <summary> Sets the Table, this element from, in DB. </summary>
		public virtual String TableName {
			set {
				this.mTableName = value;
			}

			get { return this.mTableName;}
		}

		/// <summary> Sets the Column, this element from, in DB. </summary>
		public virtual String ColumnName {
			set {
				this.mColName = value;
			}

			get {return this.mColName;}
		}

		/// <summary> Sets if this element should get value from spouse. </summary>
		public virtual bool IsGetSpouceValue {
			set {this.mIsGetSpouceValue = value;}
			get { return this.mIsGetSpouceValue;}
		}

		/// <summary> Sets the Function, the is used to calciulate this element's value. </summary>
		public virtual String FunctionName {
			set {
				this.mFcnName = value;
			}

			get {return this.mFcnName;}
		}

		/// <summary> Sets the Value. </summary>
		public virtual void SetValue (Object val) {
			if (this.mSetLoopTerminator) return;

			// The engine is told which field is being entered before the data is set. For
			// InputOnly fields this is cleared again after the write.
			if (mFieldType == FieldType.InputOnly || mFieldType == FieldType.LinkedOnly) {
				TaxApplication.CurrentEngineManager.EntryColumnName = mColName;
				TaxApplication.CurrentEngineManager.EntryTableName = mTableName;
			}

			// Stops re-entry when SetData raises change events that call back into this component.
			this.mSetLoopTerminator = true;
			if (TaxApplication.CurrentEngineManager != null) {
				// With neither index set a single value is written. With only the column row id,
				// that element is written; with both, their sum; with only the row index, that
				// row.
				if (this.mRowInx == -1) {
					if (mColRowId == -1) {
						TaxApplication.CurrentEngineManager.EntryColIndex = -1;
						TaxApplication.CurrentEngineManager.SetData(this.mTableName, this.mColName, val);
						if (this.mFieldType == FieldType.InputOnly) {
							// Only single-value input fields trigger a refresh of linked returns.
							TaxApplication.CurrentEngineManager.RefreshIfLinkedReturn(this.mTableName);
						}
					} else {
						TaxApplication.CurrentEngineManager.EntryColIndex = mColRowId;
						TaxApplication.CurrentEngineManager.SetData(this.mTableName, this.mColName, mColRowId, val);
					}
				} else {
					if (this.mRowInx != -1 && mColRowId != -1) {
						TaxApplication.CurrentEngineManager.EntryColIndex = Row;
						TaxApplication.CurrentEngineManager.SetData(this.mTableName, this.mColName, Row, val);
					} else {
						TaxApplication.CurrentEngineManager.EntryColIndex = this.mRowInx;
						TaxApplication.CurrentEngineManager.SetData(this.mTableName, this.mColName, this.mRowInx, val);
					}
				}
			}
			this.mSetLoopTerminator = false;

			// Clear current internal col index
			if (mFieldType == FieldType.InputOnly) {
				TaxApplication.CurrentEngineManager.EntryColIndex = -1;
				TaxApplication.CurrentEngineManager.EntryTableName = "";
				TaxApplication.CurrentEngineManager.EntryColumnName = "";
			}
		}

		/// <summary> Gets the Value. </summary>
		public virtual Object GetValue () {
			TaxEngineManager engMgr = TaxApplication.CurrentEngineManager;
			if (engMgr == null) {
				return "";
			}

			if (mIsGetSpouceValue) {
				// Spouse fields read from the spouse's engine; when there is none, the field gets
				// an empty string.
				engMgr = engMgr.SpouseEngineMgr;
			}

			if (engMgr != null  && String.IsNullOrEmpty(mTableName) == false &&
				String.IsNullOrEmpty(mColName) == false) {

				if (mIsPrint) {
					// The column name is replaced by the component name for good, so a later Write
					// stores the component name as the column.
					mColName = mComponentName;
					return engMgr.GetPrintData(this.mTableName, this.mColName);
				}

				// A field with no index reads a single value; otherwise it reads the combined Row.
				if (mRowInx == -1 && mColRowId == -1) {
					return engMgr.GetData(this.mTableName, this.mColName);
				} else {
					return engMgr.GetData(this.mTableName, this.mColName, Row);
				}
			}

			return "";
		}

		/// <summary> Draw current object. </summary>
		public override void Draw (TaxFormDrawContext ctx) {

		}
	}

}
