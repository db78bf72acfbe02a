/*
 * Validates the identification fields of the ReturnInterview form and sets the texts of its
 * controls. ValidateIdentification is the entry point. It runs the per-field validators, and each
 * one sets or clears a marker on its control through NO.SetError and returns a bool. It then
 * checks the PIN built from WH, AH and MH against the engine manager's data, and checks the year
 * typed in CH. ApplyCaptions fills control, page and wizard-button texts from StringTable, and
 * OnHelpClick builds a help-file path from the form language before opening it.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.IO;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Crownwood.Magic.Controls;
using ZenleRex.TaxEngine;
using StringTable = A.IT;

namespace A
{
	public partial class ReturnInterview : Form
	{
		private bool ValidateIdentification()
		{
			// The non-short-circuit & makes every validator run even after one fails, so all
			// invalid controls get their markers in one pass instead of only the first.
			var isValid = this.ValidateName(DH, V) 
				& this.ValidateName(YH, V)
				& ValidateCheckedOption() 
				& ValidatePin(WH, AH, MH)
				& ValidateDateFields(UH, VY, CH);

			if (isValid)
			{
                // The stored PIN for the current return is compared with the typed one; the
                // duplicate check below runs only when the user has entered a PIN different from
                // it.
                var _client_pin_cod = NW.GetInt(StringTable.D(72), StringTable.D(42570));
                var pincode = 0;
                var parse_bool = int.TryParse(WH.Text + AH.Text + MH.Text, out pincode);
                if (_client_pin_cod != pincode)
                {
                    // A non-null engine for the typed PIN means another return already uses it,
                    // unless the cases below allow it as the partner's PIN.
                    if (TaxApplication.EngineForSin(pincode) != null)
                    {
                        var show = true;

                        var partner_pin_cod = Convert.ToInt32(NW.GetData(NW.SpouseReturnId, StringTable.D(72), StringTable.D(42570)));
                        // With YV set, a PIN that equals the partner return's PIN is accepted
                        // without asking.
                        if ((YV) && (partner_pin_cod == pincode))
                        {
                            show = false;
                        }

                        if (partner_pin_cod == pincode)
                        {
                            if (NW.IsLinkedReturns)
							{
								VV = MessageBox.Show(TaxEngineNLS.ErrorMessage(MSGID.PARTNER_PIN_CONFIRM), StringTable.D(19007), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
								show = !VV;
							}
                        }

                        if (show == true)
						{
							NW.ReportError(TaxEngineSeverity.INFO, MSGID.MSG_INVALID_PIN_EXISTS);
                            // The boxes are emptied and focus goes to the first box so the user
                            // retypes the whole PIN.
                            WH.Text = AH.Text = MH.Text = "";
                            WH.Focus();
                            NO.SetError(WH, StringTable.D(42577));
                            NO.SetError(AH, StringTable.D(42577));
                            NO.SetError(MH, StringTable.D(42577));
                            isValid = false;
                        }
                        else
                        {
                            NO.SetError(WH, "");
                            NO.SetError(AH, "");
                            NO.SetError(MH, "");
                        }
                    }
                }

                // This check runs whether or not the block above ran. It rejects a zero or
                // unparsed PIN and any value that MBY.GE refuses, and otherwise resets the three
                // markers to empty text.
                if (pincode == 0 || !MBY.GE(pincode))
                {
					NW.ReportError(TaxEngineSeverity.INFO, MSGID.MSG_INVALID_PIN);
                    WH.Text = AH.Text = MH.Text = "";
                    WH.Focus();
                    NO.SetError(WH, StringTable.D(42577));
                    NO.SetError(AH, StringTable.D(42577));
                    NO.SetError(MH, StringTable.D(42577));
                    isValid = false;
                }
                else
                {
                    NO.SetError(WH, "");
                    NO.SetError(AH, "");
                    NO.SetError(MH, "");
                }

                var year = 0;
                // The year must parse and lie in the inclusive range 1900 to 2021. For example,
                // "1899" fails, "2021" passes, and non-numeric text fails on TryParse.
                if (!int.TryParse(CH.Text, out year) || year < 1900 || year > 2021)
                {
					NW.ReportError(TaxEngineSeverity.INFO, MSGID.MSG_INVALID_YEAR_OF_PRODUCTION);
                    CH.Text = "";
                    NO.SetError(CH, StringTable.D(42577));
                    isValid = false;
                }
                else
                {
                    NO.SetError(CH, "");
                }
            }
            return isValid;
		}

		/// <summary>
		/// Validates MQ in two steps: it must be non-empty, then its text must satisfy IX.U. The
		/// empty case is reported by ValidateRequired with its own message.
		/// </summary>
		private bool ValidateCodeField()
		{
			if (!ValidateRequired(MQ))
			{
				return false;
			}
			if (!global::A.IX.U(MQ.Text))
			{
				NO.SetError(MQ, StringTable.D(42577));
				return false;
			}
			NO.SetError(MQ, "");
			return true;
		}

		/// <summary>
		/// The &amp;&amp; means ValidateCharacters is skipped for an empty box, so the box keeps
		/// the "required" marker rather than the character marker.
		/// </summary>
		private bool ValidateName(TextBox box, string format)
		{
			return ValidateRequired(box) && ValidateCharacters(box, format);
		}

		/// <summary>
		/// Same pattern as ValidateCodeField, for IQ with IX.Z as the content test.
		/// </summary>
		private bool ValidateNumberField()
		{
			if (!ValidateRequired(IQ))
			{
				return false;
			}
			if (!global::A.IX.Z(IQ.Text))
			{
				NO.SetError(IQ, StringTable.D(42577));
				return false;
			}
			NO.SetError(IQ, "");
			return true;
		}

		private bool ValidateComboSelection(ComboBox box)
		{
			// A SelectedIndex of -1 means no list item is selected, so text typed into an editable
			// combo does not count as a selection.
			if (box.SelectedIndex == -1)
			{
				NO.SetError(box, StringTable.D(42553));
				return false;
			}
			NO.SetError(box, "");
			return true;
		}

		private bool ValidateRequired(TextBox box)
		{
			// Only null or empty text fails; text made only of spaces passes this check.
			if (string.IsNullOrEmpty(box.Text))
			{
				NO.SetError(box, StringTable.D(42553));
				return false;
			}
			NO.SetError(box, "");
			return true;
		}

		private bool ValidateCharacters(TextBox box, string format)
		{
			// The pattern comes from the string table and is built on each call. Text that matches
			// it, or that starts with the prefix from entry 42657, is rejected. Both tests use the
			// trimmed text.
			Regex regex = new Regex(StringTable.D(42592));

			if (regex.IsMatch(box.Text.Trim()) || box.Text.Trim().StartsWith(StringTable.D(42657)))
			{
				NO.SetError(box, StringTable.D(42577));
				return false;
			}
			NO.SetError(box, "");
			return true;
		}

		private bool ValidateCheckedOption()
		{
			// At least one of OG, KG and KS must be checked. All three markers are set or cleared
			// together, because the error belongs to the group rather than to one box.
			if (!OG.Checked && !KG.Checked && !KS.Checked)
			{
				NO.SetError(OG, StringTable.D(42553));
				NO.SetError(KG, StringTable.D(42553));
				NO.SetError(KS, StringTable.D(42553));
				return false;
			}
			NO.SetError(OG, "");
			NO.SetError(KG, "");
			NO.SetError(KS, "");
			return true;
		}

		private bool ValidatePin(TextBox first, TextBox second, TextBox third)
		{
			int num = 0;
			var flag = int.TryParse(first.Text + second.Text + third.Text, out num);
			// Each box must hold exactly three characters, and the joined value must parse to a
			// non-zero number accepted by MBY.GE. "000000000" and text that fails to parse both
			// give num = 0 and fail.
			if (first.Text.Length != 3 || second.Text.Length != 3 || third.Text.Length != 3 || num == 0 || !MBY.GE(num))
			{
				NO.SetError(first, StringTable.D(42577));
				NO.SetError(second, StringTable.D(42577));
				NO.SetError(third, StringTable.D(42577));
				return false;
			}
			NO.SetError(first, "");
			NO.SetError(second, "");
			NO.SetError(third, "");
			return true;
		}

		/// <summary>
		/// Checks only that the text is present and four characters long. Whether it is numeric and
		/// within range is checked in ValidateIdentification.
		/// </summary>
		private bool ValidateYearField(TextBox box)
		{
			if (!ValidateRequired(box))
			{
				return false;
			}
			if (box.Text.Length != 4)
			{
				NO.SetError(box, StringTable.D(42577));
				return false;
			}
			NO.SetError(box, "");
			return true;
		}

		private bool ValidateDateFields(ComboBox first, ComboBox second, TextBox year)
		{
			// All three checks run before the results are combined, so each control gets its
			// marker even when an earlier one has failed.
			var flag = ValidateComboSelection(first);
			var flag2 = ValidateComboSelection(second);
			var flag3 = ValidateYearField(year);
			return flag && flag2 && flag3;
		}

		/// <summary>
		/// Sets the display texts of the form's controls, pages and wizard buttons from StringTable
		/// entries. Several controls are assigned more than once (for example NH, SH, VE, GE, XE
		/// and KQ), and the assignment that comes later in this method is the one that stays.
		/// </summary>
		private void ApplyCaptions()
		{
			XH.Text = StringTable.D(42660);
			EX.Text = StringTable.D(42886);
			VH.Text = StringTable.D(43230);
			QH.Text = StringTable.D(43838);
			NH.Text = StringTable.D(44062);
			QZ.Text = StringTable.D(44097);
			// The caption is assembled from table fragments with the years 2017 through 2020
			// inserted between them.
			AU.Text = StringTable.D(44305) + Convert.ToString(2017) + StringTable.D(44410) + Convert.ToString(2018) + StringTable.D(44410) + Convert.ToString(2019) + StringTable.D(44415) + Convert.ToString(2020);
			VZ.Text = StringTable.D(44432) + Convert.ToString(2017) + StringTable.D(44410) + Convert.ToString(2018) + StringTable.D(44410) + Convert.ToString(2019) + StringTable.D(44553) + Convert.ToString(2020) + StringTable.D(44564);
			FZ.Text = StringTable.D(44746);
			LU.Text = StringTable.D(44787);
			IU.Text = StringTable.D(44794);
			PU.Text = StringTable.D(44801);
			MU.Text = StringTable.D(45377) + Convert.ToString(2020) + StringTable.D(45601) + Convert.ToString(2020) + StringTable.D(45650);
			UH.Text = StringTable.D(46062);
			BG.Text = StringTable.D(46062);
			// The items are cleared before the three entries are added, so calling this method
			// again does not duplicate them.
			BG.Items.Clear();
			BG.Items.AddRange(new object[] { StringTable.D(46087), StringTable.D(46092), StringTable.D(46099) });
			VY.Text = StringTable.D(46062);
			AV.Text = StringTable.D(46062);
			PV.Text = StringTable.D(46062);
			TQ.Text = StringTable.D(46062);
			ZV.Text = StringTable.D(46062);
			VN.Text = StringTable.D(46062);
			XN.Text = StringTable.D(46108);
			NH.Text = StringTable.D(46169);
			EH.Text = StringTable.D(46236);
			QY.Text = StringTable.D(46279);
			BH.Text = StringTable.D(46322);
			SH.Text = StringTable.D(46359);
			SH.Text = StringTable.D(46412);
			VC.Text = StringTable.D(46451);
			HC.Text = StringTable.D(46484);
			SO.Text = StringTable.D(46493);
			TJ.Text = StringTable.D(46655);
			MJ.Text = StringTable.D(46728);
			KD.Text = StringTable.D(46874);
			TD.Text = StringTable.D(47440);
			KZ.Text = StringTable.D(48388);
			// OD is hidden and WD is shown as part of the same caption pass.
			OD.Visible = false;
			WD.Visible = true;
			BZ.Text = StringTable.D(49440);
			UZ.Text = StringTable.D(49519);
			EZ.Text = StringTable.D(44794);
			OZ.Text = StringTable.D(49606);
			KS.Text = StringTable.D(49918);
			OG.Text = StringTable.D(50009);
			KG.Text = StringTable.D(50136);
			M.SubTitle = StringTable.D(50320);
			P.SubTitle = StringTable.D(50393);
			CO.SubTitle = StringTable.D(50464);
			ZO.Text = StringTable.D(50464);
			OO.Text = StringTable.D(50501);
			TO.Text = StringTable.D(50606);
			WO.Text = StringTable.D(50876);
			CG.Text = StringTable.D(50955);
			OY.Text = JH.Text = StringTable.D(50968);
			RH.Text = StringTable.D(50983);
			EG.Text = StringTable.D(51004);
			IV.Text = StringTable.D(51025);
			FQ.Text = StringTable.D(51068);
			XY.CaptionTitle = XY.SubTitle = StringTable.D(51113);
			((Control)RO).Text = StringTable.D(51134);
			MV.Text = StringTable.D(51382);
			WV.Text = StringTable.D(51614);
			TV.Text = StringTable.D(51824);
			OC.Text = StringTable.D(51974);
			UC.Text = StringTable.D(52188);
			o.Text = StringTable.D(52342);
			CV.Text = StringTable.D(52347);
			MS.Text = StringTable.D(52356);
			UV.Text = StringTable.D(52403);
			OV.Text = StringTable.D(52416);
			KV.Text = StringTable.D(52463);
			YD.Text = StringTable.D(52488);
			CC.Text = SD.Text = StringTable.D(44794);
			EC.Text = RD.Text = StringTable.D(44787);
			JD.Text = StringTable.D(52549);
			QX.Text = GY.Text = StringTable.D(52755);
			BD.Text = StringTable.D(52816);
			HQ.Text = StringTable.D(52821);
			JY.Text = StringTable.D(52892);
			RY.Text = StringTable.D(46279);
			NY.Text = StringTable.D(46322);
			BY.Text = StringTable.D(46236);
			KY.Text = StringTable.D(52913);
			VR.Text = StringTable.D(52922);
			HR.Text = StringTable.D(52985);
			GN.Text = StringTable.D(53082);
			DN.Text = StringTable.D(53115);
			DY.Text = StringTable.D(53176);
			DO.Text = StringTable.D(53259);
			LS.Text = StringTable.D(51113);
			SQ.Text = StringTable.D(53393);
			NQ.Text = StringTable.D(53442);
			UD.Text = StringTable.D(44794);
			ZD.Text = StringTable.D(44787);
			WJ.Text = StringTable.D(44794);
			AJ.Text = StringTable.D(44787);
			PN.Text = StringTable.D(53519);
			QB.Text = StringTable.D(53568);
			IN.Text = StringTable.D(53673);
			FB.Text = StringTable.D(53748);
			UJ.SubTitle = StringTable.D(53944);
			XJ.Text = StringTable.D(54027);
			DJ.Text = StringTable.D(54277);
			YJ.Text = StringTable.D(54515);
			JJ.Text = StringTable.D(54911);
			GJ.Text = StringTable.D(55289);
			QJ.Text = KQ.Text = StringTable.D(55497);
			RQ.Text = StringTable.D(55558);
			EQ.Text = StringTable.D(55641);
			UQ.Text = StringTable.D(44794);
			ZQ.Text = StringTable.D(44787);
			OQ.Text = StringTable.D(55680);
			CN.Text = StringTable.D(55892);
			EN.Text = StringTable.D(56019);
			JN.Text = StringTable.D(56243);
			KN.Text = StringTable.D(56300);
			ZN.Text = StringTable.D(56512);
			UN.Text = StringTable.D(56646);
			SG.Text = StringTable.D(56755);
			YG.Text = StringTable.D(57223);
			RG.Text = StringTable.D(57320);
			JG.Text = StringTable.D(57636);
			SJ.Text = StringTable.D(57872) + Convert.ToString(2020);
			CJ.Text = StringTable.D(58142);
			EJ.Text = StringTable.D(58175);
			TC.Text = StringTable.D(58214);
			PS.Text = StringTable.D(58372);
			HD.Text = StringTable.D(58491);
			QD.Text = StringTable.D(58592);
			GD.Text = StringTable.D(58691);
			KQ.Text = StringTable.D(55497);
			XQ.Text = StringTable.D(58796);
			ZH.Text = StringTable.D(55289);
			OH.Text = StringTable.D(58992);
			Text = StringTable.D(59192);
			OJ.Text = StringTable.D(59249);
			FJ.Text = StringTable.D(59629);
			MY.Text = StringTable.D(60099);
			IY.Text = StringTable.D(60509);
			LY.Text = StringTable.D(60675);
			PY.Text = StringTable.D(61029);
			BR.SubTitle = StringTable.D(61098);
			JR.SubTitle = StringTable.D(61195);
			NR.SubTitle = StringTable.D(61292);
			MC.SubTitle = StringTable.D(61389);
			GR.Text = StringTable.D(61510);
			DR.Text = StringTable.D(61529);
			FS.Text = StringTable.D(61544);
			KR.Text = StringTable.D(61778);
			AR.Text = StringTable.D(61990);
			IR.Text = StringTable.D(62047);
			HS.SubTitle = StringTable.D(62138);
			FU.Text = StringTable.D(62189);
			VU.Text = StringTable.D(62308);
			IZ.Text = StringTable.D(62417);
			GU.Text = StringTable.D(62540);
			DU.Text = StringTable.D(44787);
			YU.Text = StringTable.D(62607);
			JU.Text = StringTable.D(44787);
			SU.Text = StringTable.D(62714);
			VS.Text = StringTable.D(62769);
			YS.Text = StringTable.D(62929);
			GS.Text = StringTable.D(62970);
			RN.Text = StringTable.D(63013);
			KJ.SubTitle = StringTable.D(63013);
			WC.Text = StringTable.D(63042);
			VE.Text = StringTable.D(63224);
			GE.Text = StringTable.D(63480);
			XE.Text = StringTable.D(63589);
			((Control)RC).Text = StringTable.D(63821);
			// The wizard's navigation buttons get their texts here as well.
			W.NextButton.Text = StringTable.D(64025);
			W.CancelButton.Text = StringTable.D(18081);
			W.BackButton.Text = StringTable.D(64044);
			W.FinishButton.Text = StringTable.D(64067);
			W.HelpButton.Text = StringTable.D(64084);
			A.SubTitle = StringTable.D(64093);
			IE.SubTitle = HS.SubTitle = DD.CaptionTitle = DD.SubTitle = StringTable.D(62138);
			L.SubTitle = StringTable.D(51113);
			GQ.SubTitle = StringTable.D(64208);
			YN.SubTitle = DQ.SubTitle = StringTable.D(64247);
			q.SubTitle = StringTable.D(64346);
			FH.SubTitle = StringTable.D(64403);
			ZX.SubTitle = StringTable.D(64460);
			OX.SubTitle = StringTable.D(64519);
			KX.SubTitle = StringTable.D(64578);
			TX.SubTitle = StringTable.D(64641);
			WX.SubTitle = StringTable.D(64704);
			AX.SubTitle = StringTable.D(64765);
			MX.SubTitle = StringTable.D(64834);
			PX.SubTitle = StringTable.D(64895);
			YQ.SubTitle = StringTable.D(64952);
			JQ.SubTitle = StringTable.D(64995);
			IX.SubTitle = StringTable.D(65044);
			DG.SubTitle = StringTable.D(65081);
			r.SubTitle = StringTable.D(65154);
			HH.SubTitle = StringTable.D(65203);
			FN.Text = StringTable.D(65240);
			ZR.SubTitle = StringTable.D(65512);
			XB.SubTitle = StringTable.D(65611);
			GB.SubTitle = StringTable.D(65710);
			DC.SubTitle = StringTable.D(65809);
			DB.SubTitle = StringTable.D(65908);
			YB.SubTitle = StringTable.D(66007);
			JB.SubTitle = StringTable.D(66106);
			RB.SubTitle = StringTable.D(66207);
			SB.SubTitle = StringTable.D(66308);
			BB.SubTitle = StringTable.D(66409);
			SS.SubTitle = StringTable.D(66510);
			BS.Text = StringTable.D(66609);
			ZS.Text = StringTable.D(66773);
			NE.Text = CS.Text = StringTable.D(66939);
			OS.Text = ES.Text = StringTable.D(66992);
			QE.Text = StringTable.D(67055);
			VE.Text = StringTable.D(67589);
			GE.Text = StringTable.D(67761);
			XE.Text = StringTable.D(67955);
			JE.Text = StringTable.D(68147);
			BE.Text = StringTable.D(68297);
			TE.Text = StringTable.D(68356);
			WE.Text = StringTable.D(68494);
			RE.Text = StringTable.D(68619);
			CE.Text = StringTable.D(68648);
			UE.Text = ZU.Text = EU.Text = ZE.Text = StringTable.D(68822);
			HE.Text = StringTable.D(68933);
			((Control)TU).Text = StringTable.D(68962);
			CD.SubTitle = StringTable.D(69061);
			XZ.SubTitle = StringTable.D(69094);
			ND.Text = StringTable.D(69145);
			JC.Text = StringTable.D(69295);
			QQ.Text = StringTable.D(69358);
			DZ.Text = StringTable.D(69479);
			TS.Text = StringTable.D(69635);
			NC.Text = StringTable.D(69775);
			SC.Text = StringTable.D(69834);
			YZ.Text = StringTable.D(69863);
			NZ.Text = StringTable.D(70077);
			SZ.Text = StringTable.D(70349);
			RZ.Text = StringTable.D(70573);
			((Control)JZ).Text = StringTable.D(70688);
			PZ.Text = StringTable.D(70787);
			TZ.Text = StringTable.D(70969);
			MZ.Text = StringTable.D(71040);
			AZ.Text = StringTable.D(71618);
			WZ.Text = StringTable.D(71866);
			// Both XO's subtitle and FO's text are set to empty strings rather than to a table
			// entry.
			XO.SubTitle = FO.Text = "";
			HO.Text = StringTable.D(72158);
			VO.Text = StringTable.D(72694);
			JO.Text = StringTable.D(72743);
			YO.Text = StringTable.D(73197);
		}

		private void OnHelpClick(object sender, EventArgs e)
		{
			// The help path is the install directory plus a suffix chosen by
			// TaxApplication.taxFormLanguage: English gets entry 73242, and every other language
			// gets entry 73291.
			var text = ApplicationStorage.InstallDir;
			if (TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH)
			{
				text += StringTable.D(73242);
			}
			else
			{
				text += StringTable.D(73291);
			}
			// Backslashes are replaced with the platform's directory separator, so a suffix
			// written with backslashes also resolves where the separator is '/'.
			text = text.Replace('\\', Path.DirectorySeparatorChar);
			// Help.ShowHelp receives the prefix from entry 73340 joined to the path, and opens the
			// topic given by entry 73351 by TopicId.
			Help.ShowHelp(this, StringTable.D(73340) + text, HelpNavigator.TopicId, StringTable.D(73351));
		}

		private TaxEngineManager NW
		{
			// Read from TaxApplication.CurrentEngineManager on every access, so a replaced instance is picked up without
			// caching.
			get { return TaxApplication.CurrentEngineManager; }
		}

		/// <summary>
		/// Read-only view of the QV field.
		/// </summary>
		public bool BW
		{
			get { return QV; }
		}

		/// <summary>
		/// Read-only view of the DV field.
		/// </summary>
		public bool CW
		{
			get { return DV; }
		}

		protected override void Dispose(bool disposing)
		{
			// KH is released only on an explicit dispose, not from a finalizer, and only when it
			// is non-null. The base class then releases the form's own resources in both cases.
			if (disposing && KH != null)
			{
				KH.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
