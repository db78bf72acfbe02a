/*
 * Edits one tax-form section in a user control whose fields mirror values held by the current tax
 * engine manager. Entering or focusing the control runs CalculateMe, which loads the boxes from
 * the engine while mInternalMode is set. Leaving the control runs ValidateMe, which parses each
 * box and writes it back, storing zero for empty or unparsable text. In between, TextChanged on
 * most amount boxes goes through FormatAmount, which trims the text and calls
 * UpdateEstimatePaymentLabel to recompute the overpayment box from the other fields and the
 * engine's "qualif" table. Each key press handler lets a key through only when AE.S accepts it for
 * that box's current text.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenleRex.TaxEngine;

using Crownwood.Magic.Controls;

namespace A
{
    /// <summary>
    /// Owns no engine state of its own; every read and write goes through mClassWhiz, so the values
    /// shown are only as fresh as the last CalculateMe.
    /// </summary>
    public class KB : System.Windows.Forms.UserControl
    {
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox mTBData_2006;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox mTBEstimatedPayment;
        private System.Windows.Forms.TextBox mTBData_2008;
        private System.ComponentModel.Container components = null;
        private System.Windows.Forms.TextBox mTBData_2007;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox mCbEstimatedPayment;
        private System.Windows.Forms.TextBox mTBEstimatedOverpayment;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox mTBData_2009;
        private System.Windows.Forms.TextBox mTBData_2010;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TextBox mTBData_2011;
        private System.Windows.Forms.TextBox mTBData_2012;
        private System.Windows.Forms.Label label8;
        private Crownwood.Magic.Controls.GlassButton mBtnInsert_2008;
        private Crownwood.Magic.Controls.GlassButton mBtnInsert_2007;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox mTBData_2017;
        private System.Windows.Forms.TextBox mTBTotalEstimatedPayment;
        private System.Windows.Forms.Label label22;
        private UD ud15;
        private UD ud14;
        private UD ud13;
        private UD ud12;
        private UD ud7;
        private UD ud6;
        private UD ud16;
        private UD ud10;
        private UD ud9;
        private UD ud8;
        private UD ud4;
        private System.Windows.Forms.Label mLblLine_2012;
        /// <summary>
        /// True while code, not the user, is changing boxes; FormatAmount then returns at once and
        /// CbEstimatedPayment_CheckedChanged skips recalculation, so loading fields does not
        /// cascade into UpdateEstimatePaymentLabel once per box.
        /// </summary>
        private bool mInternalMode;
        /// <summary>
        /// Gates the notice in TBData_2008_Changed; true means the notice is suppressed until
        /// CalculateMe sets it back to false.
        /// </summary>
        private bool mBWarningDisplayed;

        /// <summary>
        /// The placeholder replacements run before LocalizeForm, so for non-French forms
        /// LocalizeForm's texts overwrite them and only French forms keep the replaced designer
        /// text.
        /// </summary>
        public KB()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            AE.R(mBtnInsert_2008);
            AE.R(mBtnInsert_2007);

            label4.Text = label4.Text.Replace("X{2005}", "X{2011}");
            label1.Text = label1.Text.Replace("X{2005}", "X{2011}");
            mBtnInsert_2008.Text = mBtnInsert_2008.Text.Replace("X{2005}", "X{2011}");
            this.label3.Text = this.label3.Text.Replace("X{2005}", "X{2011}");

            LocalizeForm();
        }

        /// <summary>
        /// Read on every access rather than cached, so it always reaches whatever engine manager
        /// TaxApplication currently holds.
        /// </summary>
        private TaxEngineManager mClassWhiz
        {
            get
            {
                return TaxApplication.CurrentEngineManager;
            }
        }

        /// <summary>
        /// Detaches the Leave and Enter handlers only; GotFocus still calls CalculateMe after this
        /// runs.
        /// </summary>
        public void ClearEvents()
        {
            this.Leave -= new System.EventHandler(this.ValidateMe);
            this.Enter -= new System.EventHandler(this.CalculateMe);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this sets the wiring the rest of the class relies on: mTBData_2009
        /// changes go to TBData_2008_Changed, mTBData_2011 has no TextChanged handler,
        /// mTBTotalEstimatedPayment's handler is empty, and mBtnInsert_2008 and mBtnInsert_2007 are
        /// wired crosswise to BtnInsert_2007_Click and BtnInsert_2008_Click. mTBData_2008 and
        /// mTBEstimatedPayment are read-only, so their clicks open the same dialogs.
        /// </summary>
        private void InitializeComponent()
        {
            groupBox1 = new GroupBox();
            this.ud4 = new UD();
            mTBData_2006 = new TextBox();
            this.ud9 = new UD();
            this.ud10 = new UD();
            mTBData_2010 = new TextBox();
            groupBox2 = new GroupBox();
            ud8 = new UD();
            this.ud7 = new UD();
            mBtnInsert_2007 = new GlassButton();
            mBtnInsert_2008 = new GlassButton();
            mTBEstimatedPayment = new TextBox();
            mTBData_2008 = new TextBox();
            mTBData_2009 = new TextBox();
            this.label2 = new Label();
            this.label4 = new Label();
            label1 = new Label();
            this.label12 = new Label();
            this.mTBData_2017 = new TextBox();
            mTBEstimatedOverpayment = new TextBox();
            this.mCbEstimatedPayment = new CheckBox();
            label3 = new Label();
            groupBox3 = new GroupBox();
            this.ud6 = new UD();
            this.ud12 = new UD();
            this.mTBData_2011 = new TextBox();
            mTBData_2012 = new TextBox();
            this.label8 = new Label();
            this.label5 = new Label();
            mTBData_2007 = new TextBox();
            this.label22 = new Label();
            groupBox4 = new GroupBox();
            ud13 = new UD();
            this.ud14 = new UD();
            this.mTBTotalEstimatedPayment = new TextBox();
            this.mLblLine_2012 = new Label();
            this.ud15 = new UD();
            this.ud16 = new UD();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            groupBox3.SuspendLayout();
            groupBox4.SuspendLayout();
            SuspendLayout();
            //
            // groupBox1
            //
            groupBox1.Controls.Add(this.ud4);
            groupBox1.Controls.Add(mTBData_2006);
            groupBox1.Controls.Add(this.ud9);
            groupBox1.Controls.Add(this.ud10);
            groupBox1.Controls.Add(mTBData_2010);
            groupBox1.Controls.Add(groupBox2);
            groupBox1.Controls.Add(mTBData_2009);
            groupBox1.Controls.Add(this.label2);
            groupBox1.Controls.Add(this.label4);
            groupBox1.Controls.Add(label1);
            groupBox1.ForeColor = System.Drawing.Color.Blue;
            groupBox1.Location = new System.Drawing.Point(3, 3);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(654, 182);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            //
            // ud4
            //
            this.ud4.R = System.Drawing.Color.Black;
            this.ud4.Location = new System.Drawing.Point(20, 32);
            this.ud4.Name = "ud4";
            this.ud4.Size = new System.Drawing.Size(496, 1);
            this.ud4.TabIndex = 18;
            this.ud4.Text = "ud4";
            //
            // mTBData_2006
            //
            mTBData_2006.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(247)))), ((int)(((byte)(135)))));
            mTBData_2006.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            mTBData_2006.ForeColor = System.Drawing.Color.Black;
            mTBData_2006.Location = new System.Drawing.Point(528, 13);
            mTBData_2006.MaxLength = 20;
            mTBData_2006.Name = "mTBData_2006";
            mTBData_2006.Size = new System.Drawing.Size(110, 20);
            mTBData_2006.TabIndex = 1;
            mTBData_2006.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            mTBData_2006.TextChanged += new System.EventHandler(this.FormatAmount);
            mTBData_2006.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AcceptPositiveDecimal);
            //
            // ud9
            //
            this.ud9.R = System.Drawing.Color.Black;
            this.ud9.Location = new System.Drawing.Point(20, 174);
            this.ud9.Name = "ud9";
            this.ud9.Size = new System.Drawing.Size(496, 1);
            this.ud9.TabIndex = 19;
            this.ud9.Text = "ud9";
            //
            // ud10
            //
            this.ud10.R = System.Drawing.Color.Black;
            this.ud10.Location = new System.Drawing.Point(20, 150);
            this.ud10.Name = "ud10";
            this.ud10.Size = new System.Drawing.Size(496, 1);
            this.ud10.TabIndex = 20;
            this.ud10.Text = "ud10";
            //
            // mTBData_2010
            //
            mTBData_2010.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(247)))), ((int)(((byte)(135)))));
            mTBData_2010.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            mTBData_2010.ForeColor = System.Drawing.Color.Black;
            mTBData_2010.Location = new System.Drawing.Point(528, 157);
            mTBData_2010.MaxLength = 20;
            mTBData_2010.Name = "mTBData_2010";
            mTBData_2010.Size = new System.Drawing.Size(110, 20);
            mTBData_2010.TabIndex = 3;
            mTBData_2010.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            mTBData_2010.TextChanged += new System.EventHandler(this.FormatAmount);
            mTBData_2010.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AcceptPositiveInteger);
            //
            // groupBox2
            //
            groupBox2.Controls.Add(ud8);
            groupBox2.Controls.Add(this.ud7);
            groupBox2.Controls.Add(mBtnInsert_2007);
            groupBox2.Controls.Add(mBtnInsert_2008);
            groupBox2.Controls.Add(mTBEstimatedPayment);
            groupBox2.Controls.Add(mTBData_2008);
            groupBox2.Font = new Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            groupBox2.ForeColor = System.Drawing.Color.Black;
            groupBox2.Location = new System.Drawing.Point(20, 42);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(561, 84);
            groupBox2.TabIndex = 1;
            groupBox2.TabStop = false;
            groupBox2.Text = "groupBox2";
            //
            // ud8
            //
            ud8.R = System.Drawing.Color.Black;
            ud8.Location = new System.Drawing.Point(20, 69);
            ud8.Name = "ud8";
            ud8.Size = new System.Drawing.Size(371, 1);
            ud8.TabIndex = 34;
            ud8.Text = "ud8";
            //
            // ud7
            //
            this.ud7.R = System.Drawing.Color.Black;
            this.ud7.Location = new System.Drawing.Point(20, 40);
            this.ud7.Name = "ud7";
            this.ud7.Size = new System.Drawing.Size(371, 1);
            this.ud7.TabIndex = 33;
            this.ud7.Text = "ud7";
            //
            // mBtnInsert_2007
            //
            mBtnInsert_2007.BackColor = System.Drawing.Color.Gray;
            mBtnInsert_2007.Font = new Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            mBtnInsert_2007.ForeColor = System.Drawing.Color.Black;
            mBtnInsert_2007.GlowColor = System.Drawing.Color.Red;
            mBtnInsert_2007.Location = new System.Drawing.Point(20, 45);
            mBtnInsert_2007.Name = "mBtnInsert_2007";
            mBtnInsert_2007.Size = new System.Drawing.Size(371, 24);
            mBtnInsert_2007.TabIndex = 32;
            mBtnInsert_2007.Text = "groupBox2";
            mBtnInsert_2007.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            mBtnInsert_2007.Click += new System.EventHandler(this.BtnInsert_2008_Click);
            //
            // mBtnInsert_2008
            //
            mBtnInsert_2008.BackColor = System.Drawing.Color.Gray;
            mBtnInsert_2008.Font = new Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            mBtnInsert_2008.ForeColor = System.Drawing.Color.Black;
            mBtnInsert_2008.GlowColor = System.Drawing.Color.Red;
            mBtnInsert_2008.Location = new System.Drawing.Point(20, 16);
            mBtnInsert_2008.Name = "mBtnInsert_2008";
            mBtnInsert_2008.Size = new System.Drawing.Size(371, 24);
            mBtnInsert_2008.TabIndex = 31;
            mBtnInsert_2008.Text = "groupBox2";
            mBtnInsert_2008.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            mBtnInsert_2008.Click += new System.EventHandler(this.BtnInsert_2007_Click);
            //
            // mTBEstimatedPayment
            //
            mTBEstimatedPayment.BackColor = System.Drawing.SystemColors.Window;
            mTBEstimatedPayment.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            mTBEstimatedPayment.Location = new System.Drawing.Point(403, 49);
            mTBEstimatedPayment.MaxLength = 20;
            mTBEstimatedPayment.Name = "mTBEstimatedPayment";
            mTBEstimatedPayment.ReadOnly = true;
            mTBEstimatedPayment.Size = new System.Drawing.Size(152, 21);
            mTBEstimatedPayment.TabIndex = 3;
            mTBEstimatedPayment.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            mTBEstimatedPayment.Click += new System.EventHandler(this.TB2007Clicked);
            mTBEstimatedPayment.TextChanged += new System.EventHandler(this.FormatAmount);
            mTBEstimatedPayment.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.IntegerOnly_Lunar);
            //
            // mTBData_2008
            //
            mTBData_2008.BackColor = System.Drawing.SystemColors.Window;
            mTBData_2008.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            mTBData_2008.Location = new System.Drawing.Point(403, 20);
            mTBData_2008.MaxLength = 20;
            mTBData_2008.Name = "mTBData_2008";
            mTBData_2008.ReadOnly = true;
            mTBData_2008.Size = new System.Drawing.Size(152, 21);
            mTBData_2008.TabIndex = 2;
            mTBData_2008.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            mTBData_2008.Click += new System.EventHandler(this.TB2008Clicked);
            mTBData_2008.TextChanged += new System.EventHandler(this.FormatAmount);
            mTBData_2008.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.IntegerOnly);
            //
            // mTBData_2009
            //
            mTBData_2009.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(247)))), ((int)(((byte)(135)))));
            mTBData_2009.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            mTBData_2009.ForeColor = System.Drawing.Color.Black;
            mTBData_2009.Location = new System.Drawing.Point(528, 131);
            mTBData_2009.MaxLength = 20;
            mTBData_2009.Name = "mTBData_2009";
            mTBData_2009.Size = new System.Drawing.Size(110, 20);
            mTBData_2009.TabIndex = 1;
            mTBData_2009.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            mTBData_2009.TextChanged += new System.EventHandler(this.TBData_2008_Changed);
            mTBData_2009.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AcceptPositiveInteger);
            //
            // label2
            //
            this.label2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(17, 156);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(505, 19);
            this.label2.TabIndex = 2;
            this.label2.Text = "label2";
            //
            // label4
            //
            this.label4.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(17, 131);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(505, 19);
            this.label4.TabIndex = 0;
            this.label4.Text = "label4";
            this.label4.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            //
            // label1
            //
            label1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.ForeColor = System.Drawing.Color.Black;
            label1.Location = new System.Drawing.Point(17, 13);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(543, 26);
            label1.TabIndex = 0;
            label1.Text = "X{2005}";
            //
            // label12
            //
            this.label12.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(50, 178);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(464, 28);
            this.label12.TabIndex = 4;
            this.label12.Text = "label12";
            this.label12.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            //
            // mTBData_2017
            //
            this.mTBData_2017.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(247)))), ((int)(((byte)(135)))));
            this.mTBData_2017.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mTBData_2017.ForeColor = System.Drawing.Color.Black;
            this.mTBData_2017.Location = new System.Drawing.Point(531, 190);
            this.mTBData_2017.MaxLength = 20;
            this.mTBData_2017.Name = "mTBData_2017";
            this.mTBData_2017.Size = new System.Drawing.Size(110, 20);
            this.mTBData_2017.TabIndex = 3;
            this.mTBData_2017.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mTBData_2017.TextChanged += new System.EventHandler(this.FormatAmount);
            this.mTBData_2017.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AcceptPositiveInteger);
            //
            // mTBEstimatedOverpayment
            //
            mTBEstimatedOverpayment.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(247)))), ((int)(((byte)(135)))));
            mTBEstimatedOverpayment.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            mTBEstimatedOverpayment.ForeColor = System.Drawing.Color.Black;
            mTBEstimatedOverpayment.Location = new System.Drawing.Point(530, 365);
            mTBEstimatedOverpayment.MaxLength = 20;
            mTBEstimatedOverpayment.Name = "mTBEstimatedOverpayment";
            mTBEstimatedOverpayment.Size = new System.Drawing.Size(110, 20);
            mTBEstimatedOverpayment.TabIndex = 1;
            mTBEstimatedOverpayment.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            mTBEstimatedOverpayment.TextChanged += new System.EventHandler(this.FormatAmount);
            mTBEstimatedOverpayment.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllowMoneyOnly);
            //
            // mCbEstimatedPayment
            //
            this.mCbEstimatedPayment.Checked = true;
            this.mCbEstimatedPayment.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mCbEstimatedPayment.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mCbEstimatedPayment.Location = new System.Drawing.Point(12, 359);
            this.mCbEstimatedPayment.Name = "mCbEstimatedPayment";
            this.mCbEstimatedPayment.Size = new System.Drawing.Size(330, 31);
            this.mCbEstimatedPayment.TabIndex = 2;
            this.mCbEstimatedPayment.Text = "X{2016}";
            this.mCbEstimatedPayment.CheckedChanged += new System.EventHandler(this.CbEstimatedPayment_CheckedChanged);
            //
            // label3
            //
            label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label3.Location = new System.Drawing.Point(354, 367);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(165, 19);
            label3.TabIndex = 0;
            label3.Text = "label3";
            //
            // groupBox3
            //
            groupBox3.Controls.Add(this.ud6);
            groupBox3.Controls.Add(this.ud12);
            groupBox3.Controls.Add(mTBData_2011);
            groupBox3.Controls.Add(mTBData_2012);
            groupBox3.Controls.Add(this.label8);
            groupBox3.Controls.Add(this.label5);
            groupBox3.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            groupBox3.ForeColor = System.Drawing.Color.Black;
            groupBox3.Location = new System.Drawing.Point(51, 216);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new System.Drawing.Size(606, 71);
            groupBox3.TabIndex = 4;
            groupBox3.TabStop = false;
            groupBox3.Text = "groupBox3";
            //
            // ud6
            //
            this.ud6.R = System.Drawing.Color.Black;
            this.ud6.Location = new System.Drawing.Point(20, 62);
            this.ud6.Name = "ud6";
            this.ud6.Size = new System.Drawing.Size(444, 1);
            this.ud6.TabIndex = 35;
            this.ud6.Text = "ud6";
            //
            // ud12
            //
            this.ud12.R = System.Drawing.Color.Black;
            this.ud12.Location = new System.Drawing.Point(20, 35);
            this.ud12.Name = "ud12";
            this.ud12.Size = new System.Drawing.Size(444, 1);
            this.ud12.TabIndex = 34;
            this.ud12.Text = "ud12";
            //
            // mTBData_2011
            //
            mTBData_2011.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(247)))), ((int)(((byte)(135)))));
            mTBData_2011.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            mTBData_2011.ForeColor = System.Drawing.Color.Black;
            mTBData_2011.Location = new System.Drawing.Point(480, 42);
            mTBData_2011.MaxLength = 20;
            mTBData_2011.Name = "mTBData_2011";
            mTBData_2011.Size = new System.Drawing.Size(110, 21);
            mTBData_2011.TabIndex = 3;
            mTBData_2011.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            mTBData_2011.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AcceptDigitsAndPeriod);
            //
            // mTBData_2012
            //
            mTBData_2012.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(247)))), ((int)(((byte)(135)))));
            mTBData_2012.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            mTBData_2012.ForeColor = System.Drawing.Color.Black;
            mTBData_2012.Location = new System.Drawing.Point(480, 15);
            mTBData_2012.MaxLength = 20;
            mTBData_2012.Name = "mTBData_2012";
            mTBData_2012.Size = new System.Drawing.Size(110, 21);
            mTBData_2012.TabIndex = 2;
            mTBData_2012.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            mTBData_2012.TextChanged += new System.EventHandler(this.FormatAmount);
            mTBData_2012.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllowMoneyOnly_2012);
            //
            // label8
            //
            this.label8.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(17, 17);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(274, 23);
            this.label8.TabIndex = 0;
            this.label8.Text = "label8";
            //
            // label5
            //
            this.label5.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(17, 44);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(274, 23);
            this.label5.TabIndex = 0;
            this.label5.Text = "label5";
            //
            // mTBData_2007
            //
            mTBData_2007.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(247)))), ((int)(((byte)(135)))));
            mTBData_2007.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            mTBData_2007.ForeColor = System.Drawing.Color.Black;
            mTBData_2007.Location = new System.Drawing.Point(480, 16);
            mTBData_2007.MaxLength = 20;
            mTBData_2007.Name = "mTBData_2007";
            mTBData_2007.Size = new System.Drawing.Size(110, 21);
            mTBData_2007.TabIndex = 3;
            mTBData_2007.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            mTBData_2007.TextChanged += new System.EventHandler(this.FormatAmount);
            mTBData_2007.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AcceptPositiveDecimal_2007);
            //
            // label7
            //
            this.label22.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.ForeColor = System.Drawing.Color.Black;
            this.label22.Location = new System.Drawing.Point(17, 18);
            this.label22.Name = "label7";
            this.label22.Size = new System.Drawing.Size(274, 23);
            this.label22.TabIndex = 1;
            this.label22.Text = "label7";
            //
            // groupBox4
            //
            groupBox4.Controls.Add(ud13);
            groupBox4.Controls.Add(ud14);
            groupBox4.Controls.Add(mTBTotalEstimatedPayment);
            groupBox4.Controls.Add(mTBData_2007);
            groupBox4.Controls.Add(this.label22);
            groupBox4.Controls.Add(mLblLine_2012);
            groupBox4.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            groupBox4.ForeColor = System.Drawing.Color.Black;
            groupBox4.Location = new System.Drawing.Point(51, 290);
            groupBox4.Name = "groupBox4";
            groupBox4.Size = new System.Drawing.Size(606, 74);
            groupBox4.TabIndex = 5;
            groupBox4.TabStop = false;
            groupBox4.Text = "groupBox4";
            //
            // ud13
            //
            ud13.R = System.Drawing.Color.Black;
            ud13.Location = new System.Drawing.Point(20, 62);
            ud13.Name = "ud13";
            ud13.Size = new System.Drawing.Size(444, 1);
            ud13.TabIndex = 35;
            ud13.Text = "ud13";
            //
            // ud14
            //
            this.ud14.R = System.Drawing.Color.Black;
            this.ud14.Location = new System.Drawing.Point(20, 36);
            this.ud14.Name = "ud14";
            this.ud14.Size = new System.Drawing.Size(444, 1);
            this.ud14.TabIndex = 34;
            this.ud14.Text = "ud14";
            //
            // mTBTotalEstimatedPayment
            //
            this.mTBTotalEstimatedPayment.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(247)))), ((int)(((byte)(135)))));
            this.mTBTotalEstimatedPayment.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mTBTotalEstimatedPayment.ForeColor = System.Drawing.Color.Black;
            this.mTBTotalEstimatedPayment.Location = new System.Drawing.Point(480, 43);
            this.mTBTotalEstimatedPayment.MaxLength = 20;
            this.mTBTotalEstimatedPayment.Name = "mTBTotalEstimatedPayment";
            this.mTBTotalEstimatedPayment.Size = new System.Drawing.Size(110, 21);
            this.mTBTotalEstimatedPayment.TabIndex = 2;
            this.mTBTotalEstimatedPayment.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mTBTotalEstimatedPayment.TextChanged += new System.EventHandler(this.TBTotalEstimatedPayment_TextChanged);
            this.mTBTotalEstimatedPayment.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AcceptDigitsAndPeriod_Total);
            //
            // mLblLine_2012
            //
            this.mLblLine_2012.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mLblLine_2012.Location = new System.Drawing.Point(17, 44);
            this.mLblLine_2012.Name = "mLblLine_2012";
            this.mLblLine_2012.Size = new System.Drawing.Size(274, 23);
            this.mLblLine_2012.TabIndex = 1;
            this.mLblLine_2012.Text = "mLblLine_2012";
            //
            // ud15
            //
            this.ud15.R = System.Drawing.Color.Black;
            this.ud15.Location = new System.Drawing.Point(12, 382);
            this.ud15.Name = "ud15";
            this.ud15.Size = new System.Drawing.Size(503, 1);
            this.ud15.TabIndex = 35;
            this.ud15.Text = "ud15";
            //
            // ud16
            //
            this.ud16.R = System.Drawing.Color.Black;
            this.ud16.Location = new System.Drawing.Point(53, 209);
            this.ud16.Name = "ud16";
            this.ud16.Size = new System.Drawing.Size(460, 1);
            this.ud16.TabIndex = 36;
            this.ud16.Text = "ud16";
            //
            // K3
            //
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.ud15);
            this.Controls.Add(this.ud16);
            this.Controls.Add(groupBox4);
            this.Controls.Add(mTBEstimatedOverpayment);
            this.Controls.Add(groupBox3);
            this.Controls.Add(mTBData_2017);
            this.Controls.Add(groupBox1);
            this.Controls.Add(this.label12);
            this.Controls.Add(label3);
            this.Controls.Add(this.mCbEstimatedPayment);
            this.Name = "K3";
            this.Size = new System.Drawing.Size(660, 393);
            this.Load += new System.EventHandler(this.K3_Load);
            this.Enter += new System.EventHandler(this.CalculateMe);
            this.GotFocus += new System.EventHandler(this.K3_GotFocus);
            this.Leave += new System.EventHandler(this.ValidateMe);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            groupBox4.ResumeLayout(false);
            groupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Handles TextChanged of mTBData_2009, not mTBData_2008.
        /// </summary>
        private void TBData_2008_Changed(object sender, System.EventArgs e)
        {
            // Shows the notice at most once until CalculateMe re-arms it. The text and caption
            // depend on TaxApplication.taxFormLanguage.
            if (this.mBWarningDisplayed == false)
            {
                // The year in the message is this fixed number, inserted three times between the
                // looked-up text pieces.
                String year = Convert.ToString(2020);

                DialogResult rc = MessageBox.Show(this, TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH ?
                    IT.D(466595) + year + IT.D(466817) + year + IT.D(466854) + year + IT.D(466915) :
                    IT.D(465361) + year + IT.D(465659) + year + IT.D(465722) + year + IT.D(465785),
                    (TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH ? "Private test mode" : "returnsend.example"),
                    MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Set whether or not the user has dismissed anything yet, so further keystrokes in
                // mTBData_2009 do not reopen the box.
                this.mBWarningDisplayed = true;
            }

            // Still formats and recalculates, so this box behaves like the other amount boxes
            // after the notice.
            FormatAmount(sender, e);
        }

        /// <summary>
        /// Accepts the key only when AE.S returns true for mTBData_2012's current text; otherwise
        /// Handled suppresses the character.
        /// </summary>
        private void AllowMoneyOnly_2012(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (AE.S(mTBData_2012.Text, e.KeyChar) == true)
            {
                e.Handled = false;
                return;
            }

            e.Handled = true;
            return;
        }
        /// <summary>
        /// Same test as AllowMoneyOnly_2012, applied to mTBData_2007's text.
        /// </summary>
        private void AcceptPositiveDecimal_2007(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (AE.S(mTBData_2007.Text, e.KeyChar) == true)
            {
                e.Handled = false;
                return;
            }

            e.Handled = true;
            return;
        }

        /// <summary>
        /// Returns false only when the user cancels the payments-without-tax prompt; in every other
        /// path, including invalid input, the engine is updated and true is returned.
        /// </summary>
        public bool ValidateMe()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                double value;

                double total = 0.0;

                // Each box follows the same rule: a value double.TryParse accepts is stored, while
                // empty or unparsable text stores 0.0, so clearing a box clears the engine value.
                if (double.TryParse(mTBData_2006.Text, out value))
                {
                    this.mClassWhiz.SetData("LW_2006", "dtLiabilityKb", 0, value);
                }
                else
                {
                    this.mClassWhiz.SetData("LW_2006", "dtLiabilityKb", 0, 0.0);
                }

                if (double.TryParse(mTBData_2010.Text, out value))
                {
                    this.mClassWhiz.SetData("LW_2001", "dtPrevOverpaymentAmountKb", 0, value);
                }
                else
                {
                    this.mClassWhiz.SetData("LW_2001", "dtPrevOverpaymentAmountKb", 0, 0.0);
                }

                if (double.TryParse(mTBData_2009.Text, out value))
                {
                    this.mClassWhiz.SetData("LW_2006", IT.D(107525), 0, value);
                }
                else
                {
                    this.mClassWhiz.SetData("LW_2006", IT.D(107525), 0, 0.0);
                }

                if (double.TryParse(mTBEstimatedOverpayment.Text, out value))
                {
                    this.mClassWhiz.SetData("LW_2006", "dtNetOverpaymentKb", 0, value);
                }
                else
                {
                    this.mClassWhiz.SetData("LW_2006", "dtNetOverpaymentKb", 0, 0.0);
                }

                if (double.TryParse(mTBData_2011.Text, out value))
                {
                    this.mClassWhiz.SetData("LW_2006", "dtCarryoverKb", 0, value);
                }
                else
                {
                    this.mClassWhiz.SetData("LW_2006", "dtCarryoverKb", 0, 0.0);
                }

                if (double.TryParse(mTBTotalEstimatedPayment.Text, out value))
                {
                    this.mClassWhiz.SetData("LW_2006", "dtCarryoverInterestKb", 0, value);
                }
                else
                {
                    this.mClassWhiz.SetData("LW_2006", "dtCarryoverInterestKb", 0, 0.0);
                }

                // Unlike the other fields, this one is converted with AE.C rather than TryParse,
                // and the same text is read again below as credits.
                this.mClassWhiz.SetData("LW_2006", "txtOverpaymentCarryoverYearKb", 0, AE.C(mTBData_2017.Text));

                // total collects only the two "apply to" amounts and is compared with the payments
                // in the check further down.
                if (double.TryParse(mTBData_2012.Text, out value))
                {
                    this.mClassWhiz.SetData("LW_2006", "dtApplyToTaxKb", value);
                    total += value;
                }
                else
                {
                    this.mClassWhiz.SetData("LW_2006", "dtApplyToTaxKb", 0.0);
                }

                if (double.TryParse(mTBData_2007.Text, out value))
                {
                    this.mClassWhiz.SetData("LW_2006", "dtApplyToInterestKb", value);
                    total += value;
                }
                else
                {
                    this.mClassWhiz.SetData("LW_2006", "dtApplyToInterestKb", 0.0);
                }

                if (double.TryParse(mTBEstimatedOverpayment.Text, out value))
                {
                    this.mClassWhiz.SetData("LW_2006", "dtNetOverpaymentKb", 0, value);
                }
                else
                {
                    this.mClassWhiz.SetData("LW_2006", "dtNetOverpaymentKb", 0, 0.0);
                }


                // The checkbox is stored as the string "1" or "0", matching what CalculateMe reads
                // back.
                if (mCbEstimatedPayment.Checked == true)
                {
                    this.mClassWhiz.SetData("LW_2006", "cbRefundKb", 0, "1");
                }
                else
                {
                    this.mClassWhiz.SetData("LW_2006", "cbRefundKb", 0, "0");
                }


                // These locals re-read the boxes for the warning test; empty boxes leave their
                // value at 0.0 instead of calling TryParse.
                double tax = 0.0;
                double credits = AE.C(mTBData_2017.Text);
                double interest = 0.0;
                double payments = 0.0;
                double est_payments = 0.0;

                if (mTBData_2006.Text.Length != 0) double.TryParse(mTBData_2006.Text, out tax);
                if (mTBData_2009.Text.Length != 0) double.TryParse(mTBData_2009.Text, out interest);
                if (this.mTBData_2008.Text.Length != 0) double.TryParse(this.mTBData_2008.Text, out payments);
                if (mTBEstimatedPayment.Text.Length != 0) double.TryParse(mTBEstimatedPayment.Text, out est_payments);

                double total_payments = interest + payments + est_payments;

                // Example: tax 0, credits 0, and payments of 100 + 50 + 0 give total_payments 150;
                // if the apply amounts also total 150 the integer parts match and no prompt
                // appears, but if they total 100 the OK/Cancel prompt decides the result.
                if (tax + credits == 0.0 && total_payments > 0.0 && (int)total_payments != (int)total)
                {
                    return MessageBox.Show(this, TaxEngineNLS.ErrorMessage(MSGID.PaymentsWithoutTaxWarning), "Tax Forms", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK;
                }

                return true;
            }
            finally
            {
                // Restores the cursor on every exit, including the early return from the prompt
                // and any exception.
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Fills every box from the engine; the order of steps matters because setting Text raises
        /// TextChanged and setting Checked raises CheckedChanged.
        /// </summary>
        public void CalculateMe()
        {
            this.mInternalMode = true;
            // Setting this before mTBData_2009 is filled keeps TBData_2008_Changed from showing
            // its notice for the programmatic load.
            this.mBWarningDisplayed = true;

            String strRefund = this.mClassWhiz.GetString("LW_2006", "cbRefundKb");

            // An empty stored value counts as checked, so a form with nothing saved defaults to
            // program-calculated overpayment; any value other than "1" unchecks it.
            if (strRefund.Length == 0 || strRefund.Equals("1"))
            {
                mCbEstimatedPayment.Checked = true;
            }
            else
            {
                mCbEstimatedPayment.Checked = false;
            }

            mTBData_2009.Text = AE.N(this.mClassWhiz.GetValue("LW_2006", IT.D(107525)));
            // Re-arms the notice only when no value was loaded, so the user sees it on first entry
            // into an empty mTBData_2009.
            if (mTBData_2009.Text.Length == 0)
            {
                this.mBWarningDisplayed = false;
            }

            mTBData_2008.Text = AE.N(this.mClassWhiz.GetValue("LW_2006", IT.D(467921)));
            mTBEstimatedPayment.Text = AE.N(this.mClassWhiz.GetValue("LW_2006", "dtEstimated2017Kb"));

            mTBData_2006.Text = AE.N(this.mClassWhiz.GetValue("LW_2006", "dtLiabilityKb"));
            mTBData_2010.Text = AE.N(this.mClassWhiz.GetValue("LW_2001", "dtPrevOverpaymentAmountKb"));
            mTBEstimatedOverpayment.Text = AE.N(this.mClassWhiz.GetValue("LW_2006", "dtNetOverpaymentKb"));

            mTBData_2012.Text = AE.N(this.mClassWhiz.GetValue("LW_2006", "dtApplyToTaxKb"));
            mTBData_2007.Text = AE.N(this.mClassWhiz.GetValue("LW_2006", "dtApplyToInterestKb"));

            mTBData_2011.Text = AE.N(this.mClassWhiz.GetValue("LW_2006", "dtCarryoverKb"));
            mTBTotalEstimatedPayment.Text = AE.N(this.mClassWhiz.GetValue("LW_2006", "dtCarryoverInterestKb"));
            mTBData_2017.Text = AE.N(this.mClassWhiz.GetValue("LW_2006", "txtOverpaymentCarryoverYearKb"));

            // Recomputes the overpayment box from the loaded values; that method's finally already
            // clears mInternalMode before the next line runs.
            this.UpdateEstimatePaymentLabel();

            this.mInternalMode = false;
        }

        /// <summary>
        /// Like the other generic key filters, passes the sending box's text and the key to AE.S
        /// and lets the key through only on true.
        /// </summary>
        private void AcceptPositiveInteger(object sender, KeyPressEventArgs e)
        {
            TextBox tb = sender as TextBox;

            if (!(sender is TextBox))
            {
                e.Handled = true;
            }

            if (AE.S(tb.Text, e.KeyChar) == true)
            {
                e.Handled = false;
                return;
            }

            e.Handled = true;
            return;
        }

        /// <summary>
        /// Same body as AcceptPositiveInteger; used by mTBData_2008.
        /// </summary>
        private void IntegerOnly(object sender, KeyPressEventArgs e)
        {
            TextBox tb = sender as TextBox;

            if (!(sender is TextBox))
            {
                e.Handled = true;
            }

            if (AE.S(tb.Text, e.KeyChar) == true)
            {
                e.Handled = false;
                return;
            }

            e.Handled = true;
            return;
        }

        /// <summary>
        /// Same body as AcceptPositiveInteger; used by mTBEstimatedPayment.
        /// </summary>
        private void IntegerOnly_Lunar(object sender, KeyPressEventArgs e)
        {
            TextBox tb = sender as TextBox;

            if (!(sender is TextBox))
            {
                e.Handled = true;
            }

            if (AE.S(tb.Text, e.KeyChar) == true)
            {
                e.Handled = false;
                return;
            }

            e.Handled = true;
            return;
        }

        /// <summary>
        /// Same body as AcceptPositiveInteger; used by mTBData_2006.
        /// </summary>
        private void AcceptPositiveDecimal(object sender, KeyPressEventArgs e)
        {
            TextBox tb = sender as TextBox;

            if (!(sender is TextBox))
            {
                e.Handled = true;
            }

            if (AE.S(tb.Text, e.KeyChar) == true)
            {
                e.Handled = false;
                return;
            }

            e.Handled = true;
            return;
        }

        /// <summary>
        /// Same body as AcceptPositiveInteger; used by mTBEstimatedOverpayment.
        /// </summary>
        private void AllowMoneyOnly(object sender, KeyPressEventArgs e)
        {
            TextBox tb = sender as TextBox;

            if (!(sender is TextBox))
            {
                e.Handled = true;
            }

            if (AE.S(tb.Text, e.KeyChar) == true)
            {
                e.Handled = false;
                return;
            }

            e.Handled = true;
            return;
        }

        /// <summary>
        /// Sums one column over rows of the engine's "qualif" table whose key column equals the
        /// literal "X{2011}"; a missing table gives 0, and rows with null fields are skipped.
        /// </summary>
        private double addQualif()
        {
            double total = 0;

            System.Data.DataTable dt = this.mClassWhiz["qualif"];
            if (dt == null)
            {
                return (0);
            }

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                try
                {
                    if (dt.Rows[i].IsNull(dt.Columns[IT.D(107525)]) != true)
                    {
                        if (dt.Rows[i][IT.D(107525)].ToString().Equals("X{2011}") == true)
                        {
                            if (dt.Rows[i].IsNull(dt.Columns[IT.D(467921)]) != true)
                            {
                                total = total + Convert.ToDouble(dt.Rows[i][IT.D(467921)]);
                            }
                        }
                    }
                }
                catch (System.Exception)
                {
                }
            }

            return (total);
        }

        /// <summary>
        /// Recomputes mTBEstimatedOverpayment as the smallest of the qualifying amount, the net
        /// payment surplus and, when the checkbox is clear, the user's own entry. It always leaves
        /// mInternalMode false on return, even if the caller had set it.
        /// </summary>
        private void UpdateEstimatePaymentLabel()
        {
            try
            {
                this.mInternalMode = true;

                double num_dependents;

                if (mTBData_2010.Text.Length == 0)
                {
                    num_dependents = 0.0;
                }
                else
                {
                    num_dependents = AE.C(mTBData_2010.Text);
                }

                double dependent_value = num_dependents;

                double qualif = 0;

                if (mTBData_2006.Text.Length != 0)
                {
                    qualif = AE.C(mTBData_2006.Text);
                }

                // qualif is mTBData_2006 plus the table sum, less mTBData_2010.
                qualif = qualif + addQualif();

                qualif = qualif - dependent_value;

                // A negative result is clamped to zero, which sends control to the branch that
                // writes "0.0".
                if (qualif < 0)
                {
                    qualif = 0;
                }

                double payment = 0.0;
                double interest = 0.0;
                double carryover = 0.0;

                if (mTBData_2009.Text.Length == 0)
                {
                    payment = 0.0;
                }
                else
                {
                    payment = AE.C(mTBData_2009.Text);
                }

                if (this.mTBData_2008.Text.Length == 0)
                {
                    interest = 0.0;
                }
                else
                {
                    interest = AE.C(mTBData_2008.Text);
                }

                if (mTBEstimatedPayment.Text.Length == 0)
                {
                    carryover = 0.0;
                }
                else
                {
                    carryover = AE.C(mTBEstimatedPayment.Text);
                }

                double dtTotalPaid_val = AE.C(mTBData_2012.Text);
                double dtOverpaymentPaid_val = AE.C(mTBData_2007.Text);
                double dtTotalMaid_val = AE.C(mTBData_2017.Text);

                if (qualif > 0.0)
                {
                    // Example: 300 + 200 + 0 paid, less 100 applied to tax, gives 400; with qualif
                    // 500 the checked path writes 400.
                    double overpayment_val2 = (payment + interest + carryover) - dtTotalPaid_val - dtOverpaymentPaid_val - dtTotalMaid_val;
                    if (overpayment_val2 < 0.0)
                    {
                        overpayment_val2 = 0.0;
                    }

                    double overpayment_adjusted = overpayment_val2;
                    double ans_field = 0.0;

                    double prev_overpayment_carryover_val = this.mTBEstimatedOverpayment.Text.Length != 0 ? AE.C(mTBEstimatedOverpayment.Text) : 0.0;
                    // When the user calculates by hand, their entry caps the result; in the
                    // example above an entry of 250 stays 250 because it is below both 400 and
                    // 500.
                    if (!mCbEstimatedPayment.Checked)
                    {
                        overpayment_adjusted = prev_overpayment_carryover_val;
                        if (overpayment_val2 < overpayment_adjusted)
                        {
                            overpayment_adjusted = overpayment_val2;
                        }
                        ans_field = overpayment_adjusted;
                    }

                    // For a checked box this picks the smaller of qualif and the surplus; for an
                    // unchecked box it only replaces the capped value when qualif is smaller
                    // still.
                    if (qualif > overpayment_adjusted)
                    {
                        if (mCbEstimatedPayment.Checked)
                        {
                            ans_field = overpayment_adjusted;
                        }
                    }
                    else
                    {
                        ans_field = qualif;
                    }

                    // Writes only when the value differs by more than 0.00001, so an equal value
                    // leaves the text and caret alone.
                    if (prev_overpayment_carryover_val > (ans_field + 0.00001) || prev_overpayment_carryover_val < (ans_field - 0.00001))
                    {
                        this.mTBEstimatedOverpayment.Text = AE.N(ans_field);
                    }
                }
                else
                {
                    // No qualifying amount means no overpayment, whatever the payments are.
                    this.mTBEstimatedOverpayment.Text = "0.0";
                }
            }
            finally
            {
                // Clears the flag even when a conversion throws, so later user edits are not
                // silently ignored.
                this.mInternalMode = false;
            }
        }

        /// <summary>
        /// Normalises the sender's text, then always recalculates; does nothing while mInternalMode
        /// is set.
        /// </summary>
        private void FormatAmount(object sender, System.EventArgs e)
        {
            if (this.mInternalMode == true)
                return;

            TextBox tb = sender as TextBox;
            if (tb != null)
            {
                if (tb.Text.Length != 0)
                {
                    string new_str = tb.Text;

                    int dot_pos = new_str.IndexOf('.');

                    // A leading point gets a zero in front: "." becomes "0.0" and ".5" becomes
                    // "0.5".
                    if (dot_pos == 0)
                    {
                        if (new_str.Length == 1)
                        {
                            new_str = "0.0";
                        }
                        else
                        {
                            new_str = "0" + new_str;
                        }
                    }

                    if (dot_pos != -1)
                    {
                        // Keeps at most two digits after the point, cutting from tb.Text with the
                        // original dot position: "12.345" becomes "12.34", and ".567" becomes
                        // ".56".
                        if (new_str.Length > (dot_pos + 1 + 2))
                        {
                            new_str = tb.Text.Substring(0, (dot_pos + 1 + 2));
                        }
                    }

                    // Text that AE.C throws on is cleared rather than kept.
                    try
                    {
                        double dummy = AE.C(new_str);
                    }
                    catch (System.Exception)
                    {
                        new_str = "";
                    }

                    // Assigning a changed value raises TextChanged again, so this handler runs
                    // once more on the already trimmed text.
                    tb.Text = new_str;
                }
            }

            // Runs even when the sender is not a TextBox or its text is empty.
            UpdateEstimatePaymentLabel();
        }

        #region Events

        /// <summary>
        /// Checked means the program fills the overpayment box, so it is disabled; unchecked
        /// enables it as a user-entered cap.
        /// </summary>
        private void CbEstimatedPayment_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.mCbEstimatedPayment.Checked == true)
            {
                this.mTBEstimatedOverpayment.Enabled = false;
            }
            else
            {
                this.mTBEstimatedOverpayment.Enabled = true;
            }

            // Skipped during CalculateMe, which recalculates once after all fields are loaded.
            if (this.mInternalMode == false)
            {
                UpdateEstimatePaymentLabel();
            }
        }

        /// <summary>
        /// Focus reloads from the engine just as Enter does, discarding unsaved edits in the boxes.
        /// </summary>
        private void K3_GotFocus(object sender, EventArgs e)
        {
            CalculateMe();
        }

        /// <summary>
        /// The result is discarded, so a cancelled prompt does not stop the focus from leaving.
        /// </summary>
        private void ValidateMe(object sender, EventArgs e)
        {
            bool rc = ValidateMe();
        }

        private void CalculateMe(object sender, EventArgs e)
        {
            CalculateMe();
        }

        /// <summary>
        /// French forms keep the designer and constructor texts; every other language gets these
        /// fixed English texts.
        /// </summary>
        private void LocalizeForm()
        {
            if (TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH)
                return;

            this.label4.Text = IT.D(467958);
            groupBox2.Text = "2012" + " Estimated Payments";
            this.mBtnInsert_2007.Text = "Insert" + Convert.ToString(2022) + IT.D(166442);
            this.mBtnInsert_2008.Text = "2012" + " Estimated Payments";
            mCbEstimatedPayment.Text = "Check if you would like the program to calculate Estimated Overpayment (Line 13)";
            this.label3.Text = "Estimated Overpayment (Line 13)";
            label1.Text = "2012" + " Estimated Refund";
            this.label2.Text = IT.D(468597);
            this.groupBox3.Text = "Prepaid Credits";
            this.label8.Text = "2011" + " One Person Household (OPH) Exemption (Line 5) (" + "Must be attached to tax form" + ")";
            this.label5.Text = "`2011" + " OPH Exemption Carryover to " + "2013" + " (Line" + "6" + ")";
            this.groupBox4.Text = "Non-Resident Business" + " Estimated Payments: (No Maximum Limit)";
            this.label22.Text = "Enter you tota estimatd payment for year 2013";
            this.mLblLine_2012.Text = "2012" + " One Person Household (OPH) Exemption - Second Book";
            this.label12.Text = "Do you qualify for OPH Exclusion on the second book (Line 8)";
        }

        /// <summary>
        /// Same AE.S test against mTBData_2011's text; this box has no TextChanged handler, so
        /// typing here does not recalculate.
        /// </summary>
        private void AcceptDigitsAndPeriod(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (AE.S(mTBData_2011.Text, e.KeyChar) == true)
            {
                e.Handled = false;
                return;
            }

            e.Handled = true;
            return;
        }

        /// <summary>
        /// Same AE.S test against mTBTotalEstimatedPayment's text.
        /// </summary>
        private void AcceptDigitsAndPeriod_Total(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (AE.S(mTBTotalEstimatedPayment.Text, e.KeyChar) == true)
            {
                e.Handled = false;
                return;
            }

            e.Handled = true;
            return;
        }

        /// <summary>
        /// Runs for mBtnInsert_2008 and for clicks on read-only mTBData_2008; on OK the dialog's R
        /// value becomes that box's text, which triggers FormatAmount.
        /// </summary>
        private void BtnInsert_2007_Click(object sender, System.EventArgs e)
        {
            GS dlg = new GS(IT.D(469252));
            dlg.S = mBtnInsert_2008.Text.Replace(IT.D(166442), "");
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                this.mTBData_2008.Text = AE.N(dlg.R);
            }
            dlg.Dispose();
        }

        /// <summary>
        /// Runs for mBtnInsert_2007 and for clicks on read-only mTBEstimatedPayment, filling that
        /// box on OK.
        /// </summary>
        private void BtnInsert_2008_Click(object sender, System.EventArgs e)
        {
            GS dlg = new GS(IT.D(469273));
            dlg.S = mBtnInsert_2007.Text.Replace(IT.D(166442), "");
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                this.mTBEstimatedPayment.Text = AE.N(dlg.R);
            }
            dlg.Dispose();
        }

        /// <summary>
        /// Lets a click on the read-only box open its entry dialog.
        /// </summary>
        private void TB2008Clicked(object sender, System.EventArgs e)
        {
            this.BtnInsert_2007_Click(sender, e);
        }

        private void TB2007Clicked(object sender, System.EventArgs e)
        {
            this.BtnInsert_2008_Click(sender, e);
        }

        /// <summary>
        /// Empty, so edits to mTBTotalEstimatedPayment are neither formatted nor recalculated until
        /// ValidateMe stores them.
        /// </summary>
        private void TBTotalEstimatedPayment_TextChanged(object sender, EventArgs e)
        {
        }

        private void K3_Load(object sender, EventArgs e)
        {
        }
        #endregion
    }
}
