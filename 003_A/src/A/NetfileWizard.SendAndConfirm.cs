/*
 * Event handlers and helpers for a multi-page wizard driven by the Crownwood WizardControl held in
 * T. Handlers that pick the next page store an index from T.WizardPages in U and set C. Checkbox
 * handlers recompute T.EnableNextButton from the FN or IN properties. MS sends values read through
 * Q via ServicesContrib, shows the reply in XX and records any returned code with a timestamp
 * through CurrentEngineManager, while GB submits through NY.UH and writes its HTML into LX. Both
 * set PY, and GB also sets MY, which CN and SB read to route the wizard; EN and RB clear them
 * before another attempt.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using A;
using Crownwood.Magic.Controls;
using Crownwood.Magic.Docking;
using ZenleRex;
using ZenleRex.SVCNAB2BImpotNet;
using ZenleRex.TaxEngine;

namespace A
{
	public partial class NetfileWizard : Form, NetfileProgress
	{
		/// <summary>
		/// Runs synchronously on the calling thread under a wait cursor. Any exception from the
		/// request reaches the outer catch, which first tries to show a server-supplied notice and
		/// falls back to a local error text only if that fails or comes back empty.
		/// </summary>
		private void MS()
		{
			try
			{
				// Applies TLS 1.2 to later ServicePointManager-based requests in the process,
				// including the WebRequest in the catch block below.
				ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
				base.Cursor = Cursors.WaitCursor;
				string value = Convert.ToString(Q.SIN);
				string text = IT.D(332831);
				// The service address depends on the prefix of Q.SIN, which is the same value that
				// is sent as the first argument.
				if (value.StartsWith(IT.D(333059)))
				{
					text = IT.D(333078);
				}
				ServicesContrib servicesContrib = new ServicesContrib();
				servicesContrib.C = text;
				servicesContrib.RequestEncoding = Encoding.UTF8;
				string eTFC = IT.D(133988);
				if (TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH)
				{
					eTFC = IT.D(333314);
				}
				string s = Q.GetString(IT.D(72), IT.D(16236));
				string s2 = Q.GetString(IT.D(72), IT.D(16214));
				string s3 = Q.GetString(IT.D(72), IT.D(105078));
				// The later position is inserted first so the earlier insert does not shift it: a
				// nine-character value 123456789 becomes 123456x789 and then 1234x56x789, where x
				// is IT.D(42657). A value shorter than six characters throws, and the outer catch
				// reports it.
				s3 = s3.Insert(6, IT.D(42657));
				s3 = s3.Insert(4, IT.D(42657));
				string tDSEC = IT.D(333317);
				// rAC starts empty, so the Length check below treats a call that leaves it
				// untouched as no code returned.
				string rAC = "";
				string result = "";
				string rC = "";
				string empty = string.Empty;
				// empty is only passed by the first service call below; it carries O when either
				// condition holds and stays string.Empty otherwise.
				if (Q.GetString(IT.D(28317), IT.D(105608)).StartsWith(IT.D(16468)) || Q.IsChecked(IT.D(333326), IT.D(13630)))
				{
					empty = O;
				}
				// The second call, which also sends s, s2 and sWD, runs only when the Q value
				// equals IT.D(17884) and IY is false.
				if (!Q.GetString(IT.D(13695), IT.D(309343)).Equals(IT.D(17884)) || IY)
				{
					result = servicesContrib.TransmettreDeclarationCorrobGP(value, s3, eTFC, tDSEC, AS, 1, false, ref rAC, ref rC, empty);
				}
				else
				{
					string sWD = Q.GetString(IT.D(72), IT.D(105493));
					result = servicesContrib.TransmettrePremDeclarationCorrobGP(value, s, s2, s3, sWD, eTFC, tDSEC, AS, 1, false, ref rAC, ref rC);
				}
				// A non-empty rAC other than IT.D(333339) counts as success. PY is set for the
				// page handlers, the code is shown in IQ and saved with a date and time, and
				// MainWindow.KD is raised.
				if (rAC.Length != 0 && !rAC.Equals(IT.D(333339)))
				{
					PY = true;
					IQ.Text = rAC;
					TaxApplication.CurrentEngineManager.SetData(IT.D(33880), IT.D(184538), rAC);
					DateTime now = DateTime.Now;
					string value2 = now.ToShortDateString() + IT.D(16233) + now.ToShortTimeString();
					TaxApplication.CurrentEngineManager.SetData(IT.D(33880), IT.D(192545), value2);
					global::A.MainWindow.KD = true;
				}
				else if (TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH)
				{
					IQ.Text = IT.D(155869);
				}
				else
				{
					IQ.Text = IT.D(155461);
				}
				// The raw reply is shown in XX whether or not a code came back.
				XX.DocumentText = result;
				// Storing the reply and showing FJ are guarded separately, so a failure here
				// cannot reach the outer catch and replace XX with an error text.
				try
				{
					string t = (IY ? IT.D(333377) : IT.D(333354));
					if (TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH)
					{
						t = (IY ? IT.D(333435) : IT.D(333412));
					}
					// When the reply contains the IT.D(333456) marker, it is cut four characters
					// past the marker's last occurrence. For example, a last occurrence at index
					// 100 keeps characters 0 to 103 and drops the rest.
					TaxApplication.CurrentEngineManager.Processor.StoreFiledReply(result.Contains(IT.D(333456)) ? result.Substring(0, result.LastIndexOf(IT.D(333456)) + 4) : result, t);
					if (IY)
					{
						_ = new FJ(true).ShowDialog(this);
					}
				}
				catch (Exception)
				{
				}
				base.Cursor = Cursors.Default;
			}
			catch (Exception ex)
			{
				base.Cursor = Cursors.Default;
				// flag stays true unless the fetched notice is non-empty and shown in GY. Failures
				// during the fetch are swallowed, so the local message still appears.
				bool flag = true;
				try
				{
					// The StreamReader disposes the response stream when it is done.
					Stream responseStream = WebRequest.Create((TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH) ? IT.D(330487) : IT.D(330402)).GetResponse().GetResponseStream();
					string text2 = string.Empty;
					using (StreamReader streamReader = new StreamReader(responseStream))
					{
						text2 = streamReader.ReadToEnd();
						if (!string.IsNullOrEmpty(text2))
						{
							_ = new GY(text2).ShowDialog();
							flag = false;
						}
					}
				}
				catch (Exception)
				{
				}
				if (flag)
				{
					string text3 = IT.D(233199);
					if (TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH)
					{
						text3 = IT.D(333465);
					}
					// If the exception message contains either marker, a fixed text replaces the
					// generic one and the message itself is not shown. Otherwise, the message is
					// appended to the generic prefix.
					if (ex.Message.Contains(IT.D(333500)) || ex.Message.Contains(IT.D(333521)))
					{
						text3 = IT.D(333540);
						if (TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH)
						{
							text3 = IT.D(333864);
						}
						XX.DocumentText = text3;
					}
					else
					{
						XX.DocumentText = text3 + ex.Message;
					}
				}
			}
		}

		/// <summary>
		/// Because the method is async void, callers cannot await it, so every exception is caught
		/// here. When the GET body has at least 30 characters, it stores IT.D(28368) under
		/// IT.D(339603), the same pair GB checks before starting DB.
		/// </summary>
		private static async void PS()
		{
			try
			{
				string url = IT.D(595924);
				HttpClient httpClient = new HttpClient();
				try
				{
					using (HttpResponseMessage httpResponseMessage = await httpClient.GetAsync(url))
					using (HttpContent content = httpResponseMessage.Content)
					{
						string text2 = await content.ReadAsStringAsync();
						if (text2 != null && text2.Length >= 30)
						{
							ApplicationStorage.VH(IT.D(339603), IT.D(28368));
						}
					}
				}
				finally
				{
					if (httpClient != null)
					{
						httpClient.Dispose();
					}
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// When MD is set, RD and RY are hidden and part of DV's text is replaced. Otherwise, RD is
		/// shown only when the stored value is under four characters, and NY is filled from Q with
		/// IT.D(16233) and the IT.D(123489) matches removed.
		/// </summary>
		private void IS(object V, EventArgs Q)
		{
			if (MD)
			{
				RD.Visible = (RY.Visible = false);
				DV.Text = DV.Text.Replace(IT.D(112555), IT.D(334256));
				return;
			}
			RD.Visible = this.Q.GetString(IT.D(72), IT.D(105647)).Length < 4;
			NY.Text = this.Q.GetString(IT.D(116), IT.D(105104)).Replace(IT.D(16233), "");
			if (NY.Text.Length != 0)
			{
				NY.Text = Regex.Replace(NY.Text, IT.D(123489), "");
			}
			// Moving RD into RY's place and hiding RY also makes FN true regardless of NY.
			if (this.Q.GetString(IT.D(72), IT.D(105039)).Equals(IT.D(105062)))
			{
				RD.Location = RY.Location;
				RY.Visible = false;
			}
		}

		/// <summary>
		/// On OK, YD's value is written back through Q and Next follows FN; on cancel, BD is
		/// unchecked again. yD is disposed explicitly because a form shown with ShowDialog is not
		/// disposed on close.
		/// </summary>
		private void LS(object V, EventArgs Q)
		{
			if (BD.Checked)
			{
				YD yD = new YD();
				yD.K = this.Q.GetString(IT.D(72), IT.D(105647));
				if (yD.ShowDialog(this) == DialogResult.OK)
				{
					this.Q.SetData(IT.D(72), IT.D(105647), yD.K);
					T.EnableNextButton = (FN ? WizardControl.Status.Yes : WizardControl.Status.No);
				}
				else
				{
					BD.Checked = false;
				}
				yD.Dispose();
			}
		}

		/// <summary>
		/// True when RY is hidden or EY is checked. Otherwise, NY must be exactly 8 characters once
		/// every IT.D(16233) is removed, so 7 or 9 fails.
		/// </summary>
		private bool FN => !RY.Visible || EY.Checked || NY.Text.Replace(IT.D(16233), "").Length == 8;

		private void HN()
		{
			// Next is enabled only when FN holds and ND is checked, SD is checked or RD is hidden.
			bool flag = (ND.Checked || SD.Checked || !RD.Visible) ? FN : false;
			Crownwood.Magic.Controls.WizardControl wizardControl = T;
			Crownwood.Magic.Controls.WizardControl.Status enableNextButton;
			if (!flag)
			{
				enableNextButton = WizardControl.Status.No;
			}
			else
			{
				enableNextButton = WizardControl.Status.Yes;
			}
			wizardControl.EnableNextButton = enableNextButton;
		}

		private void VN(object V, EventArgs Q)
		{
		}

		/// <summary>
		/// Only checking EY acts: it warns the user and then clears NY.
		/// </summary>
		private void QN(object V, EventArgs Q)
		{
			if (!EY.Checked)
			{
				return;
			}
			IWin32Window obj = this;
			string text = ((TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH) ? IT.D(334823) : IT.D(334271));
			string text2;
			if (TaxApplication.taxFormLanguage != TaxFormLanguage.FRENCH)
			{
				text2 = IT.D(335281);
			}
			else
			{
				text2 = IT.D(335320);
			}
			MessageBox.Show(obj, text, text2, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			NY.Text = "";
		}

		/// <summary>
		/// The sender must be a TextBox, or the cast throws. The caret index is saved and restored
		/// because assigning Text moves SelectionStart.
		/// </summary>
		private void XN(object V, EventArgs Q)
		{
			TextBox textBox = (TextBox)V;
			int selectionStart = textBox.SelectionStart;
			textBox.Text = Regex.Replace(textBox.Text, IT.D(123489), "");
			textBox.SelectionStart = selectionStart;
		}

		private void GN(object V, EventArgs Q)
		{
			XX.ShowPrintDialog();
		}

		private void DN(object V, EventArgs Q)
		{
			// DN, KN, TN, WN, AN, MN, PN, TB and KB all end with this same recomputation of Next
			// from IN.
			T.EnableNextButton = (IN ? WizardControl.Status.Yes : WizardControl.Status.No);
		}

		private void YN(object V, LinkLabelLinkClickedEventArgs Q)
		{
			if (TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH)
			{
				Help.ShowHelp(this, IT.D(335349));
			}
			else
			{
				Help.ShowHelp(this, IT.D(335497));
			}
		}

		private void JN(object V, EventArgs Q)
		{
			// Sets the U and C pair that CN and SB also use to choose the next page, here always
			// HV.
			U = T.WizardPages.IndexOf(HV);
			C = true;
		}

		private void RN(object V, EventArgs Q)
		{
			T.ShowFinishButton = WizardControl.Status.No;
		}

		/// <summary>
		/// Routes by outcome. PY goes to HV, and MY without PY goes to IH. With neither flag set,
		/// Retry goes to WQ and Cancel sets DialogResult.Cancel. C is set on every path.
		/// </summary>
		private void CN(object V, EventArgs Q)
		{
			if (PY)
			{
				U = T.WizardPages.IndexOf(HV);
			}
			else if (!MY)
			{
				if (MessageBox.Show(this, TaxEngineNLS.ErrorMessage((MSGID)499), (TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH) ? IT.D(335698) : IT.D(335645), MessageBoxButtons.RetryCancel, MessageBoxIcon.Hand) != DialogResult.Retry)
				{
					DialogResult = DialogResult.Cancel;
				}
				else
				{
					U = T.WizardPages.IndexOf(WQ);
				}
			}
			else
			{
				U = T.WizardPages.IndexOf(IH);
			}
			C = true;
		}

		/// <summary>
		/// Clears both outcome flags and hides Finish; otherwise CN would route by an earlier
		/// result.
		/// </summary>
		private void EN(object V, EventArgs Q)
		{
			MY = false;
			PY = false;
			T.ShowFinishButton = WizardControl.Status.No;
		}

		/// <summary>
		/// Appends a language-specific suffix to InstallDir, converts backslashes to the platform
		/// separator and opens topic IT.D(335769) there. ZN does the same.
		/// </summary>
		private void UN(object V, LinkLabelLinkClickedEventArgs Q)
		{
			string text = ApplicationStorage.InstallDir;
			text = ((TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH) ? (text + IT.D(73242)) : (text + IT.D(73291)));
			text = text.Replace('\\', Path.DirectorySeparatorChar);
			Help.ShowHelp(this, IT.D(73340) + text, HelpNavigator.TopicId, IT.D(335769));
		}

		private void ZN(object V, LinkLabelLinkClickedEventArgs Q)
		{
			string text = ApplicationStorage.InstallDir;
			text = ((TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH) ? (text + IT.D(73242)) : (text + IT.D(73291)));
			text = text.Replace('\\', Path.DirectorySeparatorChar);
			Help.ShowHelp(this, IT.D(73340) + text, HelpNavigator.TopicId, IT.D(335769));
		}

		private void KN(object V, EventArgs Q)
		{
			T.EnableNextButton = (IN ? WizardControl.Status.Yes : WizardControl.Status.No);
		}

		private void TN(object V, EventArgs Q)
		{
			JX.Enabled = CX.Checked;
			T.EnableNextButton = (IN ? WizardControl.Status.Yes : WizardControl.Status.No);
		}

		private void WN(object V, EventArgs Q)
		{
			T.EnableNextButton = (IN ? WizardControl.Status.Yes : WizardControl.Status.No);
		}

		private void AN(object V, EventArgs Q)
		{
			YD.Enabled = NX.Checked;
			T.EnableNextButton = (IN ? WizardControl.Status.Yes : WizardControl.Status.No);
		}

		private void MN(object V, EventArgs Q)
		{
			T.EnableNextButton = (IN ? WizardControl.Status.Yes : WizardControl.Status.No);
		}

		private void PN(object V, EventArgs Q)
		{
			T.EnableNextButton = (IN ? WizardControl.Status.Yes : WizardControl.Status.No);
		}

		/// <summary>
		/// An unchecked ZQ always passes. Otherwise, the check fails when flag holds and O is an
		/// empty string, showing JD as a side effect. It also fails when YX is visible, BX is
		/// unchecked, and either CX is unchecked or none of NX, SX and RX is checked.
		/// </summary>
		private bool IN
		{
			get
			{
				if (!ZQ.Checked)
				{
					return true;
				}
				// flag needs the Q value to differ from IT.D(17884), the Q check or DD to be set,
				// and TQ to be checked.
				bool flag = (!Q.GetString(IT.D(13695), IT.D(309343)).Equals(IT.D(17884)) && (Q.IsChecked(IT.D(333326), IT.D(13630)) || DD.Checked)) ? TQ.Checked : false;
				// A null O does not block; only an empty string does.
				if (flag && O != null && O.Length == 0)
				{
					JD.Visible = true;
					return false;
				}
				if (YX.Visible && (!CX.Checked || (!NX.Checked && !SX.Checked && !RX.Checked)) && !BX.Checked)
				{
					return false;
				}
				return true;
			}
		}

		private void FB(object V, EventArgs Q)
		{
			_ = new FJ().ShowDialog(this);
		}

		/// <summary>
		/// HB and VB return references to R and S, so callers share and can change the same
		/// collections.
		/// </summary>
		public StringCollection HB => R;

		public StringCollection VB => S;

		private void QB(object V, LinkLabelLinkClickedEventArgs Q)
		{
			AY = true;
			Help.ShowHelp(this, KY);
		}

		/// <summary>
		/// WX appears only when ZQ is unchecked and the first value exceeds 2, JG appears when the
		/// second exceeds 2, and WD appears only when neither is shown. A value of exactly 2.0
		/// counts as not exceeding. Next is disabled only when JG is visible and TD, KD and ZQ are
		/// all unchecked; for example, num2 = 3 with all three unchecked gives No.
		/// </summary>
		private void XB(object V, EventArgs Q)
		{
			double num = TaxApplication.CurrentEngineManager.GetValue(IT.D(32898), IT.D(236541));
			double num2 = TaxApplication.CurrentEngineManager.GetValue(IT.D(32898), IT.D(236556));
			WX.Visible = ((!ZQ.Checked) ? (num > 2.0) : false);
			JG.Visible = num2 > 2.0;
			WD.Visible = (!WX.Visible && !JG.Visible);
			UX.Visible = !ZQ.Checked;
			T.EnableNextButton = ((!TD.Checked && !KD.Checked && !ZQ.Checked && JG.Visible) ? WizardControl.Status.No : WizardControl.Status.Yes);
		}

		/// <summary>
		/// When the Q value equals IT.D(105062), BG must be checked, or a message is shown and
		/// nothing is sent. The finally resets the cursor on every path, including the returns.
		/// </summary>
		private void GB(object V, EventArgs Q)
		{
			try
			{
				if (this.Q.GetString(IT.D(72), IT.D(105039)).Equals(IT.D(105062)))
				{
					if (!BG.Checked)
					{
						MessageBox.Show(this, (TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH) ? IT.D(336402) : IT.D(335778), (TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH) ? IT.D(337127) : IT.D(337102), MessageBoxButtons.OK, MessageBoxIcon.Hand);
						return;
					}
				}
				// MY records that an attempt was made, which SB uses when PY stays false.
				MY = true;
				XG.Enabled = false;
				Cursor = Cursors.WaitCursor;
				try
				{
					// Opens a new document in LX so the later Document.Write calls have one to
					// write into. Failures here are ignored.
					LX.Navigate(IT.D(337168));
					HtmlDocument htmlDocument = LX.Document.OpenNew(false);
				}
				catch (Exception)
				{
				}
				NY nY = new NY();
				nY.BH = DG.Text;
				// The else branch runs when PY is true or CH is empty. It shows RH and SH and
				// raises MainWindow.KD.
				PY = nY.UH(K, MX.Checked, BG.Checked, AG.Text, WG.Text, TG.Text);
				if (!PY && nY.CH.Length > 0)
				{
					VG.Text = ((TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH) ? IT.D(337238) : IT.D(337191));
					LX.Document.Write(nY.CH);
					bool flag = false;
					// With EH set, the user may flip BG and try again: XG is re-enabled and flag
					// keeps the Next button. Declining, or EH false, hides Next and shows Finish.
					if (nY.EH && !BG.Checked)
					{
						if (MessageBox.Show(this, (TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH) ? IT.D(337827) : IT.D(337295), (TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH) ? IT.D(337127) : IT.D(337102), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
						{
							XG.Enabled = true;
							BG.Checked = true;
							flag = true;
							base.Cursor = Cursors.Default;
						}
					}
					else if (nY.EH && BG.Checked && MessageBox.Show(this, (TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH) ? IT.D(339019) : IT.D(338339), (TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH) ? IT.D(337127) : IT.D(337102), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
					{
						XG.Enabled = true;
						BG.Checked = false;
						flag = true;
						base.Cursor = Cursors.Default;
					}
					if (!flag)
					{
						T.ShowNextButton = WizardControl.Status.No;
						T.ShowFinishButton = WizardControl.Status.Yes;
					}
				}
				else
				{
					VG.Text = nY.RH;
					LX.Document.Write(nY.SH);
					global::A.MainWindow.KD = true;
				}
				LX.Refresh();
				try
				{
					// DB is started only until the IT.D(339603) entry holds IT.D(28368), which DB
					// itself stores. Because DB is async void, the Task finishes at DB's first
					// await, not when DB completes.
					if (ApplicationStorage.HH(IT.D(339603)) != IT.D(28368))
					{
						new Task(DB).Start();
					}
					return;
				}
				catch (Exception)
				{
					return;
				}
			}
			finally
			{
				base.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Like PS, it swallows every exception and stores IT.D(28368) under IT.D(339603) when the
		/// GET body has at least 30 characters.
		/// </summary>
		private static async void DB()
		{
			try
			{
				string url = IT.D(595924);
				HttpClient httpClient = new HttpClient();
				try
				{
					using (HttpResponseMessage httpResponseMessage = await httpClient.GetAsync(url))
					using (HttpContent content = httpResponseMessage.Content)
					{
						string text4 = await content.ReadAsStringAsync();
						if (text4 != null && text4.Length >= 30)
						{
							ApplicationStorage.VH(IT.D(339603), IT.D(28368));
						}
					}
				}
				finally
				{
					if (httpClient != null)
					{
						httpClient.Dispose();
					}
				}
			}
			catch (Exception)
			{
			}
		}

		private void YB(object V, EventArgs Q)
		{
			LX.ShowPrintDialog();
		}

		private void JB(object V, LinkLabelLinkClickedEventArgs Q)
		{
			if (TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH)
			{
				Help.ShowHelp(this, IT.D(339628));
			}
			else
			{
				Help.ShowHelp(this, IT.D(339932));
			}
		}

		/// <summary>
		/// Clears both outcome flags and copies DV's text into DG, which GB passes to NY as BH.
		/// </summary>
		private void RB(object V, EventArgs Q)
		{
			MY = false;
			PY = false;
			DG.Text = DV.Text;
		}

		/// <summary>
		/// Routes like CN but tests PY before MY, and Retry goes to PX instead of WQ.
		/// </summary>
		private void SB(object V, EventArgs Q)
		{
			if (PY)
			{
				U = T.WizardPages.IndexOf(HV);
			}
			else if (MY)
			{
				U = T.WizardPages.IndexOf(IH);
			}
			else if (MessageBox.Show(this, (TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH) ? IT.D(340468) : IT.D(340192), (TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH) ? IT.D(335698) : IT.D(335645), MessageBoxButtons.RetryCancel, MessageBoxIcon.Hand) == DialogResult.Retry)
			{
				U = T.WizardPages.IndexOf(PX);
			}
			else
			{
				DialogResult = DialogResult.Cancel;
			}
			C = true;
		}

		/// <summary>
		/// CG follows BG. Checking BG prefills AG and TG from Q for GB to send. Unless the Q value
		/// equals IT.D(105062), it also shows an information message.
		/// </summary>
		private void BB(object V, EventArgs Q)
		{
			CG.Visible = BG.Checked;
			if (!BG.Checked)
			{
				return;
			}
			AG.Text = this.Q.GetString(IT.D(72), IT.D(16214));
			TG.Text = this.Q.GetString(IT.D(72), IT.D(16236));
			if (!this.Q.GetString(IT.D(72), IT.D(105039)).Equals(IT.D(105062)))
			{
				DialogResult dialogResult = MessageBox.Show(this, (TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH) ? IT.D(341142) : IT.D(340730), IT.D(19007), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		private void CB(object V, LinkLabelLinkClickedEventArgs Q)
		{
			if (TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH)
			{
				Help.ShowHelp(this, IT.D(332459));
			}
			else
			{
				Help.ShowHelp(this, IT.D(332530));
			}
		}

		/// <summary>
		/// EB and UB forward to CB with null arguments, which CB does not read.
		/// </summary>
		private void EB(object V, EventArgs Q)
		{
			CB(null, null);
		}

		private void UB(object V, EventArgs Q)
		{
			CB(null, null);
		}

		private void ZB(object V, LinkLabelLinkClickedEventArgs Q)
		{
			if (TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH)
			{
				Help.ShowHelp(this, IT.D(293361));
			}
			else
			{
				Help.ShowHelp(this, IT.D(341692));
			}
		}

		private void OB(object V, EventArgs Q)
		{
			_ = new XD(IT.D(134157), "", null).ShowDialog(this);
		}

		/// <summary>
		/// O is replaced only on OK. IN is then re-evaluated, which shows JD if flag holds and O is
		/// still empty.
		/// </summary>
		private void KB(object V, EventArgs Q)
		{
			KG kG = new KG();
			kG.U = O;
			if (kG.ShowDialog(this) == DialogResult.OK)
			{
				O = kG.U;
			}
			T.EnableNextButton = (IN ? WizardControl.Status.Yes : WizardControl.Status.No);
		}

		/// <summary>
		/// When TQ is checked, JD follows DD, except that an already visible JD stays visible while
		/// the Q check is set. With DD checked and O empty, KB opens the editor at once.
		/// </summary>
		private void TB(object V, EventArgs Q)
		{
			if (TQ.Checked)
			{
				bool flag = this.Q.IsChecked(IT.D(333326), IT.D(13630));
				if (!JD.Visible)
				{
					JD.Visible = DD.Checked;
				}
				else if (!flag)
				{
					JD.Visible = DD.Checked;
				}
				if (DD.Checked && O.Length == 0)
				{
					KB(null, null);
				}
			}
			T.EnableNextButton = (IN ? WizardControl.Status.Yes : WizardControl.Status.No);
		}

		/// <summary>
		/// Reads characters 7 and 8 of the sender's name, so names shorter than 8 throw. For a name
		/// such as chkBoxA3, field IT.D(341792)+"A" is read, checking appends '3' if absent, and
		/// unchecking removes every '3'.
		/// </summary>
		private void WB(object V, EventArgs Q)
		{
			CheckBox checkBox = V as CheckBox;
			string text = checkBox.Name.Substring(6, 1);
			string text2 = checkBox.Name.Substring(7, 1);
			string text3 = TaxApplication.CurrentEngineManager.GetString(IT.D(341779), IT.D(341792) + text);
			if (checkBox.Checked)
			{
				if (!text3.Contains(text2))
				{
					text3 += text2;
				}
			}
			else if (!checkBox.Checked && text3.Contains(text2))
			{
				text3 = text3.Replace(text2, "");
			}
			TaxApplication.CurrentEngineManager.SetData(IT.D(341779), IT.D(341792) + text, text3);
		}

		private void PB(object V, EventArgs Q)
		{
		}

		/// <summary>
		/// IY selects the service call in MS, the label stored with the reply, and whether FJ is
		/// shown afterwards.
		/// </summary>
		public bool IB
		{
			set
			{
				IY = value;
			}
		}

		public int[] FC
		{
			set
			{
				LY = value;
			}
		}

		private void HC(object V, EventArgs Q)
		{
		}

		private void VC(object V, EventArgs Q)
		{
			FY.Visible = PD.Checked;
		}

		/// <summary>
		/// Loads an embedded resource named after the assembly plus IT.D(123400) plus a
		/// language-specific name, and shows it in RG as UTF-8 text. If the resource is missing,
		/// GetManifestResourceStream returns null; the resulting exception is swallowed and nothing
		/// is shown.
		/// </summary>
		private void XC(object V, LinkLabelLinkClickedEventArgs Q)
		{
			try
			{
				string text = IT.D(123334);
				if (TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH)
				{
					text = IT.D(123367);
				}
				Assembly executingAssembly = Assembly.GetExecutingAssembly();
				string name = executingAssembly.GetName().Name;
				Stream manifestResourceStream = executingAssembly.GetManifestResourceStream(name + IT.D(123400) + text);
				byte[] array = new byte[manifestResourceStream.Length];
				manifestResourceStream.Position = 0L;
				manifestResourceStream.Read(array, 0, (int)manifestResourceStream.Length);
				_ = new RG(Encoding.UTF8.GetString(array))
				{
					Text = IT.D(92973)
				}.ShowDialog(this);
			}
			catch (Exception)
			{
			}
		}
	}
}
