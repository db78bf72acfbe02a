/*
 * Lists a set of person records held in an ED collection and lets the user edit the selected
 * record through the controls on this page. NQ replaces the collection through CD.WH and rebuilds
 * the list, and RQ hands the collection back through CD.VV, so edits live only in clients until RQ
 * runs. Every handler finds its record through CurrentClient, which matches the selected list text
 * against each record's joined first and last name, so list text and record names must stay in
 * step. ClientSelected copies a record into the controls, and each control's change handler writes
 * its value back to the same record. ControlLoad picks visible controls by Data.ProductType once,
 * on Load.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using ZenleRex.TaxEngine;
namespace A
{
	///<summary>
	///TaxPayers page.
	///</summary>
	public class GJ : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Holds one entry per record with a non-empty first or last name, so an entry's position
		/// need not equal the record's index in clients; CurrentClient maps between them by name
		/// text.
		/// </summary>
		private System.Windows.Forms.ListBox lstClients;
		private System.Windows.Forms.GroupBox grpClients;
		private System.Windows.Forms.Button btnDelete;
		private System.Windows.Forms.Button btnAdd;
		private System.Windows.Forms.ComboBox cmbDay,cmbMonth;
		private System.Windows.Forms.Label lblMonth;
		private System.Windows.Forms.TextBox txtYear;
		private System.Windows.Forms.Label lblYear,lblDay;
		/// <summary>
		/// List position of the record being edited, or -1 for none; ClientSelected and DeleteClick
		/// set it, and the amount handlers test it to ignore text changes before any selection
		/// exists.
		/// </summary>
		private int currentIndex=-1;
		/// <summary>
		/// Armed by ResetParticipation; while true, the next tick of chkParticipation opens the
		/// participation dialog at once. ParticipationDataClick and ClientSelected disarm it.
		/// </summary>
		private bool askParticipation=false;
		private int loadedSetting;
		/// <summary>
		/// Replaced with a new ED in NQ and passed whole to CD.VV in RQ.
		/// </summary>
		private ED clients;
		private System.Windows.Forms.GroupBox grpDetails,grpDate;
		private System.Windows.Forms.Label lblTaxOffice,lblFlatTax;
		private System.Windows.Forms.TextBox txtFlatTax;
		private System.Windows.Forms.ComboBox cmbTaxOffice;
		private System.Windows.Forms.Label lblIdNumber;
		private System.Windows.Forms.TextBox txtIdPart1,txtIdPart2,txtIdPart3;
		private System.Windows.Forms.GroupBox grpOptions;
		private System.Windows.Forms.RadioButton rbWithoutIncome,rbWithIncome,rbSpecialTerms;
		private System.Windows.Forms.GroupBox grpTaxOffice;
		private System.Windows.Forms.GroupBox grpSocialSecurity;
		private System.Windows.Forms.TextBox txtRegistrationNo;
		private System.Windows.Forms.Button btnDeductions;
		private System.Windows.Forms.GroupBox grpReportedDeductions;
		private System.Windows.Forms.TextBox txtReportedDeductions;
		private System.Windows.Forms.Label lblReportedDeductions;
		private System.Windows.Forms.Button btnParticipationData;
		private System.Windows.Forms.CheckBox chkParticipation,chkSociallyRegistered;
		private System.Windows.Forms.Label lblRegistrationNo;
		private System.Windows.Forms.Button btnItems;
		private System.Windows.Forms.GroupBox grpPrepayments;
		private System.Windows.Forms.TextBox txtPrepaymentNovember;
		private System.Windows.Forms.Label lblPrepaymentNovember;
		private System.Windows.Forms.TextBox txtPrepaymentJanuary;
		private System.Windows.Forms.Label lblPrepaymentJanuary;
		private System.Windows.Forms.GroupBox grpAdvances;
		private System.Windows.Forms.TextBox txtTaxAdvances;
		private System.Windows.Forms.Label lblTaxAdvances;
		private System.Windows.Forms.Button btnTakeFromChildSheet,btnTakePrepayments;
		private System.Windows.Forms.GroupBox grpFlatTax;
		private System.Windows.Forms.TextBox txtFlatTaxJanuary,txtFlatTaxNovember;
		private System.Windows.Forms.Label lblFlatTaxNovember,lblFlatTaxJanuary;
		private System.Windows.Forms.TextBox txtItemsTotal;
		private System.Windows.Forms.Label lblItemsTotal;
		private System.Windows.Forms.CheckBox chkJanuaryTaxFree,chkNovemberTaxFree;
		private System.Windows.Forms.Label lblTaxFree;
		private System.Windows.Forms.TextBox txtNonTaxAdvances;
		private System.Windows.Forms.Label lblNonTaxAdvances;
		private System.Windows.Forms.CheckBox chkPaymentOrder,chkFinalTax,chkPensionerOrder,chkChildCardHolder,chkInitialOrder;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components=null;
		///<summary>
		///Create new instance of the taxpayers module.
		///</summary>
		public GJ()
		{
			// InitializeComponent must run before SetupTexts, because SetupTexts writes captions
			// and items into the controls created there.
			InitializeComponent();
			SetupTexts();
			askParticipation=false;
			currentIndex=-1;
			clients=new ED();
		}
		private static System.Drawing.Color highlightColor=System.Drawing.Color.LightSkyBlue,windowColor=System.Drawing.SystemColors.Window;
		
		/// <summary>
		/// Twelve month entries loaded into cmbMonth under the English form language; UpdateDate
		/// turns SelectedIndex 0..11 into months 01..12.
		/// </summary>
		internal static object[] QQ = new object[]{IT.D(128514), IT.D(128529), IT.D(128546), IT.D(128557), IT.D(128568), IT.D(128575), IT.D(128584), IT.D(128593), IT.D(128606), IT.D(128625), IT.D(128640), IT.D(128657)};

		/// <summary>
		/// Twelve month entries used for cmbMonth under the other form language, indexed the same
		/// way as QQ.
		/// </summary>
		internal static object[] XQ = new object[]{IT.D(128674), IT.D(128689), IT.D(128704), IT.D(128713), IT.D(128724), IT.D(128731), IT.D(128740), IT.D(128755), IT.D(128764), IT.D(128783), IT.D(128798), IT.D(128815)};

		/// <summary>
		/// Replaces control captions for the non-English form language; SetupTexts is its only
		/// caller in this class.
		/// </summary>
		private void ApplyAlternativeTexts()
		{
			grpClients.Text = IT.D(275677);
			btnDelete.Text=IT.D(167209);
			btnAdd.Text=IT.D(275684);
			cmbTaxOffice.Text=IT.D(46062);
			lblTaxOffice.Text=IT.D(275705);
			lblFlatTax.Text=IT.D(11571);
			btnTakeFromChildSheet.Text=IT.D(275714);
			chkFinalTax.Text=IT.D(275741);
			lblIdNumber.Text=IT.D(275768);
			btnDeductions.Text=IT.D(275775);
			rbSpecialTerms.Text=IT.D(275810);
			rbWithIncome.Text=IT.D(275829);
			rbWithoutIncome.Text=IT.D(275862);
			grpDate.Text=IT.D(44062);
			lblYear.Text=IT.D(275871);
			lblMonth.Text=IT.D(275884);
			cmbMonth.Text=IT.D(46062);
			cmbDay.Text=IT.D(46062);
			lblDay.Text=IT.D(275895);
			grpPrepayments.Text=IT.D(275906);
			btnItems.Text=IT.D(64995);
			lblRegistrationNo.Text=IT.D(275959);
			chkSociallyRegistered.Text=IT.D(275976);
			lblFlatTaxJanuary.Text=lblPrepaymentJanuary.Text=IT.D(276067);
			lblFlatTaxNovember.Text=lblPrepaymentNovember.Text=IT.D(276084);
			btnTakePrepayments.Text=IT.D(276107);
			this.Text=IT.D(276134);
			lblItemsTotal.Text=IT.D(276221);
			lblReportedDeductions.Text=IT.D(276234);
			lblTaxFree.Text=chkParticipation.Text=chkPaymentOrder.Text=IT.D(276267);
			btnParticipationData.Text=IT.D(276284);
			lblItemsTotal.Text=IT.D(276345);
			lblNonTaxAdvances.Text=IT.D(276368);
			lblTaxAdvances.Text=IT.D(276407);
			chkInitialOrder.Text=IT.D(276442);
			chkChildCardHolder.Text=IT.D(276493);
			chkPensionerOrder.Text=IT.D(276540);

		}



		/// <summary>
		/// Reads TaxApplication.CurrentEngineManager on each access, so every handler works with
		/// whichever engine manager is current when its event fires.
		/// </summary>
		private TaxEngineManager Data{get{return TaxApplication.CurrentEngineManager;}}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if(disposing)
			{
				if (components!=null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		
		#region Automaticaly generated 
		/// <summary>
		/// Besides layout, wires each control's event to a handler below; rbWithoutIncome starts
		/// checked, and chkParticipation and btnParticipationData start disabled until the
		/// special-terms option enables them.
		/// </summary>
		private void InitializeComponent()
		{
			this.lstClients = new System.Windows.Forms.ListBox();
			this.grpClients = new System.Windows.Forms.GroupBox();
			this.btnDelete = new System.Windows.Forms.Button();
			this.btnAdd = new System.Windows.Forms.Button();
			this.grpDetails = new System.Windows.Forms.GroupBox();
			this.lblItemsTotal = new System.Windows.Forms.Label();
			this.txtItemsTotal = new System.Windows.Forms.TextBox();
			this.grpReportedDeductions = new System.Windows.Forms.GroupBox();
			this.txtReportedDeductions = new System.Windows.Forms.TextBox();
			this.lblReportedDeductions = new System.Windows.Forms.Label();
			this.grpFlatTax = new System.Windows.Forms.GroupBox();
			this.txtFlatTaxJanuary = new System.Windows.Forms.TextBox();
			this.txtFlatTaxNovember = new System.Windows.Forms.TextBox();
			this.lblFlatTaxNovember = new System.Windows.Forms.Label();
			this.lblFlatTaxJanuary = new System.Windows.Forms.Label();
			this.btnTakeFromChildSheet = new System.Windows.Forms.Button();
			this.txtFlatTax = new System.Windows.Forms.TextBox();
			this.lblFlatTax = new System.Windows.Forms.Label();
			this.chkFinalTax = new System.Windows.Forms.CheckBox();
			this.btnItems = new System.Windows.Forms.Button();
			this.grpSocialSecurity = new System.Windows.Forms.GroupBox();
			this.chkSociallyRegistered = new System.Windows.Forms.CheckBox();
			this.txtRegistrationNo = new System.Windows.Forms.TextBox();
			this.lblRegistrationNo = new System.Windows.Forms.Label();
			this.grpAdvances = new System.Windows.Forms.GroupBox();
			this.txtNonTaxAdvances = new System.Windows.Forms.TextBox();
			this.txtTaxAdvances = new System.Windows.Forms.TextBox();
			this.lblTaxAdvances = new System.Windows.Forms.Label();
			this.lblNonTaxAdvances = new System.Windows.Forms.Label();
			this.grpPrepayments = new System.Windows.Forms.GroupBox();
			this.chkNovemberTaxFree = new System.Windows.Forms.CheckBox();
			this.btnTakePrepayments = new System.Windows.Forms.Button();
			this.chkJanuaryTaxFree = new System.Windows.Forms.CheckBox();
			this.txtPrepaymentNovember = new System.Windows.Forms.TextBox();
			this.lblPrepaymentNovember = new System.Windows.Forms.Label();
			this.txtPrepaymentJanuary = new System.Windows.Forms.TextBox();
			this.lblPrepaymentJanuary = new System.Windows.Forms.Label();
			this.lblTaxFree = new System.Windows.Forms.Label();
			this.grpOptions = new System.Windows.Forms.GroupBox();
			this.chkChildCardHolder = new System.Windows.Forms.CheckBox();
			this.chkInitialOrder = new System.Windows.Forms.CheckBox();
			this.chkPensionerOrder = new System.Windows.Forms.CheckBox();
			this.chkPaymentOrder = new System.Windows.Forms.CheckBox();
			this.chkParticipation = new System.Windows.Forms.CheckBox();
			this.btnParticipationData = new System.Windows.Forms.Button();
			this.btnDeductions = new System.Windows.Forms.Button();
			this.rbSpecialTerms = new System.Windows.Forms.RadioButton();
			this.rbWithIncome = new System.Windows.Forms.RadioButton();
			this.rbWithoutIncome = new System.Windows.Forms.RadioButton();
			this.grpTaxOffice = new System.Windows.Forms.GroupBox();
			this.txtIdPart1 = new System.Windows.Forms.TextBox();
			this.txtIdPart2 = new System.Windows.Forms.TextBox();
			this.txtIdPart3 = new System.Windows.Forms.TextBox();
			this.cmbTaxOffice = new System.Windows.Forms.ComboBox();
			this.lblTaxOffice = new System.Windows.Forms.Label();
			this.lblIdNumber = new System.Windows.Forms.Label();
			this.grpDate = new System.Windows.Forms.GroupBox();
			this.txtYear = new System.Windows.Forms.TextBox();
			this.cmbMonth = new System.Windows.Forms.ComboBox();
			this.cmbDay = new System.Windows.Forms.ComboBox();
			this.lblDay = new System.Windows.Forms.Label();
			this.lblMonth = new System.Windows.Forms.Label();
			this.lblYear = new System.Windows.Forms.Label();
			this.grpClients.SuspendLayout();
			this.grpDetails.SuspendLayout();
			this.grpReportedDeductions.SuspendLayout();
			this.grpFlatTax.SuspendLayout();
			this.grpSocialSecurity.SuspendLayout();
			this.grpAdvances.SuspendLayout();
			this.grpPrepayments.SuspendLayout();
			this.grpOptions.SuspendLayout();
			this.grpTaxOffice.SuspendLayout();
			this.grpDate.SuspendLayout();
			this.SuspendLayout();
			// 
			// lstClients
			// 
			this.lstClients.ItemHeight = 15;
			this.lstClients.Location = new System.Drawing.Point(8, 24);
			this.lstClients.Name = IT.D(276585);
			this.lstClients.Size = new System.Drawing.Size(128, 289);
			this.lstClients.TabIndex = 0;
			this.lstClients.SelectedIndexChanged += new System.EventHandler(this.ClientSelected);
			// 
			// grpClients
			// 
			this.grpClients.Controls.Add(this.btnDelete);
			this.grpClients.Controls.Add(this.lstClients);
			this.grpClients.Controls.Add(this.btnAdd);
			this.grpClients.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.grpClients.Font = new System.Drawing.Font(IT.D(9365), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grpClients.ForeColor = System.Drawing.Color.Blue;
			this.grpClients.Location = new System.Drawing.Point(8, 16);
			this.grpClients.Name = IT.D(276620);
			this.grpClients.Size = new System.Drawing.Size(144, 360);
			this.grpClients.TabIndex = 1;
			this.grpClients.TabStop = false;
			this.grpClients.Text = IT.D(233844);
			// 
			// btnDelete
			// 
			this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnDelete.Location = new System.Drawing.Point(72, 320);
			this.btnDelete.Name = IT.D(276649);
			this.btnDelete.Size = new System.Drawing.Size(64, 23);
			this.btnDelete.TabIndex = 3;
			this.btnDelete.Text = IT.D(276688);
			this.btnDelete.Click += new System.EventHandler(this.DeleteClick);
			// 
			// btnAdd
			// 
			this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnAdd.Location = new System.Drawing.Point(8, 320);
			this.btnAdd.Name = IT.D(276701);
			this.btnAdd.Size = new System.Drawing.Size(64, 23);
			this.btnAdd.TabIndex = 2;
			this.btnAdd.Text = IT.D(276734);
			this.btnAdd.Click += new System.EventHandler(this.AddClick);
			// 
			// grpDetails
			// 
			this.grpDetails.Controls.Add(this.lblItemsTotal);
			this.grpDetails.Controls.Add(this.txtItemsTotal);
			this.grpDetails.Controls.Add(this.grpReportedDeductions);
			this.grpDetails.Controls.Add(this.grpFlatTax);
			this.grpDetails.Controls.Add(this.btnItems);
			this.grpDetails.Controls.Add(this.grpSocialSecurity);
			this.grpDetails.Controls.Add(this.grpAdvances);
			this.grpDetails.Controls.Add(this.grpPrepayments);
			this.grpDetails.Controls.Add(this.grpOptions);
			this.grpDetails.Controls.Add(this.grpTaxOffice);
			this.grpDetails.Controls.Add(this.grpDate);
			this.grpDetails.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.grpDetails.Font = new System.Drawing.Font(IT.D(9365), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grpDetails.ForeColor = System.Drawing.Color.Blue;
			this.grpDetails.Location = new System.Drawing.Point(152, 16);
			this.grpDetails.Name = IT.D(276747);
			this.grpDetails.Size = new System.Drawing.Size(504, 360);
			this.grpDetails.TabIndex = 6;
			this.grpDetails.TabStop = false;
			// 
			// lblItemsTotal
			// 
			this.lblItemsTotal.Font = new System.Drawing.Font(IT.D(9365), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblItemsTotal.ForeColor = System.Drawing.Color.Black;
			this.lblItemsTotal.Location = new System.Drawing.Point(11, 156);
			this.lblItemsTotal.Name = IT.D(276780);
			this.lblItemsTotal.Size = new System.Drawing.Size(82, 19);
			this.lblItemsTotal.TabIndex = 23;
			this.lblItemsTotal.Text = IT.D(276803);
			// 
			// txtItemsTotal
			// 
			this.txtItemsTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtItemsTotal.Location = new System.Drawing.Point(99, 154);
			this.txtItemsTotal.Name = IT.D(276824);
			this.txtItemsTotal.ReadOnly = true;
			this.txtItemsTotal.Size = new System.Drawing.Size(85, 21);
			this.txtItemsTotal.TabIndex = 25;
			this.txtItemsTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// grpReportedDeductions
			// 
			this.grpReportedDeductions.Controls.Add(this.txtReportedDeductions);
			this.grpReportedDeductions.Controls.Add(this.lblReportedDeductions);
			this.grpReportedDeductions.Location = new System.Drawing.Point(162, 238);
			this.grpReportedDeductions.Name = IT.D(10193);
			this.grpReportedDeductions.Size = new System.Drawing.Size(80, 116);
			this.grpReportedDeductions.TabIndex = 10;
			this.grpReportedDeductions.TabStop = false;
			// 
			// txtReportedDeductions
			// 
			this.txtReportedDeductions.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(135)));
			this.txtReportedDeductions.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtReportedDeductions.ForeColor = System.Drawing.Color.Black;
			this.txtReportedDeductions.Location = new System.Drawing.Point(4, 64);
			this.txtReportedDeductions.Name = IT.D(276855);
			this.txtReportedDeductions.Size = new System.Drawing.Size(64, 21);
			this.txtReportedDeductions.TabIndex = 3;
			this.txtReportedDeductions.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtReportedDeductions.TextChanged += new System.EventHandler(this.ReportedDeductionsChanged);
			this.txtReportedDeductions.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AmountKeyPress);
			// 
			// lblReportedDeductions
			// 
			this.lblReportedDeductions.ForeColor = System.Drawing.Color.Black;
			this.lblReportedDeductions.Location = new System.Drawing.Point(4, 17);
			this.lblReportedDeductions.Name = IT.D(276890);
			this.lblReportedDeductions.Size = new System.Drawing.Size(80, 40);
			this.lblReportedDeductions.TabIndex = 4;
			this.lblReportedDeductions.Text = IT.D(276931);
			// 
			// grpFlatTax
			// 
			this.grpFlatTax.Controls.Add(this.txtFlatTaxJanuary);
			this.grpFlatTax.Controls.Add(this.txtFlatTaxNovember);
			this.grpFlatTax.Controls.Add(this.lblFlatTaxNovember);
			this.grpFlatTax.Controls.Add(this.lblFlatTaxJanuary);
			this.grpFlatTax.Controls.Add(this.btnTakeFromChildSheet);
			this.grpFlatTax.Controls.Add(this.txtFlatTax);
			this.grpFlatTax.Controls.Add(this.lblFlatTax);
			this.grpFlatTax.Controls.Add(this.chkFinalTax);
			this.grpFlatTax.Location = new System.Drawing.Point(185, 80);
			this.grpFlatTax.Name = IT.D(10496);
			this.grpFlatTax.Size = new System.Drawing.Size(143, 101);
			this.grpFlatTax.TabIndex = 24;
			this.grpFlatTax.TabStop = false;
			// 
			// txtFlatTaxJanuary
			// 
			this.txtFlatTaxJanuary.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtFlatTaxJanuary.Location = new System.Drawing.Point(5, 57);
			this.txtFlatTaxJanuary.Name = IT.D(276966);
			this.txtFlatTaxJanuary.ReadOnly = true;
			this.txtFlatTaxJanuary.Size = new System.Drawing.Size(66, 21);
			this.txtFlatTaxJanuary.TabIndex = 22;
			this.txtFlatTaxJanuary.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtFlatTaxNovember
			// 
			this.txtFlatTaxNovember.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtFlatTaxNovember.Location = new System.Drawing.Point(73, 57);
			this.txtFlatTaxNovember.Name = IT.D(276991);
			this.txtFlatTaxNovember.ReadOnly = true;
			this.txtFlatTaxNovember.Size = new System.Drawing.Size(64, 21);
			this.txtFlatTaxNovember.TabIndex = 22;
			this.txtFlatTaxNovember.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblFlatTaxNovember
			// 
			this.lblFlatTaxNovember.Font = new System.Drawing.Font(IT.D(9365), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblFlatTaxNovember.ForeColor = System.Drawing.Color.Black;
			this.lblFlatTaxNovember.Location = new System.Drawing.Point(74, 40);
			this.lblFlatTaxNovember.Name = IT.D(277018);
			this.lblFlatTaxNovember.Size = new System.Drawing.Size(67, 23);
			this.lblFlatTaxNovember.TabIndex = 22;
			this.lblFlatTaxNovember.Text = IT.D(276084);
			// 
			// lblFlatTaxJanuary
			// 
			this.lblFlatTaxJanuary.Font = new System.Drawing.Font(IT.D(9365), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblFlatTaxJanuary.ForeColor = System.Drawing.Color.Black;
			this.lblFlatTaxJanuary.Location = new System.Drawing.Point(5, 40);
			this.lblFlatTaxJanuary.Name = IT.D(277043);
			this.lblFlatTaxJanuary.Size = new System.Drawing.Size(66, 23);
			this.lblFlatTaxJanuary.TabIndex = 22;
			this.lblFlatTaxJanuary.Text = IT.D(277066);
			// 
			// btnTakeFromChildSheet
			// 
			this.btnTakeFromChildSheet.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnTakeFromChildSheet.Location = new System.Drawing.Point(5, 14);
			this.btnTakeFromChildSheet.Name = IT.D(277083);
			this.btnTakeFromChildSheet.Size = new System.Drawing.Size(130, 23);
			this.btnTakeFromChildSheet.TabIndex = 22;
			this.btnTakeFromChildSheet.Text = IT.D(277108);
			this.btnTakeFromChildSheet.Click += new System.EventHandler(this.TakeFromChildSheetClick);
			// 
			// txtFlatTax
			// 
			this.txtFlatTax.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(135)));
			this.txtFlatTax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtFlatTax.ForeColor = System.Drawing.Color.Black;
			this.txtFlatTax.Location = new System.Drawing.Point(5, 44);
			this.txtFlatTax.Name = IT.D(277135);
			this.txtFlatTax.Size = new System.Drawing.Size(128, 21);
			this.txtFlatTax.TabIndex = 9;
			this.txtFlatTax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtFlatTax.TextChanged += new System.EventHandler(this.FlatTaxChanged);
			this.txtFlatTax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FlatTaxKeyPress);
			// 
			// lblFlatTax
			// 
			this.lblFlatTax.ForeColor = System.Drawing.Color.Black;
			this.lblFlatTax.Location = new System.Drawing.Point(9, 18);
			this.lblFlatTax.Name = IT.D(277162);
			this.lblFlatTax.Size = new System.Drawing.Size(88, 23);
			this.lblFlatTax.TabIndex = 8;
			this.lblFlatTax.Text = IT.D(10212);
			// 
			// chkFinalTax
			// 
			this.chkFinalTax.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(135)));
			this.chkFinalTax.Font = new System.Drawing.Font(IT.D(9365), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.chkFinalTax.ForeColor = System.Drawing.Color.Black;
			this.chkFinalTax.Location = new System.Drawing.Point(12, 77);
			this.chkFinalTax.Name = IT.D(277187);
			this.chkFinalTax.Size = new System.Drawing.Size(125, 24);
			this.chkFinalTax.TabIndex = 23;
			this.chkFinalTax.Text = IT.D(277220);
			this.chkFinalTax.UseVisualStyleBackColor = false;
			this.chkFinalTax.CheckedChanged += new System.EventHandler(this.FinalTaxChanged);
			// 
			// btnItems
			// 
			this.btnItems.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnItems.Location = new System.Drawing.Point(8, 124);
			this.btnItems.Name = IT.D(277253);
			this.btnItems.Size = new System.Drawing.Size(176, 30);
			this.btnItems.TabIndex = 22;
			this.btnItems.Text = IT.D(277282);
			this.btnItems.Click += new System.EventHandler(this.ItemsClick);
			// 
			// grpSocialSecurity
			// 
			this.grpSocialSecurity.Controls.Add(this.chkSociallyRegistered);
			this.grpSocialSecurity.Controls.Add(this.txtRegistrationNo);
			this.grpSocialSecurity.Controls.Add(this.lblRegistrationNo);
			this.grpSocialSecurity.ForeColor = System.Drawing.Color.Blue;
			this.grpSocialSecurity.Location = new System.Drawing.Point(8, 174);
			this.grpSocialSecurity.Name = IT.D(10054);
			this.grpSocialSecurity.Size = new System.Drawing.Size(320, 58);
			this.grpSocialSecurity.TabIndex = 8;
			this.grpSocialSecurity.TabStop = false;
			// 
			// chkSociallyRegistered
			// 
			this.chkSociallyRegistered.AutoSize = true;
			this.chkSociallyRegistered.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(135)));
			this.chkSociallyRegistered.Font = new System.Drawing.Font(IT.D(9365), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.chkSociallyRegistered.ForeColor = System.Drawing.Color.Black;
			this.chkSociallyRegistered.Location = new System.Drawing.Point(6, 13);
			this.chkSociallyRegistered.Name = IT.D(32509);
			this.chkSociallyRegistered.Size = new System.Drawing.Size(240, 19);
			this.chkSociallyRegistered.TabIndex = 22;
			this.chkSociallyRegistered.Text = IT.D(277327);
			this.chkSociallyRegistered.UseVisualStyleBackColor = false;
			this.chkSociallyRegistered.CheckedChanged += new System.EventHandler(this.SociallyRegisteredChanged);
			// 
			// txtRegistrationNo
			// 
			this.txtRegistrationNo.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(135)));
			this.txtRegistrationNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtRegistrationNo.Location = new System.Drawing.Point(62, 32);
			this.txtRegistrationNo.Name = IT.D(277412);
			this.txtRegistrationNo.Size = new System.Drawing.Size(252, 21);
			this.txtRegistrationNo.TabIndex = 9;
			this.txtRegistrationNo.TextChanged += new System.EventHandler(this.RegistrationNoChanged);
			// 
			// lblRegistrationNo
			// 
			this.lblRegistrationNo.Font = new System.Drawing.Font(IT.D(9365), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblRegistrationNo.ForeColor = System.Drawing.Color.Black;
			this.lblRegistrationNo.Location = new System.Drawing.Point(6, 32);
			this.lblRegistrationNo.Name = IT.D(9497);
			this.lblRegistrationNo.Size = new System.Drawing.Size(70, 23);
			this.lblRegistrationNo.TabIndex = 23;
			this.lblRegistrationNo.Text = IT.D(277435);
			// 
			// grpAdvances
			// 
			this.grpAdvances.Controls.Add(this.txtNonTaxAdvances);
			this.grpAdvances.Controls.Add(this.txtTaxAdvances);
			this.grpAdvances.Controls.Add(this.lblTaxAdvances);
			this.grpAdvances.Controls.Add(this.lblNonTaxAdvances);
			this.grpAdvances.Location = new System.Drawing.Point(242, 238);
			this.grpAdvances.Name = IT.D(277452);
			this.grpAdvances.Size = new System.Drawing.Size(84, 116);
			this.grpAdvances.TabIndex = 11;
			this.grpAdvances.TabStop = false;
			// 
			// txtNonTaxAdvances
			// 
			this.txtNonTaxAdvances.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(135)));
			this.txtNonTaxAdvances.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtNonTaxAdvances.ForeColor = System.Drawing.Color.Black;
			this.txtNonTaxAdvances.Location = new System.Drawing.Point(6, 89);
			this.txtNonTaxAdvances.Name = IT.D(277489);
			this.txtNonTaxAdvances.Size = new System.Drawing.Size(67, 21);
			this.txtNonTaxAdvances.TabIndex = 5;
			this.txtNonTaxAdvances.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtNonTaxAdvances.TextChanged += new System.EventHandler(this.NonTaxAdvancesChanged);
			this.txtNonTaxAdvances.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AmountKeyPress);
			// 
			// txtTaxAdvances
			// 
			this.txtTaxAdvances.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(135)));
			this.txtTaxAdvances.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtTaxAdvances.ForeColor = System.Drawing.Color.Black;
			this.txtTaxAdvances.Location = new System.Drawing.Point(6, 40);
			this.txtTaxAdvances.Name = IT.D(277504);
			this.txtTaxAdvances.Size = new System.Drawing.Size(67, 21);
			this.txtTaxAdvances.TabIndex = 3;
			this.txtTaxAdvances.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtTaxAdvances.TextChanged += new System.EventHandler(this.TaxAdvancesChanged);
			this.txtTaxAdvances.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AmountKeyPress);
			// 
			// lblTaxAdvances
			// 
			this.lblTaxAdvances.ForeColor = System.Drawing.Color.Black;
			this.lblTaxAdvances.Location = new System.Drawing.Point(6, 11);
			this.lblTaxAdvances.Name = IT.D(14435);
			this.lblTaxAdvances.Size = new System.Drawing.Size(72, 40);
			this.lblTaxAdvances.TabIndex = 4;
			this.lblTaxAdvances.Text = IT.D(277527);
			// 
			// lblNonTaxAdvances
			// 
			this.lblNonTaxAdvances.ForeColor = System.Drawing.Color.Black;
			this.lblNonTaxAdvances.Location = new System.Drawing.Point(6, 60);
			this.lblNonTaxAdvances.Name = IT.D(14131);
			this.lblNonTaxAdvances.Size = new System.Drawing.Size(72, 40);
			this.lblNonTaxAdvances.TabIndex = 6;
			this.lblNonTaxAdvances.Text = IT.D(277556);
			// 
			// grpPrepayments
			// 
			this.grpPrepayments.Controls.Add(this.chkNovemberTaxFree);
			this.grpPrepayments.Controls.Add(this.btnTakePrepayments);
			this.grpPrepayments.Controls.Add(this.chkJanuaryTaxFree);
			this.grpPrepayments.Controls.Add(this.txtPrepaymentNovember);
			this.grpPrepayments.Controls.Add(this.lblPrepaymentNovember);
			this.grpPrepayments.Controls.Add(this.txtPrepaymentJanuary);
			this.grpPrepayments.Controls.Add(this.lblPrepaymentJanuary);
			this.grpPrepayments.Controls.Add(this.lblTaxFree);
			this.grpPrepayments.Font = new System.Drawing.Font(IT.D(9365), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grpPrepayments.Location = new System.Drawing.Point(8, 238);
			this.grpPrepayments.Name = IT.D(10308);
			this.grpPrepayments.Size = new System.Drawing.Size(154, 116);
			this.grpPrepayments.TabIndex = 23;
			this.grpPrepayments.TabStop = false;
			this.grpPrepayments.Text = IT.D(277579);
			// 
			// chkNovemberTaxFree
			// 
			this.chkNovemberTaxFree.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(135)));
			this.chkNovemberTaxFree.Font = new System.Drawing.Font(IT.D(9365), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.chkNovemberTaxFree.ForeColor = System.Drawing.Color.Black;
			this.chkNovemberTaxFree.Location = new System.Drawing.Point(117, 86);
			this.chkNovemberTaxFree.Name = IT.D(277612);
			this.chkNovemberTaxFree.Size = new System.Drawing.Size(21, 24);
			this.chkNovemberTaxFree.TabIndex = 28;
			this.chkNovemberTaxFree.UseVisualStyleBackColor = false;
			this.chkNovemberTaxFree.CheckedChanged += new System.EventHandler(this.NovemberTaxFreeChanged);
			// 
			// btnTakePrepayments
			// 
			this.btnTakePrepayments.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnTakePrepayments.Location = new System.Drawing.Point(6, 87);
			this.btnTakePrepayments.Name = IT.D(277641);
			this.btnTakePrepayments.Size = new System.Drawing.Size(100, 23);
			this.btnTakePrepayments.TabIndex = 23;
			this.btnTakePrepayments.Text = IT.D(276107);
			this.btnTakePrepayments.Click += new System.EventHandler(this.TakePrepaymentsClick);
			// 
			// chkJanuaryTaxFree
			// 
			this.chkJanuaryTaxFree.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(135)));
			this.chkJanuaryTaxFree.Font = new System.Drawing.Font(IT.D(9365), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.chkJanuaryTaxFree.ForeColor = System.Drawing.Color.Black;
			this.chkJanuaryTaxFree.Location = new System.Drawing.Point(117, 39);
			this.chkJanuaryTaxFree.Name = IT.D(277676);
			this.chkJanuaryTaxFree.Size = new System.Drawing.Size(21, 24);
			this.chkJanuaryTaxFree.TabIndex = 27;
			this.chkJanuaryTaxFree.UseVisualStyleBackColor = false;
			this.chkJanuaryTaxFree.CheckedChanged += new System.EventHandler(this.JanuaryTaxFreeChanged);
			// 
			// txtPrepaymentNovember
			// 
			this.txtPrepaymentNovember.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(135)));
			this.txtPrepaymentNovember.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtPrepaymentNovember.ForeColor = System.Drawing.Color.Black;
			this.txtPrepaymentNovember.Location = new System.Drawing.Point(6, 89);
			this.txtPrepaymentNovember.Name = IT.D(277707);
			this.txtPrepaymentNovember.Size = new System.Drawing.Size(79, 20);
			this.txtPrepaymentNovember.TabIndex = 24;
			this.txtPrepaymentNovember.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtPrepaymentNovember.TextChanged += new System.EventHandler(this.PrepaymentNovemberChanged);
			this.txtPrepaymentNovember.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AmountKeyPress);
			// 
			// lblPrepaymentNovember
			// 
			this.lblPrepaymentNovember.Font = new System.Drawing.Font(IT.D(9365), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPrepaymentNovember.ForeColor = System.Drawing.Color.Black;
			this.lblPrepaymentNovember.Location = new System.Drawing.Point(3, 69);
			this.lblPrepaymentNovember.Name = IT.D(14556);
			this.lblPrepaymentNovember.Size = new System.Drawing.Size(76, 23);
			this.lblPrepaymentNovember.TabIndex = 26;
			this.lblPrepaymentNovember.Text = IT.D(276084);
			// 
			// txtPrepaymentJanuary
			// 
			this.txtPrepaymentJanuary.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(135)));
			this.txtPrepaymentJanuary.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtPrepaymentJanuary.ForeColor = System.Drawing.Color.Black;
			this.txtPrepaymentJanuary.Location = new System.Drawing.Point(6, 42);
			this.txtPrepaymentJanuary.Name = IT.D(277732);
			this.txtPrepaymentJanuary.Size = new System.Drawing.Size(79, 20);
			this.txtPrepaymentJanuary.TabIndex = 22;
			this.txtPrepaymentJanuary.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtPrepaymentJanuary.TextChanged += new System.EventHandler(this.PrepaymentJanuaryChanged);
			this.txtPrepaymentJanuary.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AmountKeyPress);
			// 
			// lblPrepaymentJanuary
			// 
			this.lblPrepaymentJanuary.Font = new System.Drawing.Font(IT.D(9365), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPrepaymentJanuary.ForeColor = System.Drawing.Color.Black;
			this.lblPrepaymentJanuary.Location = new System.Drawing.Point(3, 23);
			this.lblPrepaymentJanuary.Name = IT.D(13956);
			this.lblPrepaymentJanuary.Size = new System.Drawing.Size(80, 23);
			this.lblPrepaymentJanuary.TabIndex = 25;
			this.lblPrepaymentJanuary.Text = IT.D(277066);
			// 
			// lblTaxFree
			// 
			this.lblTaxFree.Font = new System.Drawing.Font(IT.D(9365), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTaxFree.ForeColor = System.Drawing.Color.Black;
			this.lblTaxFree.Location = new System.Drawing.Point(84, 23);
			this.lblTaxFree.Name = IT.D(17373);
			this.lblTaxFree.Size = new System.Drawing.Size(70, 23);
			this.lblTaxFree.TabIndex = 29;
			this.lblTaxFree.Text = IT.D(277755);
			// 
			// grpOptions
			// 
			this.grpOptions.Controls.Add(this.chkChildCardHolder);
			this.grpOptions.Controls.Add(this.chkInitialOrder);
			this.grpOptions.Controls.Add(this.chkPensionerOrder);
			this.grpOptions.Controls.Add(this.chkPaymentOrder);
			this.grpOptions.Controls.Add(this.chkParticipation);
			this.grpOptions.Controls.Add(this.btnParticipationData);
			this.grpOptions.Controls.Add(this.btnDeductions);
			this.grpOptions.Controls.Add(this.rbSpecialTerms);
			this.grpOptions.Controls.Add(this.rbWithIncome);
			this.grpOptions.Controls.Add(this.rbWithoutIncome);
			this.grpOptions.Location = new System.Drawing.Point(328, 73);
			this.grpOptions.Name = IT.D(2877);
			this.grpOptions.Size = new System.Drawing.Size(176, 281);
			this.grpOptions.TabIndex = 15;
			this.grpOptions.TabStop = false;
			// 
			// chkChildCardHolder
			// 
			this.chkChildCardHolder.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(135)));
			this.chkChildCardHolder.Font = new System.Drawing.Font(IT.D(9365), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.chkChildCardHolder.ForeColor = System.Drawing.Color.Black;
			this.chkChildCardHolder.Location = new System.Drawing.Point(6, 250);
			this.chkChildCardHolder.Name = IT.D(277768);
			this.chkChildCardHolder.Size = new System.Drawing.Size(161, 24);
			this.chkChildCardHolder.TabIndex = 25;
			this.chkChildCardHolder.Text = IT.D(277807);
			this.chkChildCardHolder.UseVisualStyleBackColor = false;
			this.chkChildCardHolder.CheckedChanged += new System.EventHandler(this.ChildCardHolderChanged);
			// 
			// chkInitialOrder
			// 
			this.chkInitialOrder.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(135)));
			this.chkInitialOrder.Font = new System.Drawing.Font(IT.D(9365), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.chkInitialOrder.ForeColor = System.Drawing.Color.Black;
			this.chkInitialOrder.Location = new System.Drawing.Point(6, 192);
			this.chkInitialOrder.Name = IT.D(277852);
			this.chkInitialOrder.Size = new System.Drawing.Size(161, 24);
			this.chkInitialOrder.TabIndex = 24;
			this.chkInitialOrder.Text = IT.D(277895);
			this.chkInitialOrder.UseVisualStyleBackColor = false;
			this.chkInitialOrder.CheckedChanged += new System.EventHandler(this.InitialOrderChanged);
			// 
			// chkPensionerOrder
			// 
			this.chkPensionerOrder.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(135)));
			this.chkPensionerOrder.Font = new System.Drawing.Font(IT.D(9365), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.chkPensionerOrder.ForeColor = System.Drawing.Color.Black;
			this.chkPensionerOrder.Location = new System.Drawing.Point(6, 220);
			this.chkPensionerOrder.Name = IT.D(277940);
			this.chkPensionerOrder.Size = new System.Drawing.Size(161, 24);
			this.chkPensionerOrder.TabIndex = 23;
			this.chkPensionerOrder.Text = IT.D(277975);
			this.chkPensionerOrder.UseVisualStyleBackColor = false;
			this.chkPensionerOrder.CheckedChanged += new System.EventHandler(this.PensionerOrderChanged);
			// 
			// chkPaymentOrder
			// 
			this.chkPaymentOrder.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(135)));
			this.chkPaymentOrder.Font = new System.Drawing.Font(IT.D(9365), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.chkPaymentOrder.ForeColor = System.Drawing.Color.Black;
			this.chkPaymentOrder.Location = new System.Drawing.Point(6, 162);
			this.chkPaymentOrder.Name = IT.D(278020);
			this.chkPaymentOrder.Size = new System.Drawing.Size(161, 24);
			this.chkPaymentOrder.TabIndex = 22;
			this.chkPaymentOrder.Text = IT.D(278047);
			this.chkPaymentOrder.UseVisualStyleBackColor = false;
			this.chkPaymentOrder.CheckedChanged += new System.EventHandler(this.PaymentOrderChanged);
			// 
			// chkParticipation
			// 
			this.chkParticipation.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(135)));
			this.chkParticipation.Enabled = false;
			this.chkParticipation.Font = new System.Drawing.Font(IT.D(9365), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.chkParticipation.ForeColor = System.Drawing.Color.Black;
			this.chkParticipation.Location = new System.Drawing.Point(6, 101);
			this.chkParticipation.Name = IT.D(278084);
			this.chkParticipation.Size = new System.Drawing.Size(164, 24);
			this.chkParticipation.TabIndex = 21;
			this.chkParticipation.Text = IT.D(278123);
			this.chkParticipation.UseVisualStyleBackColor = false;
			this.chkParticipation.CheckedChanged += new System.EventHandler(this.ParticipationChanged);
			// 
			// btnParticipationData
			// 
			this.btnParticipationData.Enabled = false;
			this.btnParticipationData.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnParticipationData.Location = new System.Drawing.Point(6, 77);
			this.btnParticipationData.Name = IT.D(278174);
			this.btnParticipationData.Size = new System.Drawing.Size(166, 23);
			this.btnParticipationData.TabIndex = 16;
			this.btnParticipationData.Text = IT.D(278211);
			this.btnParticipationData.Click += new System.EventHandler(this.ParticipationDataClick);
			// 
			// btnDeductions
			// 
			this.btnDeductions.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnDeductions.Location = new System.Drawing.Point(4, 136);
			this.btnDeductions.Name = IT.D(278272);
			this.btnDeductions.Size = new System.Drawing.Size(163, 23);
			this.btnDeductions.TabIndex = 12;
			this.btnDeductions.Text = IT.D(278291);
			this.btnDeductions.Click += new System.EventHandler(this.DeductionsClick);
			// 
			// rbSpecialTerms
			// 
			this.rbSpecialTerms.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(135)));
			this.rbSpecialTerms.Font = new System.Drawing.Font(IT.D(9365), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rbSpecialTerms.ForeColor = System.Drawing.Color.Black;
			this.rbSpecialTerms.Location = new System.Drawing.Point(6, 51);
			this.rbSpecialTerms.Name = IT.D(278342);
			this.rbSpecialTerms.Size = new System.Drawing.Size(144, 24);
			this.rbSpecialTerms.TabIndex = 2;
			this.rbSpecialTerms.Text = IT.D(278371);
			this.rbSpecialTerms.UseVisualStyleBackColor = false;
			this.rbSpecialTerms.CheckedChanged += new System.EventHandler(this.OptionChanged);
			// 
			// rbWithIncome
			// 
			this.rbWithIncome.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(135)));
			this.rbWithIncome.Font = new System.Drawing.Font(IT.D(9365), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rbWithIncome.ForeColor = System.Drawing.Color.Black;
			this.rbWithIncome.Location = new System.Drawing.Point(6, 32);
			this.rbWithIncome.Name = IT.D(278388);
			this.rbWithIncome.Size = new System.Drawing.Size(144, 24);
			this.rbWithIncome.TabIndex = 1;
			this.rbWithIncome.Text = IT.D(278413);
			this.rbWithIncome.UseVisualStyleBackColor = false;
			this.rbWithIncome.CheckedChanged += new System.EventHandler(this.OptionChanged);
			// 
			// rbWithoutIncome
			// 
			this.rbWithoutIncome.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(135)));
			this.rbWithoutIncome.Checked = true;
			this.rbWithoutIncome.Font = new System.Drawing.Font(IT.D(9365), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rbWithoutIncome.ForeColor = System.Drawing.Color.Black;
			this.rbWithoutIncome.Location = new System.Drawing.Point(6, 12);
			this.rbWithoutIncome.Name = IT.D(278426);
			this.rbWithoutIncome.Size = new System.Drawing.Size(144, 24);
			this.rbWithoutIncome.TabIndex = 0;
			this.rbWithoutIncome.TabStop = true;
			this.rbWithoutIncome.Text = IT.D(278453);
			this.rbWithoutIncome.UseVisualStyleBackColor = false;
			this.rbWithoutIncome.CheckedChanged += new System.EventHandler(this.OptionChanged);
			// 
			// grpTaxOffice
			// 
			this.grpTaxOffice.Controls.Add(this.txtIdPart1);
			this.grpTaxOffice.Controls.Add(this.txtIdPart2);
			this.grpTaxOffice.Controls.Add(this.txtIdPart3);
			this.grpTaxOffice.Controls.Add(this.cmbTaxOffice);
			this.grpTaxOffice.Controls.Add(this.lblTaxOffice);
			this.grpTaxOffice.Controls.Add(this.lblIdNumber);
			this.grpTaxOffice.Location = new System.Drawing.Point(184, 12);
			this.grpTaxOffice.Name = IT.D(9840);
			this.grpTaxOffice.Size = new System.Drawing.Size(320, 62);
			this.grpTaxOffice.TabIndex = 16;
			this.grpTaxOffice.TabStop = false;
			// 
			// txtIdPart1
			// 
			this.txtIdPart1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(135)));
			this.txtIdPart1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtIdPart1.ForeColor = System.Drawing.Color.Black;
			this.txtIdPart1.Location = new System.Drawing.Point(22, 34);
			this.txtIdPart1.MaxLength = 3;
			this.txtIdPart1.Name = IT.D(278468);
			this.txtIdPart1.Size = new System.Drawing.Size(32, 21);
			this.txtIdPart1.TabIndex = 12;
			this.txtIdPart1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtIdPart1.TextChanged += new System.EventHandler(this.IdNumberChanged);
			this.txtIdPart1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.IdNumberKeyPress);
			// 
			// txtIdPart2
			// 
			this.txtIdPart2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(135)));
			this.txtIdPart2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtIdPart2.ForeColor = System.Drawing.Color.Black;
			this.txtIdPart2.Location = new System.Drawing.Point(54, 34);
			this.txtIdPart2.MaxLength = 3;
			this.txtIdPart2.Name = IT.D(278485);
			this.txtIdPart2.Size = new System.Drawing.Size(32, 21);
			this.txtIdPart2.TabIndex = 13;
			this.txtIdPart2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtIdPart2.TextChanged += new System.EventHandler(this.IdNumberChanged);
			this.txtIdPart2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.IdNumberKeyPress);
			// 
			// txtIdPart3
			// 
			this.txtIdPart3.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(135)));
			this.txtIdPart3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtIdPart3.ForeColor = System.Drawing.Color.Black;
			this.txtIdPart3.Location = new System.Drawing.Point(86, 34);
			this.txtIdPart3.MaxLength = 3;
			this.txtIdPart3.Name = IT.D(278502);
			this.txtIdPart3.Size = new System.Drawing.Size(32, 21);
			this.txtIdPart3.TabIndex = 14;
			this.txtIdPart3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtIdPart3.TextChanged += new System.EventHandler(this.IdNumberChanged);
			this.txtIdPart3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.IdNumberKeyPress);
			// 
			// cmbTaxOffice
			// 
			this.cmbTaxOffice.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(135)));
			this.cmbTaxOffice.ForeColor = System.Drawing.Color.Black;
			this.cmbTaxOffice.Items.AddRange(new object[] {
														IT.D(158584),
														IT.D(158601),
														IT.D(158608),
														IT.D(158635),
														IT.D(158652),
														IT.D(158663),
														IT.D(158676),
														IT.D(158689),
														IT.D(158704),
														IT.D(158713),
														IT.D(158724),
														IT.D(158737),
														IT.D(158750),
														IT.D(158773),
														IT.D(158796),
														IT.D(158823),
														IT.D(158850)});
			this.cmbTaxOffice.Location = new System.Drawing.Point(150, 32);
			this.cmbTaxOffice.Name = IT.D(278519);
			this.cmbTaxOffice.Size = new System.Drawing.Size(128, 23);
			this.cmbTaxOffice.TabIndex = 10;
			this.cmbTaxOffice.Text = IT.D(10327);
			this.cmbTaxOffice.SelectedValueChanged += new System.EventHandler(this.TaxOfficeChanged);
			// 
			// lblTaxOffice
			// 
			this.lblTaxOffice.ForeColor = System.Drawing.Color.Black;
			this.lblTaxOffice.Location = new System.Drawing.Point(147, 16);
			this.lblTaxOffice.Name = IT.D(278544);
			this.lblTaxOffice.Size = new System.Drawing.Size(88, 23);
			this.lblTaxOffice.TabIndex = 7;
			this.lblTaxOffice.Text = IT.D(278567);
			// 
			// lblIdNumber
			// 
			this.lblIdNumber.Font = new System.Drawing.Font(IT.D(9365), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblIdNumber.ForeColor = System.Drawing.Color.Black;
			this.lblIdNumber.Location = new System.Drawing.Point(19, 16);
			this.lblIdNumber.Name = IT.D(278592);
			this.lblIdNumber.Size = new System.Drawing.Size(40, 23);
			this.lblIdNumber.TabIndex = 11;
			this.lblIdNumber.Text = IT.D(42570);
			// 
			// grpDate
			// 
			this.grpDate.Controls.Add(this.txtYear);
			this.grpDate.Controls.Add(this.cmbMonth);
			this.grpDate.Controls.Add(this.cmbDay);
			this.grpDate.Controls.Add(this.lblDay);
			this.grpDate.Controls.Add(this.lblMonth);
			this.grpDate.Controls.Add(this.lblYear);
			this.grpDate.Location = new System.Drawing.Point(8, 12);
			this.grpDate.Name = IT.D(278605);
			this.grpDate.Size = new System.Drawing.Size(176, 111);
			this.grpDate.TabIndex = 6;
			this.grpDate.TabStop = false;
			this.grpDate.Text = IT.D(278618);
			// 
			// txtYear
			// 
			this.txtYear.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(135)));
			this.txtYear.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtYear.ForeColor = System.Drawing.Color.Black;
			this.txtYear.Location = new System.Drawing.Point(78, 20);
			this.txtYear.MaxLength = 4;
			this.txtYear.Name = IT.D(278645);
			this.txtYear.Size = new System.Drawing.Size(86, 21);
			this.txtYear.TabIndex = 1;
			this.txtYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtYear.TextChanged += new System.EventHandler(this.YearChanged);
			this.txtYear.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.YearKeyPress);
			// 
			// cmbMonth
			// 
			this.cmbMonth.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(135)));
			this.cmbMonth.ForeColor = System.Drawing.Color.Black;
			this.cmbMonth.Location = new System.Drawing.Point(78, 48);
			this.cmbMonth.Name = IT.D(278678);
			this.cmbMonth.Size = new System.Drawing.Size(86, 23);
			this.cmbMonth.TabIndex = 3;
			this.cmbMonth.Text = IT.D(10327);
			this.cmbMonth.SelectedIndexChanged += new System.EventHandler(this.MonthChanged);
			this.cmbMonth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ComboKeyPress);
			// 
			// cmbDay
			// 
			this.cmbDay.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(135)));
			this.cmbDay.ForeColor = System.Drawing.Color.Black;
			this.cmbDay.Items.AddRange(new object[] {
													   IT.D(17884),
													   IT.D(17887),
													   IT.D(17890),
													   IT.D(75890),
													   IT.D(75893),
													   IT.D(75896),
													   IT.D(75899),
													   IT.D(75902),
													   IT.D(75905),
													   IT.D(75908),
													   IT.D(75913),
													   IT.D(75918),
													   IT.D(75923),
													   IT.D(75928),
													   IT.D(75933),
													   IT.D(75938),
													   IT.D(75943),
													   IT.D(75948),
													   IT.D(75953),
													   IT.D(75958),
													   IT.D(75963),
													   IT.D(75968),
													   IT.D(75973),
													   IT.D(75978),
													   IT.D(75983),
													   IT.D(75988),
													   IT.D(75993),
													   IT.D(75998),
													   IT.D(76003),
													   IT.D(76008),
													   IT.D(76013)});
			this.cmbDay.Location = new System.Drawing.Point(78, 78);
			this.cmbDay.Name = IT.D(278713);
			this.cmbDay.Size = new System.Drawing.Size(86, 23);
			this.cmbDay.TabIndex = 5;
			this.cmbDay.Text = IT.D(10327);
			this.cmbDay.SelectedIndexChanged += new System.EventHandler(this.DayChanged);
			this.cmbDay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ComboKeyPress);
			// 
			// lblDay
			// 
			this.lblDay.ForeColor = System.Drawing.Color.Black;
			this.lblDay.Location = new System.Drawing.Point(14, 80);
			this.lblDay.Name = IT.D(278744);
			this.lblDay.Size = new System.Drawing.Size(58, 15);
			this.lblDay.TabIndex = 4;
			this.lblDay.Text = IT.D(278781);
			this.lblDay.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblMonth
			// 
			this.lblMonth.ForeColor = System.Drawing.Color.Black;
			this.lblMonth.Location = new System.Drawing.Point(14, 50);
			this.lblMonth.Name = IT.D(278790);
			this.lblMonth.Size = new System.Drawing.Size(58, 21);
			this.lblMonth.TabIndex = 2;
			this.lblMonth.Text = IT.D(278831);
			this.lblMonth.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblYear
			// 
			this.lblYear.ForeColor = System.Drawing.Color.Black;
			this.lblYear.Location = new System.Drawing.Point(11, 22);
			this.lblYear.Name = IT.D(278844);
			this.lblYear.Size = new System.Drawing.Size(61, 17);
			this.lblYear.TabIndex = 0;
			this.lblYear.Text = IT.D(278883);
			this.lblYear.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// GJ
			// 
			this.BackColor = System.Drawing.SystemColors.Control;
			this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Controls.Add(this.grpDetails);
			this.Controls.Add(this.grpClients);
			this.ForeColor = System.Drawing.Color.Black;
			this.Name = IT.D(278894);
			this.Size = new System.Drawing.Size(662, 390);
			this.Load += new System.EventHandler(this.ControlLoad);
			this.grpClients.ResumeLayout(false);
			this.grpDetails.ResumeLayout(false);
			this.grpDetails.PerformLayout();
			this.grpReportedDeductions.ResumeLayout(false);
			this.grpReportedDeductions.PerformLayout();
			this.grpFlatTax.ResumeLayout(false);
			this.grpFlatTax.PerformLayout();
			this.grpSocialSecurity.ResumeLayout(false);
			this.grpSocialSecurity.PerformLayout();
			this.grpAdvances.ResumeLayout(false);
			this.grpAdvances.PerformLayout();
			this.grpPrepayments.ResumeLayout(false);
			this.grpPrepayments.PerformLayout();
			this.grpOptions.ResumeLayout(false);
			this.grpTaxOffice.ResumeLayout(false);
			this.grpTaxOffice.PerformLayout();
			this.grpDate.ResumeLayout(false);
			this.grpDate.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
		///<summary>
		///Write data to memory structure.
		///</summary>
		public void RQ()
		{
			// Nothing reaches CD until this call; the handlers only change the records in clients.
			CD.VV(clients);
		}
		private void PrepareLoad()
		{

		}
		///<summary>
		///Load data from memory structure.
		///</summary>
		public void NQ()
		{
			loadedSetting=Data.SpouseReturnId;
			PrepareLoad();
			// Details stay disabled unless at least one named record gets listed below.
			EnableDetails(false);
			lstClients.Items.Clear();
			// Cleared before filling because setting the controls fires change handlers that raise
			// the flag; it is cleared again after the fill for the same reason.
			CD.Modified=false;//Hack for catching data changes.
			btnDelete.Enabled=false;
			// CD.WH fills a fresh collection, so the earlier records and any edits not yet passed
			// to RQ are dropped.
			clients=new ED();
			CD.WH(clients);
			for(int i=0;i<clients.Count;i++)
			{
				// Records with both names empty stay in clients but get no list entry.
				if(clients[i].firstName.Length!=0 || clients[i].lastName.Length!=0)
				{
					btnDelete.Enabled=true;

					int added=lstClients.Items.Add(clients[i].firstName+IT.D(16233)+clients[i].lastName);//Print name to the list
					lstClients.SelectedIndex =lstClients.Items.Count-1;
					// B holds the date as year, month and day digits; for example 19850307 gives
					// year 1985, month index 2 and day index 6, the zero-based combo positions.
					if(clients[i].B.Length==8)
					{
						int month=System.Convert.ToInt32(clients[i].B.Substring(4,2))-1;
						int day=System.Convert.ToInt32(clients[i].B.Substring(6,2))-1;
						txtYear.Text=clients[i].B.Substring(0,4);
						cmbMonth.SelectedIndex=month;
						cmbDay.SelectedIndex=day;
					}
					chkPaymentOrder.Checked=clients[i].P;
					chkPensionerOrder.Checked=clients[i].HH;
					chkInitialOrder.Checked=clients[i].L;
					chkChildCardHolder.Checked=clients[i].FH;
				}
			}
			// Selection returns to the first entry, and the null sender makes ClientSelected
			// refill the controls even when currentIndex is already 0.
			if(lstClients.Items.Count!=0)
			{
				lstClients.SelectedIndex=0;
				EnableDetails(true);
			}
			ClientSelected(null,null);
			CD.Modified=false;//Hack for catching data changes.
		}
		/// <summary>
		/// Write-only: it can raise CD.Modified but never clears it, so once a change is recorded a
		/// later false assignment, such as a dialog flag that is false, has no effect.
		/// </summary>
		private bool Changed
		{set{if(CD.Modified==false)CD.Modified=value;}}
		private void EnableDetails(bool enabled)
		{
			grpDetails.Enabled=enabled;
			grpSocialSecurity.Enabled=enabled;
			btnItems.Enabled=enabled;
		}
		private void YearKeyPress(object sender,System.Windows.Forms.KeyPressEventArgs e)
		{
			// Lets only digits and control characters such as Backspace through.
			if(System.Char.IsDigit(e.KeyChar)==true || System.Char.IsControl(e.KeyChar)==true)
			e.Handled=false;
			else e.Handled=true;
		}
		private void DigitKeyPress(object sender,System.Windows.Forms.KeyPressEventArgs e)
		{
			if(System.Char.IsDigit(e.KeyChar)==true || System.Char.IsControl(e.KeyChar)==true)
			e.Handled=false;
			else e.Handled=true;
		}
		/// <summary>
		/// Cuts the text two characters after the separator from IT.D(652); for example, with the
		/// separator at position 2 of a 6-character text, 6 &gt; 5, so only the first 5 characters
		/// are kept. Setting box.Text fires TextChanged again, so the calling handler runs once
		/// more with the cut text.
		/// </summary>
		private void TrimDecimals(object sender,System.EventArgs e)
		{
			TextBox box=sender as TextBox;
			if(box!=null)
			{
				if(box.Text.Length!=0)
				{
					string text=box.Text;
					int separator=text.IndexOf(IT.D(652));
					if(separator!=-1)
					{
						if(text.Length > (separator + 3))
						{							
							//Ak ide o pole s max 2 desat. miestami, zmen text
							text = box.Text.Substring(0, separator+3);
							try{AE.C(text);}
							catch(Exception){box.Text="";}
							box.Text = text;
						}					
					}
				}
			}
		}
		/// <summary>
		/// The key goes through only when AE.S returns true for the current text and the typed
		/// character.
		/// </summary>
		private void AmountKeyPress(object sender,System.Windows.Forms.KeyPressEventArgs e)
		{
			TextBox box=sender as TextBox;
			if(!(sender is TextBox))
				e.Handled=true;
			if(AE.S(box.Text,e.KeyChar)==true)
				e.Handled=false;
			else e.Handled=true;
		}
		/// <summary>
		/// Adds a record only when the dialog returns OK with both U and Z non-empty and no record
		/// already has the same first and last name; a duplicate is ignored without a message.
		/// </summary>
		private void AddClick(object sender,System.EventArgs e)
		{
			CS dialog=new CS(Data.GetData(IT.D(72),IT.D(16236)).ToString());
			if(dialog.ShowDialog(this)==System.Windows.Forms.DialogResult.OK)
			{
				if(dialog.U.Length!=0 && dialog.Z.Length!=0)
				{
					int index=0;
					for(;index<clients.Count;index++)
						if(dialog.U.Equals(clients[index].firstName) && dialog.Z.Equals(clients[index].lastName))
							break;
					// index equal to clients.Count means the loop found no record with these
					// names.
					if(index==clients.Count)
					{
						Changed=true;
						btnDelete.Enabled=true;
						// CD.FV runs before the entry is listed and selected, because selecting it
						// fires ClientSelected, whose CurrentClient lookup searches clients by
						// name.
						CD.FV(clients,dialog.U,dialog.Z);
						lstClients.SelectedIndex=lstClients.Items.Add(dialog.U+IT.D(16233)+dialog.Z);
					}
				}
			}
			dialog.Dispose();
			if(lstClients.Items.Count!=0 && lstClients.SelectedIndex!=-1)
				EnableDetails(true);
			else EnableDetails(false);
		}
		private void DeleteClick(object sender,System.EventArgs e)
		{
			currentIndex=lstClients.SelectedIndex;
			if(currentIndex!=-1)
			{
				// Calls AH on the first record whose joined name equals the selected list text,
				// then removes that list entry.
				string name=lstClients.Items[currentIndex].ToString();
				for(int i=0;i<clients.Count;i++)
					if(name.Equals(clients[i].firstName+IT.D(16233)+clients[i].lastName))
					{
						clients[i].AH();
						break;
					}
				Changed=true;
				lstClients.Items.RemoveAt(currentIndex);
			}
			// Selection falls back to the first entry. With the list empty, the controls are
			// blanked here, because ClientSelected returns at once when nothing is selected.
			lstClients.SelectedIndex=lstClients.Items.Count!=0?0:-1;
			if(lstClients.SelectedIndex==-1)
			{
				cmbMonth.SelectedIndex=-1;
				cmbDay.SelectedIndex=-1;
				txtYear.Text="";
				chkPaymentOrder.Checked=false;
				chkNovemberTaxFree.Checked=false;
				chkJanuaryTaxFree.Checked=false;
				chkFinalTax.Checked=false;
				txtReportedDeductions.Text="";
				txtTaxAdvances.Text="";
				txtPrepaymentJanuary.Text="";
				txtPrepaymentNovember.Text="";
				txtItemsTotal.Text="";
				txtFlatTaxNovember.Text="";
				txtFlatTax.Text="";
				txtIdPart1.Text=txtIdPart2.Text=txtIdPart3.Text="";
				txtFlatTax.Text=txtFlatTaxNovember.Text=txtFlatTaxJanuary.Text="";
				btnDelete.Enabled=false;
			}
			else ClientSelected(null,null);
			if(lstClients.Items.Count!=0 && lstClients.SelectedIndex!=-1)
				EnableDetails(true);
			else EnableDetails(false);
		}

		private void MonthChanged(object sender,System.EventArgs e)
		{
			UpdateDate();
		}
		private void DayChanged(object sender,System.EventArgs e)
		{
			UpdateDate();
		}
		/// <summary>
		/// Swallows every key, so month and day can only be picked from the lists, not typed.
		/// </summary>
		private void ComboKeyPress(object sender,System.Windows.Forms.KeyPressEventArgs e)
		{
			e.Handled=true;
		}
		private void IdNumberKeyPress(object sender,System.Windows.Forms.KeyPressEventArgs e)
		{
			if(System.Char.IsDigit(e.KeyChar)==true || System.Char.IsControl(e.KeyChar)==true)
			e.Handled=false;
			else e.Handled=true;
		}
		/// <summary>
		/// Stores the nine joined digits in Z only when all three boxes hold three characters; any
		/// shorter part clears Z, so "123", "456", "78" leaves Z empty.
		/// </summary>
		private void IdNumberChanged(object sender,System.EventArgs e)
		{
			int index=CurrentClient;
			if(index==-1)
				return;
			if(txtIdPart1.Text.Length==3)
			{
				if(txtIdPart2.Text.Length==3)
				{
					if(txtIdPart3.Text.Length==3)
					{
						string number=txtIdPart1.Text+txtIdPart2.Text+txtIdPart3.Text;

						if(loadingIdNumber==false)
							if(MBY.GE(number)==false)
							{
								// On rejection the boxes are cleared; each clear runs this handler
								// again, which takes the short-part path and sets Z to empty.
								Data.ReportError(TaxEngineSeverity.ERROR,MSGID.ABO019);
								txtIdPart1.Text=txtIdPart2.Text=txtIdPart3.Text="";
								clients[index].Z="";
								txtIdPart1.Focus();
								return;
							}
						// Converted to text so it can be compared as a string with the joined box
						// digits.
						string other=System.Convert.ToString(Data.GetInt(IT.D(72),IT.D(105281)));
						// Rejects a number equal to Data.SIN or to the one read from Data.GetInt.
						if(number.Equals(Convert.ToString(Data.SIN))==true || number.Equals(other))
						{
							Data.ReportError(TaxEngineSeverity.ERROR,MSGID.ABO718);
							txtIdPart1.Text=txtIdPart2.Text=txtIdPart3.Text="";
							clients[index].Z="";
							txtIdPart1.Focus();
							return;
						}
						clients[index].Z=number;
					}
					else clients[index].Z="";
				}
				else clients[index].Z="";
			}
			else clients[index].Z="";
			// Reached for an incomplete number or an accepted one; both rejection paths return
			// before it.
			Changed=true;
		}
		private void FlatTaxKeyPress(object sender,System.Windows.Forms.KeyPressEventArgs e)
		{
			TextBox box=sender as TextBox;
			if(!(sender is TextBox))
				e.Handled=true;
			// Same filter as AmountKeyPress.
			if(AE.S(box.Text,e.KeyChar)==true)
				e.Handled=false;
			else e.Handled=true;
		}
		/// <summary>
		/// Writes the parsed amount to K, or 0 for empty text, then sets chkParticipation from the
		/// record's KH.V.
		/// </summary>
		private void FlatTaxChanged(object sender,System.EventArgs e)
		{
			if(currentIndex==-1)
				return;
			int index=CurrentClient;
			if(index==-1)
				return;
			if(txtFlatTax.Text.Length!=0)
			{
				clients[index].K=AE.C(txtFlatTax.Text);
				SyncParticipation();
			}
			else
			{
				clients[index].K=0;
				SyncParticipation();
			}
			Changed=true;
		}
		private void DecimalKeyPress(object sender,System.Windows.Forms.KeyPressEventArgs e)
		{
			TextBox box=sender as TextBox;
			if(!(sender is TextBox))
				e.Handled=true;
			if(AE.S(box.Text,e.KeyChar)==true)
				e.Handled=false;
			else e.Handled=true;
		}
		/// <summary>
		/// Fires for the radio button losing the check and for the one gaining it; each branch
		/// tests which one is checked now, so both calls write the same O value. The without-income
		/// and with-income options clear participation and arm the dialog through
		/// ResetParticipation.
		/// </summary>
		private void OptionChanged(object sender,System.EventArgs e)
		{
			int index=CurrentClient;
			if(index==-1)
				return;
			if(rbWithoutIncome.Checked==true)
			{
				clients[index].O=IT.D(105101);
				btnParticipationData.Enabled=false;
				chkParticipation.Checked=false;
				chkParticipation.Enabled=false;
				ResetParticipation();
			}
			else if(rbWithIncome.Checked==true)
			{
				clients[index].O=IT.D(17884);
				btnParticipationData.Enabled=false;
				chkParticipation.Checked=false;
				chkParticipation.Enabled=false;
				ResetParticipation();
			}
			else if(rbSpecialTerms.Checked==true)
			{
				clients[index].O=IT.D(17887);
				btnParticipationData.Enabled=true;
				chkParticipation.Enabled=true;
				// If the record already has KH.V set, ticking the box fires ParticipationChanged;
				// if it is already ticked, no event would fire, so SyncParticipation is called
				// directly.
				if(clients[index].KH.V==true)
				{
					if(chkParticipation.Checked==false)
						chkParticipation.Checked=true;
					else SyncParticipation();
				}
				else
				{
					chkParticipation.Checked=false;
					btnParticipationData.Enabled=false;
					ResetParticipation();
				}
			}
		}
		/// <summary>
		/// Stores the item's text, so ClientSelected restores the selection with Items.IndexOf; a
		/// stored text missing from the list gives -1 and no selection.
		/// </summary>
		private void TaxOfficeChanged(object sender,System.EventArgs e)
		{
			int index=CurrentClient;
			if(index==-1)
				return;
			if(cmbTaxOffice.SelectedIndex!=-1)
				clients[index].EH=cmbTaxOffice.SelectedItem.ToString();
			else clients[index].EH="";
			Changed=true;
		}
		private void RegistrationNoChanged(object sender,System.EventArgs e)
		{
			int index=CurrentClient;
			if(index==-1)
				return;
			// Copies the text to UH on every keystroke.
			clients[index].UH=txtRegistrationNo.Text;
		}
		private void ReadCurrentClient(object sender,System.EventArgs e)
		{
			int index=CurrentClient;
		}
		/// <summary>
		/// Passes five record values into RJ; any result other than Cancel, not only OK, copies
		/// seven values back, including A and M, which were not passed in.
		/// </summary>
		private void DeductionsClick(object sender,System.EventArgs e)
		{
			int index=CurrentClient;
			if(index==-1)
				return;
			RJ dialog=new RJ(Data,clients[index].RH,clients[index].SH,clients[index].NH,clients[index].BH,clients[index].CH);
			if(dialog.ShowDialog(this)==System.Windows.Forms.DialogResult.Cancel)
			{
				dialog.Dispose();
				return;
			}
			clients[index].RH=dialog.EH;
			clients[index].SH=dialog.CH;
			clients[index].NH=dialog.UH;
			clients[index].BH=dialog.ZH;
			clients[index].CH=dialog.OH;
			clients[index].A=dialog.KH;
			clients[index].M=dialog.TH;

			dialog.Dispose();
		}
		private void SetupTexts()
		{
			// The month list depends on TaxApplication.taxFormLanguage. In the alternative case the labels and the tax
			// office list are replaced as well.
			if(TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH)
			{
				cmbMonth.Items.Clear();
				cmbMonth.Items.AddRange(QQ);
			}
			else
			{  
				ApplyAlternativeTexts();
				cmbMonth.Items.Clear();
				cmbMonth.Items.AddRange(XQ);

				{
					cmbTaxOffice.Items.Clear();
					// CD.V replaces the designer's tax office items for this language.
					object[] items = CD.V;
					cmbTaxOffice.Items.AddRange(items);
				}
			}
		}
		private void ParticipationDataClick(object sender,System.EventArgs e)
		{
			int index=CurrentClient;
			if(index==-1)
				return;
			
			// Before DJ opens, fields are filled whose flags show them unset: R and U from
			// Data.GetValue, and C and Q from the flat tax K when W is set. With D false, W true
			// and K 120, both C and Q become 120.
			ND participation=clients[index].KH;
			if(participation.S==false)
				participation.R=Data.GetValue(IT.D(32944),IT.D(278913));
			if(participation.Z==false)
				participation.U=Data.GetValue(IT.D(33916),IT.D(278928));
			if(participation.D==false)
			{
				if(clients[index].W==true)
					participation.C=participation.Q=clients[index].K;
			}
			DJ dialog=new DJ(Data,participation);
			if(dialog.ShowDialog(this)==DialogResult.OK)
			{
				// Only OK replaces KH with the dialog's CH; askParticipation is cleared on any
				// result, so the dialog does not reopen on the next tick.
				clients[index].KH=dialog.CH;
			}
			dialog.Dispose();
			askParticipation=false;
		}
		/// <summary>
		/// Clears the record's KH.V and arms askParticipation, so ticking chkParticipation again
		/// opens the participation dialog.
		/// </summary>
		private void ResetParticipation()
		{
			askParticipation=true;
			if(CurrentClient!=-1) clients[CurrentClient].KH.V=false;
		}
		/// <summary>
		/// Sets chkParticipation from KH.V. A change of Checked fires ParticipationChanged, which
		/// calls back here; the check box already matches by then, so no further event fires.
		/// </summary>
		private void SyncParticipation()
		{
			int index=CurrentClient;
			if(index==-1)
				return;
			ND participation=clients[index].KH;
			if(participation.V==false)
			{
				chkParticipation.Checked=false;
				return;
			}
			chkParticipation.Checked=true;
			participation.V=true;
		}
		/// <summary>
		/// Ticking sets KH.V and, if askParticipation is armed, opens the dialog at once; unticking
		/// clears KH.V and arms the dialog again.
		/// </summary>
		private void ParticipationChanged(object sender,System.EventArgs e)
		{
			int index=CurrentClient;
			if(index==-1)	
				return;
			if(chkParticipation.Checked==true)
			{
				clients[index].KH.V=true;
				btnParticipationData.Enabled=true;
				if(askParticipation==true)
					ParticipationDataClick(sender,e);
				SyncParticipation();
			}
			else
			{
				clients[index].KH.V=false;
				btnParticipationData.Enabled=false;
				ResetParticipation();
			}
		}
		private void SociallyRegisteredChanged(object sender,System.EventArgs e)
		{
			int index=CurrentClient;
			if(index==-1)
				return;
			// ZH stores the inverse of the check box, so ticked means ZH is false; ClientSelected
			// applies the same inversion when loading.
			clients[index].ZH=!chkSociallyRegistered.Checked;
		}
		/// <summary>
		/// Sums Q over the record's MH entries and formats the total with IT.D(10858); an empty MH
		/// shows a formatted zero.
		/// </summary>
		private void UpdateItemsTotal()
		{
			int index=CurrentClient;
			if(index==-1)
				return;
			double total=0;
			for(int count=clients[index].MH.Count,i=0;i<count;i++)
				total+=clients[index].MH[i].Q;
			txtItemsTotal.Text=string.Format(IT.D(10858),total);
		}
		private void ItemsClick(object sender,System.EventArgs e)
		{
			int index=CurrentClient;
			if(index==-1)
				return;
			// The product type picks UR or IR; both receive the record itself, and Changed gets
			// the dialog's flag, which can only raise CD.Modified.
			if(Data.ProductType.Equals(IT.D(2520))==true)
			{
				UR dialog=new UR(clients[index]);
				DialogResult result=dialog.ShowDialog(this);
				Changed=dialog.W;
				dialog.Dispose();
			}
			else
			{
				IR dialog2=new IR(clients[index]);
				dialog2.ShowDialog(this);
				Changed=dialog2.T;
				dialog2.Dispose();
			}
			UpdateItemsTotal();
		}
		/// <summary>
		/// TrimDecimals runs first. If it cuts the text, the nested TextChanged call stores the cut
		/// amount, and this outer call then stores the same amount again.
		/// </summary>
		private void PrepaymentNovemberChanged(object sender,System.EventArgs e)
		{
			TrimDecimals(sender,e);
			if(currentIndex==-1)
				return;
			int index=CurrentClient;
			if(index==-1)
				return;
			if(txtPrepaymentNovember.Text.Length!=0)
				clients[index].XH=AE.C(txtPrepaymentNovember.Text);
			else clients[index].XH=0;
		}
		private void PrepaymentJanuaryChanged(object sender,System.EventArgs e)
		{
			TrimDecimals(sender,e);
			// Skips writing while no list position is set, as during a blank page.
			if(currentIndex==-1)
				return;
			int index=CurrentClient;
			if(index==-1)
				return;
			if(txtPrepaymentJanuary.Text.Length!=0)
				clients[index].VH=AE.C(txtPrepaymentJanuary.Text);
			else clients[index].VH=0;
		}
		private void TaxAdvancesChanged(object sender,System.EventArgs e)
		{
			TrimDecimals(sender,e);
			if(currentIndex==-1)
				return;
			int index=CurrentClient;
			if(index==-1)
				return;
			if(txtTaxAdvances.Text.Length!=0)
				clients[index].YH=AE.C(txtTaxAdvances.Text);
			else clients[index].YH=0;
		}
		private void ReservedHandler(object sender,System.EventArgs e)
		{

		}
		private void TakeFromChildSheetClick(object sender,System.EventArgs e)
		{
			int index=CurrentClient;
			if(index==-1)
				return;
			MR dialog=new MR();
			// K is also the amount shown in txtFlatTax, so this dialog and the flat tax box edit
			// the same field.
			dialog.K=clients[index].K;
			dialog.T=clients[index].T;
			if(dialog.ShowDialog(this)==System.Windows.Forms.DialogResult.OK)
			{
				Changed=true;
				clients[index].K=dialog.K;
				clients[index].T=dialog.T;
				// Zero amounts are shown as empty text in the read-only boxes.
				if(clients[index].K!=0.0)
					txtFlatTaxJanuary.Text=string.Format(IT.D(10858),clients[index].K);
				else
					txtFlatTaxJanuary.Text="";
				
				if(clients[index].T!=0.0)
					txtFlatTaxNovember.Text=string.Format(IT.D(10858),clients[index].T);
				else
					txtFlatTaxNovember.Text="";

			}
			dialog.Dispose();
		}
		private void ControlLoad(object sender,System.EventArgs e)
		{
			// One product type shows the January and November flat tax boxes and the prepayment
			// button; the others show the single flat tax box. Types outside the four listed in
			// the inner test also lose the advances group.
			string mode=Data.ProductType;
			if(mode.Equals(IT.D(2520))==true)
			{
				lblFlatTax.Visible=false;
				txtFlatTax.Visible=false;
				btnTakeFromChildSheet.Visible=true;
				lblFlatTaxJanuary.Visible=true;
				txtFlatTaxJanuary.Visible=true;
				lblFlatTaxNovember.Visible=true;
				txtFlatTaxNovember.Visible=true;
				btnTakePrepayments.Visible=true;
				chkNovemberTaxFree.Visible=false;
				chkChildCardHolder.Visible=false;
			}
			else 
			{
				lblFlatTax.Visible=true;
				txtFlatTax.Visible=true;
				btnTakeFromChildSheet.Visible=false;
				lblFlatTaxJanuary.Visible=false;
				txtFlatTaxJanuary.Visible=false;
				lblFlatTaxNovember.Visible=false;
				txtFlatTaxNovember.Visible=false;
				btnTakePrepayments.Visible=false;
				if(!mode.Equals(IT.D(2480)) && !mode.Equals(IT.D(2525)) && !mode.Equals(IT.D(2530)) && !mode.Equals(IT.D(2495)))
				{
					grpAdvances.Visible=false;
					// grpReportedDeductions moves from x 162 to 182 and grows from width 80 to 90,
					// and grpPrepayments grows from 154 to 164, taking the space freed by
					// grpAdvances.
					grpReportedDeductions.Location=new Point(grpReportedDeductions.Location.X+20,grpReportedDeductions.Location.Y);
					grpReportedDeductions.Size=new Size(grpReportedDeductions.Size.Width+10,grpReportedDeductions.Size.Height);
					grpPrepayments.Size=new Size(grpPrepayments.Size.Width+10,grpPrepayments.Size.Height);
				}
				else if(mode.Equals(IT.D(2530))==true)
				{
					txtNonTaxAdvances.Visible=lblNonTaxAdvances.Visible=false;
					// With the non-tax field hidden, the tax advances box and label move up to the
					// rows of the reported deductions box.
					txtTaxAdvances.Location=new Point(txtTaxAdvances.Location.X,txtReportedDeductions.Location.Y);
					lblTaxAdvances.Location=new Point(lblTaxAdvances.Location.X,lblReportedDeductions.Location.Y);
					lblTaxAdvances.Text=(TaxApplication.taxFormLanguage==TaxFormLanguage.ENGLISH) ?  IT.D(278976) : IT.D(278939);
				}
				else if(mode.Equals(IT.D(2495))==true)
				{
					txtNonTaxAdvances.Visible=lblNonTaxAdvances.Visible=false;
					txtTaxAdvances.Location=new Point(txtTaxAdvances.Location.X,txtReportedDeductions.Location.Y);
					lblTaxAdvances.Location=new Point(lblTaxAdvances.Location.X,lblReportedDeductions.Location.Y);
					lblTaxAdvances.Text=(TaxApplication.taxFormLanguage==TaxFormLanguage.ENGLISH) ? IT.D(279040) : IT.D(279007);
				}
			}
			// These two checks run for every product type, after the branches above.
			if(mode.Equals(IT.D(2470))==true || mode.Equals(IT.D(2525))==true)
				chkChildCardHolder.Visible=false;

			if(mode.Equals(IT.D(2470))==true || mode.Equals(IT.D(2530))==true)
				txtPrepaymentNovember.Visible=chkNovemberTaxFree.Visible=lblPrepaymentNovember.Visible=false;

		}
		private void TakePrepaymentsClick(object sender,System.EventArgs e)
		{
			int index=CurrentClient;
			if(index==-1)
				return;
			AR dialog=new AR();
			// XH is the value shown in txtPrepaymentNovember; DH has no box on this page.
			dialog.K=clients[index].XH;
			dialog.T=clients[index].DH;
			if(dialog.ShowDialog(this)==DialogResult.OK)
			{
				Changed=true;
				clients[index].XH=dialog.K;
				clients[index].DH=dialog.T;
			}
			dialog.Dispose();
		}
		private void JanuaryTaxFreeChanged(object sender,System.EventArgs e)
		{
			int index=CurrentClient;
			if(index==-1)
				return;
			clients[index].QH=chkJanuaryTaxFree.Checked;
		}
		private void NovemberTaxFreeChanged(object sender,System.EventArgs e)
		{
			int index=CurrentClient;
			if(index==-1)
				return;
			clients[index].GH=chkNovemberTaxFree.Checked;
		}
		private void NonTaxAdvancesChanged(object sender,System.EventArgs e)
		{
			TrimDecimals(sender,e);
			if(currentIndex==-1)
				return;
			int index=CurrentClient;
			if(index==-1)
				return;
			if(txtNonTaxAdvances.Text.Length!=0)
				clients[index].JH=AE.C(txtNonTaxAdvances.Text);
			else clients[index].JH=0;
		}
		/// <summary>
		/// Returns the first record whose joined names equal the selected list text; AddClick
		/// refuses duplicate names, so one match is expected. Gives -1 when nothing is selected,
		/// the position is past the list end, or no name matches.
		/// </summary>
		private int CurrentClient
		{
			get
			{
				if(currentIndex==-1 || currentIndex>=lstClients.Items.Count)
					return -1;
				string name=lstClients.Items[currentIndex].ToString();
				for(int i=0;i<clients.Count;i++)
					if(name.Equals(clients[i].firstName+IT.D(16233)+clients[i].lastName))
						return i;
				return -1;
			}
		}
		/// <summary>
		/// Refills every control when the selection moves or the sender is null. Each assignment
		/// fires that control's change handler, which writes the value back to the same record
		/// because currentIndex is already updated.
		/// </summary>
		private void ClientSelected(object sender,System.EventArgs e)
		{
			if(lstClients.SelectedIndex==-1)return;
			askParticipation=false;
			if(currentIndex!=lstClients.SelectedIndex || sender==null)
			{
				currentIndex=lstClients.SelectedIndex;//Select new item in the list.
				int index=CurrentClient;//Find current index of element to update in memory structure (it may be different after any change).
				if(index==-1)
					return;

				// Zero amounts are shown as empty text, not as a formatted zero.
				txtReportedDeductions.Text=clients[index].C!=0?string.Format(IT.D(10858),clients[index].C):"";
				txtTaxAdvances.Text=clients[index].YH!=0?string.Format(IT.D(10858),clients[index].YH):"";
				txtNonTaxAdvances.Text=clients[index].JH!=0?string.Format(IT.D(10858),clients[index].JH):"";
				txtPrepaymentJanuary.Text=clients[index].VH!=0?string.Format(IT.D(10858),clients[index].VH):"";
				txtPrepaymentNovember.Text=clients[index].XH!=0?string.Format(IT.D(10858),clients[index].XH):"";
				if(clients[index].B.Length==8)
				{
					int month=System.Convert.ToInt32(clients[index].B.Substring(4,2))-1;
					int day=System.Convert.ToInt32(clients[index].B.Substring(6,2))-1;
					txtYear.Text=clients[index].B.Substring(0,4);
					cmbMonth.SelectedIndex=month;
					cmbDay.SelectedIndex=day;
				}
				else{txtYear.Text="";cmbMonth.SelectedIndex=cmbDay.SelectedIndex=-1;}
				if(clients[index].Z.Length==9)
				{
					// Skips the MBY.GE check in IdNumberChanged while the three boxes are filled
					// one by one. The duplicate check against Data.SIN still runs.
					loadingIdNumber=true;
					string idNumber=clients[index].Z;
					txtIdPart1.Text=idNumber.Substring(0,3);
					txtIdPart2.Text=idNumber.Substring(3,3);
					txtIdPart3.Text=idNumber.Substring(6,3);
					loadingIdNumber=false;
				}
				else txtIdPart1.Text=txtIdPart2.Text=txtIdPart3.Text="";
				txtFlatTax.Text=clients[index].K!=0?string.Format(IT.D(10858),clients[index].K):"";
				// The January box mirrors txtFlatTax, since both show K.
				txtFlatTaxJanuary.Text=txtFlatTax.Text;
				txtFlatTaxNovember.Text=clients[index].T!=0?string.Format(IT.D(10858),clients[index].T):"";
				// rbSpecialTerms is cleared and chkParticipation disabled first; an unknown O
				// value falls back to the without-income option.
				chkParticipation.Enabled=false;rbSpecialTerms.Checked=false;
				if(clients[index].O.Equals(IT.D(105101))==true) rbWithoutIncome.Checked=true;
				else if(clients[index].O.Equals(IT.D(17884))==true) rbWithIncome.Checked=true;
				else if(clients[index].O.Equals(IT.D(17887))==true){rbSpecialTerms.Checked=true;chkParticipation.Enabled=true;}
				else rbWithoutIncome.Checked=true;
				if(rbSpecialTerms.Checked==false)chkParticipation.Checked=false;
				if(clients[index].EH.Length!=0)cmbTaxOffice.SelectedIndex=cmbTaxOffice.Items.IndexOf(clients[index].EH);
				else cmbTaxOffice.SelectedIndex=-1;
				chkSociallyRegistered.Checked=!clients[index].ZH;
				txtRegistrationNo.Text=clients[index].UH;
				UpdateItemsTotal();
				chkNovemberTaxFree.Checked=clients[index].GH;chkJanuaryTaxFree.Checked=clients[index].QH;
				chkFinalTax.Checked=clients[CurrentClient].W;
				chkPaymentOrder.Checked=clients[index].P;//Payment order
				chkPensionerOrder.Checked=clients[index].HH;//Pensioners order.
				chkInitialOrder.Checked=clients[index].L;//Initial taxpayer order.
				chkChildCardHolder.Checked=clients[index].FH;//Child card holder.
			}
		}
		private void ReportedDeductionsChanged(object sender,System.EventArgs e)
		{
			TrimDecimals(sender,e);
			if(currentIndex==-1)
				return;
			int index=CurrentClient;
			if(index==-1)
				return;
			if(txtReportedDeductions.Text.Length!=0)
				clients[index].C=AE.C(txtReportedDeductions.Text);
			else clients[index].C=0.0;
			// C and E always receive the same amount here.
			clients[index].E=clients[index].C;
		}
		private bool loadingIdNumber=false;
		private bool initialOrderRejected=false;
		/// <summary>
		/// Writes B only when the year has four characters and both month and day are chosen; year
		/// 1990, month index 0 and day index 11 give 19900112. An incomplete date leaves B
		/// unchanged.
		/// </summary>
		private void UpdateDate()
		{
			if(currentIndex!=-1)
			{
				if(txtYear.Text.Length==4)
				{
					if(cmbMonth.SelectedIndex!=-1 && cmbDay.SelectedIndex!=-1)
					{
						string month=((cmbMonth.SelectedIndex<9)?"0":"")+System.Convert.ToString(cmbMonth.SelectedIndex+1);
						string day=((cmbDay.SelectedIndex<9)?"0":"")+System.Convert.ToString(cmbDay.SelectedIndex+1);
						int index=CurrentClient;
						if(index==-1)return;
						clients[index].B=txtYear.Text+month+day;
					}
				}
			}
		}
		private void YearChanged(object sender,System.EventArgs e)
		{
			if(txtYear.Text.Length==4)
				UpdateDate();
			// Sets Changed on every edit of the year, even when B is not updated.
			Changed=true;
			SyncParticipation();
		}
		private void PensionerOrderChanged(object sender,System.EventArgs e)
		{
			if(CurrentClient==-1)return;
			clients[CurrentClient].HH=chkPensionerOrder.Checked;
		}
		private void ChildCardHolderChanged(object sender,System.EventArgs e)
		{
			if(CurrentClient==-1)return;
			clients[CurrentClient].FH=chkChildCardHolder.Checked;
		}
		private void PaymentOrderChanged(object sender,System.EventArgs e)
		{
			if(CurrentClient==-1)return;
			clients[CurrentClient].P=chkPaymentOrder.Checked;
		}
		/// <summary>
		/// When ticked, checks engine values, the year, the tax office and the other records. Each
		/// failure reports an error and unticks the box, which runs this handler again with the box
		/// clear; the last lines store whichever state the box ends in.
		/// </summary>
		private void InitialOrderChanged(object sender,System.EventArgs e)
		{
			if(CurrentClient==-1)return;
			if(chkInitialOrder.Checked==true)
				if(!initialOrderRejected)
				{
					string kindCode=Data.GetString(IT.D(72),IT.D(89));
					int taxKind=Data.GetInt(IT.D(116),IT.D(279071));//kind tax
					// The kind, office and age rules apply only when kindCode equals one of two
					// codes; failing the taxKind condition rejects at once.
					if(kindCode.Equals(IT.D(17884))==true || kindCode.Equals(IT.D(17887))==true)
						if(!(taxKind==1 || Data.GetString(IT.D(116),IT.D(112354)).Equals(IT.D(28368))))
						{
							Data.ReportError(TaxEngineSeverity.ERROR,MSGID.ABO070);
							chkInitialOrder.Checked=false;
						}
						else
						{
							string year=txtYear.Text;//Tax year
							int age=-1;
							// age is a fixed reference year minus the entered year; a year not of
							// four characters leaves age at -1, so the age rule below is skipped.
							if(year.Length==4)if(int.TryParse(year,out age))age=2021-age;//transform year to its age

							string office="";
							if(cmbTaxOffice.SelectedIndex!=-1) office=cmbTaxOffice.SelectedItem.ToString();
							// An office for which both HW.VOH and HW.HOH return false is rejected.
							if(!HW.VOH(office) && !HW.HOH(office))						
							{Data.ReportError(TaxEngineSeverity.ERROR,MSGID.ABO072);chkInitialOrder.Checked=false;}
							else 
								if(age>18)
								{
									if(rbWithoutIncome.Checked)
									{
										if(HW.HOH(office))
										{Data.ReportError(TaxEngineSeverity.ERROR,MSGID.ABO071);chkInitialOrder.Checked=false;}
									}
								}	
						}
					{
						// This block runs for every tick that reaches it, whatever the kindCode
						// branch decided: an empty flat tax with chkFinalTax clear is rejected
						// here.
						if(txtFlatTax.Text.Length==0)
							if(chkFinalTax.Checked==false)
							{
								initialOrderRejected=true;
								Data.ReportError(TaxEngineSeverity.ERROR,MSGID.ABO065);
								chkInitialOrder.Checked=false;
							}
						// Only one record may have L set; the first other record found with L
						// rejects the tick.
						for(int i=0;i<clients.Count;i++)
							if(CurrentClient!=i)
								if(clients[i].L==true)
								{
									Data.ReportError(TaxEngineSeverity.ERROR,MSGID.ABO069);
									chkInitialOrder.Checked=false;
									break;
								}
					}

				}
			// Runs after a rejection as well, so L ends equal to the box state.
			clients[CurrentClient].L=chkInitialOrder.Checked;
			initialOrderRejected=false;
		}
		private void FinalTaxChanged(object sender,System.EventArgs e)
		{
			if(CurrentClient==-1)return;
			// ParticipationDataClick reads W to decide whether the flat tax K is copied into the
			// participation data.
			clients[CurrentClient].W=chkFinalTax.Checked;
		}
	}
}
