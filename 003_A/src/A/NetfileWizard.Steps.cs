/*
 * Runs the step pages of a wizard that checks a tax return, routes the user between error,
 * warning, missing-entry and result pages, and builds the return's output as XML or text. Routing
 * goes through shared fields: a handler stores a target page index in U and sets C, and XR,
 * checking the page being left, jumps there and cancels the normal move, while Z records a page
 * for ER to route from. BeginNetfile and EndNetfile on QX are kept paired through B, with
 * Q.Loading raised around each call. CJ fills the result lists D, R, N and S, which the result
 * pages display and later routing reads.
 */
namespace A {
    using System;
    using System.Text;
    using System.ComponentModel;
    using System.Resources;
    using System.Drawing;
    using System.Windows.Forms;
    using System.IO;
    using System.Net;
    using Crownwood.Magic.Controls;
    using System.Xml;    
    using System.Drawing.Printing;
    using System.Collections.Specialized;
    using System.Xml.Serialization;
    using ZenleRex.TaxEngine;
    public partial class NetfileWizard : Form, NetfileProgress {
    	void GJ(object sender, EventArgs e) {
            // The notice is informational only; whether or not it appears, Next is enabled and the
            // TD choice is stored as one of two values.
            if(TD.Checked) {
                DialogResult answer = MessageBox.Show(this, TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH ? IT.D(325909) + 2022.ToString() + IT.D(326145) : IT.D(325513) + 2022.ToString() + IT.D(325669), IT.D(19007), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            T.EnableNextButton = WizardControl.Status.Yes;
    	    Q.SetData(IT.D(116), IT.D(326397), TD.Checked ? (Object)(IT.D(28368)) : (Object)(IT.D(122529)));
        }
        private void DJ(object sender, EventArgs e) {
            // OS runs first so MD and the page visibility it sets are current before XB runs.
            OS(null, null);
            XB(null, null);
        }
        private void YJ(object sender, LinkLabelLinkClickedEventArgs e) {
            if (TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH) {
                Help.ShowHelp(this, IT.D(206016));
                return;
            }
            Help.ShowHelp(this, IT.D(206282));
        }
    	private void JJ(object sender, EventArgs e) {
            // When V is set, ZQ is disabled and relabelled. Otherwise only French gets a different
            // ZQ label, and English keeps the designer text.
            if(this.V) {
                ZQ.Enabled = false;
                if(TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH) {
                    ZQ.Text = IT.D(326406);
                }else {
                    ZQ.Text = IT.D(326716);
                }
            }else if (TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH) {
                ZQ.Text = IT.D(327072);
            }
            if(TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH) {
                this.MH.Text = IT.D(327151);
                HJ();
            }else {
                JD.Text = IT.D(327289)+Convert.ToString(2020)+IT.D(327328);
            }
            // Substitutes the year into OD's existing text wherever the IT.D(23087) placeholder
            // occurs.
            OD.Text = OD.Text.Replace(IT.D(23087),Convert.ToString((2022)));
            // When IY is set, the wizard and form titles switch to the alternate title and EX is
            // hidden.
            if(this.IY) {
                T.Title = this.Text = TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH ? IT.D(327509) : IT.D(327482);
                EX.Visible = false;
            }
            // Finish stays hidden on this page; later pages such as KR and WR turn it back on.
            T.ShowFinishButton = WizardControl.Status.No;
        }
        private void RJ(object sender, LinkLabelLinkClickedEventArgs e) {
            if (TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH) {
                Help.ShowHelp(this, IT.D(327556));
                return;
            }
            Help.ShowHelp(this, IT.D(327607));
        }
    	private void SJ (WizardPage page, WizardControl control) {
    	}
    	private void NJ(WizardPage page, WizardControl control) {
    		// Z = -1 matches no page index, so ER takes none of its Z branches and only the E
    		// check can redirect.
    		Z = -1;
    	}
    	private void BJ (Panel panel, StringCollection lines){
    		// Any earlier list is removed, so each call shows only the given lines.
    		panel.Controls.Clear();
    		YN list = new YN();
    		// The width is 10 pixels less than the panel, but Dock Fill then sizes the list to the
    		// panel anyway.
    		list.Size = new System.Drawing.Size(panel.Size.Width-10, panel.Size.Height);
    		list.D(lines);
    		list.Dock = DockStyle.Fill;
    		panel.Controls.Add(list);
    	}
    	/// <summary>
    	/// Picks the page after the check step, in a fixed order: NetfileBlockingErrors results go to W, NetfileErrors results to
    	/// A, N to RV, S to M, and anything else to GV. U holds the target and C asks XR to jump
    	/// there.
    	/// </summary>
    	private void CJ(object sender, EventArgs e){
    	    // The XH choice is saved as one of two values before anything else, so x can restore
    	    // the radio buttons when the page is shown again.
    	    if(XH.Checked) {
    	        Q.SetData(IT.D(72), IT.D(327656), IT.D(28368));
    	    }else {
    	        Q.SetData(IT.D(72), IT.D(327656), IT.D(77525));
    	    }
    	    // With XH checked, a message is appended to D and the method returns before D is
    	    // replaced, U is set or any engine call runs, so XR keeps the normal page order.
    	    if(XH.Checked) {
    	        int index = D.Add(TaxEngineNLS.ErrorMessage((MSGID)496));
    	        return;
    	    }
    	    // D is replaced with a fresh list here, so earlier content, including a message added
    	    // above on a previous pass, is dropped.
    	    D = QX.NetfileBlockingErrors(MD, false);
            if(D.Count != 0) {
                U = T.WizardPages.IndexOf(W);
                C = true;
                return;
            }
    	    if(!WY) {
    	        HW.ZV = true;
    	    }
            // While WY is false, HW.ZV is raised only for the NetfileWarnings call and is lowered right after
            // it.
            S = QX.NetfileWarnings();
    	    HW.ZV = false;
    		// Q.Loading is true only around engine calls. B records that BeginNetfile has run, so that EndNetfile undoes
    		// it once later in PJ, QR, UR, OR or below.
    		Q.Loading = true;
    		QX.BeginNetfile();
            N = QX.NetfileMissingEntries();
            B = true;
            Q.Loading = false;
            // R is only read once the missing-entry list N has been collected, so blocking errors
            // take priority over missing entries.
            R = QX.NetfileErrors(MD);
            if(R.Count != 0) {
                U = T.WizardPages.IndexOf(this.A);
                C = true;
                return;
            }
            if(N.Count != 0) {
            	U = T.WizardPages.IndexOf(RV);
            	C = true;
                // On the RV route EndNetfile undoes BeginNetfile at once and B is cleared, so PJ runs BeginNetfile again when
                // it builds.
                Q.Loading = true;
                QX.EndNetfile();
                Q.Loading = false;
                B = false;
                return;
            }
            if(S.Count != 0) {
            	U = T.WizardPages.IndexOf(M);
            	C = true;
                return;
            }
        	// Reached only when D, R, N and S are all empty.
        	U = T.WizardPages.IndexOf(GV);
        	C = true;
    	}
    	private void EJ() {
    		// Catches every failure, including a missing resource (null stream), and leaves SQ's
    		// current content as it is.
    		try {
                string resourceName = IT.D(327675);
                if(TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH) {
                    resourceName = IT.D(327706);
                }
                // Four resources are possible: language picks French or English, and MD picks the
                // XML-mode pair over the text-mode pair.
                if(MD) {
                    resourceName = IT.D(327737);
                    if(TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH) {
                        resourceName = IT.D(327774);
                    }
                }
                System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
                String assemblyName = assembly.GetName().Name;
                // Manifest resource names are the assembly name, a separator from IT.D(652) and
                // the resource name joined together.
                System.IO.Stream stream = assembly.GetManifestResourceStream(assemblyName + IT.D(652) + resourceName);
    	        SQ.LoadFile(stream, RichTextBoxStreamType.RichText);
    		} catch(Exception) {
    			// do nothing, accept default
    		}
    	}
    	private void x(object sender, EventArgs e){
    		// EJ reloads the text on every show, since MD or the language may have changed since
    		// the last visit.
    		EJ();
    		// Restores the choice CJ saved; any stored value other than IT.D(28368) selects QH.
    		if(Q.GetData(IT.D(72), IT.D(327656)).Equals(IT.D(28368))) {
    			XH.Checked = true;
    			QH.Checked = false;
    		} else {
    			XH.Checked = false;
    			QH.Checked = true;
    		}
    	}
    	void ZJ (object sender, EventArgs e){
    		// D holds the blocking errors from CJ. Back and Cancel are hidden so the user can only
    		// move on through the routed pages.
    		BJ(JQ, D);
    		T.ShowBackButton = WizardControl.Status.No;
    		T.ShowCancelButton = WizardControl.Status.No;
    	}
    	void OJ(object sender, EventArgs e) {
    		// Requests a jump to IH, which XR carries out when the page is left.
    		U = T.WizardPages.IndexOf(IH);
    		C = true;
    	}
    	void KJ (object sender, EventArgs e) {
    		// R holds the errors found by NetfileErrors in CJ.
    		BJ(RQ, R);
    		T.ShowBackButton = WizardControl.Status.No;
    		T.ShowCancelButton = WizardControl.Status.No;
    	}
    	void TJ (object sender, EventArgs e) {
    		U = T.WizardPages.IndexOf(IH);
    		C = true;
    	}
    	void WJ (object sender, EventArgs e) {
    		BJ(YQ, S);
    	}
    	void AJ(object sender, EventArgs e) {
    		// Records M as the page to route from, which ER reads.
    		Z = T.WizardPages.IndexOf(M);
    	}
    	public void NewStep () {
    		// The bar wraps when full instead of stopping. With Step 10 and range 0 to 100 as PJ
    		// sets, a value of 100 resets to 0 and steps to 10.
    		if(QV.Value == QV.Maximum) {
    			QV.Value = QV.Minimum;
    		}
    		QV.PerformStep();
    	}
    	void MJ(object sender, EventArgs e) {
    		// Records GV as the page to route from, which ER reads.
    		Z = T.WizardPages.IndexOf(GV);
    	}
        void PJ(object sender, EventArgs e) {
            // Nothing is built while AY is set or ZX is checked.
            if(AY || ZX.Checked) {
    			return;
    		}

            KY = TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH ? IT.D(327892) : IT.D(327811);
    		// UX shows only in text mode, when ZQ is unchecked.
    		UX.Visible = ! ZQ.Checked;

            T.ShowBackButton = WizardControl.Status.No;
    		T.ShowCancelButton = WizardControl.Status.No;
    		T.ShowFinishButton = WizardControl.Status.No;
    		// In text mode ZX is cleared, so the confirmation YR checks must be given again.
    		if(!ZQ.Checked) {
    			ZX.Checked = false;                
    		}

    		// Progress is shown in steps of 10 out of 100, and the first step is taken before any
    		// engine work.
    		QV.Step = 10;
            QV.Maximum = 100;
            QV.Minimum = 0;
            QV.PerformStep();
            try {
                // BeginNetfile runs only if CJ has not already run it and left B set.
                if(!B) {
                    Q.Loading = true;
                    QX.BeginNetfile();
                    B = true;
                    Q.Loading = false;
                }

                // MD chooses the format: XML from NetfileXml, or text from NetfileAmendedText or
                // NetfileText, with IY picking the amended variant.
                if(MD) {
                    XmlDocument document = QX.NetfileXml(this, false, IY);
                    // The XML is serialised to a string so K holds the same content whether or not
                    // a file is also written.
                    using(StringWriter stringWriter = new StringWriter()) {
                        using(XmlWriter writer = XmlWriter.Create(stringWriter)) {
                            document.WriteTo(writer);
                            writer.Flush();
                            K = stringWriter.GetStringBuilder().ToString();
                        }
                    }
                    // When PD is checked the output is also saved to the path in DV. Indented
                    // formatting with zero indentation puts each element on its own line without
                    // leading spaces.
                    if(PD.Checked) {
                        XmlTextWriter fileWriter = new XmlTextWriter(DV.Text, Encoding.UTF8);
                        fileWriter.Formatting = System.Xml.Formatting.Indented;
                        fileWriter.Indentation = 0;
                        document.Save(fileWriter);
                        fileWriter.Flush();
                        fileWriter.Close();
                    }
                }else {
                    if(IY) {
                        K = QX.NetfileAmendedText(this);
                    }else {
                        K = QX.NetfileText(this);
                    }


                    if(PD.Checked) {
                        // FileMode.Create overwrites any existing file. The text is written with
                        // the encoding named by FW.Q, not UTF-8.
                        StreamWriter streamWriter = new StreamWriter(new FileStream(DV.Text, FileMode.Create, FileAccess.Write, FileShare.ReadWrite), Encoding.GetEncoding(FW.Q));
                        streamWriter.Write(K);
                        streamWriter.Flush();
                        streamWriter.Close();

                    }              
                }

                // Stores NY's text with every IT.D(16233) removed, the same form BR checks for
                // length 8.
                Q.SetData(IT.D(116), IT.D(105104), NY.Text.Replace(IT.D(16233), ""));
                // EndNetfile only runs after output and storage succeed; a failure jumps to the
                // catch, which does not call it, so B stays true and QR, UR or OR end the session
                // later.
                Q.Loading = true;
                QX.EndNetfile();
                B = false;
                Q.Loading = false;
            }catch(Exception error) {
                // Cleared first so a failure inside BeginNetfile or EndNetfile does not leave the flag set. After a
                // failure only Finish stays available, and the user is routed to IH.
                Q.Loading = false;
                T.ShowFinishButton = WizardControl.Status.Yes;
                T.ShowBackButton = WizardControl.Status.No;
                T.ShowCancelButton = WizardControl.Status.No;
                T.ShowNextButton = WizardControl.Status.No;
    			VV.Controls.Clear();
                // The page body is replaced by a new HJ control, so the partial progress view is
                // no longer shown.
                VV.Controls.Add(new HJ());

                String message = error.Message;
                // Messages that start with the IT.D(327973) marker have that marker and
                // IT.D(327992) stripped and are shown in the ER dialog instead of a plain message
                // box.
                if(message.StartsWith(IT.D(327973))) {
                    message = message.Replace(IT.D(327973), "");
                    message = message.Replace(IT.D(327992),"");
                    ER errorDialog = new ER(message);
                    DialogResult dialogResult = errorDialog.ShowDialog(this);
                    errorDialog.Dispose();
                }else {
                    // Otherwise each inner exception's message is appended with the IT.D(30548)
                    // separator, so a chain of three exceptions gives three messages joined in
                    // order.
                    while(error.InnerException != null) {
                        error = error.InnerException;
                        message += IT.D(30548);
                        message += error.Message;
                    }
                    DialogResult answer = MessageBox.Show(this, TaxEngineNLS.ErrorMessage1((MSGID)54, message), IT.D(19007), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }

                U = T.WizardPages.IndexOf(IH);
    			C = true;
            	return;
    		}
            // The bar is forced full on success whatever value the steps had reached.
            QV.Value = QV.Maximum;
            VV.SubTitle = TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH ? IT.D(328100) : IT.D(328059);
            // IJ runs only after the output is built and the session ended, and does nothing in
            // XML mode.
            IJ();
            // Error and warning lists are emptied once output succeeds, so ER no longer routes
            // back to the warnings page through S.
            R.Clear();
            S.Clear();
    	}
    	private void IJ() {
    		// Checking is skipped in XML mode (ZQ checked).
    		if(ZQ.Checked) {
    			return;
    		}
    		try {
                NY checker = new NY();
    		    Cursor = Cursors.WaitCursor;
                // VH fills P, L and FH, which feed KX, OX and KY for an original return. For IY
                // the checker's results are not shown and fixed texts appear instead, with BG
                // disabled.
                checker.VH();
    
                if(!IY) {
                    KX.Text = checker.P;
                    OX.Text = checker.L;
                    KY = checker.FH;
    			}else {
    				BG.Enabled = false;
    				if(TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH) {
    					KX.Text = IT.D(328157);
    					UX.Text = IT.D(328507);
    					OX.Text = IT.D(328507);
    					ZX.Text = IT.D(328600);
    					KY = IT.D(328844);
    				}else {
    					KX.Text = IT.D(329132);
    					OX.Text = UX.Text = IT.D(329620);
    					ZX.Text = IT.D(329752);
    					this.KY = IT.D(330054);
    				}
    			}
                return;
    		}catch(Exception error) {
                // On failure the code tries to fetch a notice text from a language-specific web
                // address. A non-empty notice is shown in GY and replaces the error box, and any
                // failure while fetching falls back to the error box.
                Boolean showError = true;
                try {
                    Stream responseStream = WebRequest.Create(TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH ? IT.D(330487) : IT.D(330402)).GetResponse().GetResponseStream();
                    String notice = string.Empty;
                    using(StreamReader reader = new StreamReader(responseStream)) {
                        notice = reader.ReadToEnd();
                        if(!string.IsNullOrEmpty(notice)) {
                            GY noticeDialog = new GY(notice);
                            DialogResult noticeResult = noticeDialog.ShowDialog();
                            showError = false;
                        }
                    }
                }catch(Exception) {
                    
                }   
                if(showError) {
                    DialogResult answer = MessageBox.Show(this, IT.D(330578)+error.Message, IT.D(155869), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
    		}finally{
    			// The wait cursor is restored on every path, including the early return.
    			Cursor = Cursors.Default;
    		}
    	}
        private void FR(object sender, EventArgs e) {
        }
        private void HR(object sender, EventArgs e) {
        }

    	void VR (Object sender, EventArgs e){
    		// Requests a jump to HV, which XR carries out.
    		U=T.WizardPages.IndexOf(HV);
    		C = true;
        }
    	void QR(object sender, EventArgs e) {
            // Ends the session only if one is open, then closes the dialog with OK.
            if(B) {
                Q.Loading = true;
                QX.EndNetfile();
                B = false;
                Q.Loading = false;
    		}
            DialogResult = DialogResult.OK;
    	}
    	void XR(object sender, CancelEventArgs e) {
            // GR validates the page being left. If it fails, the move is cancelled and the user
            // stays put, with any pending U and C kept for the next try.
            if(GR(T.WizardPages[T.SelectedIndex])) {
    			// A pending jump replaces the normal move: SelectedIndex is set to U and the
    			// default move is cancelled.
    			if(C) {
                    T.SelectedIndex = U;
                    e.Cancel = true;
                }
                E = false;
                C = false;
                // Landing on RV recomputes Next from the rows VS built, so Next starts disabled
                // when any entry is incomplete.
                if(T.SelectedIndex == T.WizardPages.IndexOf(RV)) {
                    IR();
                }
    		}else {
                e.Cancel = true;
            }
        }
        private Boolean GR(WizardPage page) {
            String pageName = page.Name;
            // Only two pages, picked by name, have checks; every other page passes.
            if(pageName == IT.D(318867)) {
                return NR();
            }
            if(pageName == IT.D(320804)) {
                return DR();
            }
            return (true);
        }
    	private Boolean DR(){
            if(ZQ.Checked) {
                return (true);
            }
            // Both checks run before combining, so both error markers are updated and both
            // messages can appear in one box. With OX unaccepted and ZX unchecked, the message is
            // the acceptance text followed by the confirmation text.
            Boolean checkedOk = YR();
            Boolean acceptedOk = JR();
            String message = "";
            if(!acceptedOk) {
                message = TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH ? IT.D(330706) : IT.D(330617);
            }
            if(!checkedOk) {
                String extra = TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH ? IT.D(330943) : IT.D(330793);
                message += extra;
            }
            if (!string.IsNullOrEmpty(message))
            {
                var answer = MessageBox.Show(this, message, TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH ? IT.D(331176) : IT.D(331111), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            return (checkedOk & acceptedOk);
        }
        private Boolean YR() {
            // Clearing the ErrorProvider text removes the marker; the IT.D(42553) text shows it
            // beside ZX.
            if(ZX.Checked) {
                UY.SetError(ZX, "");
                return (true);
            }
            UY.SetError(ZX, IT.D(42553));
            return (false);
    	}
        private Boolean JR() {
            // Passes on AY and marks OX otherwise.
            if(AY) {
                UY.SetError(OX, "");
                return (true);
            }
            UY.SetError(OX, IT.D(42553));
            return (false);
    	}
    	private Boolean NR(){
            // The non-short-circuit & makes both checks run, so ND, SD, EY and NY all get their
            // markers updated even when the first check fails.
            Boolean choiceOk = CR();
            Boolean numberOk = BR();
            return (choiceOk & numberOk);
    	}
    	private Boolean BR(){
            // Passes when RY is hidden, EY is checked, or NY has exactly 8 characters once every
            // IT.D(16233) is removed. For example, eight characters with separators between them
            // give 8 and pass, while seven give 7 and fail.
            if(!RY.Visible || EY.Checked || NY.Text.Replace(IT.D(16233), "").Length == 8) {
                UY.SetError(EY, "");
                UY.SetError(NY, "");
                return(true);
            }
            String message = TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH ? IT.D(331817)+Convert.ToString(2020)+IT.D(332063) : IT.D(331233)+Convert.ToString(2020)+IT.D(331563);
            UY.SetError(EY, IT.D(42577));
            UY.SetError(NY, IT.D(42577));
            DialogResult answer = MessageBox.Show(this, message, TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH ? IT.D(332366) : IT.D(332325), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return (false);
        }
        private Boolean CR(){
            // Passes when either ND or SD is checked, or the RD choice is hidden.
            if(ND.Checked || SD.Checked || !RD.Visible) {
                UY.SetError(ND, "");
                UY.SetError(SD, "");
                return(true);
            }
            UY.SetError(ND, IT.D(42553));
            UY.SetError(SD, IT.D(42553));
            return (false);
    	}
    	private void ER(object sender, CancelEventArgs e){
    		// Routes by the page recorded in Z. From M: RV if entries are missing, else VH. From
    		// GV: M if warnings remain, then RV if entries are missing, else VH. From RV: VH. Each
    		// case cancels the default move.
    		if(Z == T.WizardPages.IndexOf(M)){
                if(N.Count != 0) {
                    T.SelectedIndex = T.WizardPages.IndexOf(RV);
                    IR();
                }else {
    				T.SelectedIndex = T.WizardPages.IndexOf(VH);
    			}
                e.Cancel = true;
    		}else if(Z == T.WizardPages.IndexOf(GV)){
                if(S.Count != 0) {
                    T.SelectedIndex = T.WizardPages.IndexOf(M);
                }else if(N.Count != 0) {
                    T.SelectedIndex = T.WizardPages.IndexOf(RV);
                    IR();
                }else {
                    T.SelectedIndex = T.WizardPages.IndexOf(VH);
                }
    			e.Cancel = true;
    		}else if(Z == T.WizardPages.IndexOf(RV)) {
                T.SelectedIndex = T.WizardPages.IndexOf(VH);
                e.Cancel = true;
            }
            
            // A pending E jump to U runs after the Z routing and overrides whatever page it chose.
            if (E){
                T.SelectedIndex = U;
                e.Cancel = true;
            }
            // E and C are cleared on every pass, so a pending jump never outlives one move.
            E = false;
            C = false;

        }
    	void UR(object sender, EventArgs e) {
            if(B) {
                Q.Loading = true;
                QX.EndNetfile();
                B = false;
                Q.Loading = false;
            }
            // TY keeps the WY state at cancel time, and ZR exposes it to the caller after the
            // dialog closes.
            TY = WY;
            DialogResult = DialogResult.Cancel;
    	}
        public bool ZR {
            get { return (TY); }
        }
    	void OR(object sender, CancelEventArgs e) {
            // Ends any open session when this CancelEventArgs handler runs, without cancelling it.
            if(B) {
                Q.Loading= true;
                 QX.EndNetfile();
                B = false;
                Q.Loading = false;
    		}
    	}
    	void KR(object sender, EventArgs e) {

    	    try{
    	        // QY is shown only for linked returns whose spouse value is empty, and VY only
    	        // when ProductType matches IT.D(2520) and the stored value is empty. Any exception
    	        // leaves both hidden.
    	        if(Q.IsLinkedReturns) {
                    if(Q.SpouseEngineMgr.GetString(IT.D(72), IT.D(33838)).Length == 0) {
                        QY.Visible = true;
                    }
                }
                if(Q.ProductType.Equals(IT.D(2520))) {
                    if(Q.GetString(IT.D(33880), IT.D(184538)).Length == 0) {
                        VY.Visible = true;
                    }

                }
            }catch(Exception) {
    	        // just accept default behaviour
    	    }
            // Only Finish stays available from this page.
            T.ShowBackButton = WizardControl.Status.No;
    	    T.ShowCancelButton = WizardControl.Status.No;
    	    T.ShowNextButton = WizardControl.Status.No;
    	    T.ShowFinishButton = WizardControl.Status.Yes;
    	}
        private void WR(object sender, EventArgs e) {
            T.ShowFinishButton = WizardControl.Status.Yes;
            T.ShowBackButton = WizardControl.Status.No;
            T.ShowCancelButton = WizardControl.Status.No;
            T.ShowNextButton = WizardControl.Status.No;            
        }

    	void AR(object sender, EventArgs e) {
            // DialogResult Yes with Hide leaves the form hidden rather than disposed.
            DialogResult = DialogResult.Yes;
    		Hide();
    	}
    	private void MR(object sender, EventArgs e) {
            // Splits DV's path at the last IT.D(177986). With no separator, LastIndexOf gives -1,
            // so FileName is the whole text and Math.Max keeps InitialDirectory at an empty string
            // instead of a negative length.
            QQ.FileName = DV.Text.Substring(DV.Text.LastIndexOf(IT.D(177986))+1);
            QQ.InitialDirectory = DV.Text.Substring(0, Math.Max(0, DV.Text.LastIndexOf(IT.D(177986))));
            if(MD) {
                QQ.Filter = IT.D(332405);
            }else {
                QQ.Filter = IT.D(332432);
            }
            QQ.Title = TaxEngineNLS.ErrorMessage((MSGID)498);
            QQ.CheckPathExists = true;
            QQ.ValidateNames = true;
            DialogResult result;
            // If the dialog throws, it is shown once more with AutoUpgradeEnabled false; a second
            // failure is not caught.
            try {
                result = QQ.ShowDialog(this);
            }catch(Exception) {
                QQ.AutoUpgradeEnabled = false;
                result = QQ.ShowDialog(this);
            }
            if (result == DialogResult.OK)
            {
                string path = QQ.FileName;
                if (path != null && path.Length > 0)
                {
                    String folder = path.Substring(0, path.LastIndexOf(System.IO.Path.DirectorySeparatorChar));
                    // A chosen path whose folder does not exist is reported through Q.ReportError1
                    // and DV is left unchanged; otherwise DV takes the path and the folder is
                    // remembered as the save directory.
                    if (!System.IO.Directory.Exists(folder))
                    {
                        Q.ReportError1((TaxEngineSeverity)2, (MSGID)324, folder);
                    }
                    else
                    {
                        DV.Text = path;
                        ApplicationStorage.NetFileSaveDir = folder;
                    }
                }
            }
            QQ.Dispose();
    	}
        private void IR() {
            // Next is enabled only when every MHX control in NV reports P() as true. It stops at
            // the first false, and a panel without any MHX control enables Next.
            foreach(Control control in NV.Controls) {
                MHX entry = control as MHX;
                if(entry !=null ) {
                    if(!entry.P()) {
                        T.EnableNextButton = WizardControl.Status.No;
                        return;
                    }
                }
            }
            T.EnableNextButton = WizardControl.Status.Yes;
            
        }
        private void FS(Object sender) {
            IR();
        }
        private void HS(Object sender, String value) {
            DialogResult = DialogResult.Cancel;
            // The dialog is marked Cancel before TaxApplication.QV gets the value chosen in an MN
            // line.
            TaxApplication.QV(this, value);
        }
    	private void VS(object sender, EventArgs e) {
            // With no missing-entry list yet, the panel keeps its current rows.
            if(N == null) {
                return;
            }
            // Rows stack from top 5, each placed below the previous one by its height, with 10
            // pixels taken off the panel width. Items that are not NetfileMissingEntry are skipped.
            NV.Controls.Clear();
            // Next starts disabled and is only re-enabled by the IR call at the end once all rows
            // pass.
            T.EnableNextButton = WizardControl.Status.No;
            WHX changed = new WHX(FS);
            AHX selected = new AHX(HS);
            // For example, rows 30 and 40 pixels high are placed at top 5 and 35, and the next
            // would start at 75.
            int top = 5;
            int left = 5;
            foreach(object item in N) {
                NetfileMissingEntry entry = item as NetfileMissingEntry;
                if(entry != null) {
                    // Entries whose C equals NetfileMissingEntry.V get an AN row. The others get an MN line, built
                    // with the longer constructor only when N is set.
                    if(entry.C == NetfileMissingEntry.V) {
                        AN row = new AN(Q);
                        row.Size = new System.Drawing.Size(NV.Size.Width-10, row.Height);
                        row.HH = entry.Q;
                        row.Location = new Point(left, top);
                        // AN rows report changes through their N event and MN lines through B;
                        // both end in IR, so Next tracks every edit.
                        row.N += new AN.WN(FS);
                        NV.Controls.Add(row);
                        top += row.Height;
                    }else {
                        MN line = null;
                        if(entry.N == null) {
                            line = new MN(Q, entry.D, entry.R, entry.E, entry.S);
                        }else {
                            line = new MN(Q, entry.D, entry.R, entry.E, entry.N, entry.B);
                        }
                        line.Size = new System.Drawing.Size(NV.Size.Width-10, line.Height);
                        line.HH = entry.Q;
                        line.Location = new Point(left, top);
                        line.B += changed;
                        line.C += selected;
                        NV.Controls.Add(line);
                        top += line.Height;
                    }
                }
            }
            IR();
    	}
    	private void QS(object sender, EventArgs e){
    		// Records RV for ER, then routes to M while warnings remain, otherwise to GV.
    		Z = T.WizardPages.IndexOf(RV);
            if(S.Count != 0) {
            	U = T.WizardPages.IndexOf(M);
            	C = true;
                return;
            }
        	U = T.WizardPages.IndexOf(GV);
        	C = true;
        	return;
        }
    	private void XS(object sender, LinkLabelLinkClickedEventArgs e) {
            if(TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH) {
                Help.ShowHelp(this, IT.D(332459));
                return;
            }
            Help.ShowHelp(this, IT.D(332530));
    	}
    	private void GS(object sender, PrintPageEventArgs e) {
            // Ends printing after one page.
            e.HasMorePages = false;
        }
        private void YS(object sender, Boolean value) {
            // WY is later copied into TY by UR when the wizard is cancelled.
            WY = value;
            T.EnableNextButton = WizardControl.Status.Yes;
        }
        private void JS(object sender, EventArgs e) {
            T.EnableNextButton = WizardControl.Status.No;
        }
        private void RS(object sender, EventArgs e) {

        }
        private void SS(object sender, EventArgs e) {
            // Next follows XQ's checked state.
            if(XQ.Checked) {
                T.EnableNextButton = WizardControl.Status.Yes;
            }else {
                T.EnableNextButton = WizardControl.Status.No;
            }
        }
        private void BS(object sender, EventArgs e) {
            // Checking OQ clears XQ and disables Next; unchecking OQ leaves both as they are.
            if (OQ.Checked) {
                T.EnableNextButton = WizardControl.Status.No;
                XQ.Checked = false;
            }
        }
        private void CS(object sender, EventArgs e) {
            
        }
        private void ES(object sender, LinkLabelLinkClickedEventArgs e) {
            if (TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH) {
                Help.ShowHelp(this, IT.D(332601));
                return;
            }
            Help.ShowHelp(this, IT.D(332722));
    	}

        private void ZS(object sender, EventArgs e) {
            // When OY is set, ZQ is checked and OQ is disabled and unchecked. For an IY return
            // without OY, ZQ is disabled.
            ZQ.Enabled = !IY || OY;
            OQ.Enabled = !OY;
            OQ.Checked = !OY;
            ZQ.Checked = OY;
            if(IY) {
                T.Title = TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH ? IT.D(327509) : IT.D(327482);
            }
        }
    	private void OS(object sender, EventArgs e) {
            // MD mirrors ZQ and drives the page set: HQ is active only in text mode, and KQ, DX
            // and DQ switch visibility with it.
            MD = ZQ.Checked;
            HQ.IsActive = ! MD;
            KQ.Visible = MD;
            TX.Visible = TX.Visible = ! MD;
            T.EnableNextButton = WizardControl.Status.Yes;
    		if(MD) {
    			if(TQ.Checked) {
    				// In XML mode with TQ checked, an engine value of 2 or less gives KQ the short
    				// 616x170 layout, hides YX and clears CX and BX; a larger value gives the
    				// 616x322 layout with YX shown. Next then depends on IN.
    				if(TaxApplication.CurrentEngineManager.GetValue(IT.D(13695), IT.D(133953)) <= 2) {
    					KQ.Size = new System.Drawing.Size(616, 170);
                        YX.Visible = false;
                        CX.Checked = BX.Checked = false;
    				}else {
    					KQ.Size = new System.Drawing.Size(616, 322);
                        YX.Visible = true;
    				}
                    T.EnableNextButton = IN ? WizardControl.Status.Yes : WizardControl.Status.No;
    				if(JD.Visible) {
    					KB(null, null);
    				}
    			}
    		}
    		DQ.Visible = !MD;
            DX.Visible = MD;
    		if(!MD) {
                // In text mode Next is enabled when QH, XH or ZQ is checked or WX is visible, and
                // DN refreshes the page.
                T.EnableNextButton = QH.Checked || XH.Checked || ZQ.Checked || WX.Visible ? WizardControl.Status.Yes : WizardControl.Status.No;
    			DN (null, null);
    		}
    	}
        void KS (WizardPage page) {
    		page.IsActive = false;
    	}

    	void TS (object sender, EventArgs e) {
            // All pages are reactivated first, so only the pages dropped below for the current
            // mode are skipped.
            foreach (WizardPage page in T.WizardPages) {
                page.IsActive = true;
            }
    		if(ZQ.Checked) {
    			KS(HQ);
    			KS(PX);
                Q.SetData(IT.D(28317), IT.D(105608), DD.Checked ? (Object)(IT.D(28368)) : (Object)(IT.D(77525)));
                // The three values are zeroed first, so a choice from an earlier pass is cleared.
                // CX writes 1 and a mode of 1, 2 or 3 for NX, SX or neither, then returns, so BX
                // is never stored when CX is checked.
                Q.SetData(IT.D(13695), IT.D(273056), 0);
                Q.SetData(IT.D(13695), IT.D(273067), 0);
                Q.SetData(IT.D(13695), IT.D(273078), 0);
                if(CX.Checked) {
                    Q.SetData(IT.D(13695), IT.D(273056), 1);
                    int mode = 0;
                    if(NX.Checked) {
                        mode = 1;
                    }else if(SX.Checked) {
                        mode = 2;
                    }else {
                        mode = 3;
                    }
                    Q.SetData(IT.D(13695), IT.D(273078), mode);
                    return;
                }
                if (BX.Checked) {
                    Q.SetData(IT.D(13695), IT.D(273067), 1);
                }
    		}else {
    			KS(WQ);
    			return;
    		}
    	}
    	void WS(object sender, EventArgs e) {
            // MY is set and FX disabled before MS runs.
            MY = true;
            FX.Enabled = false;
            MS();
    	}


        private String AS {
            get {
                // Each UTF-8 byte of K is read back as one code page 1252 character, so a
                // non-ASCII character stored as two bytes comes back as two characters.
                byte[] bytes = Encoding.UTF8.GetBytes(K);
                return (Encoding.GetEncoding(1252).GetString(bytes));
            }
        }
    }
}
