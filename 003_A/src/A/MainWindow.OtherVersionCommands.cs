/*
 * Menu handlers and helpers of the main window that start and file returns, change the return
 * type, refresh two lists, apply a security profile to the data file and relabel the interface.
 * StartReturn and FileReturn share one tail: show a NetfileWizard, pass a non-empty HB or VB list
 * to AD, call YC, request QS "SAVE" when ZR is set, dispose the wizard, and request QS "PRINTSEND"
 * only when it returned Yes. ReturnTypeMenu_Click may rebuild the loaded return through
 * ReloadReturn and always ends with RefreshListsMenu_Click, which, like ResetListsMenu_Click,
 * hands over to ApplyListChanges. ApplyModeLabels switches every visible label between the two
 * modes chosen by XHX.DH == OFX.pd.
 */
using AppUICtrl;
using ControlApp;
using FormsManager;
using GK;
using HK;
using MagicLibrary;
using Microsoft.Win32;
using OJK;
using PrintEngine;
using ZenleRex.TaxEngine;
using SY;
using System;
using System.Collections.Specialized;
using System.Diagnostics;
using System.IO;
using System.Media;
using System.Net;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using TaxFormGraphics;
using TaxFormGraphics.Data;
using TaxFormGraphics.FedPackage;
using TaxFormGraphics.States;
using TY;
using XK;
using ZJK;
using ZX;

