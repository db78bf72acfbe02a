/*
 * Handles the main window's dialog callbacks and its save paths. Most public methods create a
 * modal dialog, often over the tax engine TD, show it owned by this window and dispose it. The
 * page pickers either switch to the tab XV, ignore one reserved id, or hand the chosen page id to
 * EX. RS saves in place: with DC.AH set it writes through a store driver, otherwise it rewrites
 * the file named by DH through BS, or falls through to TS when DH is empty. TS and WS ask for a
 * new file name and write the return, and any linked spouse return, into one SQLite file. Saving a
 * new return raises the counter CH, which is checked against the limit from XS when JH is set; RS
 * and TS bracket their writing with DD(true) and DD(false).
 */
using System;
using System.Security;
using System.Drawing;
using System.Windows.Forms;
using ZenleRex;
using ZenleRex.TaxEngine;
using ZenleRex.Forms;

namespace A
{



	/// <summary>
	/// Form to edit/create/view T1 tax docuement
	/// </summary>
	public partial class MainWindow : Form, PY, UY
	{
		/// <summary>
		/// Show a page selection dialog and open the chosen page
		/// </summary>
		public void LX()
		{
			// The selected id JV is compared with two fixed ids. The first switches to the tab XV,
			// unchecks KV and runs TB on the control at WQ. The second does nothing, and any other
			// id is opened through EX. A cancelled dialog changes nothing.
			OR orC=new OR(TD);
			if (orC.ShowDialog(this) == DialogResult.OK)
			{
				if (orC.JV.Equals(IT.D(10515)))
				{
					FV.SelectedTab=XV;
					KV.Checked=false;
					TB(TV.Controls[WQ],null);
				}
				else if (!orC.JV.Equals(IT.D(12133)))
				{
					EX(orC.JV);
				}
			}

			// A form shown with ShowDialog is only hidden when it closes, so it is disposed here
			// after JV has been read; both the OK and the cancel path reach this line.
			orC.Dispose();
		}
		/// <summary>
		/// Show a page selection dialog and open the chosen page
		/// </summary>
		public void FG()
		{
			// Same three-way choice as LX, but the id is read from ZV of the dialog MS.
			MS msC=new MS(TD);
			if (msC.ShowDialog(this) == DialogResult.OK)
			{
				if (msC.ZV.Equals(IT.D(10515)))
				{
					FV.SelectedTab=XV;
					KV.Checked=false;
					TB(TV.Controls[WQ],null);
				}
				else if (!msC.ZV.Equals(IT.D(12133)))
				{
					EX(msC.ZV);
				}
			}

			msC.Dispose();
		}
		/// <summary>
		/// Show the page selection dialog for a schedule and open the chosen page
		/// </summary>
		/// <param name="index"></param>
		public void HG(int index)
		{
			// VG receives the schedule index as well as TD; its NV result goes through the same
			// three-way choice as LX.
			VG v=new VG(TD, index);
			if (v.ShowDialog(this) == DialogResult.OK)
			{
				if (v.NV.Equals(IT.D(10515)))
				{
					FV.SelectedTab=XV;
					KV.Checked=false;
					TB(TV.Controls[WQ],null);
				}
				else if (!v.NV.Equals(IT.D(12133)))
				{
					// For any index except 18, when the province symbol of TD equals one fixed
					// value, EX first opens the id with one substring replaced, and then EX is
					// still called with the unchanged id below.
					if (index != 18)
					{
						if (TD.ProvSymbol.Equals(IT.D(2520)))
						{
							string scheduleID = v.NV;
							scheduleID = scheduleID.Replace (IT.D(12164), IT.D(177235));
							EX(scheduleID);
						}
						
					}
					// Reached for every id other than the two reserved ones, including index 18
					// and the replaced case above.
					EX(v.NV);
				}
			}
			v.Dispose();
		}
		/// <summary>
		/// Show the value dialog and return the entered number, or -1 when cancelled
		/// </summary>
		/// <returns></returns>
		public int VG()
		{
			// Cancelling returns -1; on OK the number is read from E before the dialog is
			// disposed.
			JJ jjC=new JJ(TD);
			if (jjC.ShowDialog(this) != DialogResult.OK)
			{
				jjC.Dispose();
				return -1;
			}
			int pensionAdjustmentValue = jjC.E;
			jjC.Dispose();
			return pensionAdjustmentValue;
		}

		/// <summary>
		/// Show the value dialog and return the entered text, or an empty string when cancelled
		/// </summary>
		/// <returns></returns>
		public string QG()
		{
			// Same dialog as VG, but this returns its text property U; a cancel yields an empty
			// string.
			JJ jjC=new JJ(TD);
			if (jjC.ShowDialog(this) != DialogResult.OK)
			{
				jjC.Dispose();
				return "";
			}
			string pensionAdjustmentValue = jjC.U;
			jjC.Dispose();
			return pensionAdjustmentValue;
		}

