/*
 * Validates the current return, previews a report in an embedded browser, and then either writes
 * the form pages to a PDF file or sends them to a printer. Both output paths rely on the static
 * preparedFiles and fileOffset arrays built in printReportButton_Click: three fixed page images,
 * three optional help images, then one entry per 47-line block of each enabled add-on file.
 * MakePDF walks those arrays to draw one PDF page per entry, while pr_PrintPage draws one entry
 * per print callback and advances the shared printpage counter. The static stampApprovalWMark
 * flag, set before output, decides whether the PageRendered subscription overlays a rotated status
 * watermark through FillinLowerPrintReport. ApplyExporters gates preview and output on an empty
 * error-check list.
 */
namespace ZenleRex {
    using System;
    using System.IO;
    using System.Windows.Forms;
    using System.Drawing;
    using System.Collections.Specialized;

    using System.Drawing.Printing;

    using PdfSharp.Drawing;
    using PdfSharp.Pdf;

    using Crownwood.Magic.Controls;
    using ZenleRex.TaxEngine;
    using A;

    /// <summary>
    /// The constructor subscribes to RenderNotifier.PageRendered, and the OK and cancel handlers
    /// unsubscribe, so a maintainer adding another way to close this form must remove the handler
    /// there too.
    /// </summary>
    public class GD : Form {
        // if set to true, the approved message is displayed on every printed copy or electronic form.

        private static bool stampApprovalWMark = false;
        /// <summary>
        /// Opening HTML for the error and stack-trace pages this form writes into reportViewer; it
        /// must be followed by HelpApprovalMessageFooter, which closes the body and html elements.
        /// </summary>
        public static string HelpApprovalMessage = @"
<html>
<body bgcolor=""gainsboro"" text=""black"">
";
        public static string HelpApprovalMessageFooter = @"
</body>
</html>
";

        // Required designer variable.
        private System.ComponentModel.IContainer components;

        private C okCancelBar;
        private GroupBox outputGroupBox;
        private TextBox saveFileName;
        private RadioButton sendOutputToPrinterOptionButton;
        private RadioButton viewOnScreenOptionButton;
        private GlassButton selectSaveFileButton;
        private GroupBox reportGroupBox;
        private GlassButton previewReportButton;
        private GlassButton printReportButton;
        private GlassButton btnPrintPreview;
        private WebBrowser reportViewer;
        private SaveFileDialog saveFilePDF;
        private CheckBox helpOptionCheckBox;
        private LinkLabel helpLink;
        private TextBox approvalNumber;
        private Label approvalNumberLabel;
        private Panel mainPanel;
        private CheckBox includeHelpPagesCheckBox;

        public GD() {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            ShowInTaskbar = false;
            okCancelBar.T = false;
            // The default PDF name takes up to the first 8 characters of each stored value, e.g.
            // "00-1a-2b-3c" and "abcd1234ef" give "00-1a-2b" + "abcd1234", then dashes and
            // underscores become 8 and the result is uppercased to "0081A82BABCD1234.pdf".
            string mac = App.ds.GetSystemValue("SystemInfo", "NetworkInterface").ToString();
            string cpuid = App.ds.GetSystemValue("SystemInfo", "ProcessorID").ToString();
            // Clamping the length keeps Substring from throwing when a stored value is shorter
            // than 8 characters.
            int length1 = mac.Length > 8? 8: mac.Length;
            int length2 = cpuid.Length > 8 ? 8 : cpuid.Length;
            string idTag = mac.Substring(0,length1) +cpuid.Substring(0,length2);
            idTag = idTag.Replace("_","8");
            idTag = idTag.Replace("-","8");
            // The directory and name are joined by plain concatenation, with no separator added
            // between them.
            saveFileName.Text = ApplicationStorage.NetFileSaveDir + idTag.ToUpper() + ".pdf";
            FillApprovalNo();
            // French switches the labels. Other text picks its language through separate
            // language checks.
            if (TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH) {
                FillInTranslatables();
            }
            // The handler stays attached until applicationOKButton_Click or
            // applicationCancelButton_Click removes it.
            RenderNotifier.PageRendered += new RenderNotifier.PageRenderedHandler(RenderNotifier_PageRendered);
        }


        /// <summary>
        /// Fills the read-only approvalNumber box from the stored approval options; it runs at
        /// construction and again after each preview.
        /// </summary>
        private void FillApprovalNo() {
            bool isFrench = TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH;
            string approvalNo = App.ds.GetOption("DynamicEngineSetting", "ApprovalNo");

            string approvaldate = App.ds.GetOption("DynamicEngineSetting", "ApprovalDate");
            // Fewer than 4 characters, including an empty value, counts as no approval on file.
            // The label text changes only in French.
            if (approvalNo.Length < 4) {
                if (isFrench) {
                    approvalNumberLabel.Text = "Server status:";
                }
                approvalNumber.Text = isFrench ? "Aucune approbation reçue." : "No approval on file.";
            }
            else {
                // The date comes before the reference number in both languages, and the label
                // keeps its designer text in this branch.
                approvalNumber.Text = isFrench ? "Approbation de dépôt Internet Electroniqe, Version " + approvaldate + " référence # " + approvalNo : "Approval for Filing Electronic Returns via Internet, released " + approvaldate + ", Ref # " + approvalNo;
               
            }

        }

        private void applicationOKButton_Click(object sender, EventArgs e) {
            // Removing with a new delegate instance works because delegate removal matches on
            // target and method, not on the instance.
            RenderNotifier.PageRendered -= new RenderNotifier.PageRenderedHandler(RenderNotifier_PageRendered);
            DialogResult=DialogResult.OK;
            // Hide keeps the form object alive, so the caller can still read DialogResult after
            // the window closes.
            Hide();
        }

        private void applicationCancelButton_Click(object sender, EventArgs e) {
            RenderNotifier.PageRendered -= new RenderNotifier.PageRenderedHandler(RenderNotifier_PageRendered);
            DialogResult=DialogResult.Cancel;
            Hide();
        }