namespace A
{
	public partial class MainWindow : System.Windows.Forms.Form, PY, UY
	{
		/// <summary>
		/// Collects one line per triggered check and shows them together in one message box;
		/// nothing is shown when no check fires. The PIN check needs more than 10 characters, and
		/// each numeric check needs more than 0.01, so a stored 0.005 counts as nothing entered.
		/// </summary>
		private void ShowEntryWarnings()
		{
			// Picks between two wordings; only the PIN line and the header sentence actually
			// differ between them.
			bool professional = XHX.DH == OFX.pd;
			StringCollection warnings = new StringCollection();
			if (TD.IG("WARNINGS", "IRS_PIN").Length > 10)
			{
				warnings.Add(professional ? "IRS PIN entered in 'Participants> Self Select PIN'" : "IRS PIN entered in 'Participants> Taxpayer PIN'");
			}
			if (TD.WG("WARNINGS", "Fiduciary") > 0.01)
			{
				warnings.Add(professional ? "Fiduciary income/expense entered on line 10 'Other income and Fiduciary - Income or Expense'" : "Fiduciary income/expense entered on line 10 'Other income and Fiduciary - Income or Expense'");
			}
			if (TD.WG("WARNINGS", "Milk") > 0.01)
			{
				warnings.Add(professional ? "Milk income/expense entered on line 10 'Other income and Fiduciary - Income or Expense'" : "Milk income/expense entered on line 10 'Other income and Fiduciary - Income or Expense'");
			}
			if (TD.WG("WARNINGS", "Go-Kart") > 0.01)
			{
				warnings.Add(professional ? "If necessary, please add flow through from Go-Kart rental activity" : "If necessary, please add flow through from Go-Kart rental activity");
			}
			if (warnings.Count > 0)
			{
				string message = professional ? "The program has detected that the following return elements may need your data entry. " : "The program has detected the following items may need your attention. ";
				foreach (string warning in warnings)
				{
					// Each warning is preceded by a newline and bullet and followed by a newline,
					// so the entries come out separated by blank lines.
					message = message + "\n• " + warning + "\n";
				}
				MessageBox.Show(message, professional ? "Anomaly Detected and Unresolved" : "Anomaly Detected and Unresolved", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}
		/// <summary>
		/// Any result other than Cancel from the BG dialog leads to TG with the GLOBAL group and
		/// STL.
		/// </summary>
		private void FileLocationMenu_Click(object sender, EventArgs e)
		{
			BG wreckFileLocExt = new BG(true);
			if (wreckFileLocExt.ShowDialog() == DialogResult.Cancel)
			{
				return;
			}
			this.TG("GLOBAL", "STL");
		}
		/// <summary>
		/// Runs a chain of gates before showing the return wizard; each failing gate returns early,
		/// so their order decides which message the user sees. sameReturn skips the return cap, the
		/// overwrite block and the return counting, and openExisting is only passed to the wizard.
		/// </summary>
		private void StartReturn(bool openExisting, bool sameReturn)
		{
			// When XHX.TH() holds, VJ takes over and nothing else here runs.
			if (XHX.TH())
			{
				VJ(this);
				return;
			}
			// A refusal from OR ends the start, while an exception from OR is only reported and
			// the flow carries on to the TD.HV check.
			try
			{
				if (this.OR() != DialogResult.Yes)
				{
					return;
				}
			}
			catch (Exception)
			{
				this.YD(this, "Failed to find component", "Cannot find component needed to show the preparer form. Please uninstall then reinstall the program to fix the problem.", EKQ.Error);
			}
			if (!TD.HV)
			{
				return;
			}
			// With MainWindow.V set, KN is called with fixed names and the wizard is never shown.
			if (MainWindow.V)
			{
				this.KN("io_form_1040A1040A1040Aaod_p1", "io_greatFact21");
				return;
			}
			// Income is Var6 minus Var7 and Var8; for example 25000 - 3000 - 1000 gives 21000.
			// With TD.FQ set the limit doubles to 40000 and the TD.VQ amounts are added, so two
			// returns of 21000 each total 42000 and exceed it.
			bool overLimit = false;
			double limit = 20000.0;
			double income = TD.WG("TAX1040_1", "Var6") - TD.WG("TAX1040_1", "Var7") - TD.WG("TAX1040_1", "Var8");
			if (TD.FQ)
			{
				limit *= 2.0;
				income += TD.VQ.WG("TAX1040_1", "Var6") - TD.VQ.WG("TAX1040_1", "Var7") - TD.VQ.WG("TAX1040_1", "Var8");
			}
			string fileName = TD.IG("RET1", "FILE_NAME");
			string fullName = TD.IG("RET1", "FULL_NAME");
			string prospectFileName = "";
			string prospectName = "";
			bool personalEdition = true;
			bool hasSavedFile = false;
			// Only the Professional edition reads the PROREG names and counts the return as saved
			// when its file name is longer than 4 characters; every other edition keeps
			// hasSavedFile false.
			if (TD.YQ.Equals("Professional"))
			{
				personalEdition = false;
				prospectFileName = TD.IG("PROREG", "PART3");
				prospectName = TD.IG("PROREG", "PART4");
				hasSavedFile = (fileName.Length > 4);
			}
			// Kept so that, after the wizard, a change of file name can be recognised as a
			// different return.
			string previousFileName = fileName;
			string edition = TD.YQ;
			// Contains tests for a substring of the comma-separated text, so an edition equal to
			// any piece of it, not only a whole listed name, skips both limit checks.
			if (!"Student,Freebie,PlusUp".Contains(edition))
			{
				// When ApplicationStorage.QH() holds, income above limit plus 499 stops the start:
				// with a 20000 limit, 20499 passes and 20500 shows NG, then YC and UJ with T[10]
				// run.
				if (ZenleRex.TaxEngine.ApplicationStorage.QH())
				{
					if (income > limit + 499.0)
					{
						NG limitDialog = new NG(limit, income, this.FH);
						limitDialog.ShowDialog();
						this.YC();
						this.UJ(this.T[10], null);
						return;
					}
				}
				else
				{
					// In the other case income over the plain limit is only recorded and later
					// picks B.HH over B.QH; the cap of 20 returns applies only to a new, unsaved
					// return.
					overLimit = (income > limit);
					if (global::A.B.JH() >= 20 && !hasSavedFile && !sameReturn)
					{
						this.YD(this, "Return Limit Reached", "You have reached this program's maximum of 20 returns. Upgrade to Basic or higher to save and print unlimited returns.", EKQ.Error);
						return;
					}
				}
			}
			// Before the cutoff a notice is fetched; non-empty text is shown in GY and ends the
			// start, while any network or read failure is ignored and the start goes on.
			if (DateTime.Now < new DateTime(2022, 2, 21))
			{
				try
				{
					Stream responseStream = WebRequest.Create((XHX.DH == OFX.pd) ? "http://pro.downloads.example/Shutdown.xml" : "http://downloads.example/Shutdown.xml").GetResponse().GetResponseStream();
					string notice = string.Empty;
					using (StreamReader streamReader = new StreamReader(responseStream))
					{
						notice = streamReader.ReadToEnd();
					}
					if (!string.IsNullOrEmpty(notice))
					{
						GY noticeDialog = new GY(notice);
						noticeDialog.ShowDialog();
						return;
					}
				}
				catch (Exception)
				{
				}
			}
			// Blocks a new start while a saved return is open: personal editions need only a file
			// name longer than 4 characters, the Professional edition also a PROREG file name
			// longer than 4. The message box only informs and has no way to continue.
			if (!sameReturn && fileName.Length > 4 && (personalEdition || prospectFileName.Length > 4))
			{
				string message = "";
				string caption = "";
				if (XHX.DH == OFX.pd)
				{
					caption = "Overwrite Client?";
					if (personalEdition)
					{
						message = message + "This client or return, " + fullName + ", is already open.\n" + fileName;
					}
					else
					{
						message = message + "This registrant, " + fullName + ", is already open with a client or return that has the same submission Id.\n" + fileName;
						message = message + "\n\nProspect, " + prospectName + ", is already open with a client or return that has the same submission Id.\n" + prospectFileName;
					}
				}
				else
				{
					caption = "Overwrite Taxpayer?";
					if (personalEdition)
					{
						message = message + "This taxpayer or return, " + fullName + ", is already open.\n" + fileName;
					}
					else
					{
						message = message + "This preparer, " + fullName + ", is already open with a taxpayer or return that has the same submission Id.\n" + fileName;
						message = message + "\n\nClient, " + prospectName + ", is already open with a taxpayer or return that has the same submission Id.\n" + prospectFileName;
					}
					message += "\n\nSave any registrant who may have the same IRS PIN for efiling.";
				}
				MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Question);
				return;
			}
			// IB carries sameReturn into the wizard. HB takes precedence over VB; AD gets true
			// with HB and false with VB, and an empty or null list is never passed.
			NetfileWizard returnDialog = new NetfileWizard(openExisting);
			returnDialog.IB = sameReturn;
			DialogResult result = returnDialog.ShowDialog(this);
			if (returnDialog.HB != null && returnDialog.HB.Count > 0)
			{
				AD(returnDialog.HB, true);
			}
			else if (returnDialog.VB != null && returnDialog.VB.Count > 0)
			{
				AD(returnDialog.VB, false);
			}
			// YC runs whatever the dialog returned, and only then is the file name read again for
			// the comparison below.
			this.YC();
			fileName = TD.IG("RET1", "FILE_NAME");
			// A changed file name on a new start means another return became current, so exactly
			// one of B.HH, for income over the limit, or B.QH is called.
			if (!sameReturn && !fileName.Equals(previousFileName))
			{
				if (overLimit)
				{
					global::A.B.HH();
				}
				else
				{
					global::A.B.QH();
				}
			}
			// For paired returns, a file name under 4 characters on the TD.HQ side shows the
			// single-or-joint prompt built from both pairs of names.
			if (TD.FQ && fileName.Length > 4)
			{
				fileName = TD.IG(TD.HQ, "RET1", "FILE_NAME");
				if (fileName.Length < 4)
				{
					string taxpayerNames = TD.IG("RET1", "FULL_NAME") + " & " + TD.IG("RET1", "SPOUSE_FULL_NAME");
					string spouseNames = TD.VQ.IG("RET1", "FULL_NAME") + " & " + TD.VQ.IG("RET1", "SPOUSE_FULL_NAME");
					MessageBox.Show(this, OKQ.U(UKQ.SingleFilingJointReturn, taxpayerNames, spouseNames), "Single Filing or Joint?", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
			// SAVE is requested before the wizard is disposed and whatever its result; PRINTSEND
			// follows only for Yes, while Cancel and every other result simply return.
			if (returnDialog.ZR)
			{
				QS(this, "SAVE");
			}
			returnDialog.Dispose();
			if (result == DialogResult.Cancel)
			{
				return;
			}
			if (result != DialogResult.Yes)
			{
				return;
			}
			QS(this, "PRINTSEND");
		}
		private void FileReturnMenu_Click(object sender, EventArgs e)
		{
			this.FileReturn(false, false);
		}
		private void FileAmendedReturnMenu_Click(object sender, EventArgs e)
		{
			this.FileReturn(true, false);
		}
		/// <summary>
		/// Both menu entries reach the same steps: the Q gate, an optional save prompt, the folder
		/// dialog, the OR check, the ZL, XL and HFH pass, two rejection checks, the period dialog
		/// and then the same wizard tail as StartReturn.
		/// </summary>
		private void FileReturn(bool amended, bool quiet)
		{
			// With MainWindow.Q set, KN is called and nothing else runs.
			if (MainWindow.Q)
			{
				this.KN("FileReturn", "AmendedReturnMultipleMonths");
				return;
			}
			string fileName = TD.IG("RET1", "FILE_NAME");
			// When DC.WH holds, the PROREG file name and the WU.W folder are used instead of the
			// RET1 name and WU.T.
			if (global::A.DC.WH)
			{
				fileName = TD.IG("PROREG", "FILE_NAME");
			}
			// An empty name asks whether to save it, and only Yes continues; the answer itself
			// saves nothing here.
			if (fileName.Length == 0)
			{
				string message = "";
				string caption = "";
				if (XHX.DH == OFX.pd)
				{
					caption = "Save New Prospect?";
					message += "Registrant has not been saved for amending use.\nWould you like to save it for future use?";
				}
				else
				{
					caption = "Save New Client?";
					message += "Preparer has not been saved for amending use.\nWould you like to save it for future use?";
				}
				if (MessageBox.Show(message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
				{
					return;
				}
			}
			string initialDir = WU.T;
			if (global::A.DC.WH)
			{
				initialDir = WU.W;
			}
			GY folderDialog = new GY(initialDir, true);
			if (folderDialog.ShowDialog(this) == DialogResult.Cancel)
			{
				return;
			}
			WFX returnFile = TD.FV;
			try
			{
				if (this.OR() != DialogResult.Yes)
				{
					return;
				}
			}
			catch (Exception)
			{
				this.YD(this, "Failed to find component", "Cannot find component needed to show the preparer form. Please uninstall then reinstall the program to fix the problem.", EKQ.Error);
			}
			// TD.TX is raised only around ZL, XL and HFH. Any entry in the collection XL returns
			// blocks filing, shows the past-year message and runs TN.
			TD.TX = true;
			returnFile.ZL();
			StringCollection errors = returnFile.XL(false);
			returnFile.HFH();
			TD.TX = false;
			if (errors.Count != 0)
			{
				this.YD(this, "Errors amending past prior tax year return", "File Return will not work with returns from past tax years. Please delete the older year or use the 'Tax Year' drop-down to select a different tax year return", EKQ.Error);
				this.TN(null, null);
				return;
			}
			// A PAID_PREP_MANUAL_SIGN value of 4 or more characters blocks File Return.
			if (TD.IG("RET1", "PAID_PREP_MANUAL_SIGN").Length >= 4)
			{
				this.YD(this, "Can't use File Return", "Taxpayer has an Associate Level marked on return, File Return will NOT work in such cases. Please use Save As... instead", EKQ.Error);
				return;
			}
			CG periodDialog = new CG();
			if (periodDialog.ShowDialog() == DialogResult.Cancel)
			{
				return;
			}
			// CH set on the period dialog is refused with the more-than-one-month message;
			// otherwise its BH becomes the wizard's FC.
			if (periodDialog.CH)
			{
				this.YD(this, "Please use Save As...", "File Return will NOT work if entering more than 1 month for amended period. Please use Save As... instead", EKQ.Error);
				return;
			}
			// The wizard gets a second true argument and IB is always true here, unlike
			// StartReturn where IB follows sameReturn.
			NetfileWizard returnDialog = new NetfileWizard(false, true);
			returnDialog.IB = true;
			returnDialog.FC = periodDialog.BH;
			DialogResult result = returnDialog.ShowDialog(this);
			if (returnDialog.HB != null && returnDialog.HB.Count > 0)
			{
				AD(returnDialog.HB, true);
			}
			else if (returnDialog.VB != null && returnDialog.VB.Count > 0)
			{
				AD(returnDialog.VB, false);
			}
			this.YC();
			if (returnDialog.ZR)
			{
				QS(this, "SAVE");
			}
			returnDialog.Dispose();
			if (result == DialogResult.Cancel)
			{
				return;
			}
			if (result != DialogResult.Yes)
			{
				return;
			}
			QS(this, "PRINTSEND");
		}
		/// <summary>
		/// Two form-set ids are compatible when equal or when they form one of six fixed pairs,
		/// each listed in both directions, so argument order never matters. For example ("1120",
		/// "1040") and ("1040", "1120") both give true, ("1120", "1065") gives false, and an
		/// unlisted id matches only itself.
		/// </summary>
		private bool IsCompatibleFormSet(string current, string other)
		{
			if (current.Equals(other))
			{
				return true;
			}
			switch (current)
			{
				case "1120":
					return other.Equals("1040");
				case "1041":
					return other.Equals("1120A");
				case "1065":
					return other.Equals("1120F");
				case "1040A":
					return other.Equals("1041A");
				case "1120S":
					return other.Equals("1040E");
				case "1040EZ":
					return other.Equals("1120SA");
				case "1040":
					return other.Equals("1120");
				case "1120A":
					return other.Equals("1041");
				case "1120F":
					return other.Equals("1065");
				case "1041A":
					return other.Equals("1040A");
				case "1040E":
					return other.Equals("1120S");
				case "1120SA":
					return other.Equals("1040EZ");
				default:
					return false;
			}
		}
		private void ReturnTypeMenu_Click(object sender, EventArgs e)
		{
			// These values are read before the dialog so they can be compared with what it leaves;
			// spouseSubType stays -1 without TD.FQ.
			string previousFormSet = TD.HD("RET1", "RECNUM").ToString();
			int previousSubType = Convert.ToInt32(TD.HD("RET1", "RET_SUB_TYPE"));
			bool hadFederalResult = TD.UV;
			int spouseSubType = -1;
			if (TD.FQ)
			{
				spouseSubType = Convert.ToInt32(TD.HD(TD.HQ, "RET1", "RET_SUB_TYPE"));
			}
			ReturnInterview returnTypeDialog = new ReturnInterview(false);
			returnTypeDialog.ShowDialog(this);
			StringCollection changedGroups = returnTypeDialog.DM;
			int currentSubType = Convert.ToInt32(TD.HD("RET1", "RET_SUB_TYPE"));
			// On a sub-type change K gets ZBH true and OBH set to the previous sub type before
			// NH.EH switches to the new one. When the new sub type equals the spouse's, the
			// handler NH.BH gives for it is marked the same way first and NH.NH is called with it
			// and the previous sub type.
			if (previousSubType != currentSubType)
			{
				if (currentSubType == spouseSubType)
				{
					HW spouseHandler = NH.BH(spouseSubType);
					spouseHandler.ZBH = true;
					spouseHandler.OBH = spouseSubType;
					NH.NH(spouseSubType, previousSubType);
				}
				K.ZBH = true;
				K.OBH = previousSubType;
				NH.EH(currentSubType);
			}
			// When TD.UV was true before the dialog and is false now, the six federal refund,
			// balance and bank fields are reset to zero or empty.
			if (hadFederalResult && !TD.UV)
			{
				TD.VG("RET1", "FEDREFUND", 0.0);
				TD.VG("RET1", "FEDOWE", 0.0);
				TD.VG("RET1", "FEDBALDUE", 0.0);
				TD.VG("RET1", "FEDIBAN", "");
				TD.VG("RET1", "FEDACCT", "");
				TD.VG("RET1", "FEDRTNG", "");
			}
			// With BW set, GLOBAL is reloaded and the form set compared; an incompatible set tears
			// K down through UBH, TD.WD and null and rebuilds, while a compatible one only reloads
			// TAX1040_1.
			if (returnTypeDialog.BW)
			{
				returnTypeDialog.Dispose();
				GC.Collect();
				TD.LX("GLOBAL");
				if (!this.IsCompatibleFormSet(previousFormSet, TD.HD("RET1", "RECNUM").ToString()))
				{
					MessageBox.Show(this, OKQ.C(UKQ.FormSetChanged), "Form Set Changed", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					K.UBH();
					TD.WD();
					K = null;
					// For paired returns the spouse return is rebuilt first: QX switches to its
					// sub type, BR builds a new K, UQ runs with TD.TX raised, and its TAX1040_5
					// Var9 is written back as FEDREFUND once QX has switched to currentSubType.
					if (TD.FQ)
					{
						int spouseIndex = TD.HQ;
						int spouseReturnType = Convert.ToInt32(TD.HD(spouseIndex, "RET1", "RET_SUB_TYPE"));
						HW spouseReturn = NH.BH(spouseReturnType);
						if (spouseReturn != null)
						{
							spouseReturn.UBH();
						}
						TD.QX(spouseReturnType);
						K = this.BR(true, spouseIndex, true);
						TD.TX = true;
						TD.UQ();
						TD.TX = false;
						NH.SH(spouseReturnType, K);
						this.PB(this, spouseReturnType, K);
						double refund = TD.WG("TAX1040_5", "Var9");
						TD.QX(currentSubType);
						TD.VG("RET1", "FEDREFUND", refund);
					}
					this.ReloadReturn();
				}
				else
				{
					TD.LX("TAX1040_1");
				}
			}
			else
			{
				returnTypeDialog.Dispose();
				GC.Collect();
			}
			// Groups listed in DM are reloaded one by one after any form-set work; DM may be null.
			if (changedGroups != null)
			{
				foreach (string groupId in changedGroups)
				{
					TD.LX(groupId);
				}
			}
			// RefreshListsMenu_Click ignores its arguments, so null is passed for both.
			this.Refresh();
			this.RefreshListsMenu_Click(null, null);
			this.BY();
		}
		/// <summary>
		/// Rebuilds the current return in a fixed order: SH.XD, NR(true, true), UQ with TD.TX
		/// raised, then NH.RH and PB with the RET_SUB_TYPE read after UQ and the current K.
		/// </summary>
		private void ReloadReturn()
		{
			global::A.SH.XD();
			this.NR(true, true);
			TD.TX = true;
			TD.UQ();
			TD.TX = false;
			int subType = Convert.ToInt32(TD.HD("RET1", "RET_SUB_TYPE"));
			NH.RH(subType, K);
			this.PB(this, subType, K);
		}
		/// <summary>
		/// Opens the course page with the system's default handler; any failure to start it is
		/// swallowed and nothing is shown.
		/// </summary>
		private void CourseMaterialsMenu_Click(object sender, EventArgs e)
		{
			try
			{
				Process.Start("http://docs.example/13s/Course-Materials.aspx");
			}
			catch (Exception)
			{
			}
		}
		/// <summary>
		/// Runs SY.Q over ZH and UH, then applies flagged entries; any exception from either step
		/// is swallowed, leaving the lists as far as they got.
		/// </summary>
		private void RefreshListsMenu_Click(object sender, EventArgs e)
		{
			try
			{
				SY listSync = new SY(K);
				listSync.Q(this.ZH, this.UH);
				this.ApplyListChanges();
			}
			catch (Exception)
			{
			}
		}
		/// <summary>
		/// Same steps as the refresh handler but with SY.D in place of SY.Q.
		/// </summary>
		private void ResetListsMenu_Click(object sender, EventArgs e)
		{
			try
			{
				SY listSync = new SY(K);
				listSync.D(this.ZH, this.UH);
				this.ApplyListChanges();
			}
			catch (Exception)
			{
			}
		}
		/// <summary>
		/// Walks ZH and then UH cast to EH with the same rule: for each entry with W set, CH true
		/// and not found by ZD calls ED, CH false and found calls UD, and anything else is left
		/// alone; W is then cleared. An entry with W and CH set that ZD cannot find goes to ED once
		/// and is unflagged, so a second call does nothing.
		/// </summary>
		private void ApplyListChanges()
		{
			bool changed = false;
			YH[] entries = this.ZH.VG;
			for (int i = 0; i < entries.Length; i++)
			{
				if (entries[i].W)
				{
					bool present = this.ZH.ZD(entries[i].K) != null;
					if (entries[i].CH && !present)
					{
						this.ZH.ED(entries[i].K);
					}
					else if (!entries[i].CH & present)
					{
						this.ZH.UD(entries[i].K);
					}
					entries[i].W = false;
					changed = true;
				}
			}
			entries = ((EH)this.UH).VG;
			for (int i = 0; i < entries.Length; i++)
			{
				if (entries[i].W)
				{
					bool present = ((EH)this.UH).ZD(entries[i].K) != null;
					if (entries[i].CH && !present)
					{
						((EH)this.UH).ED(entries[i].K);
					}
					else if (!entries[i].CH & present)
					{
						((EH)this.UH).UD(entries[i].K);
					}
					entries[i].W = false;
					changed = true;
				}
			}
			// Only when some entry was flagged do NH.ZH, EX and NH.WH run for GLOBAL; a pass with
			// no flags changes nothing.
			if (changed)
			{
				NH.ZH(this.ZH, this.UH);
				EX("GLOBAL");
				NH.WH("GLOBAL");
			}
		}
		/// <summary>
		/// Applies a new or cleared profile to the file at DH by copying it to a .TSPW.xml backup,
		/// deleting it and writing a fresh SFX file; the finally block removes the backup whatever
		/// happened.
		/// </summary>
		private void SecurityProfileMenu_Click(object sender, EventArgs e)
		{
			string backupPath = DH + ".TSPW.xml";
			string previousProfile = TD.NQ;
			bool secured = false;
			bool deleted = false;
			try
			{
				IS profileDialog = new IS();
				if (profileDialog.ShowDialog(this) != DialogResult.OK)
				{
					profileDialog.Dispose();
				}
				else
				{
					bool changed = false;
					// Clearing wins when A is set and a profile exists; otherwise a non-empty W
					// that differs from the current one is taken. Any other case leaves changed
					// false and the file untouched.
					if (profileDialog.A && previousProfile.Length != 0)
					{
						TD.NQ = "";
						changed = true;
					}
					else if (profileDialog.W.Length != 0 && !profileDialog.W.Equals(previousProfile))
					{
						TD.NQ = profileDialog.W;
						changed = true;
					}
					// MQ and KQ run before the copy; deleted is set right after the delete so the
					// catch block knows the backup must be restored.
					if (changed && DH != null && DH.Length != 0 && File.Exists(DH))
					{
						TD.MQ();
						TD.KQ();
						File.Copy(DH, backupPath, true);
						File.Delete(DH);
						deleted = true;
						SFX secureFile = new SFX(DH, TD.NQ);
						secureFile.BH();
						TD.AQ(secureFile);
						secured = true;
						// The spouse return at TD.HQ, unless it is -1, receives the same SFX
						// object and profileDialog.W as its profile.
						if (TD.FQ)
						{
							int spouseIndex = TD.HQ;
							if (spouseIndex != -1)
							{
								OHX spouseReturn = XHX.KV(spouseIndex);
								spouseReturn.AQ(secureFile);
								spouseReturn.NQ = profileDialog.W;
							}
						}
					}
					profileDialog.Dispose();
				}
			}
			catch (Exception)
			{
				// The backup is restored once the original was deleted, over whatever the failed
				// write left.
				if (deleted && File.Exists(backupPath))
				{
					File.Copy(backupPath, DH, true);
				}
				// secured becomes true only after AQ, so any failure before that puts the previous
				// profile name back.
				if (!secured)
				{
					TD.NQ = previousProfile;
				}
				this.YD(this, "Security Profile Not Applied", "The security profile could not be applied to the data file.", EKQ.Error);
			}
			finally
			{
				if (backupPath != null && backupPath.Length != 0 && File.Exists(backupPath))
				{
					File.Delete(backupPath);
				}
			}
		}
		/// <summary>
		/// Rewrites every user-facing label for the mode given by XHX.DH == OFX.pd: the WH and AH
		/// check marks, menu texts from MainWindow.b tags (Q in that mode, V otherwise), T texts
		/// and YV strings, panel titles, the EG flag on ZH and UH, and the news image.
		/// </summary>
		private void ApplyModeLabels()
		{
			// NH.ZH runs first, and only when NH, ZH and UH all exist.
			if (NH != null && this.ZH != null && this.UH != null)
			{
				NH.ZH(this.ZH, this.UH);
			}
			if (XHX.DH == OFX.pd)
			{
				if (this.YH != null)
				{
					this.YH.Contents[0].FullTitle = "Prospects";
				}
				this.WH.Checked = true;
				this.AH.Checked = false;
				this.VH.Text = "Associates";
				foreach (ToolStripItem item in this.OH.Items)
				{
					ToolStripMenuItem menuItem = item as ToolStripMenuItem;
					if (menuItem != null)
					{
						if (menuItem.Tag != null)
						{
							// Tags on the first two menu levels are cast without a check and must
							// be MainWindow.b. Only the third level tests the type.
							MainWindow.b labels = (MainWindow.b)menuItem.Tag;
							menuItem.Text = labels.Q;
						}
						foreach (ToolStripItem subItem in menuItem.DropDownItems)
						{
							ToolStripMenuItem subMenuItem = subItem as ToolStripMenuItem;
							if (subMenuItem != null && subMenuItem.Tag != null)
							{
								MainWindow.b subLabels = (MainWindow.b)subMenuItem.Tag;
								subMenuItem.Text = subLabels.Q;
								if (subMenuItem.DropDownItems != null)
								{
									foreach (ToolStripItem innerItem in subMenuItem.DropDownItems)
									{
										ToolStripMenuItem innerMenuItem = innerItem as ToolStripMenuItem;
										if (innerMenuItem != null && innerMenuItem.Tag != null && innerMenuItem.Tag is MainWindow.b)
										{
											MainWindow.b innerLabels = (MainWindow.b)innerMenuItem.Tag;
											innerMenuItem.Text = innerLabels.Q;
										}
									}
								}
							}
						}
					}
				}
				this.T[0].Text = "Associate";
				this.T[0].YV = "Register a new associate";
				this.T[1].Text = "Associate";
				this.T[1].YV = "Open an existing associate";
				// T[2] decides whether entries 2 to 11 are relabelled; without it only T[10] is
				// updated, and only if present.
				if (this.T[2] != null)
				{
					this.T[2].Text = "Client";
					this.T[2].YV = "Add a new client to this program.";
					this.T[3].Text = "Client";
					this.T[3].YV = "Open an existing client";
					this.T[4].Text = "Client";
					this.T[4].YV = "Save a client without e-filing the client return.";
					this.T[5].Text = "Client";
					this.T[5].YV = "E-file and save a client's return";
					this.T[6].Text = "Client";
					this.T[6].YV = "Save the client with a new client name.";
					if (global::A.DC.WH)
					{
						this.T[7].Text = "Proposal";
						this.T[7].YV = "Generate a service proposal for a client.";
						this.QH.Text = "Census Confirmation";
					}
					else
					{
						this.T[7].Text = "Agreement";
						this.T[7].YV = "Generate an engagement agreement for a client.";
					}
					this.T[8].Text = "Documents";
					this.T[8].YV = "Add or view documents associated with the client's return.";
					this.T[9].Text = "Client List";
					this.T[9].YV = "Display a list of all clients and the status of each client's return in this database.";
					// T[10]'s YV text depends on ApplicationStorage.QH() in both modes and both
					// branches.
					if (ZenleRex.TaxEngine.ApplicationStorage.QH())
					{
						this.T[10].YV = "Some files has been repaired";
					}
					else
					{
						this.T[10].YV = "Database has database corruption issues in some files";
					}
					this.VH.YV = "System Errors";
					this.T[10].Text = "Repair Database";
					this.T[11].Text = "Email Reader";
					this.T[11].YV = "Send e-mail messages to clients and other associates of this database";
				}
				else if (this.T[10] != null)
				{
					this.T[10].Text = "Repair Database";
					if (ZenleRex.TaxEngine.ApplicationStorage.QH())
					{
						this.T[10].YV = "Some files has been repaired";
					}
					else
					{
						this.T[10].YV = "Database has database corruption issues in some files";
					}
				}
				this.VV.Title = "Associates";
				this.QV.Title = "Clients";
				this.XV.Title = "Return";
				this.UV.Title = "Documents";
				this.ZV.Title = "News";
				this.OV.Title = "E-mail";
				if (this.ZH != null)
				{
					this.ZH.EG(true);
				}
				if (this.UH != null)
				{
					((EH)this.UH).EG(true);
				}
				// The first control of ZV, when it is an HN, gets the image from the install
				// folder.
				if (this.ZV.Controls.Count >= 1)
				{
					HN newsPanel = this.ZV.Controls[0] as HN;
					if (newsPanel != null)
					{
						newsPanel.W(ZenleRex.TaxEngine.ApplicationStorage.InstallDir + "\\ProsRed1.png");
					}
				}
			}
			else
			{
				// This mode mirrors the branch above with the V labels, Preparers and Taxpayers
				// titles, EG(false) and a different image.
				if (this.YH != null)
				{
					this.YH.Contents[0].FullTitle = "Clients";
				}
				this.WH.Checked = false;
				this.AH.Checked = true;
				this.VH.Text = "Preparers";
				foreach (ToolStripItem item in this.OH.Items)
				{
					ToolStripMenuItem menuItem = item as ToolStripMenuItem;
					if (menuItem != null)
					{
						if (menuItem.Tag != null)
						{
							MainWindow.b labels = (MainWindow.b)menuItem.Tag;
							menuItem.Text = labels.V;
						}
						foreach (ToolStripItem subItem in menuItem.DropDownItems)
						{
							ToolStripMenuItem subMenuItem = subItem as ToolStripMenuItem;
							if (subMenuItem != null && subMenuItem.Tag != null)
							{
								MainWindow.b subLabels = (MainWindow.b)subMenuItem.Tag;
								subMenuItem.Text = subLabels.V;
								if (subMenuItem.DropDownItems != null)
								{
									foreach (ToolStripItem innerItem in subMenuItem.DropDownItems)
									{
										ToolStripMenuItem innerMenuItem = innerItem as ToolStripMenuItem;
										if (innerMenuItem != null && innerMenuItem.Tag != null && innerMenuItem.Tag is MainWindow.b)
										{
											MainWindow.b innerLabels = (MainWindow.b)innerMenuItem.Tag;
											innerMenuItem.Text = innerLabels.V;
										}
									}
								}
							}
						}
					}
				}
				this.T[0].Text = "Preparer";
				this.T[1].Text = "Preparer";
				this.T[0].YV = "Add a new preparer to this program.";
				this.T[1].YV = "Go to an existing preparer";
				this.VH.YV = "System Errors";
				if (this.T[2] != null)
				{
					this.T[2].Text = "Taxpayer";
					this.T[3].Text = "Taxpayer";
					this.T[4].Text = "Taxpayer";
					this.T[5].Text = "Taxpayer";
					this.T[6].Text = "Taxpayer";
					this.T[11].Text = "E-Mail Reader";
					if (global::A.DC.WH)
					{
						this.T[7].Text = "Client";
						this.T[7].YV = "Must open an existing client in order to use this feature";
					}
					else
					{
						this.T[7].Text = "Engagement";
						this.T[7].YV = "Must open an existing taxpayer in order to use this feature";
					}
					this.T[8].Text = "Documents";
					this.T[9].Text = "Tax Records";
					this.T[10].Text = "Repair Database";
					this.T[2].YV = "Add a new taxpayer to this program.";
					this.T[3].YV = "Open an existing taxpayer";
					this.T[4].YV = "Save a taxpayer without e-filing.";
					this.T[5].YV = "E-file and save a taxpayer.";
					this.T[6].YV = "Save a taxpayer with a new taxpayer name.";
					this.T[8].YV = "Add or view documents for each taxpayer";
					this.T[9].YV = "Display the status for each taxpayer's return.";
					if (ZenleRex.TaxEngine.ApplicationStorage.QH())
					{
						this.T[10].YV = "Some files has been repaired";
					}
					else
					{
						this.T[10].YV = "Database has database corruption issues in some files";
					}
					this.T[11].YV = "Send e-mail messages to taxpayers and other preparers of this database";
				}
				else if (this.T[10] != null)
				{
					this.T[10].Text = "Repair Database";
					if (ZenleRex.TaxEngine.ApplicationStorage.QH())
					{
						this.T[10].YV = "Some files has been repaired";
					}
					else
					{
						this.T[10].YV = "Database has database corruption issues in some files";
					}
				}
				this.VV.Title = "Preparers";
				this.QV.Title = "Taxpayers";
				this.XV.Title = "Return";
				this.UV.Title = "Documents";
				this.ZV.Title = "News";
				this.OV.Title = "E-mail";
				if (this.ZH != null)
				{
					this.ZH.EG(false);
				}
				if (this.UH != null)
				{
					((EH)this.UH).EG(false);
				}
				if (this.ZV.Controls.Count >= 1)
				{
					HN newsPanel = this.ZV.Controls[0] as HN;
					if (newsPanel != null)
					{
						string filename = ZenleRex.TaxEngine.ApplicationStorage.InstallDir + "\\TspRed1.png";
						// Backslashes become the platform's directory separator before the path is
						// handed to W.
						filename = filename.Replace('\\', Path.DirectorySeparatorChar);
						newsPanel.W(filename);
					}
				}
			}
			// Refresh repaints once every text has been set.
			this.Refresh();
		}
	}
}