		public void XG()
		{
			YS yS = new YS ();
			DialogResult f = yS.ShowDialog(this);
			yS.Dispose();

		}
		/// <summary>
		/// Show the table dialog for the given action
		/// </summary>
		public void GG(EY action, string tableValue, string filter, int formID)
		{
			// Action Q opens ZD with the table value, filter and form id; every other action value
			// goes to VS, which also receives the action itself.
			if (action==global::A.EY.Q) {
				ZD zDC = new ZD (tableValue, filter, formID);			
				DialogResult zd = zDC.ShowDialog (this);
				zDC.Dispose ();
			} 
			else {
				VS vSC = new VS (action, tableValue, filter, formID);
				vSC.ShowDialog (this);
				vSC.Dispose();
			}
		}
		public void DG()
		{	KR kRC=new KR();
			// The stored value at this table and field is formatted as text and mapped to the mode
			// char P: two values give 'M', one gives 'W', and anything else gives 'S', including a
			// missing value, which formats as an empty string.
			string str=string.Format("{0}",TD.GetData(IT.D(72), IT.D(89)));
			if (str.Equals(IT.D(17884)) || str.Equals(IT.D(17887)))
			{
				kRC.P='M';
			}
			else if (str.Equals(IT.D(17890)))
			{
				kRC.P='W';
			}
			else
			{
				kRC.P='S';
			}
			kRC.ShowDialog(this);
			// P is read again after the dialog closes, so the choice made in KR decides whether
			// the spouse check runs.
			if (kRC.P=='S')
			{
				if (TD.IsChecked(IT.D(116),IT.D(131)))
				{
                    ZenleRex.T1AdditionalInputManager.Show_SpouceInc ();
					// The spouse input is shown again, after an error message, for as long as the
					// value in this field is zero (tested by GS) and the text field does not start
					// with a fixed prefix. The loop ends only when one of them changes.
					while (GS(TD.GetValue(IT.D(72),IT.D(105702))) && !string.Format("{0}",TD.GetData(IT.D(72), IT.D(105903))).StartsWith(IT.D(16468)))
					{
						YG(TaxEngineNLS.ErrorMessage(MSGID.Cannot_assign_spouse_as_primary));
                        ZenleRex.T1AdditionalInputManager.Show_SpouceInc ();
					}
				}
			}
			kRC.Dispose();
		}
		/// <summary>
		/// Show a error message
		/// </summary>
		/// <param name="aString"></param>
		public void YG(string aString)
		{
			// Uses the Hand icon and a fixed caption.
			DialogResult f = System.Windows.Forms.MessageBox.Show(this, aString, IT.D(19007),MessageBoxButtons.OK,MessageBoxIcon.Hand);
		}
		public void JG()
		{
			PN pNC=new PN(TD);
			DialogResult dr=pNC.ShowDialog(this);
			pNC.Dispose();
		}

		/// <summary>
		/// Forwards both language texts and the severity to the private YD, which picks one of the
		/// texts by the current form language.
		/// </summary>
		public void YG(string strC, string strQ, TaxEngineSeverity ekqC)
		{
			YD(this, strC,  strQ,  ekqC);
		}

		public void RG()
		{
			// K is cast to FW; the logging input is shown only when its QFH equals one of two
			// fixed values.
			if (((FW)K).QFH.Equals(IT.D(2485))
				|| ((FW)K).QFH.Equals(IT.D(2520)))
			{
                ZenleRex.T1AdditionalInputManager.Show_LoggingInc ();
			}
		}
		public void SG()
		{
			XN xNA=new XN(TD);
			DialogResult dr=xNA.ShowDialog(this);
			xNA.Dispose();
		}
		public void NG()
		{
			UC uC=new UC(TD);
			DialogResult dr=uC.ShowDialog(this);
			uC.Dispose();
		}

		public void BG()
		{
			VE(null,null);
		}

		public void CG()
		{
			QE(null,null);
		}
		/// <summary>
		/// This function shows a help message at the screen
		/// </summary>
		/// <param name="helpText">predefined help message</param>
		public void EG(string helpText)
		{
			// helpText is passed to Help.ShowHelp as the URL or file to open.
			Help.ShowHelp(this,helpText);
		}
		public void OG(bool isFederal)
		{
			DD ddC=new DD(isFederal);
			DialogResult dr=ddC.ShowDialog(this);
			ddC.Dispose();
		}

		/// <summary>
		/// Show the help page for the current language
		/// </summary>
		public void KG()
		{
			// English opens one help target; any other language opens the other.
			if ( TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH )
				Help.ShowHelp (this, IT.D(177244));
			else
				Help.ShowHelp (this, IT.D(177376));

		}
		public void TG(string gridName, string xsltFormat)
		{
			// XD gets the grid name, the XSLT format and ZH.
			XD xdC=new XD(gridName, xsltFormat, ZH);
			DialogResult dr=xdC.ShowDialog(this);
		}

		/// <summary>
		/// Show User Guide
		/// </summary>
		public void WG()
		{
			// The guide path is the install directory plus a language-specific suffix. Backslashes
			// become the platform separator before a fixed prefix is put in front and a fixed
			// topic id is opened.
			string path=ZenleRex.TaxEngine.ApplicationStorage.InstallDir;
			if ( TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH )
				path += IT.D(73242);
			else
				path += IT.D(73291);
			path = path.Replace('\\', System.IO.Path.DirectorySeparatorChar);
			Help.ShowHelp(this, IT.D(73340)+path, HelpNavigator.TopicId, IT.D(177508));
		}

		public void AG()
		{
			RD rD=new RD();
			DialogResult dr=rD.ShowDialog(this);
			rD.Dispose();
		}		

		/// <summary>
		/// Activate the given table and refresh the form
		/// </summary>
		public void QS(object sender, string tableValue)
		{
            // ZY.B does the activation; Refresh then repaints this window.
            ZY.B (this, sender, tableValue);

			this.Refresh();
		}




		/// <summary>
		/// Determine the maximum number of saves allowed by this edition
		/// </summary>
		private int XS( )
		{
			// The limit is the first two characters of a fixed string parsed as an integer, so it
			// has at most two digits; int.Parse throws if those characters do not form a number.
			return int.Parse(IT.D(177517).Substring(0,2));
		}

		/// <summary>
		/// Check whether a value is zero
		/// </summary>
		private bool GS(double ubound )
		{
			// Uses a tolerance of 1e-6 instead of == 0, so a double that ends near zero still
			// counts as zero. For example, 0.0000004 gives true and 0.00001 gives false.
			return ubound > -0.000001 && ubound < 0.000001;
		}

		/// <summary>
		/// Show a message in the current language
		/// </summary>

