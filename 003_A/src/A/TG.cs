/*
 * A resizable tool window with a white picture box filling the area above a docked bottom stripe.
 * FormLoad sets the stripe's T flag and assigns the image only when a stream is present.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Reflection;

namespace A {
public class TG : Form {
    private System.ComponentModel.IContainer components;
    private C bottomStripe;

    private PictureBox imageBox1;

    public TG() {
        InitializeComponent();
        this.ShowInTaskbar = false;
    }
    private void FormLoad(object sender, EventArgs e) {
        this.bottomStripe.T = true;
        // Any exception in this block is swallowed, so a failed image load never stops the form
        // from loading.
        try {

            Assembly thisExe;
            thisExe = Assembly.GetExecutingAssembly();
            System.IO.Stream file = null;
            string ns = thisExe.GetName().Name;
            if (file != null) imageBox1.Image = (Bitmap)Image.FromStream(file);
        } catch (Exception) {
        }
    }
    protected override void Dispose(bool disposing) {
        if (disposing) {
            if (components != null) components.Dispose();
        }
        base.Dispose(disposing);
    }
    private void InitializeComponent() {
        imageBox1 = new PictureBox();
        bottomStripe = new C();
        ((System.ComponentModel.ISupportInitialize)(imageBox1)).BeginInit();
        SuspendLayout();
        // 
        // imageBox1
        // 
        imageBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        imageBox1.BackColor = Color.White;
        imageBox1.Location = new Point(0, -1);
        imageBox1.Name = "imageBox1";
        imageBox1.Size = new Size(1052, 665);
        imageBox1.TabIndex = 1;
        imageBox1.TabStop = false;
        // 
        // bottomStripe
        // 
        bottomStripe.BackColor = Color.DeepSkyBlue;
        bottomStripe.BorderStyle = BorderStyle.FixedSingle;
        bottomStripe.Dock = DockStyle.Bottom;
        bottomStripe.Location = new Point(0, 663);
        bottomStripe.Margin = new Padding(4, 5, 4, 5);
        bottomStripe.Name = "bottomStripe";
        bottomStripe.Size = new Size(1052, 70);
        bottomStripe.TabIndex = 0;
        // 
        // FormTitleImage
        // 
        AutoScaleDimensions = new SizeF(9F, 20F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(1052, 733);
        Controls.Add(imageBox1);
        Controls.Add(bottomStripe);
        FormBorderStyle = FormBorderStyle.SizableToolWindow;
        Name = "FormTitleImage";
        Text = "Form17Image";
        Load += FormLoad;
        ((System.ComponentModel.ISupportInitialize)(imageBox1)).EndInit();
        ResumeLayout(false);

    }
}
}