        /// <summary>
        /// Wired only to viewOnScreenOptionButton, but it still fires when that button is unchecked
        /// by picking the printer option, so the file path controls turn off in that case too.
        /// </summary>
        private void viewOnScreenOrPrinterRadioGroup_CheckedChanged(object sender, EventArgs e) {
            if (viewOnScreenOptionButton.Checked) {
                saveFileName.Enabled=true;
                selectSaveFileButton.Enabled = true;
            }
            else {
                saveFileName.Enabled = false;
                selectSaveFileButton.Enabled = false;
            }
        }

        /// <summary>
        /// Converts a System.Drawing point into the PdfSharp point type needed by
        /// XGraphics.DrawString.
        /// </summary>
        static XPoint PointToPoint(PointF point) {
            return new XPoint(point.X, point.Y);
        }
       
        /// <summary>
        /// Draws the black page footer on a PDF page; MakePDF calls it after each page body is
        /// rendered, so the footer sits on top.
        /// </summary>
        static private void AddWaterMark(XGraphics g, string txt, float size, PointF position) {
           
                XBrush brush;
                brush = new XSolidBrush(XColor.FromArgb(Color.Black.ToArgb()));
                XFont drawFont = new XFont("Arial", size, XFontStyleEx.Regular, new XPdfFontOptions(PdfFontEncoding.WinAnsi));

                g.DrawString(txt, drawFont, brush, PointToPoint(position));
           

        }

        /// <summary>
        /// Draws the approval status watermark on a PDF surface; it returns before Save when the
        /// flag is off, so Save and Restore stay paired.
        /// </summary>
        private static void FillinLowerPrintReport(XGraphics g) {
            if (!stampApprovalWMark) return;
            g.Save();
            float pcc = 0;
            PointF position = new PointF(0, 0);
            if (TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH) {
                // Translation happens before rotation, so the text turns about the moved origin:
                // (50, 600) in English and (-85, 650) otherwise.
                g.TranslateTransform(50, 600);
            }
            else {
                g.TranslateTransform(-85, 650);
            }

            // With y growing downward, the negative angle tilts the text to rise from left to
            // right.
            g.RotateTransform(-50);
           
            // Default status; if IgnoreApprovalNo is 1 the result is "Unapproved" whatever the
            // number, otherwise a number longer than 5 characters gives "PendingMessage", e.g.
            // "ABC123" qualifies but "1234" keeps the default.
            string msgType = "TEN48High";
            bool ignoredefaultapprovalNo = App.ds.GetOptionInt("DynamicEngineSetting", "IgnoreApprovalNo") == 1;
            string appNo = App.ds.GetOption("DynamicEngineSetting", "ApprovalNo");
            if (!ignoredefaultapprovalNo && appNo.Length > 5) {
                msgType = "PendingMessage";
            }
            // This check runs after the length check, so it overrides a "PendingMessage" result.
            if (ignoredefaultapprovalNo) {
                msgType = "Unapproved";
            }
            string approvaldate = App.ds.GetOption("DynamicEngineSetting", "ApprovalDate");
            // Light gray 35-point bold is used unless the "Unapproved" case replaces it with
            // 30-point to fit two or three stacked lines.
            XFont drawFont = new XFont("Arial", 35, XFontStyleEx.Bold, new XPdfFontOptions(PdfFontEncoding.WinAnsi));
            XBrush brush = new XSolidBrush(XColor.FromArgb(Color.LightGray.ToArgb()));
            if (TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH) {
                switch (msgType) {
                    case "TEN48High":
                        // pcc is always 0 here, so each position is just the literal offset along
                        // the rotated axis.
                        position = new PointF(0f, pcc + 90);
                        g.DrawString("DO NOT FILE", drawFont, brush, PointToPoint(position));
                        break;
                    case "PendingMessage":
                      
                        position = new PointF(0f, pcc + 90);
                        g.DrawString("ACTTE N° " + approvaldate, drawFont, brush, PointToPoint(position));


                        break;
                    case "Unapproved":
                         drawFont = new XFont("Arial", 30, XFontStyleEx.Bold, new XPdfFontOptions(PdfFontEncoding.WinAnsi));
                         position = new PointF(0f, pcc + 60);
                        g.DrawString("BROUILLON", drawFont, brush, PointToPoint(position));

                        position = new PointF(0f, pcc + 110);
                        g.DrawString(approvaldate + " DU TED", drawFont, brush, PointToPoint(position));
                        break;
                } // switch
            }
            else {
                switch (msgType) {
                    case "TEN48High":
                        position = new PointF(0, pcc + 120);
                        g.DrawString("NE PAS EXPÉDIER", drawFont, brush, PointToPoint(position));
                        break;
                    case "PendingMessage":
                        position = new PointF(20, pcc + 90);
                        g.DrawString("N° TED ATTRIBUÉ: " + approvaldate, drawFont, brush, PointToPoint(position));

                        break;
                    case "Unapproved":
                        drawFont = new XFont("Arial", 30, XFontStyleEx.Bold, new XPdfFontOptions(PdfFontEncoding.WinAnsi));
                        position = new PointF(30, pcc + 90);
                        g.DrawString("INTERNE", drawFont, brush, PointToPoint(position));

                        position = new PointF(30, pcc + 140);
                        g.DrawString("DATE D'ENVOI: " + approvaldate, drawFont, brush, PointToPoint(position));


                        position = new PointF(30, pcc + 190);
                        g.DrawString("BROUILLON", drawFont, brush, PointToPoint(position));


                        break;
                }
            }
            // Undoes the translation and rotation so later drawing on the same page is not tilted.
            g.Restore();

        }
        /// <summary>
        /// Screen and printer counterpart of the PDF version: same status selection, but the origin
        /// is lower (800 or 850) and cleanup uses ResetTransform instead of Save and Restore.
        /// </summary>
        private static void FillinLowerPrintReport(System.Drawing.Graphics g) {
            if (!stampApprovalWMark) return;
            PointF position = new PointF(0, 0);
            if (TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH) {
                g.TranslateTransform(50, 800);
            }
            else {
                g.TranslateTransform(-85, 850);
            }

            g.RotateTransform(-50);

            string msgType = "TEN48High";
            bool ignoredefaultapprovalNo = App.ds.GetOptionInt("DynamicEngineSetting", "IgnoreApprovalNo") == 1;
            string appNo = App.ds.GetOption("DynamicEngineSetting", "ApprovalNo");
            if (!ignoredefaultapprovalNo && appNo.Length > 5) {
                msgType = "PendingMessage";
            }
            if (ignoredefaultapprovalNo) {
                msgType = "Unapproved";
            }
            string approvaldate = App.ds.GetOption("DynamicEngineSetting", "ApprovalDate");
            System.Drawing.Font drawFont = new System.Drawing.Font("Arial", 35, FontStyle.Bold, GraphicsUnit.Point);
            System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(System.Drawing.Color.LightGray);
            if (TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH) {
                switch (msgType) {
                    case "TEN48High":
                        position = new PointF(0f, 90f);
                        g.DrawString("DO NOT FILE", drawFont, brush, position);
                        break;
                    case "PendingMessage":
                        position = new PointF(0f, 90f);
                        g.DrawString("ACTTE N° " + approvaldate, drawFont, brush, position);


                        break;
                    case "Unapproved":
                        drawFont = new Font("Arial", 30, FontStyle.Bold, GraphicsUnit.Point);
                        position = new PointF(0f, 60f);
                        g.DrawString("BROUILLON", drawFont, brush, position);

                        position = new PointF(0f, 110f);
                        g.DrawString(approvaldate + " DU TED", drawFont, brush, position);
                        break;
                } // switch
            }
            else {
                switch (msgType) {
                    case "TEN48High":
                        position = new PointF(0f, 120f);
                        g.DrawString("NE PAS EXPÉDIER", drawFont, brush, position);
                        break;
                    case "PendingMessage":
                        position = new PointF(20f, 90f);
                        g.DrawString("N° TED ATTRIBUÉ: " + approvaldate, drawFont, brush, position);

                        break;
                    case "Unapproved":
                        drawFont = new Font("Arial", 30, FontStyle.Bold, GraphicsUnit.Point);
                        position = new PointF(30f, 90f);
                        g.DrawString("INTERNE", drawFont, brush, position);

                        position = new PointF(30f, 140f);
                        g.DrawString("DATE D'ENVOI: " + approvaldate, drawFont, brush, position);


                        position = new PointF(30f, 190f);
                        g.DrawString("BROUILLON", drawFont, brush, position);


                        break;
                }
            }
            drawFont.Dispose();
            // ResetTransform returns the surface to identity, clearing any transform the caller
            // had set before this call, not only the watermark's own.
            g.ResetTransform();
        }