		private void YD(object sender, string engMessage, string frenMessage, TaxEngineSeverity ekqMessageType)
		{
			// Defaults are the Error icon and the error labels; ERROR and any severity other than
			// INFO and WARNING keep them.
			System.Drawing.Icon i = System.Drawing.SystemIcons.Error;
			string sType = IT.D(177526);
			string sType_F = IT.D(177539);
			switch (ekqMessageType)
			{
				case TaxEngineSeverity.INFO:
					i = System.Drawing.SystemIcons.Information;
					sType = IT.D(177554);
					sType_F = IT.D(177554);
					break;
				case TaxEngineSeverity.WARNING:
					i = System.Drawing.SystemIcons.Warning;
					sType = IT.D(177579);
					sType_F = IT.D(177596);
					break;
			}

			LY dD;
			// Only one of the two texts is shown: the English one for ENGLISH, the French one for
			// any other language. The type label is appended to a fixed caption.
			if ( TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH )
				dD=new LY(engMessage, IT.D(19007)+sType, i);
			else
				dD=new LY(frenMessage, IT.D(19007)+sType_F, i);
			dD.ShowDialog(this);
		}

		/// <summary>
		/// Show a message
		/// </summary>

		private void YD(object sender, string frenMessage, TaxEngineSeverity ekqMessageType)
		{
			// This single-text variant shows the text as is in either language. Only the type
			// label depends on language, and only for ERROR, since INFO and WARNING overwrite it.
			System.Drawing.Icon i = System.Drawing.SystemIcons.Error;
			string sType = IT.D(177526);

			if ( TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH )
				sType = IT.D(177539);

			switch (ekqMessageType)
			{
			case TaxEngineSeverity.INFO:
				i = System.Drawing.SystemIcons.Information;
				sType = IT.D(177554);
				break;
			case TaxEngineSeverity.WARNING:
				i = System.Drawing.SystemIcons.Warning;
				sType = IT.D(177554);
				break;
			}

			// Caption is the fixed prefix plus the chosen type label.
			LY dD=new LY(frenMessage, IT.D(19007)+sType, i);
			DialogResult dr=dD.ShowDialog(this);
		}
		/// <summary>
		/// Show the table selection dialog and apply the selected changes
		/// </summary>
		/// <param name="sender">not used</param>
		/// <param name="e">not used</param>
		protected void YS(object sender, System.EventArgs e)
		{
			// bShowMessage records whether any form changed. activeTable holds the name of the
			// last form that had to be loaded, and that form is activated at the end.
			bool bShowMessage = false;
			string activeTable = "";

			// CC edits the changed flags of the forms in ZH, and of the provincial view that UH
			// gives when cast to EH.
			CC cC=new CC(this.ZH, (EH)this.UH);
			if (cC.ShowDialog(this)==DialogResult.OK)
			{
				// A changed form that is not loaded is loaded with ED and becomes the table to
				// activate; a changed form that is loaded is unloaded with UD. Its flag is then
				// cleared so the next run of CC starts with no changes.
				foreach (ZenleRexForm obj in this.ZH.AllForms) {
					if (obj.changed)
					{
						if (!obj.loaded)
						{
							this.ZH.ED (obj.name);
							activeTable = obj.name;
						}
						else
						{
							this.ZH.UD (obj.name);

							// Unloading one particular form also sets a fixed value in one field
							// of TD.
							if (obj.name.Equals (IT.D(177189)))
							{
                                TD.SetData (IT.D(106211), IT.D(106222), IT.D(122529));
							}

						}
							
						obj.changed = false;
						bShowMessage = true;
					}
				}

				// Casting a null UH yields null.
				EH sk;
				sk=(EH)this.UH;
				// No provincial view (GR builds none): nothing of it to apply.
				foreach (ZenleRexForm obj in sk == null ? new ZenleRexForm[0] : sk.AllForms) 
				{
					if (obj.changed)
					{
						if (!obj.loaded)
						{
							sk.ED(obj.name);
							activeTable=obj.name;
						}
						else
							sk.UD(obj.name);
						obj.changed = false;
						bShowMessage = true;
					}

				}
			}
			cC.Dispose();
			// NH.ZH runs only when a form was loaded or unloaded. The activation below runs
			// whenever a form was loaded, which also implies a change.
			if (bShowMessage)
                NH.ZH (this.ZH, this.UH);

				if ( activeTable.Length != 0 )
						QS(this, activeTable);

		}	
		/// <summary>
		/// Report and return true when the given id is already in the local list
		/// </summary>
		private bool JS(int xpath_map_id)
		{
			// Without the local store KH there is nothing to compare, so the id counts as new.
			if(global::A.DC.KH == null){
				return false;
			}
			// Every stored user is listed and compared by SIN; the first match reports an ERROR
			// through TD and ends the search.
			foreach(UserId d in global::A.DC.KH.ListUsers(null))
			{
				if(d.SIN == xpath_map_id)
				{
					this.TD.ReportError1(TaxEngineSeverity.ERROR, MSGID.Return_already_in_database, Convert.ToString(xpath_map_id));
					return true;
				}
			}
			return false;
		}
		

