using System;
using System.Drawing;
using System.Windows.Forms;
using ZenleRex.TaxEngine;

namespace A
{
    /// <summary>
    /// A line of the e-file wizard's missing-information page (NetfileWizard page RV) for one missing value:
    /// its label, an entry box (or a list of choices) bound to the return's table and column, and
    /// a link to the form where the value belongs. What the user enters is written to the return at
    /// once and B is raised; the link raises C with the form's name. The line is complete (P) once
    /// it holds a value.
    /// </summary>
    public class MN : UserControl, MHX
    {
        /// <summary>Raised when the value changed.</summary>
        public event WHX B;

        /// <summary>Raised when the user asks to go to the form (value: the form's name).</summary>
        public event AHX C;

        private TaxEngineManager D;
        private string R;
        private string E;
        private string S;
        private string[] U;
        private string HHValue;
        private Label Z;
        private Control O;
        private LinkLabel K;

        public MN(TaxEngineManager engine, string label, string table, string column, string form)
        {
            D = engine;
            R = table;
            E = column;
            S = form;
            TextBox box = new TextBox();
            box.Text = engine.GetString(table, column);
            box.TextChanged += T;
            W(label, box);
        }

        public MN(TaxEngineManager engine, string label, string table, string column, string[] choices, string[] values)
        {
            D = engine;
            R = table;
            E = column;
            U = values;
            ComboBox list = new ComboBox();
            list.DropDownStyle = ComboBoxStyle.DropDownList;
            list.Items.AddRange(choices);
            int index = Array.IndexOf(values, engine.GetString(table, column));
            list.SelectedIndex = index;
            list.SelectedIndexChanged += T;
            W(label, list);
        }

        /// <summary>The key of the missing value this line stands for.</summary>
        public string HH
        {
            get { return HHValue; }
            set { HHValue = value; }
        }

        public bool P()
        {
            ComboBox list = O as ComboBox;
            return list != null ? list.SelectedIndex >= 0 : O.Text.Trim().Length > 0;
        }

        private void W(string label, Control entry)
        {
            SuspendLayout();
            Z = new Label();
            Z.Text = label;
            Z.AutoEllipsis = true;
            Z.Location = new Point(0, 6);
            Z.Size = new Size(300, 20);
            Z.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            O = entry;
            O.Location = new Point(305, 3);
            O.Size = new Size(180, 22);
            O.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            K = new LinkLabel();
            K.Text = ">>";
            K.Location = new Point(490, 6);
            K.Size = new Size(30, 20);
            K.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            K.LinkClicked += V;
            Controls.Add(Z);
            Controls.Add(O);
            Controls.Add(K);
            Size = new Size(525, 30);
            ResumeLayout(false);
        }

        private void T(object sender, EventArgs e)
        {
            ComboBox list = O as ComboBox;
            object value = list != null ? (list.SelectedIndex >= 0 ? U[list.SelectedIndex] : "") : O.Text;
            D.SetData(R, E, value);
            if (B != null)
            {
                B(this);
            }
        }

        private void V(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (C != null)
            {
                C(this, S != null ? S : HHValue);
            }
        }
    }
}