        /// <summary>
        /// Index of the next entry pr_PrintPage will draw; printReportButton_Click sets it to 0
        /// before each output.
        /// </summary>
        static int printpage = 0;
        /// <summary>
        /// Relative paths under InstallDir, one per output page, in print order; FormatedPageName
        /// uses its length as the page total.
        /// </summary>
        static string[] preparedFiles;
        /// <summary>
        /// Parallel to preparedFiles: -1 for the image pages, otherwise the first line of a 47-line
        /// block, e.g. 0, 47, 94.
        /// </summary>
        static int[] fileOffset;

        /// <summary>
        /// Builds the PDF with one page per preparedFiles entry; the arrays must be filled first,
        /// and the caller deletes any existing file before calling.
        /// </summary>
        static void MakePDF(String fileName) {
            bool isEnglish = TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH;
            PdfDocument document = new PdfDocument();
            XGraphics gfx = null;
            int page_Number = 1;
            foreach (string st1 in preparedFiles) {
                PdfPage page = document.AddPage();
                // The previous page's graphics object is disposed before a new one is made for the
                // next page, and the last one is disposed before Save.
                if (gfx != null) gfx.Dispose();
                gfx = XGraphics.FromPdfPage(page);
                string name = ApplicationStorage.InstallDir + st1;
                // page_Number is 1-based, so page_Number - 1 picks the matching offset; the render
                // area height is the page height scaled by 0.9144.
                ImageCreatorHelper yw = new ImageCreatorHelper(App.ds, fileOffset[page_Number - 1], (int)page.Width, (int)((float)page.Height * 0.9144f), 0, name, true);
                yw.SetReturnData();
                // Printing is set to true only for the duration of the render call and reset
                // afterward.
                RenderNotifier.Printing = true;
                yw.patch_Reader(gfx, 0, 10, null, null);
                RenderNotifier.Printing = false;
                // The post-increment makes the footer use the current 1-based number, e.g. "Page:
                // 1 of 9", then moves to the next page.
                AddWaterMark(gfx, FormatedPageName(page_Number++), 9, new PointF(280, 780));
            }
            gfx.Dispose();
            document.Save(fileName);
            var bv=  MessageBox.Show(isEnglish ? "The PDF document is ready to save." : "Le document PDF est prêt à sauvegarder.", "PDF document", MessageBoxButtons.OK);            
        }