		/// <summary>
		/// Save the changes to the present tax file without closing 
		/// </summary>
		/// <param name="sender">passed on when saving to a new file</param>
		/// <param name="e">passed on when saving to a new file</param>
		protected void RS(object sender, System.EventArgs e)
		{
			// isScheduleModified tells the messages at the end whether CH went up during this
			// save. p2 holds the entry that NH.BH returns for the spouse, when there is one.
			bool isScheduleModified = false;
			HW p2 = null;
			try
			{
				// DD(true) here is paired with DD(false) in finally, so every return inside the
				// try resets it.
				this.DD(true);
				// With DC.AH set, the return is saved through a store driver instead of the file
				// in DH.
				if(global::A.DC.AH)
				{					
					bool getLocalDB = false;
					bool canEditTable = false;
					// If TD has no driver yet, the local store KH is borrowed for it. Without KH
					// an error is shown and nothing is saved.
					if(this.TD.Driver == null){
						if(global::A.DC.KH == null){
							this.YD(this, IT.D(177625), IT.D(177771), TaxEngineSeverity.ERROR);
							return;
						}
						getLocalDB = true;
						this.TD.Driver = global::A.DC.KH;
					}

					// The flags ZBH and KBH of K decide whether the return is checked, counted and
					// limited below. The duplicate SIN check is skipped when the spouse entry p2
					// has ZBH set.
					if(K.ZBH || K.KBH)
					{
						if(TD.IsLinkedReturns)
						{
							p2 = NH.BH(this.TD.SpouseEngineMgr.SIN);
						}
						if(p2 == null || !p2.ZBH)
						{
							if(this.JS(this.TD.SIN))
							{
								return;
							}
						}
						// With ZBH set, SH receives OBH of K, and also OBH of p2 when p2 has ZBH.
						// canEditTable then stops the linked pass below from calling SH a second
						// time.
						if(K.ZBH)
						{
							global::A.DC.KH.SH(K.OBH);

							if(p2 != null && p2.ZBH){
								global::A.DC.KH.SH(p2.OBH);
								canEditTable = true;
							}
						}
					}
					if(K.KBH || K.ZBH)
					{
						// When JH is set and CH has reached the limit (for example, XS gives 5 and
						// CH is 5 or more), CH is clamped to the limit, YC is called and the save
						// stops with an error.
						int available = this.XS();
						if(this.JH && this.CH >= available)
						{
							this.CH = available;
							this.YC( );
							string eng = TaxEngineNLS.ErrorMessage1(MSGID.Schedule_limit_reached, Convert.ToString(available));
							string fre = "";
							// TaxEngineNLS returns a single text in the active language. It is moved into
							// the French slot so that YD shows it when French is active.
							if (TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH)
							{
								fre = eng;
								eng="";
							}
							this.YD(this, eng, fre, TaxEngineSeverity.ERROR);	
							return;
						}
					}
					// ZBH stores the return through AQ with the store KH; otherwise MQ is used.
					if(K.ZBH){
						this.TD.AQ(global::A.DC.KH);
					}
					else{
						this.TD.MQ();
					}

					// The linked spouse return is stored the same way and has its own BH entry
					// checked, counted and reset; a SpouseReturnId of -1 skips it.
					if(TD.IsLinkedReturns)
					{
						int k = this.TD.SpouseReturnId;
						if(k != -1)
						{
							// A linked return without a driver is given the store KH as well.
							TaxEngineManager linkedReturn = TaxApplication.EngineForId(k);
							if(linkedReturn.Driver == null)
							{
								linkedReturn.Driver = global::A.DC.KH;
							}
							HW l = NH.BH(linkedReturn.SIN);
							if(l != null)
							{
								if(l.ZBH || l.KBH)
								{
									if(this.JS(linkedReturn.SIN))
									{
										return;
									}
								}
							}
							if(l != null && l.ZBH)
							{
								if(!canEditTable){
									global::A.DC.KH.SH(l.OBH);
								}
								linkedReturn.AQ(global::A.DC.KH);
							}
								else
								{
									linkedReturn.MQ();
								}
							// A linked return adds to CH only when DC.WH is false or
							// ApplicationStorage.QH() is true; the same rule applies to K below.
							if(l != null && (l.KBH || l.ZBH))
							{
								if(!global::A.DC.WH || ZenleRex.TaxEngine.ApplicationStorage.QH())
								{
									this.CH++;
								}
							}
							// The entry's flags are cleared and OBH is set to -1, so the count
							// test above does not match it on a later save.
							if(l != null)
							{
								l.KBH = false;
								l.ZBH = false;
								l.OBH = -1;
							}
						}
					}
					// For example, saving a flagged return together with a flagged linked spouse
					// raises CH by 2 in this branch, one here and one above.
					if(K.ZBH || K.KBH)
					{
						if(!global::A.DC.WH || ZenleRex.TaxEngine.ApplicationStorage.QH())
						{
							this.CH++;
							isScheduleModified = true;
						}
					}
					// K's flags are reset on every path that gets this far, even when CH was not
					// raised.
					this.K.KBH = false;
					this.K.ZBH = false;
					this.K.OBH = -1;
					// The local store is released only when this method borrowed it for TD.Driver
					// above.
					if(getLocalDB){
						global::A.DC.TH();
					}
					// The remaining-count message appears only when JH is set, CH rose in this
					// save and something has been used. For example, XS of 5 and CH of 2 gives 3
					// remaining out of 5.
					if(this.JH & isScheduleModified)
					{
						int maxAvailable = this.XS();
						int remaining = maxAvailable - this.CH;
						string eng = TaxEngineNLS.ErrorMessage2(MSGID.Schedule_remaining_of_total, Convert.ToString(maxAvailable), Convert.ToString(remaining));
						string fre = "";
						if (TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH)
						{
							fre = eng;
							eng="";
						}
						if(this.JH && remaining < maxAvailable){
							this.YD(this, eng, fre, TaxEngineSeverity.INFO);
						}
					}
					// The store branch ends here; the file branches below do not run.
					this.YC( );
					return;
				}
				// For a file save, the value FW.GYH is stored in TD first.
				this.TD.SetData(IT.D(116),IT.D(177973), FW.GYH);
				// With a current file name in DH the return is rewritten in place; with none it
				// goes to TS as a save-as.
				if(this.DH != null && this.DH.Length != 0)
				{
					isScheduleModified=false;
					p2 = null;
					if(this.TD.IsLinkedReturns)
					{
						p2 = NH.BH(this.TD.SpouseEngineMgr.SIN);
					}
					// A ZBH return whose spouse entry is not also flagged is checked against the
					// limit. HV is given the part of DH before the last occurrence of a fixed
					// separator, and the save stops when either that result or CH reaches XS.
					if(K.ZBH)
					{
						if(p2 == null || !p2.ZBH)
						{
							if(JH){
                                int available = XS();
								int ratio = 0;
								if(this.DH != null){
									ratio = ZenleRex.TaxEngine.ApplicationStorage.HV(DH.Substring(0, DH.LastIndexOf(IT.D(177986))));
								}
								if(ratio >= available || CH >= available)
								{
									string eng = TaxEngineNLS.ErrorMessage1(MSGID.This_edition_is_limited, Convert.ToString(available));
									string fre = "";
									if (TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH)
									{
										fre = eng;
										eng="";
									}
									this.YD(this, eng, fre, TaxEngineSeverity.ERROR);	
									return;
								}
							}
						}
					}
					// When both K and the spouse entry p2 have ZBH, the file is rewritten through
					// BS and both entries are cleared. CH is not raised, and the method returns
					// early.
					if(K.ZBH && p2 != null)
					{
						if(p2.ZBH)
						{
							if(!this.BS())
							{
								return;
							}
							this.K.ZBH = false;
							this.K.OBH = -1;
							p2.ZBH = false;
							p2.OBH = -1;
							this.YC( );
							return;
						}
					}
					// fillData is true when LQ is set and the same field is empty in two tables.
					// The file is then rebuilt through BS even without ZBH; otherwise TD.MQ saves
					// it.
					bool fillData = LQ && string.IsNullOrEmpty(TD.GetString(IT.D(72), IT.D(33838))) && string.IsNullOrEmpty(TD.GetString(IT.D(33880), IT.D(33838)));
					if(K.ZBH || fillData)
					{
						if (!BS())
						{
							return;
						}
					}
					else
					{
						TD.MQ();
					}
					// CH rises by one and P is set, under the same DC.WH/QH rule as in the store
					// branch.
					if(K.ZBH)
					{
						if(!global::A.DC.WH || ZenleRex.TaxEngine.ApplicationStorage.QH())
						{
							this.CH++;
							this.P = true;
							isScheduleModified = true;
						}
						this.K.ZBH = false;
						this.K.OBH = -1;
					}
					// The linked return is saved with MQ unless fillData is set.
					if(this.TD.IsLinkedReturns && !fillData)
					{
						int k = this.TD.SpouseReturnId;
						if(k != -1)
						{
							TaxApplication.EngineForId(k).MQ();
						}
					}
					if(isScheduleModified && this.JH)
					{
						int remaining = this.XS() - this.CH;
						string eng = TaxEngineNLS.ErrorMessage1(MSGID.Schedule_remaining, Convert.ToString(remaining));
						string fre = "";
						if (TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH)
						{
							fre = eng;
							eng="";
						}
						this.YD(this, eng, fre, TaxEngineSeverity.INFO);
						this.YC( );
					}
				}
				else
				{
					// No file name yet, so the save becomes a save-as.
					this.TS(sender, e);
				}
				this.YC( );
			}
			catch(Exception ex)
			{
				// Any exception during the save is shown through SS.
				this.SS(ex.Message);
			}
			finally
			{
				this.DD(false);
			}
		}

