namespace A
{
    using ZenleRex;
    using ZenleRex.TaxEngine;
    using ZenleRex.UIControls;
    using System;
    using System.Collections;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class UJ : Form, THX
    {
        /// <summary>
        /// This field initializer runs before any constructor body, so the path is set before QJ
        /// and VJ.
        /// </summary>
        private string sTaxFormPath = IT.D(151933);
        private bool m_bIsThirdQuarter;
        /// <summary>
        /// The five options start at zero.
        /// </summary>
        private int[] OptionsArray = new int[5];
        private bool m_bFlag1;
        private OHX g_Config;
        private System.Collections.Specialized.StringCollection g_CheckedList;
        private System.Collections.Specialized.StringCollection g_SkippedForms;
        private System.Collections.Specialized.StringCollection g_Acknowledgements;
        private System.Collections.ArrayList m_IncompleteList;
        private bool submit_2290Successful;
        private bool atLeastOne;
        private bool storingStatus;
        private int pageIndex;
        private int onbase;
        private string errorList;
        private string collectMessage;
        private Crownwood.Magic.Controls.WizardControl wizardControl;
        private Crownwood.Magic.Controls.WizardPage OptionsPage;
        private Crownwood.Magic.Controls.WizardPage SubmitPage;
        private Crownwood.Magic.Controls.WizardPage FinishPage;
        private Label label3;
        private Label label4;
        private Label label8;
        private Crownwood.Magic.Controls.WizardPage TransmitPage;
        private Crownwood.Magic.Controls.WizardPage redirectPage;
        private RadioButton ElecFilePYes;
        private RadioButton Paper;
        private Label label19;
        private Crownwood.Magic.Controls.WizardPage OutputSelect;
        private PictureBox pictureBox22;
        private Label label14;
        private Label label17;
        private PictureBox pictureBox20;
        private PictureBox pictureBox19;
        private Label label9;
        private Label label12;
        private Label label13;
        private PictureBox pictureBox16;
        private PictureBox pictureBox14;
        private Label label15;
        private PictureBox pictureBox12;
        private Label label20;
        private Label label24;
        private Label label25;
        private LinkLabel linkLabel1;
        private Label label26;
        private Crownwood.Magic.Controls.WizardPage confirmPage;
        private Label merchanedesciplion;
        private Crownwood.Magic.Controls.WizardPage wizardPage1;
        private Crownwood.Magic.Controls.WizardPage wizardPage2;
        private ProgressBar m_ProgressBar;
        private GroupBox groupBox1;
        private Crownwood.Magic.Controls.WizardPage CompletePage;
        private TextBox requestNo;
        private Button viewDecode;
        private Label label31;
        private Crownwood.Magic.Controls.WizardPage NextFiscalYearPage;
        private Label label32;
        private Panel sdAppMessagePanel;
        private PrintDialog g_PrintDialog;
        private SaveFileDialog g_SaveFileDialog;
        private System.Drawing.Printing.PrintDocument m_PrintDocument;
        private PictureBox pictureBox4;
        private PictureBox pictureBox5;
        private PictureBox pictureBox3;
        private PictureBox pictureBox2;
        private Label m_lblSubmitResult;
        private Label m_lblSubmitResultHeader;
        private PictureBox pictureBox1;
        private Label label2;
        private PictureBox pictureBox7;
        private PictureBox pictureBox6;
        private Label label29;
        private Crownwood.Magic.Controls.WizardPage StatusPage;
        private QN m_TransactionElements;
        private SaveFileDialog saveFileDialog;
        private CheckBox OverByBox;
        private Panel panel1;
        private Panel panel2;
        private Panel panel3;
        private Panel panel4;
        private Panel panel5;
        private RichTextBox NextFiscalYearPage_txt;
        private GroupBox groupBox7;
        private Crownwood.Magic.Controls.WizardPage ReturnOptionsPage;
        private GroupBox groupBox8;
        private PictureBox pictureBox23;
        private PictureBox pictureBox22Vector;
        private RadioButton EFileReturnButton;
        private RadioButton PaperFileReturnButton;
        private GroupBox groupBox9;
        private RadioButton TaxFormsPrintButton;
        private Crownwood.Magic.Controls.WizardPage PreparerPage;
        private GroupBox EnrollNowBox;
        private Label label7;
        private TextBox ERONumber;
        private GroupBox groupBox10;
        private YNY textControl1;
        private Label label33;
        private YNY textControl2;
        private WFX m_ConfigOptions;
        private WebBrowser webBrowser1;
        private LinkLabel linkLabel2;
        private Panel panel6;
        private GroupBox groupBox11;
        private GroupBox groupBox12;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private RadioButton radioButton3;
        private RadioButton radioButton4;
        private RadioButton radioButton5;
        private YNY textControl3;
        private GroupBox groupBox13;
        private CheckBox checkBox1;
        private LinkLabel linkLabel3;
        private Label label34;
        private GroupBox groupBox14;
        private GroupBox groupBox15;
        private Label label35;
        private CheckBox checkBox2;
        private Crownwood.Magic.Controls.WizardPage wizardPage3;
        private GroupBox groupBox16;
        private WebBrowser webBrowser2;
        private YNY textControl4;
        private Label label36;
        private TextBox textBox1;
        private GroupBox groupBox17;
        private YNY textControl5;
        private Label label37;
        private TextBox textBox2;
        private Label label38;
        private GroupBox groupBox18;
        private LinkLabel linkLabel4;
        private Label label39;
        private Label label40;
        private CheckBox checkBox3;
        private GroupBox groupBox19;
        private Label label41;
        private Label label42;
        private Label label43;
        private TextBox textBox3;
        private TextBox textBox4;
        private TextBox textBox5;
        private Label label44;
        private Label label45;
        private Label label46;
        private GroupBox groupBox20;
        private PictureBox pictureBox24;
        private PictureBox pictureBox25;
        private PictureBox pictureBox26;
        private LinkLabel linkLabel5;
        private Label label47;
        private CheckBox checkBox4;
        private YNY textControl6;
        private YNY textControl7;
        private GroupBox groupBox21;
        private RadioButton radioButton6;
        private RadioButton radioButton7;
        private RadioButton radioButton8;
        private Label label48;
        private GroupBox groupBox22;
        private GroupBox groupBox23;
        private GroupBox groupBox24;
        private Label label49;
        private RadioButton radioButton9;
        private RadioButton radioButton10;
        private Label label50;
        private CheckBox checkBox5;
        private bool m_bFlag2;
        private CheckBox checkBox6;
        private GroupBox groupBox25;
        private Label label51;
        private Label label52;
        private Label label53;
        private GroupBox groupBox26;
        private Label label54;
        private Label label55;
        private GroupBox groupBox27;
        private Label label56;
        private GroupBox groupBox28;
        private Label label57;
        private TextBox textBox6;
        private LinkLabel linkLabel6;
        private Label label58;
        private CheckBox checkBox7;
        private ErrorProvider errorProvider;
        private IContainer components;
        private bool isNewForm;
        private bool m_bFlag3;
        private bool m_bFlag4;
        private bool m_bFlag5;
        private bool m_bFlag6;
        private bool m_bFlag7;

        public UJ()
        {
            this.QJ();
            this.VJ();
        }

        public UJ(bool isNewForm)
        {
            // isNewForm is assigned before VJ runs because VJ reads it to preselect the e-file
            // option.
            this.isNewForm = isNewForm;
            this.QJ();
            this.VJ();
        }

        public UJ(bool isNewForm, bool isThirdQuarter)
        {
            // Both flags are stored before QJ and VJ run. The other constructors leave
            // m_bIsThirdQuarter false.
            this.isNewForm = isNewForm;
            this.m_bIsThirdQuarter = isThirdQuarter;
            this.QJ();
            this.VJ();
        }

        /// <summary>
        /// HJ assigns the caption text of labels, group boxes, buttons, wizard pages and wizard
        /// buttons. Each value comes from IT.D with a fixed number.
        /// </summary>
        private void HJ()
        {            
            this.label50.Text                  = IT.D(291946);
            this.label3.Text                   = IT.D(292090);
            this.label4.Text                   = IT.D(292552);
            this.label8.Text                   = IT.D(292872);
            this.groupBox20.Text               = IT.D(293060);
            this.label47.Text                  = IT.D(293236);
            this.linkLabel5.Text               = IT.D(293361);
            this.label26.Text                  = IT.D(293448);
            this.label25.Text                  = IT.D(293746);
            this.label24.Text                  = IT.D(293938);
            this.label20.Text                  = IT.D(294206);
            this.label15.Text                  = IT.D(294259);
            this.label13.Text                  = IT.D(294300);
            this.m_lblSubmitResultHeader.Text  = IT.D(294395);
            this.label2.Text                   = IT.D(294531);
            this.label29.Text                  = IT.D(294654);
            this.label12.Text                  = IT.D(294832);
            this.ElecFilePYes.Text             = IT.D(44794);
            this.Paper.Text                    = IT.D(44787);
            this.label14.Text                  = IT.D(295024);
            this.label19.Text                  = IT.D(295466);
            this.label17.Text                  = IT.D(295664);
            this.label9.Text                   = IT.D(296114);
            this.confirmPage.SubTitle          = IT.D(296480);
            this.TransmitPage.SubTitle         = IT.D(296563);
            this.OutputSelect.SubTitle         = IT.D(62138);
            this.redirectPage.SubTitle         = IT.D(296610);
            this.OptionsPage.SubTitle          = IT.D(296653);
            this.SubmitPage.SubTitle           = IT.D(296682);
            this.FinishPage.SubTitle           = IT.D(296719);
            this.wizardPage2.SubTitle          = IT.D(296770);
            this.wizardPage1.SubTitle          = IT.D(296849);
            this.merchanedesciplion.Text       = IT.D(296874);
            this.label46.Text                  = IT.D(297234);
            this.m_lblSubmitResult.Text        = IT.D(297384);
            // The form caption and the wizard title use the same value.
            this.Text                          = IT.D(297724);
            this.wizardControl.Title               = IT.D(297724);
            this.wizardControl.NextButton.Text     = IT.D(64025);
            this.wizardControl.CancelButton.Text   = IT.D(18081);
            this.wizardControl.BackButton.Text     = IT.D(64044);
            this.wizardControl.FinishButton.Text   = IT.D(297765);
            this.viewDecode.Text               = IT.D(297772);
            this.CompletePage.SubTitle         = IT.D(297869);
            this.StatusPage.SubTitle           = IT.D(297952);
            this.OverByBox.Text                = IT.D(298059);
            this.label32.Text                  = IT.D(298209);
            this.NextFiscalYearPage.SubTitle   = IT.D(55558);
            this.label31.Text                  = IT.D(298595);
            this.groupBox21.Text               = IT.D(298666);
            this.label48.Text                  = IT.D(298804);
            this.radioButton8.Text             = IT.D(299036);
            this.radioButton7.Text             = IT.D(299133);
            this.radioButton6.Text             = IT.D(299246);
            this.groupBox8.Text                = IT.D(299339);
            this.ReturnOptionsPage.SubTitle    = IT.D(299402);
            this.PaperFileReturnButton.Text    = IT.D(299501);
            this.groupBox9.Text                = IT.D(299576);
            this.checkBox6.Text                = IT.D(299685);
            this.TaxFormsPrintButton.Text      = IT.D(300013);
            // Chained assignments give two controls the same caption. The same pattern is used for
            // the group boxes and text controls below.
            this.textControl4.Text = this.textControl2.Text      = IT.D(42397);
            this.label7.Text                   = IT.D(300191);
            this.groupBox17.Text = this.groupBox10.Text      = IT.D(300272);
            this.textControl5.Text = this.textControl1.Text      = IT.D(300309);
            this.label33.Text                  = IT.D(300332);
            this.linkLabel2.Text               = IT.D(300488);
            this.groupBox16.Text = this.EnrollNowBox.Text      = IT.D(300694);
            this.checkBox4.Text                = IT.D(300741);            
            // The year in this caption is a fixed literal and does not come from the current date.
            this.textControl7.Text             = IT.D(301029) +
                                                 System.Convert.ToString(2020) +
                                                 IT.D(301136);
            this.groupBox11.Text               = IT.D(301249);
            this.groupBox12.Text               = IT.D(273225);
            this.radioButton1.Text             = IT.D(301344);
            this.radioButton2.Text             = IT.D(301387);
            this.radioButton3.Text             = IT.D(273420);
            this.radioButton4.Text             = IT.D(301466);
            this.radioButton5.Text             = IT.D(301622);
            this.textControl3.Text             = IT.D(301796);
            this.groupBox23.Text               = IT.D(301958);
            this.groupBox24.Text               = IT.D(302003);
            this.radioButton10.Text            = IT.D(302048);
            this.radioButton9.Text             = IT.D(302055);
            // This caption also embeds a fixed year literal between two text pieces.
            this.label49.Text                  = IT.D(302062) +
                                                 System.Convert.ToString(2022) +
                                                 IT.D(302644);
            this.wizardPage3.SubTitle          = IT.D(302709);

            this.label36.Text                  = IT.D(302782);
            this.label37.Text                  = IT.D(302829);
            this.label38.Text                  = IT.D(302969);
            this.groupBox14.Text               = IT.D(303010);
            this.groupBox15.Text               = IT.D(303057);
            this.checkBox2.Text                = IT.D(303084);
            this.groupBox18.Text               = IT.D(303424);
            this.label39.Text                  = IT.D(303449);
            this.linkLabel4.Text               = IT.D(303801);
            this.groupBox13.Text               = IT.D(303935);
            this.checkBox1.Text                = IT.D(304046);
            this.label35.Text                  = IT.D(304336);
            this.label40.Text                  = IT.D(305502);
            this.checkBox3.Text                = IT.D(306194);
            this.label41.Text                  = IT.D(50983);
            this.label42.Text                  = IT.D(306406);
            this.label43.Text                  = IT.D(50968);
            this.textControl6.Text             = IT.D(273876);
            this.label56.Text                  = IT.D(306439); 
            this.groupBox27.Text               = IT.D(306556);
            this.label51.Text                  = IT.D(306625);
            this.groupBox26.Text               = IT.D(307357);
            this.label55.Text                  = IT.D(307462);
            this.label54.Text                  = IT.D(307624);
            this.label53.Text                  = IT.D(307948);
            this.label52.Text                  = IT.D(308262);
            this.groupBox28.Text               = IT.D(308632);
            this.label58.Text                  = IT.D(308675);            
            this.label57.Text                  = IT.D(72694);
            this.linkLabel6.Text               = IT.D(309025);
            this.checkBox7.Text                = IT.D(309207);
        }

        /// <summary>
        /// VJ sets up runtime state once per construction. It binds the configuration, resets
        /// collections and status flags, adjusts panel visibility for the current setup, decides
        /// whether StatusPage stays, builds the proposed file name and fits the form to the screen.
        /// </summary>
        private void VJ()
        {
            g_Config                   = XHX.BV;
            // m_ConfigOptions refers to the same object as g_Config.FV, which is read again below.
            m_ConfigOptions            = g_Config.FV;
            collectMessage             = null;
            ShowInTaskbar              = false;
            // The e-file option starts checked only for a new form. The parameterless constructor
            // leaves isNewForm false, so it starts unchecked there.
            EFileReturnButton.Checked  = isNewForm;
            // New, empty collections are created on every construction, so each dialog starts with
            // no checked, skipped or acknowledged entries.
            g_CheckedList              = new System.Collections.Specialized.StringCollection();
            g_SkippedForms             = new System.Collections.Specialized.StringCollection();
            g_Acknowledgements         = new System.Collections.Specialized.StringCollection();
            submit_2290Successful      = false;
            atLeastOne                 = false;
            storingStatus              = false;
            pageIndex                  = 0;
            // Both identifiers are read here, before any branch, and are only used later to build
            // the proposed file name.
            string firstId             = g_Config.HD(IT.D(72), IT.D(16214)).ToString();
            string secondId            = g_Config.HD(IT.D(72), IT.D(16236)).ToString();
            // panel6 starts hidden with a fixed 600 x 460 size and holds one new ZR instance.
            panel6.Visible             = false;
            panel6.Size                = new System.Drawing.Size(600, 460);
            ZR panelContent            = new ZR();
            panel6.Controls.Add(panelContent);
            string fileSuffix          = IT.D(112555);

            // When YQ differs from the compared value, the option groups groupBox9 and groupBox8
            // are hidden. groupBox14 is shown and moved to y = 20, and groupBox18 and groupBox15
            // move up to y = 72 to take the space that was freed.
            if (!g_Config.YQ.Equals(IT.D(2520)))
            {
                groupBox9.Visible      = false;
                groupBox14.Visible     = true;
                groupBox14.Location    = new System.Drawing.Point(groupBox14.Location.X, 20);
                groupBox8.Visible      = false;
                groupBox18.Location    = new System.Drawing.Point(12, 72);
                groupBox15.Location    = new System.Drawing.Point(0, 72);
            }
            else
            {
                // errorList is set to an empty string only in this branch. On the other path it
                // keeps its default of null.
                errorList              = "";

                // checkBox4 and textControl7 are hidden together when this setting matches, so the
                // checkbox and its text control never show apart.
                if (g_Config.IG(IT.D(13695), IT.D(309343)).Equals(IT.D(17884)))
                {
                    checkBox4.Visible      = false;
                    textControl7.Visible   = false;
                }
            }

            m_bFlag4                   = false;
            HW.ZV                      = false;

            // When FV.RL() is false, StatusPage is taken out of the wizard's page list, so the
            // wizard never shows it. The transaction element is only wired up when the page stays.
            if (!g_Config.FV.RL())
            {
                wizardControl.WizardPages.Remove(StatusPage);
            }
            else
            {
                m_TransactionElements.QH   = XHX.BV;
                // The handler is added once per form instance. Each new UJ adds its own
                // subscription.
                m_TransactionElements.HH   += this.YS;
            }

            // Each identifier is cut to at most 8 characters. Because the length used is never
            // more than the string's own length, Substring cannot run past the end, and an empty
            // identifier adds nothing. For example, "ABCDEFGHIJ" and "XYZ" give "ABCDEFGH" + "XYZ"
            // = "ABCDEFGHXYZ". The combined part is never longer than 16 characters.
            int firstLen               = firstId.Length > 8 ? 8 : firstId.Length;
            int secondLen              = secondId.Length > 8 ? 8 : secondId.Length;
            string fileName            = firstId.Substring(0, firstLen) + secondId.Substring(0, secondLen);
            // Both replacements map to the same replacement string, and they run before
            // upper-casing. The directory and suffix added afterwards are therefore left as they
            // are.
            fileName                   = fileName.Replace(IT.D(16233), IT.D(132585));
            fileName                   = fileName.Replace(IT.D(42657), IT.D(132585));
            // Only the identifier part is upper-cased. The save directory, the separator and
            // fileSuffix are joined around it unchanged, and the full path becomes the proposed
            // name in requestNo.
            fileName                   = ZenleRex.TaxEngine.ApplicationStorage.NetFileSaveDir  + fileName.ToUpper() + IT.D(309350) +
                                         fileSuffix;
            this.requestNo.Text        = fileName;
           
            try
            {
                System.Drawing.Rectangle workingArea = System.Windows.Forms.Screen.FromControl(this).WorkingArea;

                // Only a form taller than the screen's working area is changed. Its height becomes
                // the working height minus 20 and its width is kept. For example, a 1100-high form
                // on a 1040-high working area becomes 1020 high. It is then moved to the working
                // area's top-left corner so the whole window is on screen.
                if (this.Size.Height > workingArea.Height)
                {
                    this.Size          = new System.Drawing.Size(this.Width, workingArea.Height - 20);
                    this.Location      = new System.Drawing.Point(workingArea.X, workingArea.Y);
                }
            }
            catch (System.Exception)
            {
            }

            AE.R(textControl6);
            AE.R(textControl2);
            AE.R(textControl7);
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    }
}