        /// <summary>
        /// Returns false without showing anything when the approval number is shorter than 4
        /// characters or the revision equals "1.0"; otherwise it shows the approval notice in the
        /// current language and returns true.
        /// </summary>
        bool ApprovalOkay() {
            string approvalNo = App.ds.GetOption("DynamicEngineSetting", "ApprovalNo");
            string approvalDate = App.ds.GetOption("DynamicEngineSetting", "ApprovalDate");
            string approvalRevisionNo = App.ds.GetOption("DynamicEngineSetting", "ApprovalRevision");
            if (approvalNo.Length < 4 || approvalRevisionNo.Equals("1.0")) return false;
            string str = "";
            string boxTitle = "";
            if (TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH) {
                boxTitle = @"AVIS IMPORTANT CARACTÉRISTIQUE CUMULEE EST IMPLEMENTEE";
                str += @" 
La présente version du ( FP 2020 ) est approuvée pour l’envoi par Internet.  Date d’approbation : " + approvalDate + "\n\n" + @"Numéro(s) de référence " + approvalNo;
            }
            else {
                boxTitle = "The Default Form Set Is Filing Approved";
                str += "Electronic Fiing Method Approved Date : " + approvalDate + "\n\n"
                    + "Reference Approval Number " + approvalNo;
                str += @"
                 ATTENTION : Les essais de l’épreuve, le dépôt (cryptage), et l’envoi (télécharger) du T1 modernisé (TR09) -
                requiert des versions T1 modernisé de la fiche d’orientation (Trousse d’informatique des particuliers), (TR99 IP) et de l’ensemble d’essai T1 modernisé (IP). 
                Pour les épreuves, veuillez utiliser la Série T1 + Crypto + Envoi de charge utile Xml en utilisant la compilation de la version ENS (TR09) 
                au lieu de la précédente (TR08) version .";

            }
            DialogResult result = MessageBox.Show( str,
                                 boxTitle,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Question);
            return true;
        }
        private void previewReportButton_Click(object sender,EventArgs e) {
            // The approval notice, when one is on file, comes before the preview.
            ApprovalOkay();
            ReturnData rd1 = App.ds;
            if (!ApplyExporters()) return;
           try {
                Cursor = Cursors.WaitCursor;
                // The engine data is encoded first, and that string is the only input the index
                // builder receives.
                string dataString = rd1.Engine.EncodeData();

                DocumentIndex dc = new DocumentIndex();

                // The HTML result is shown only when ProduceFullIndex returns false and ImageData
                // is non-empty; any other outcome shows errorTextResult instead.
                if (!dc.ProduceFullIndex(dataString) && dc.ImageData.Length > 0) {
                    this.reportViewer.DocumentText = dc.ImageData;
                }
                else {
                    this.reportViewer.DocumentText = dc.errorTextResult;
                }
                // Shows and enables the button that prints the browser's current contents.
                btnPrintPreview.Visible = true;
                btnPrintPreview.Enabled = true;
                // Re-reads the approval options so the text box matches them after the preview.
                FillApprovalNo();

                Cursor = Cursors.Default;
            }
            catch (Exception er) {
                // The cursor is restored before the message box, since the try block's reset is
                // skipped when an exception is thrown.
                Cursor = Cursors.Default;
                string digest = "Encountered a problem printing, please report the following to SYNOVEX Software.\n\nDetail:" + er.Message;
                if (TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH) {
                    digest = "Nous avons rencontré un problème d’impression, svp rapportez ce qui suit au fournisseur Logiciel SYNOVEX.\n\nDétail:" + er.Message;
                }
                MessageBox.Show(digest,
                  "Print problem",
                  MessageBoxButtons.OK,
                  MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Shows the notice only after validation passes; on failure ApplyExporters has already put
        /// the error list in reportViewer.
        /// </summary>
        private void helpButton_Click(object sender,EventArgs e) {
            bool isEnglish = TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH;
            if (ApplyExporters()) {
                MessageBox.Show(this,
                    !isEnglish ? "Rapport d’aide N’EST PAS DISPONIBLE POUR l’imprimé 42." : "Help displays are unavailable for Form 42.",
                    "Information",
                    MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Prints one preparedFiles entry per callback, using printpage to know which entry comes
        /// next.
        /// </summary>
        static void pr_PrintPage(object sender, PrintPageEventArgs e) {
           
            QueryDevice sf2 = new QueryDevice(e);
            // Set before drawing and recomputed at the end; with 5 entries, the fifth call raises
            // printpage to 5 and sets it false, ending the job.
            e.HasMorePages = true;
            string name = ApplicationStorage.InstallDir + preparedFiles[printpage];            
                    ImageCreatorHelper yw = new ImageCreatorHelper(App.ds, fileOffset[printpage], 850, 1100, 0, name, true);
                    // Pages are laid out at 850 by 1100 and scaled to the printer, e.g. a
                    // PrinterWidth of 1700 gives cscale 2.0.
                    float cscale = sf2.PrinterWidth / 850f;
                    float rscale = sf2.PrinterHeight / 1100f;
                    e.Graphics.ScaleTransform(cscale, rscale);

                    yw.SetReturnData();
                    RenderNotifier.Printing = true;
                    yw.patch_Reader1(e.Graphics, 0, 0);
                    RenderNotifier.Printing = false;           
            int cnt = sf2.PrinterHeight;
            // The footer is drawn while the scale is still applied, so its point is multiplied by
            // cscale and rscale.
            AddWaterMark(e, FormatedPageName(printpage + 1), 9, new PointF(350, cnt - 30));
            e.Graphics.ResetTransform();
            printpage++;
            e.HasMorePages = printpage < fileOffset.Length;
        }
        /// <summary>
        /// Ceiling division of the file's line count by 47, e.g. 100 lines give 2 + 1 = 3 entries,
        /// 94 give 2, and 0 give none.
        /// </summary>
        int ReadFileCount(string mtw) {
            int holder = 0;
            int totallines = App.ds.CountLines( mtw);
            holder += totallines/47;
            if (totallines % 47 != 0)
                holder++;
            return holder;
        }

        /// <summary>
        /// Appends one entry per 47-line block of the key's add-on file when its "Do…report" option
        /// is 1; preparedFiles and fileOffset must already have room for each entry, and num ends
        /// one past the last written index.
        /// </summary>
        void ReadFileBonus(ref int num, string key) {
            if (App.ds.GetOptionInt("DynamicEngineSetting","Do" + key + "report") == 1) {
                int StoreLength, offsetmaker;
                StoreLength = ReadFileCount(@"data\" + key + @"-English-Add1.rtf");
                for (offsetmaker = 0; offsetmaker < StoreLength; offsetmaker++) {
                    preparedFiles[num] = @"data\" + key + @"-English-Add1.rtf";
                    fileOffset[num] = (offsetmaker * 47);
                    num++;
                }
            }
        }

        /// <summary>
        /// The total is preparedFiles.Length, so call this only after the arrays are built. The
        /// count is 1-based: count 2 with 7 entries gives "Page: 2 of 7", or "Page: 2 de 7" outside
        /// English.
        /// </summary>
        static string FormatedPageName(int count) {
            int destinationLength = preparedFiles.Length;

            string retval = TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH ?
               String.Format("Page: {0} of {1}", count, destinationLength) :
            String.Format("Page: {0} de {1}", count, destinationLength)
            ;

            return retval;
        }
        /// <summary>
        /// Validates, sizes and fills the page arrays, and then writes a PDF or prints depending on
        /// the selected radio button.
        /// </summary>
        private void printReportButton_Click(object sender,EventArgs e) {
            bool isEnglish = TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH;            
            if (!ApplyExporters()) return;
           
            // The watermark is turned on whenever any approval number is stored, even a short one.
            stampApprovalWMark = App.ds.GetOption("DynamicEngineSetting", "ApprovalNo").Length != 0;

            // Three base images, or six with the help pages, plus each enabled add-on's block
            // count, e.g. help pages and one 100-line add-on give 6 + 3 = 9.
            var cnt = 3;
            if (includeHelpPagesCheckBox.Checked) cnt = 6;

            if (App.ds.GetOptionInt("DynamicEngineSetting","SE") == 1)
                cnt += ReadFileCount(@"data\SE-English-Add1.rtf");
            if (App.ds.GetOptionInt("DynamicEngineSetting","SP") == 1)
                cnt += ReadFileCount(@"data\SP-English-Add1.rtf");
            if (App.ds.GetOptionInt("DynamicEngineSetting","SSYES") == 1)
                cnt += ReadFileCount(@"data\SS-English-Add1.rtf");
            if (App.ds.GetOptionInt("DynamicEngineSetting","ST1040") == 1)
                cnt += ReadFileCount(@"data\T1040-English-Add1.rtf");
            if (App.ds.GetOptionInt("DynamicEngineSetting","ST2023R1") == 1)
                cnt += ReadFileCount(@"data\T2023R1-English-Add1.rtf");
            if (App.ds.GetOptionInt("DynamicEngineSetting","ST2023R2") == 1)
                cnt += ReadFileCount(@"data\T2023R2-English-Add1.rtf");
            if (App.ds.GetOptionInt("DynamicEngineSetting","ST2023R3") == 1)
                cnt += ReadFileCount(@"data\T2023R3-English-Add1.rtf");

            preparedFiles = new string[cnt];
            fileOffset = new int[cnt];

            // Image pages carry -1 because they have no line block to start from.
            preparedFiles[0] = "data\\42-wm1.gif";
            fileOffset[0] = -1;
            preparedFiles[1] = "data\\42-wm2.gif";
            fileOffset[1] = -1;
            preparedFiles[2] = "data\\42-wm3.gif";
            fileOffset[2] = -1;
            int num=3;
            if (includeHelpPagesCheckBox.Checked) {

                preparedFiles[3] = "data\\A42-wm1.gif";
                fileOffset[3] = -1;
                preparedFiles[4] = "data\\A42-wm2.gif";
                fileOffset[4] = -1;
                preparedFiles[5] = "data\\A42-wm3.gif";
                fileOffset[5] = -1;
                num = 6;
            }
            ReadFileBonus(ref num, "SE");
            ReadFileBonus(ref num, "SP");
            ReadFileBonus(ref num, "SS");
            ReadFileBonus(ref num, "T1040");
            ReadFileBonus(ref num, "T2023R1");
            ReadFileBonus(ref num, "T2023R2");
            ReadFileBonus(ref num, "T2023R3");
            // Reset before either path so printing always starts from the first entry.
            printpage = 0;
            if (viewOnScreenOptionButton.Checked) {
                try {
                    // An existing file is deleted only after Yes; No returns with no output at
                    // all.
                    if (System.IO.File.Exists(saveFileName.Text)) {
                        DialogResult result = MessageBox.Show(isEnglish ? @"The PDF file "+saveFileName.Text+" already exists.  Click YES to replace the existing file. Click NO to continue without replacement." : @"Le document PDF "+ saveFileName.Text+@" existe déjà.  Cliquez sur OUI pour remplacer le fichier existant. Cliquez sur NON pour continuer sans remplacement.",
                                  "PDF save file",
                                  MessageBoxButtons.YesNo);

                        if (result != DialogResult.Yes)
                            return;
                        System.IO.File.Delete(saveFileName.Text);
                    }
                    MakePDF(saveFileName.Text);
                }
                catch (Exception e1) {
                    // Every failure is logged, but only an in-use file message also puts the stack
                    // trace in the viewer.
                    if (e1.Message.Contains("being used by another process.")) {
                        string diturf = HelpApprovalMessage;
                        diturf += e1.StackTrace;
                        diturf += HelpApprovalMessageFooter;
                        reportViewer.DocumentText = diturf;
                    }
                    App.ds.LogProblem(ProblemSeverity.Error, ProblemArea.Printing, e1.Message);
                }
            }
                
            else {

                PrintDocument pr = new PrintDocument();
                // PrintDocument keeps calling pr_PrintPage while HasMorePages is true.
                pr.PrintPage+=new PrintPageEventHandler(pr_PrintPage);

                PrintDialog printDia = new PrintDialog();
                printDia.Document = pr;
                printDia.UseEXDialog = true;
                // Printing starts only when the dialog returns OK, using the printer chosen there.
                if (printDia.ShowDialog(this) == DialogResult.OK) {
                    try {

                        pr.PrinterSettings.PrinterName= printDia.PrinterSettings.PrinterName;
                        pr.Print();

                    }
                    catch (Exception e1) {
                        if (e1.Message.Contains("being used by another process.")) {
                            string diturf = HelpApprovalMessage;
                            diturf += e1.StackTrace;
                            diturf += HelpApprovalMessageFooter;
                            reportViewer.DocumentText = diturf;
                        }
                        App.ds.LogProblem(ProblemSeverity.Error, ProblemArea.Printing, e1.Message);
                    }
                }
                printDia.Dispose();
            }

        } //printReportButton_Click

       /// <summary>
       /// Draws the black printed footer through the page event's graphics, at the given point
       /// size.
       /// </summary>
       static  void AddWaterMark(PrintPageEventArgs g, string txt, float size, PointF position) {

            System.Drawing.SolidBrush brush;
            brush = new SolidBrush(System.Drawing.Color.Black);
            Font drawFont = new Font(new FontFamily("Arial"), size, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            g.Graphics.DrawString(txt, drawFont, brush, position);
        }

        /// <summary>
        /// Picks the file or print surface from the radio button, and any exception is swallowed so
        /// a watermark failure does not reach the renderer.
        /// </summary>
        private void RenderNotifier_PageRendered(IRenderSurface surface, bool state) {
            try {
                if (viewOnScreenOptionButton.Checked)
                    FillinLowerPrintReport(surface.FileReportDrawingSurface);
                else FillinLowerPrintReport(surface.PrintReportDrawingSurface);
            }
            catch (Exception) {
            }
        }


        /// <summary>
        /// True when the value lies strictly within 0.001 of zero, e.g. 0.0005 passes but 0.001
        /// does not.
        /// </summary>
        private static bool CheckedTrue(double sz) {
            return sz > -0.001 && sz < 0.001;
        }
        /// <summary>
        /// Returns true when the engine error check is empty; otherwise it writes each message as
        /// an HTML paragraph into reportViewer and returns false, and every caller stops on false.
        /// </summary>
        private bool ApplyExporters() {

            StringCollection ec = App.ds.Engine.ErrorCheck();

            if (ec.Count == 0) {
                return true;
            }
            bool isEnglish = TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH;



            string digest = HelpApprovalMessage;
            digest += @"<p>" +
                (isEnglish ? "Only complete the taxform reports after you select Validate Return" : "Sélectionnez l'option valider taxform avant d'imprimer le rapport.")
            + "</p>";
            digest += "<p>";
            foreach (string message in ec) {
                digest+= @"<p>"+message + "</p>";
            }


            digest += @"</p>";
            digest += HelpApprovalMessageFooter;
            reportViewer.DocumentText = digest;
            return false;
        }

        /// <summary>
        /// Cancel leaves the current path unchanged; otherwise the chosen name replaces it.
        /// </summary>
        private void selectSaveFileButton_Click(object sender,EventArgs e) {
            saveFilePDF.Filter=@"PDF documents (*.PDF)|*.PDF";
            saveFilePDF.FileName = saveFileName.Text;
            saveFilePDF.InitialDirectory = ApplicationStorage.NetFileSaveDir;
            DialogResult result2 = saveFilePDF.ShowDialog(this);

            if (result2 == DialogResult.Cancel) return;

            saveFileName.Text = saveFilePDF.FileName;
        }


        /// <summary>
        /// Prints whatever HTML the browser currently holds, which is the latest preview or error
        /// page.
        /// </summary>
        private void btnPrintPreview_Click(object sender,EventArgs e) {
           
            this.reportViewer.Print();
        }
        /// <summary>
        /// Preview stays disabled until SetPrintEnabled sees both the checkbox ticked and the help
        /// opened.
        /// </summary>
        private void GD_Load(object sender,EventArgs e) {
           
            previewReportButton.Enabled=false;
            btnPrintPreview.Visible = false;
        }

        private void mainPanel_Paint(object sender, PaintEventArgs e) {
        }

        /// <summary>
        /// Marks the help as opened before re-evaluating the gate, so a ticked checkbox enables
        /// preview at once.
        /// </summary>
        private void openHelp(object sender, LinkLabelLinkClickedEventArgs e) {
            string helpFile = "indexfile.htm";
            if (TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH)
                helpFile = "indexfrench.htm";
            openedHelpPage = true;
            Help.ShowHelp(this, helpFile);
            SetPrintEnabled();

        }
        /// <summary>
        /// Once true it stays true for the life of this form instance.
        /// </summary>
        bool openedHelpPage = false;

        /// <summary>
        /// Both conditions are needed, e.g. a ticked checkbox with the help never opened still
        /// leaves preview disabled.
        /// </summary>
        void SetPrintEnabled() {
            previewReportButton.Enabled = helpOptionCheckBox.Checked && openedHelpPage;
        }
        private void helpOptionCheckBox_CheckedChanged(object sender, EventArgs e) {
            SetPrintEnabled();
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing ) {
            if( disposing ) {
                if(components != null) {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Designer layout: the printer option starts checked, so the file name box and Browse
        /// button begin disabled.
        /// </summary>
        private void InitializeComponent() {
            this.reportGroupBox = new System.Windows.Forms.GroupBox();
            this.approvalNumberLabel = new System.Windows.Forms.Label();
            this.approvalNumber = new System.Windows.Forms.TextBox();
            this.helpOptionCheckBox = new System.Windows.Forms.CheckBox();
            this.helpLink = new System.Windows.Forms.LinkLabel();
            this.btnPrintPreview = new GlassButton();
            this.reportViewer = new System.Windows.Forms.WebBrowser();
            this.previewReportButton = new GlassButton();
            this.outputGroupBox = new System.Windows.Forms.GroupBox();
            this.includeHelpPagesCheckBox = new System.Windows.Forms.CheckBox();
            this.printReportButton = new GlassButton();
            this.selectSaveFileButton = new GlassButton();
            this.sendOutputToPrinterOptionButton = new System.Windows.Forms.RadioButton();
            this.saveFileName = new System.Windows.Forms.TextBox();
            this.viewOnScreenOptionButton = new System.Windows.Forms.RadioButton();
            this.saveFilePDF = new System.Windows.Forms.SaveFileDialog();
            this.mainPanel = new System.Windows.Forms.Panel();
            this.okCancelBar = new C();
            this.reportGroupBox.SuspendLayout();
            this.outputGroupBox.SuspendLayout();
            this.mainPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // reportGroupBox
            // 
            this.reportGroupBox.Controls.Add(this.approvalNumberLabel);
            this.reportGroupBox.Controls.Add(this.approvalNumber);
            this.reportGroupBox.Controls.Add(this.helpOptionCheckBox);
            this.reportGroupBox.Controls.Add(this.helpLink);
            this.reportGroupBox.Controls.Add(this.btnPrintPreview);
            this.reportGroupBox.Controls.Add(this.reportViewer);
            this.reportGroupBox.Controls.Add(this.previewReportButton);
            this.reportGroupBox.ForeColor = System.Drawing.SystemColors.ControlText;
            this.reportGroupBox.Location = new System.Drawing.Point(3, 12);
            this.reportGroupBox.Name = "reportGroupBox";
            this.reportGroupBox.Size = new System.Drawing.Size(628, 247);
            this.reportGroupBox.TabIndex = 9;
            this.reportGroupBox.TabStop = false;
            this.reportGroupBox.Text = "Manage report(s)";
            // 
            // approvalNumberLabel
            // 
            this.approvalNumberLabel.Location = new System.Drawing.Point(3, 20);
            this.approvalNumberLabel.Name = "approvalNumberLabel";
            this.approvalNumberLabel.Size = new System.Drawing.Size(140, 17);
            this.approvalNumberLabel.TabIndex = 16;
            this.approvalNumberLabel.Text = "Approval:";
            this.approvalNumberLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // approvalNumber
            // 
            this.approvalNumber.BackColor = System.Drawing.SystemColors.Window;
            this.approvalNumber.Location = new System.Drawing.Point(145, 20);
            this.approvalNumber.Name = "approvalNumber";
            this.approvalNumber.ReadOnly = true;
            this.approvalNumber.Size = new System.Drawing.Size(477, 20);
            this.approvalNumber.TabIndex = 15;
            // 
            // helpOptionCheckBox
            // 
            this.helpOptionCheckBox.BackColor = System.Drawing.Color.FromArgb(255, 247, 135);
            this.helpOptionCheckBox.ForeColor = System.Drawing.Color.Black;
            this.helpOptionCheckBox.Location = new System.Drawing.Point(6, 66);
            this.helpOptionCheckBox.Name = "helpOptionCheckBox";
            this.helpOptionCheckBox.Size = new System.Drawing.Size(392, 30);
            this.helpOptionCheckBox.TabIndex = 14;
            this.helpOptionCheckBox.Text = "I have reviewed the highlighted warning information on the help screens and request printing.";
            this.helpOptionCheckBox.UseVisualStyleBackColor = false;
            this.helpOptionCheckBox.CheckedChanged += new System.EventHandler(this.helpOptionCheckBox_CheckedChanged);
            // 
            // helpLink
            // 
            this.helpLink.AutoSize = true;
            this.helpLink.Location = new System.Drawing.Point(6, 50);
            this.helpLink.Name = "helpLink";
            this.helpLink.Size = new System.Drawing.Size(354, 13);
            this.helpLink.TabIndex = 13;
            this.helpLink.TabStop = true;
            this.helpLink.Text = "Help is available for the individual forms and information slips >";
            this.helpLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.openHelp);
            // 
            // btnPrintPreview
            // 
            this.btnPrintPreview.ButtonColor = System.Drawing.Color.FromArgb(0, 64, 64);
            this.btnPrintPreview.Enabled = false;
            this.btnPrintPreview.OuterBorderColor = System.Drawing.Color.Black;
            this.btnPrintPreview.GlowColor = System.Drawing.Color.Red;
            this.btnPrintPreview.ShineColor = System.Drawing.Color.White;
            this.btnPrintPreview.Location = new System.Drawing.Point(206, 218);
            this.btnPrintPreview.Name = "btnPrintPreview";
            this.btnPrintPreview.Size = new System.Drawing.Size(192, 23);
            this.btnPrintPreview.TabIndex = 12;
            this.btnPrintPreview.Text = "Print report";
            this.btnPrintPreview.Click += new System.EventHandler(this.btnPrintPreview_Click);
            // 
            // reportViewer
            // 
            this.reportViewer.Location = new System.Drawing.Point(6, 102);
            this.reportViewer.MinimumSize = new System.Drawing.Size(20, 20);
            this.reportViewer.Name = "reportViewer";
            this.reportViewer.Size = new System.Drawing.Size(616, 110);
            this.reportViewer.TabIndex = 11;
            // 
            // previewReportButton
            // 
            this.previewReportButton.ButtonColor = System.Drawing.Color.FromArgb(0, 64, 64);
            this.previewReportButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.previewReportButton.OuterBorderColor = System.Drawing.Color.Black;
            this.previewReportButton.GlowColor = System.Drawing.Color.Red;
            this.previewReportButton.ShineColor = System.Drawing.Color.White;
            this.previewReportButton.Location = new System.Drawing.Point(426, 54);
            this.previewReportButton.Name = "previewReportButton";
            this.previewReportButton.Size = new System.Drawing.Size(196, 42);
            this.previewReportButton.TabIndex = 8;
            this.previewReportButton.Text = "Preview report";
            this.previewReportButton.Click += new System.EventHandler(this.previewReportButton_Click);
            // 
            // outputGroupBox
            // 
            this.outputGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.outputGroupBox.Controls.Add(this.includeHelpPagesCheckBox);
            this.outputGroupBox.Controls.Add(this.printReportButton);
            this.outputGroupBox.Controls.Add(this.selectSaveFileButton);
            this.outputGroupBox.Controls.Add(this.sendOutputToPrinterOptionButton);
            this.outputGroupBox.Controls.Add(this.saveFileName);
            this.outputGroupBox.Controls.Add(this.viewOnScreenOptionButton);
            this.outputGroupBox.ForeColor = System.Drawing.SystemColors.ControlText;
            this.outputGroupBox.Location = new System.Drawing.Point(3, 265);
            this.outputGroupBox.Name = "outputGroupBox";
            this.outputGroupBox.Size = new System.Drawing.Size(628, 132);
            this.outputGroupBox.TabIndex = 1;
            this.outputGroupBox.TabStop = false;
            this.outputGroupBox.Text = "Print options";
            // 
            // includeHelpPagesCheckBox
            // 
            this.includeHelpPagesCheckBox.AutoSize = true;
            this.includeHelpPagesCheckBox.Location = new System.Drawing.Point(6, 101);
            this.includeHelpPagesCheckBox.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.includeHelpPagesCheckBox.Name = "includeHelpPagesCheckBox";
            this.includeHelpPagesCheckBox.Size = new System.Drawing.Size(167, 17);
            this.includeHelpPagesCheckBox.TabIndex = 9;
            this.includeHelpPagesCheckBox.Text = "Include the help pages";
            this.includeHelpPagesCheckBox.UseVisualStyleBackColor = true;
            // 
            // printReportButton
            // 
            this.printReportButton.ButtonColor = System.Drawing.Color.FromArgb(0, 64, 64);
            this.printReportButton.OuterBorderColor = System.Drawing.Color.Black;
            this.printReportButton.GlowColor = System.Drawing.Color.Red;
            this.printReportButton.ShineColor = System.Drawing.Color.White;
            this.printReportButton.Location = new System.Drawing.Point(218, 92);
            this.printReportButton.Name = "printReportButton";
            this.printReportButton.Size = new System.Drawing.Size(206, 31);
            this.printReportButton.TabIndex = 8;
            this.printReportButton.Text = "Print report";
            this.printReportButton.Click += new System.EventHandler(this.printReportButton_Click);
            // 
            // selectSaveFileButton
            // 
            this.selectSaveFileButton.ButtonColor = System.Drawing.Color.FromArgb(0, 64, 64);
            this.selectSaveFileButton.Enabled = false;
            this.selectSaveFileButton.OuterBorderColor = System.Drawing.Color.Black;
            this.selectSaveFileButton.GlowColor = System.Drawing.Color.Red;
            this.selectSaveFileButton.ShineColor = System.Drawing.Color.White;
            this.selectSaveFileButton.Location = new System.Drawing.Point(533, 58);
            this.selectSaveFileButton.Name = "selectSaveFileButton";
            this.selectSaveFileButton.Size = new System.Drawing.Size(89, 23);
            this.selectSaveFileButton.TabIndex = 7;
            this.selectSaveFileButton.Text = "Browse...";
            this.selectSaveFileButton.Click += new System.EventHandler(this.selectSaveFileButton_Click);
            // 
            // sendOutputToPrinterOptionButton
            // 
            this.sendOutputToPrinterOptionButton.AutoSize = true;
            this.sendOutputToPrinterOptionButton.Checked = true;
            this.sendOutputToPrinterOptionButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.sendOutputToPrinterOptionButton.Location = new System.Drawing.Point(6, 29);
            this.sendOutputToPrinterOptionButton.Name = "sendOutputToPrinterOptionButton";
            this.sendOutputToPrinterOptionButton.Size = new System.Drawing.Size(124, 17);
            this.sendOutputToPrinterOptionButton.TabIndex = 2;
            this.sendOutputToPrinterOptionButton.TabStop = true;
            this.sendOutputToPrinterOptionButton.Text = "Printer";
            this.sendOutputToPrinterOptionButton.UseVisualStyleBackColor = true;
            // 
            // saveFileName
            // 
            this.saveFileName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.saveFileName.Enabled = false;
            this.saveFileName.Location = new System.Drawing.Point(117, 58);
            this.saveFileName.Name = "saveFileName";
            this.saveFileName.Size = new System.Drawing.Size(410, 20);
            this.saveFileName.TabIndex = 0;
            // 
            // viewOnScreenOptionButton
            // 
            this.viewOnScreenOptionButton.AutoSize = true;
            this.viewOnScreenOptionButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.viewOnScreenOptionButton.Location = new System.Drawing.Point(6, 58);
            this.viewOnScreenOptionButton.Name = "viewOnScreenOptionButton";
            this.viewOnScreenOptionButton.Size = new System.Drawing.Size(105, 17);
            this.viewOnScreenOptionButton.TabIndex = 1;
            this.viewOnScreenOptionButton.Text = "&Screen (PDF)";
            this.viewOnScreenOptionButton.UseVisualStyleBackColor = true;
            this.viewOnScreenOptionButton.CheckedChanged += new System.EventHandler(this.viewOnScreenOrPrinterRadioGroup_CheckedChanged);
            // 
            // mainPanel
            // 
            this.mainPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mainPanel.AutoScroll = true;
            this.mainPanel.Controls.Add(this.reportGroupBox);
            this.mainPanel.Controls.Add(this.outputGroupBox);
            this.mainPanel.Location = new System.Drawing.Point(3, 12);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new System.Drawing.Size(641, 400);
            this.mainPanel.TabIndex = 4;
            // 
            // okCancelBar
            // 
            this.okCancelBar.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.okCancelBar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.okCancelBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.okCancelBar.Location = new System.Drawing.Point(0, 420);
            this.okCancelBar.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.okCancelBar.Name = "okCancelBar";
            this.okCancelBar.Size = new System.Drawing.Size(648, 46);
            this.okCancelBar.TabIndex = 2;
            this.okCancelBar.W += new System.EventHandler(this.applicationOKButton_Click);
            this.okCancelBar.A += new System.EventHandler(this.applicationCancelButton_Click);
            // 
            // GD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(648, 466);
            this.Controls.Add(this.okCancelBar);
            this.Controls.Add(this.mainPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "GD";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Print";
            this.Load += new System.EventHandler(this.GD_Load);
            this.reportGroupBox.ResumeLayout(false);
            this.reportGroupBox.PerformLayout();
            this.outputGroupBox.ResumeLayout(false);
            this.outputGroupBox.PerformLayout();
            this.mainPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Overwrites designer text after InitializeComponent; both print buttons get one label,
        /// and approvalNumberLabel is left to FillApprovalNo.
        /// </summary>
        void FillInTranslatables() {
            reportGroupBox.Text = "Gérer le rapport(s)";
            outputGroupBox.Text = "Options d’impression";
            sendOutputToPrinterOptionButton.Text = "Imprimante";
            viewOnScreenOptionButton.Text = "&Écran";
            previewReportButton.Text = "Aperçu du rapport";
            btnPrintPreview.Text = printReportButton.Text = "Imprimer le rapport";
            selectSaveFileButton.Text = "Parcourir...";
            Text = "Impression en français";
            helpLink.Text = "L’aide est disponible pour les formulaires de particulier  CI-INSCRIT dont les feuillets des renseignement? >";
            helpOptionCheckBox.Text = "J’ai essayé de surligner l’information faisant l’objet d’avertissement sur les écrans d, 'aide et je demande l'impression.";
        }
    }

}