		private void SS(string aMessage)
		{
			// The message is wrapped in fixed text for the current language and shown with Yes and
			// No; Yes opens a language-specific help target.
			string text = IT.D(177989) + aMessage + IT.D(178183);
			if (TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH)
			{
				text = IT.D(178773) + aMessage + IT.D(179065);
			}
			DialogResult dr=System.Windows.Forms.MessageBox.Show(this, text, IT.D(19007),
				MessageBoxButtons.YesNo,MessageBoxIcon.Hand);
			if(dr == DialogResult.Yes)
			{
				Help.ShowHelp(this, TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH ? IT.D(179837) : IT.D(179647));
			}
		}
		/// <summary>
		/// Save data to the current file, keeping a temporary copy until the save succeeds
		/// </summary>
		/// <returns>success status</returns>
		private bool BS()
		{
			// The temporary copy's name is the file name plus a fixed suffix, so it sits beside
			// the original.
			string text = this.DH+ IT.D(180027);
			bool deleted = false;
			try
			{
				// TD's database is closed before the file is copied and deleted.
				this.TD.CloseDb();
				// The order matters: copy, then delete, then set deleted, so the catch below knows
				// whether the original is gone.
				System.IO.File.Copy(this.DH,text, true);
				System.IO.File.Delete(this.DH);
				deleted = true;
				// A new driver is opened on the now-missing path with TD's password, and TD writes
				// itself into it through AQ.
				SQLiteDbDriver sk=new SQLiteDbDriver(this.DH, this.TD.Password);
				sk.Open();
				// The linked return below is written through the same file, so both
				// returns end up in one file.
				this.TD.AQ(sk);
				if(this.TD.IsLinkedReturns)
				{
					int j=this.TD.SpouseReturnId;
					if(j != -1)
					{
						TaxEngineManager jx=TaxApplication.EngineForId(j);
						jx.AQ(sk);
						// The linked return is given TD's password after it has been written
						// through the driver.
						jx.Password=this.TD.Password;
					}
				}
				return true;
			}
			catch (System.Exception)
			{
				// The copy is restored only once the original was deleted, over whatever the failed
				// write left. If the failure happened before the delete, the original is kept.
				if(deleted)
				{
					if (System.IO.File.Exists(text))
					{
						System.IO.File.Copy(text,this.DH,true);
					}
				}
				this.YD(this, IT.D(180036), IT.D(180250), TaxEngineSeverity.ERROR);
				return false;
			}
			finally
			{
				// The copy is removed on success and on failure; a failed delete is ignored so it
				// does not replace the result.
				if (text!=null)
				{
					if (text.Length != 0)
					{
						// remove any temporary files created above 
						if (System.IO.File.Exists(text))
						{							
							try		{ System.IO.File.Delete(text); }
							catch (System.Exception){}
						}						
					}
				}
			}
		}
		/// <summary>
		/// Reset the current tax return file
		/// </summary>
		/// <param name="sender">not used</param>
		/// <param name="e">not used</param>
		protected void CS(object sender, System.EventArgs e)
		{
			// NH is reset, the link between returns is dropped, one table of TD is refreshed and
			// DH is emptied, so the next RS goes to TS.
			NH.CH();
			this.TD.UnlinkReturns();
			this.TD.RefreshTable(IT.D(11020));
			this.DH = "";
		}
		/// <summary>
		/// Revert the tax return to its backup
		/// </summary>
		/// <param name="sender">not used</param>
		/// <param name="e">not used</param>
		protected void ES(object sender, System.EventArgs e)
		{
			// Nothing happens unless TD.UV is set and the field read next holds a non-zero SIN.
			if(!this.TD.UV)
			{
				return;
			}
			// Convert.ToInt32 gives 0 for a null value, so a missing field also stops here.
			if(Convert.ToInt32(this.TD.GetData(IT.D(72),IT.D(105281))) == 0)
			{
				return;
			}
			// The other return is found by that SIN. It must exist with a ReturnId other than -1,
			// share TD's province symbol, have UV set and point back to TD's SIN in the same
			// field.
			TaxEngineManager jyh=TaxApplication.EngineForSin(Convert.ToInt32(this.TD.GetData(IT.D(72),IT.D(105281))));
			if(jyh == null || jyh.ReturnId == -1)
			{
				this.YD(this, TaxEngineNLS.ErrorMessage(MSGID.Unable_to_find_backup), TaxEngineSeverity.ERROR);
				return;
			}
			if(!this.TD.ProvSymbol.Equals(jyh.ProvSymbol))
			{
				this.YD(this, TaxEngineNLS.ErrorMessage(MSGID.can_only_revert_your_tax_return), TaxEngineSeverity.ERROR);
				return;
			}
			if(!jyh.UV || jyh.GetInt(IT.D(72),IT.D(105281)) != this.TD.SIN)
			{
				this.YD (this, TaxEngineNLS.ErrorMessage(MSGID.last_tax_return_has_been_modified), TaxEngineSeverity.ERROR);
				return;
			}
			// The two returns are linked both ways, NH is given the other return's name and SIN,
			// and both refresh the same table.
			this.TD.LinkReturns(Convert.ToInt32(this.TD.GetData(IT.D(72),IT.D(105281))));
			jyh.LinkReturns(this.TD.SIN);
			NH.FH(jyh.ReturnName, Convert.ToInt32(this.TD.GetData(IT.D(72),IT.D(105281))));
			jyh.RefreshTable(IT.D(11020));
			this.TD.RefreshTable(IT.D(11020));
			this.DH = "";
			
			// A non-zero row count in one table of either return shows a message; the revert is
			// already done by then.
			int zOH=jyh.RowCount(IT.D(180582));
			int xOH=this.TD.RowCount(IT.D(180582));
			if (zOH != 0 || xOH != 0)
			{
				DialogResult dr = MessageBox.Show(TaxEngineNLS.ErrorMessage(MSGID.Another_application_is_editing));
			}
		}
		/// <summary>
		/// Compute the factorial of a positive integer
		/// </summary>
		/// <param name="value">the value whose factorial is computed</param>
		/// <returns>long</returns>
		public static long ZS(int value)
		{  
			// Recursion stops at 1: ZS(4) = 4 * 3 * 2 * 1 = 24.
			return value==1? value: value * ZS(value-1);
		}
		/// <summary>
		/// Default file name for saving
		/// </summary>
		private string OS
		{
			get
			{
				// The name is the form-year value, then the taxpayer id, then an extension; a
				// linked return takes its id from another field instead.
				string xpathdata_formyear=string.Format("{0}",this.TD.GetData(IT.D(72), IT.D(16214))) ;
				string freeformat_taxpayerid=string.Format("{0}",this.TD.GetData(IT.D(72), IT.D(16236))) ;	
				if (this.TD.IsLinkedReturns)
				{
					freeformat_taxpayerid=TD.GetString(IT.D(72), IT.D(105300));
				}
				// The extension depends on DC.WH; each variant is built from one fixed string with
				// its first two characters dropped.
				string text2 = global::A.DC.WH ? string.Format(IT.D(180612),IT.D(23087).Substring(2)) : string.Format(IT.D(180601),IT.D(23087).Substring(2));

				string text=xpathdata_formyear + freeformat_taxpayerid + text2;
				
				// Two fixed substrings are both replaced by one fixed text.
				text = text.Replace(IT.D(16233),IT.D(132585));
				text = text.Replace(IT.D(42657),IT.D(132585));

				// Now get return directory, if not null, then use it as return directory.

				string dir = ZenleRex.TaxEngine.ApplicationStorage.TaxFileSaveDir;
				string result = text;
				// The save folder is used only when it is set and still exists; otherwise the bare
				// name is returned.
				if ( dir != null )
				{
					if (System.IO.Directory.Exists(dir))
						result = System.IO.Path.Combine(dir, text);
				}


				return result;
			}
		}
		// private method to get the drive type for Network storage/removables
		private static System.IO.DriveType KS(string output_path)
		{
			// A path that starts with a fixed prefix counts as Network without a drive lookup.
			// Otherwise the first drive whose root name starts the path, ignoring case, gives the
			// type, and no match gives Unknown.
			System.IO.DriveInfo[] drives = System.IO.DriveInfo.GetDrives();
			if (output_path.StartsWith(IT.D(180623))) {
				return System.IO.DriveType.Network;
			}
			foreach (System.IO.DriveInfo drive in drives) {
				if (output_path.StartsWith(drive.Name, StringComparison.OrdinalIgnoreCase)) {
					return drive.DriveType; 
				}
			}
			return System.IO.DriveType.Unknown;
		}
		/// <summary>
		/// Save the tax data to another file
		/// </summary>
		/// <param name="sender">not used</param>
		/// <param name="e">not used</param>
		protected void TS(object sender, System.EventArgs e)
		{
			// DD is set false first and set true only once the file is being written.
			this.DD(false);
			// With DC.AH set, save-as goes to WS and this method does nothing else.
			if( global::A.DC.AH)
			{
				WS();
				return;
			}
			string text=IT.D(180628);
			try
			{
				// text2 is the file extension. Both it and the filter follow DC.WH and are built
				// from the same fixed string minus its first two characters.
				string text2 = global::A.DC.WH ?
					string.Format(IT.D(180612),IT.D(23087).Substring(2)) :
					string.Format(IT.D(180601),IT.D(23087).Substring(2));
				this.SV.Filter=global::A.DC.WH ?
					string.Format(IT.D(180643),IT.D(23087).Substring(2)) :
					string.Format(IT.D(112524),IT.D(23087).Substring(2));
							
				
				this.SV.FileName=this.OS;

				DialogResult dr;
				// If the dialog throws, it is shown again with AutoUpgradeEnabled false, which
				// uses the older dialog style.
				try
				{
					dr=this.SV.ShowDialog(this);
				}
				catch (Exception)
				{
					this.SV.AutoUpgradeEnabled=false;
					dr=this.SV.ShowDialog(this);
				}
				if (dr == DialogResult.OK)
				{
					string text3=this.SV.FileName;
					if (text3!=null)
					{
						if (text3.Length!=0)
						{
							// The last four characters, upper-cased, are checked against two fixed
							// extensions. A match shows an error naming the expected extension
							// text2 and cancels the save. A name shorter than four characters
							// makes Substring throw, which the outer catch reports.
							var tempFileExtension = text3.Substring(text3.Length - 4).ToUpper();
							if(tempFileExtension.Equals(IT.D(112555)) || tempFileExtension.Equals(IT.D(180674)))
							{
								this.YD (this, 
									IT.D(180683) + text2 + IT.D(180999),
									IT.D(181359) + text2 + IT.D(181741),
									TaxEngineSeverity.ERROR);
								this.SV.Dispose();
								return;
							}

							// check for network drive and removable drive save
							System.IO.DriveType dt = KS(text3);
							string warning_message = "";
							bool bEnglish = TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH;
							if (dt == System.IO.DriveType.Network) {
								warning_message = bEnglish ? IT.D(181968) : IT.D(181935);
							}
							else if (dt == System.IO.DriveType.Removable) {
								warning_message = bEnglish ? IT.D(182076) : IT.D(181999);
							}
							if (warning_message.Length > 0)
							{
								string text4=bEnglish ? IT.D(182839) + warning_message + IT.D(182918) : IT.D(182151);
								if (System.Windows.Forms.MessageBox.Show(this, text4, IT.D(172136),
									MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
								{
									this.SV.Dispose();
									return;
								}
							}

							// When the name does not contain a fixed text, the extension is
							// appended unless it is already there.
							if (text3.IndexOf(IT.D(652))==-1)
							{
								if (!text3.EndsWith(text2))
									text3+=text2;
							}
							bool SaveFileCallApplyTaxtFile=false;
							if (this.JH)
							{
								// With JH set, a return with no file name yet or with ZBH is
								// checked against the limit. HV is given the name cut at the last
								// fixed separator, and the save stops once either that result or
								// CH reaches XS, with CH clamped to it.
								if((this.DH == null || this.K.ZBH))
								{
									int n = this.XS( );
									int ratio=0;
									if(text3 != null)
									{
										ratio = ZenleRex.TaxEngine.ApplicationStorage.HV(text3.Substring(0,text3.LastIndexOf(IT.D(177986))));
									}
									if(ratio >= n || this.CH >= n)
									{
										this.CH = n;
										this.YC();
										string eng = TaxEngineNLS.ErrorMessage1(MSGID.This_edition_is_limited, Convert.ToString(n));
										string fre = "";
										if (TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH)
										{
											fre = eng;
											eng="";
										}
										this.YD(this, eng, fre, TaxEngineSeverity.ERROR);	
										this.SV.Dispose();
										return;
									}
								}
							}
							// text now names the target for the error messages below; until here
							// it holds a fixed default.
							text=text3;
							// An existing file at the target is deleted before the new database is
							// created there.
							if(System.IO.File.Exists(text3))
							{
								System.IO.File.Delete(text3);
							}
							this.DD(true);
							SQLiteDbDriver sk=new SQLiteDbDriver(text3, this.TD.Password);
							sk.Open();
							this.TD.AQ(sk);
							// A new or ZBH-flagged return raises CH by one, plus one more for a
							// linked return, under the DC.WH/QH rule; for example, CH of 1 becomes
							// 3 for a linked pair.
							if(this.DH == null || this.K.ZBH)
							{
								if(!global::A.DC.WH || ZenleRex.TaxEngine.ApplicationStorage.QH())
								{
									this.CH++;
									if (this.TD.IsLinkedReturns) this.CH ++;
									this.P = true;
									SaveFileCallApplyTaxtFile = true;
								}
								this.K.ZBH = false;
								this.K.OBH = -1;
							}
							// DH is set after the write, so later RS calls save in place to this
							// file.
							this.DH=text3;
							if(this.TD.IsLinkedReturns)
							{
								int j=this.TD.SpouseReturnId;
								if(j != -1)
								{
									TaxApplication.EngineForId(j).AQ(sk);
								}
							}
							// The new name is added to IQ, and its folder becomes the save folder
							// that OS uses next time.
							if(this.IQ == null)
							{
								this.IQ=new System.Collections.Specialized.StringCollection();
							}
							int k=this.IQ.Add(this.DH);
							ZenleRex.TaxEngine.ApplicationStorage.TaxFileSaveDir = this.DH.Substring(0, this.DH.LastIndexOf(System.IO.Path.DirectorySeparatorChar));

							string text5=string.Format("{0}",this.TD.GetData(IT.D(72), IT.D(16214)));
							string text6=string.Format("{0}",this.TD.GetData(IT.D(72), IT.D(16236)));
							// The window title shows the edition label, the year, the taxpayer id
							// and the path.
							this.Text=(global::A.DC.WH ? IT.D(105132): IT.D(105111)) + IT.D(183398) + text5 + IT.D(16233) + text6 + IT.D(183413) + this.DH;
							this.TD.AddFileToHistory(this.DH);
							if (SaveFileCallApplyTaxtFile)
							{
								int maxAvailable = this.XS();
								int remaining = maxAvailable - this.CH;
								string eng = TaxEngineNLS.ErrorMessage1(MSGID.Schedule_remaining, Convert.ToString(remaining));
								string fre = "";
								if (TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH)
								{
									fre = eng;
									eng="";
								}
								if(this.JH)
								{
									this.YD(this, eng, fre, TaxEngineSeverity.INFO);
									this.YC();
								}
							}
						}
					}
					this.SV.Dispose();
				}
			}
			catch(System.Exception ex)
			{
				// The message is chosen by a fixed text inside the exception message; each variant
				// names the target file, FW.GYH, FW.B and the runtime version.
				if(ex.Message.Contains(IT.D(166076)))
				{
					this.YD(
						this,
						IT.D(183420) + text + IY.Z(ex) + IT.D(183499) + FW.GYH + IT.D(183542) +
						FW.B + IT.D(183559) + System.Environment.Version.ToString(), IT.D(183610) + text +
						IY.Z(ex) + IT.D(183691) + FW.GYH + IT.D(183542) + FW.B + IT.D(183559) +
						System.Environment.Version.ToString(), 
						TaxEngineSeverity.ERROR
						);
				}
				else if(ex.Message.Contains(IT.D(183732)))
				{
					this.YD(this, IT.D(183765) + text + IT.D(183802) + FW.GYH + IT.D(183542) +
						FW.B + IT.D(183559) + System.Environment.Version.ToString(), IT.D(183610)
						+ text + IT.D(184054) + FW.GYH + IT.D(183542) + FW.B + IT.D(183559) +
						System.Environment.Version.ToString(), TaxEngineSeverity.ERROR);
				}
				else
				{
					this.YD (this, IT.D(183420) + text + IT.D(184364) + ex.Message + IT.D(183691) +
						FW.GYH+IT.D(183542)+FW.B+IT.D(183559)+System.Environment.Version.ToString(),
						IT.D(183610)+text+IT.D(184399)+ex.Message+IT.D(183691)+FW.GYH+IT.D(183542)+FW.B+
						IT.D(183559)+System.Environment.Version.ToString(), TaxEngineSeverity.ERROR);
				}
			}
			finally
			{
				this.DD(false);
			}
		}

		// method to save as a web data
		protected void WS()
		{
			// Runs only when both DC.WH and DC.AH are set.
			if (!global::A.DC.WH || !global::A.DC.AH)
				return;
			
			string text=IT.D(180628);
			try
			{
				// The filter and the extension are built from WY rather than from the fixed string
				// used in TS.
				this.SV.Filter=string.Format( IT.D(180643), WY );

				this.SV.FileName=this.OS;
				DialogResult dr;
				try
				{
					dr=this.SV.ShowDialog(this);
				}
				catch (Exception)
				{
					this.SV.AutoUpgradeEnabled=false;
					dr=this.SV.ShowDialog(this);
				}
				if (dr == DialogResult.OK)
				{
					string text3=this.SV.FileName;
					if (text3!=null)
					{
						if (text3.Length!=0)
						{
							string text2=string.Format( IT.D(180612),WY );
							if (text3.IndexOf(IT.D(652))==-1)
							{
								if (!text3.EndsWith(text2))
									text3+=text2;
							}
							bool flag=false;
							// Only CH is compared with the limit here, not HV, and CH keeps its
							// value when the save stops.
							if (this.JH)
							{
								if((this.DH == null || this.K.ZBH))
								{
									int n = this.XS( );
									if(this.CH >= n)
									{
										string eng = TaxEngineNLS.ErrorMessage1(MSGID.This_edition_is_limited, Convert.ToString(n));
										string fre = "";
										if (TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH)
										{
											fre = eng;
											eng="";
										}
										this.YD(this, eng, fre, TaxEngineSeverity.ERROR);	
										this.SV.Dispose();
										return;
									}
								}
							}
							text=text3;
							if(System.IO.File.Exists(text3))
							{
								System.IO.File.Delete(text3);
							}
							
							// No password is passed to this driver.
							SQLiteDbDriver sk=new SQLiteDbDriver(text3);
							// Both returns are written between Open() and Close(). The linked return must
							// be added before P() is called.
							sk.Open();
							this.TD.AQ(sk);
							if(this.TD.IsLinkedReturns)
							{
								int j=this.TD.SpouseReturnId;
								if(j != -1)
								{
									TaxApplication.EngineForId(j).AQ(sk);
								}
							}
							sk.Close();
							// Counting follows the same rule as TS: one for the return and one
							// more for a linked return.
							if(this.DH == null || this.K.ZBH)
							{
								if(!global::A.DC.WH || ZenleRex.TaxEngine.ApplicationStorage.QH())
								{
									this.CH++;
									if (this.TD.IsLinkedReturns) this.CH ++;
									this.P = true;
									flag = true;
								}
							}
							if(flag)
							{
								int remaining = this.XS() - this.CH;
								string eng = TaxEngineNLS.ErrorMessage1(MSGID.Schedule_remaining, Convert.ToString(remaining));
								string fre = "";
								if (TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH)
								{
									fre = eng;
									eng="";
								}
								if(this.JH)
								{
									this.YD(this, eng, fre, TaxEngineSeverity.INFO);
									this.YC();
								}
							}
						}
					}
					this.SV.Dispose();
				}
			}
			catch(System.Exception ex)
			{
				// One message covers every failure, with the target name and the exception text.
				this.YD (this, IT.D(184418) + text + IT.D(184364) + ex.Message + IT.D(183691) +
					FW.GYH + IT.D(183542) + FW.B + IT.D(183559) + System.Environment.Version.ToString(),
					IT.D(183610) + text + IT.D(184399) + ex.Message + IT.D(183691) + FW.GYH + IT.D(183542) +
					FW.B + IT.D(183559) + System.Environment.Version.ToString(), TaxEngineSeverity.ERROR);
			}
		}

	}
}
