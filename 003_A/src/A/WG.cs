/*
 * A print-preview window that shows caller-supplied HTML in a WebBrowser, with Print and Back
 * buttons. PRINT opens the browser's print dialog and BACK closes the window.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using ZenleRex.TaxEngine;

namespace A {
public class WG : Form {
    private System.ComponentModel.IContainer components;
    private WebBrowser webBrowser1;
    private Label label9;

    private YNY backButton, printButton;
    /// <summary>
    /// The HTML is set after InitializeComponent because webBrowser1 only exists from then on. For
    /// French, the heading and both button captions are replaced.
    /// </summary>
    public WG(string html) {
        InitializeComponent();
        Text = IT.D(19007);
        webBrowser1.DocumentText = html;
        StartPosition = FormStartPosition.CenterParent;
        if (TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH) {
            label9.Text = "Imprima e Revise";
            printButton.Text = IT.D(42397);
            backButton.Text = IT.D(42414);
        }
    }
    private void BACK(object sender, EventArgs e) { Close(); }
    private void PRINT(object sender, EventArgs e) { webBrowser1.ShowPrintDialog(); }
    protected override void Dispose(bool disposing) {
        if (disposing) {
            if (components != null) components.Dispose();
        }
        base.Dispose(disposing);
    }
    private void InitializeComponent() {
        webBrowser1 = new WebBrowser();
        label9 = new Label();
        printButton = new YNY();
        backButton = new YNY();
        SuspendLayout();
        // 
        // webBrowser1
        // 
        webBrowser1.Location = new Point(3, 88);
        webBrowser1.MinimumSize = new Size(20, 20);
        webBrowser1.Name = "webBrowser1";
        webBrowser1.Size = new Size(1135, 802);
        webBrowser1.TabIndex = 6;
        // 
        // label9
        // 
        label9.AutoSize = true;
        label9.Font = new Font("Microsoft Sans Serif", 20F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        label9.Location = new Point(44, 26);
        label9.Name = "label9";
        label9.Size = new Size(253, 46);
        label9.TabIndex = 7;
        label9.Text = "Review Forms";
        // 
        // BT3
        // 
        printButton.Anchor = AnchorStyles.Left;
        printButton.KV = Color.Red;
        printButton.XV = Color.Transparent;
        printButton.Location = new Point(75, 925);
        printButton.Margin = new Padding(4, 5, 4, 5);
        printButton.Name = "BT3";
        printButton.ZV = Color.Transparent;
        printButton.Size = new Size(245, 43);
        printButton.TabIndex = 9;
        printButton.Text = "Imprimir";
        printButton.Click += PRINT;
        // 
        // BT2
        // 
        backButton.Anchor = AnchorStyles.Left;
        backButton.KV = Color.Red;
        backButton.XV = Color.Transparent;
        backButton.Location = new Point(723, 925);
        backButton.Margin = new Padding(4, 5, 4, 5);
        backButton.Name = "BT2";
        backButton.ZV = Color.Transparent;
        backButton.Size = new Size(245, 43);
        backButton.TabIndex = 8;
        backButton.Text = "Back";
        backButton.Click += BACK;
        // 
        // FormPrintPreview
        // 
        AutoScaleDimensions = new SizeF(9F, 20F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(1141, 982);
        Controls.Add(printButton);
        Controls.Add(backButton);
        Controls.Add(label9);
        Controls.Add(webBrowser1);
        Name = "FormPrintPreview";
        ShowIcon = false;
        ResumeLayout(false);
        PerformLayout();

    }
}
}
