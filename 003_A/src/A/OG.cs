/*
 * Shows a warning dialog, then builds a report on a BackgroundWorker while a progress dialog stays
 * modal. On success, the HTML in BU.WH is loaded into the browser, where the user can print or
 * save it. The marker string IT.D(40084) held in progressDialog.W acts as the shared stop flag. It
 * can be set by the dialog's V event, by a worker error or by progress code 10, and it is checked
 * both on completion and after the dialog returns. Save writes BU.WH itself rather than the
 * browser's document.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using ZenleRex.TaxEngine;

namespace A {
public class OG : Form {
    private IContainer components;
    private C bottomStripe;
    private WebBrowser optionsBrowser;
    private GroupBox groupBox1;
    private YNY saveButton;
    private YNY printButton;

    public OG() {
        InitializeComponent();
        this.ShowInTaskbar = false;
    }

#pragma warning disable 67
	/// <summary>
	/// Returns false if the warning is declined, or if W holds the marker once the progress dialog
	/// closes; otherwise it returns true.
	/// </summary>
	public bool B(IWin32Window parent) {
        if (!U(parent)) return false;

        // Captured once, so every handler picks the same one of its two message strings.
        bool min = (TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH);
        var bw = new BackgroundWorker();
        var progressDialog = new FY();
        // The marker is set before cancellation is requested. That way, even a worker that
        // finishes normally afterwards is treated as stopped in both checks.
        progressDialog.V += delegate {
            progressDialog.W = IT.D(40084);
            bw.CancelAsync();
            progressDialog.A = min ? IT.D(594624) : IT.D(594505);
        };

        bw.WorkerReportsProgress = true;
        bw.WorkerSupportsCancellation = true;
        bw.RunWorkerCompleted += delegate(object sender, RunWorkerCompletedEventArgs e) {
            // A cancelled or failed run keeps the marker, so the report is never loaded.
            if (e.Error != null) progressDialog.W = IT.D(40084);
            if (progressDialog.W.Equals(IT.D(40084))) return;
            progressDialog.W = IT.D(216001);
            // BU.WH is read only after a completion that left no marker.
            this.optionsBrowser.DocumentText = BU.WH;
            progressDialog.A = min ? IT.D(595169) : IT.D(595005);
        };
        bw.DoWork += delegate(object sender, DoWorkEventArgs e) {
            // XV receives the worker itself, which is the only route here by which progress can be
            // reported.
            BU.XV(bw, TaxApplication.CurrentEngineManager.SIN);
        };
        bw.ProgressChanged += delegate(object sender, ProgressChangedEventArgs e) {
            // Each report's UserState text replaces the dialog's A text.
            progressDialog.A = e.UserState.ToString();
            // Progress 10 is the worker's stop code, as in NG and MD: it sets the marker too.
            if (e.ProgressPercentage == 10) progressDialog.W = IT.D(40084);
        };
        bw.RunWorkerAsync();
        DialogResult dr = progressDialog.ShowDialog(parent);
        // This check runs after ShowDialog returns, so a stop from any of the three sources makes
        // B return false.
        if (progressDialog.W == IT.D(40084)) return false;
        return true;
    }
#pragma warning restore 67
	private void PrintClick(object sender, EventArgs e) { this.optionsBrowser.ShowPrintDialog(); }
    private void SaveClick(object sender, EventArgs e) {
        var saveFileDialog = new SaveFileDialog();
        saveFileDialog.Filter = IT.D(40095);
        saveFileDialog.CheckFileExists = false;
        // If the save dialog is cancelled, nothing is written. The dialog is disposed either way.
        if (saveFileDialog.ShowDialog(this) == DialogResult.OK) File.WriteAllText(saveFileDialog.FileName, BU.WH);
        saveFileDialog.Dispose();
    }

    /// <summary>
    /// The warning is shown with GY(true), and only an OK result counts as going ahead.
    /// </summary>
    public static bool U(IWin32Window parent) {
        var warningBox = new GY(true);
        return warningBox.ShowDialog(parent) == DialogResult.OK;
    }
    private void FormLoad(object sender, EventArgs e) {
        bottomStripe.T = true;
        AE.R(printButton);
        AE.R(saveButton);
    }
    protected override void Dispose(bool disposing) {
        if (disposing) {
            if (components != null) components.Dispose();
        }
        base.Dispose(disposing);
    }
    private void InitializeComponent() {
        bottomStripe = new C();
        optionsBrowser = new WebBrowser();
        groupBox1 = new GroupBox();
        saveButton = new YNY();
        printButton = new YNY();
        groupBox1.SuspendLayout();
        SuspendLayout();
        // 
        // bottomStripe
        // 
        bottomStripe.BackColor = Color.DeepSkyBlue;
        bottomStripe.BorderStyle = BorderStyle.FixedSingle;
        bottomStripe.Dock = DockStyle.Bottom;
        bottomStripe.Location = new Point(0, 772);
        bottomStripe.Margin = new Padding(6, 8, 6, 8);
        bottomStripe.Name = "bottomStripe";
        bottomStripe.Size = new Size(960, 70);
        bottomStripe.TabIndex = 0;
        // 
        // optionsMN
        // 
        optionsBrowser.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        optionsBrowser.Location = new Point(18, 14);
        optionsBrowser.Margin = new Padding(4, 5, 4, 5);
        optionsBrowser.MinimumSize = new Size(30, 31);
        optionsBrowser.Name = "optionsMN";
        optionsBrowser.Size = new Size(924, 685);
        optionsBrowser.TabIndex = 1;
        // 
        // groupBox1
        // 
        groupBox1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        groupBox1.Controls.Add(saveButton);
        groupBox1.Controls.Add(printButton);
        groupBox1.Location = new Point(18, 702);
        groupBox1.Margin = new Padding(4, 5, 4, 5);
        groupBox1.Name = "groupBox1";
        groupBox1.Padding = new Padding(4, 5, 4, 5);
        groupBox1.Size = new Size(924, 58);
        groupBox1.TabIndex = 2;
        groupBox1.TabStop = false;
        // 
        // BT1
        // 
        saveButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        saveButton.Location = new Point(600, 15);
        saveButton.Margin = new Padding(4, 5, 4, 5);
        saveButton.Name = "BT1";
        saveButton.Size = new Size(260, 35);
        saveButton.TabIndex = 1;
        saveButton.Text = "Save";
        saveButton.Click += SaveClick;
        // 
        // BR1
        // 
        printButton.Location = new Point(52, 15);
        printButton.Margin = new Padding(4, 5, 4, 5);
        printButton.Name = "BR1";
        printButton.Size = new Size(260, 35);
        printButton.TabIndex = 0;
        printButton.Text = IT.D(22207);
        printButton.Click += PrintClick;
        // 
        // FormHelp
        // 
        AutoScaleDimensions = new SizeF(9F, 20F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(960, 842);
        Controls.Add(groupBox1);
        Controls.Add(optionsBrowser);
        Controls.Add(bottomStripe);
        FormBorderStyle = FormBorderStyle.SizableToolWindow;
        Margin = new Padding(4, 5, 4, 5);
        Name = "FormHelp";
        ShowInTaskbar = false;
        Text = "ZenleRex.FormWindow.Text";
        Load += FormLoad;
        groupBox1.ResumeLayout(false);
        ResumeLayout(false);

    }
}
}
