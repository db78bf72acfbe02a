/*
 * A small modal dialog that shows a notice and one text field, which the caller presets or reads
 * through U. FormLoad builds the caption texts by putting a year string between pairs of looked-up
 * strings, and which strings it uses depends on the current tax form language. The bottom stripe's
 * W event is wired to OkSelected, which sets the OK result and hides the form.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using ZenleRex.TaxEngine;

namespace A {
public class KG : Form {
    private System.ComponentModel.IContainer components;
    private C bottomStripe;
    private GroupBox groupBox1;
    public KG() {
        InitializeComponent();
        this.ShowInTaskbar = false;
    }

    private void Label2Click(object sender, EventArgs e) { }
    /// <summary>
    /// For English it sets three captions and returns early. For any other language it also sets
    /// the window Text, using the same pair of strings as groupBox1.
    /// </summary>
    private void FormLoad(object sender, EventArgs e) {
    	// The year is fixed, so every caption gets "2020" inserted between its two looked-up
    	// parts.
    	var year = Convert.ToString(2020);
        if (TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH) {
            label1.Text = IT.D(40248) + year + IT.D(40257);
            label2.Text = IT.D(40609) + year + IT.D(40632);
            groupBox1.Text = IT.D(40687) + year + IT.D(40716);
            return;
        }
        groupBox1.Text = IT.D(40759) + year + IT.D(40816);
        label1.Text = IT.D(40851) + year + IT.D(40914);
        label2.Text = IT.D(41282) + year + IT.D(41353);
        Text = IT.D(40759) + year + IT.D(40816);
    }
    /// <summary>
    /// Setting DialogResult ends a modal ShowDialog with OK. Hide leaves textBox1 in place, so U
    /// can still be read afterwards.
    /// </summary>
    private void OkSelected(object sender, EventArgs e) {
        DialogResult = DialogResult.OK;
        this.Hide();
    }

    /// <summary>
    /// U passes straight through to textBox1.Text, so setting it before showing the form prefills
    /// the field.
    /// </summary>
    public string U {
        get { return this.textBox1.Text; }
        set { this.textBox1.Text = value; }
    }

    protected override void Dispose(bool disposing) {
        if (disposing) {
            if (components != null) components.Dispose();
        }
        base.Dispose(disposing);
    }

#region Windows Form Designer generated code
    private void InitializeComponent() {
        bottomStripe = new C();
        groupBox1 = new GroupBox();
        label1 = new Label();
        textBox1 = new TextBox();
        label2 = new Label();
        groupBox1.SuspendLayout();
        SuspendLayout();
        // 
        // bottomStripe
        // 
        bottomStripe.BackColor = Color.DeepSkyBlue;
        bottomStripe.BorderStyle = BorderStyle.FixedSingle;
        bottomStripe.Dock = DockStyle.Bottom;
        bottomStripe.Location = new Point(0, 179);
        bottomStripe.Name = "bottomStripe";
        bottomStripe.Size = new Size(518, 46);
        bottomStripe.TabIndex = 0;
        bottomStripe.W += OkSelected;
        // 
        // groupBox1
        // 
        groupBox1.Controls.Add(label2);
        groupBox1.Controls.Add(textBox1);
        groupBox1.Controls.Add(label1);
        groupBox1.Location = new Point(12, 12);
        groupBox1.Name = "groupBox1";
        groupBox1.Size = new Size(494, 155);
        groupBox1.TabIndex = 1;
        groupBox1.TabStop = false;
        groupBox1.Text = "Licencia";
        // 
        // label1
        // 
        label1.Location = new Point(15, 32);
        label1.Name = "label1";
        label1.Size = new Size(464, 43);
        label1.TabIndex = 0;
        label1.Text = "ZenleRex is licensed for one user and is not transferable.\r\nThank you for your support and understanding!\r\n\r\n";
        // 
        // textBox1
        // 
        textBox1.Location = new Point(267, 90);
        textBox1.Name = "textBox2";
        textBox1.Size = new Size(188, 20);
        textBox1.TabIndex = 1;
        // 
        // label2
        // 
        label2.ImageAlign = ContentAlignment.MiddleRight;
        label2.Location = new Point(18, 90);
        label2.Name = "label2";
        label2.Size = new Size(243, 20);
        label2.TabIndex = 2;
        label2.Text = IT.D(41844);
        label2.TextAlign = ContentAlignment.MiddleRight;
        label2.Click += Label2Click;
        // 
        // FormInfo
        // 
        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(518, 225);
        Controls.Add(groupBox1);
        Controls.Add(bottomStripe);
        Name = "FormInfo";
        Text = "Info";
        Load += FormLoad;
        groupBox1.ResumeLayout(false);
        groupBox1.PerformLayout();
        ResumeLayout(false);

    }
    private TextBox textBox1;
    private Label label2;
    private Label label1;
#endregion
}
}
