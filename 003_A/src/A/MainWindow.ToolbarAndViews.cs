/*
 * Builds the main window's toolbar row and its side column of buttons, and creates and tears down
 * the tab-hosted view set. EJ places YNY buttons left to right in CV, loads each icon from a
 * manifest resource through CJ, keeps most of them in the T array and wires each Click to its
 * handler; basicOnly cuts the row to four buttons. WJ and AJ refill TV with a column of small
 * buttons made by KJ, and WJ keeps the returned control indices in fields. QR creates an SH over
 * DV's first tab group, links it to UH when present and routes HV messages to NH through XR. FR
 * and HR release ZH and UH and clear their tab pages; PJ runs them in that order, while MJ runs
 * GR, QR and VR only when that tab group holds at most one page.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ZenleRex.TaxEngine;
using ZenleRex.Forms;

namespace A
{
    public partial class MainWindow : Form, PY, UY
    {
        /// <summary>
        /// Lays toolbar buttons out side by side in CV and wires each Click; controls already in CV
        /// are not removed here. With basicOnly true only button0, button1, button10 and VH are
        /// built, at left 0, 72, 144 and 216. Otherwise 13 or 14 appear: button0 to button4 at 0 to
        /// 288, button8 at 360, button9 at 438, button11 at 534, button5, button6 and button7 at
        /// 606, 678 and 750, then QH at 822 only when DC.WH is true, then button10 and VH.
        /// </summary>
        protected void EJ(Boolean basicOnly) {
            Int32 left = 0;
            // step equals buttonWidth, so each button starts exactly where the previous one ends,
            // with no gap.
            Int32 buttonWidth = 72;
            Int32 buttonHeight = 60;
            Int32 step = 72;
            Int32 top = 0;
            Int32 radius = 1;
            Assembly assembly = Assembly.GetExecutingAssembly();
            Stream stream;
            String assemblyName = assembly.GetName().Name;
            // The 60 assigned above is replaced here, so every button takes CV's current height;
            // CV must already be sized when this runs.
            buttonHeight = CV.Height;
            YNY button0 = new YNY();
            // This first Location is replaced by the (left, top) point set after the icon, so only
            // that later assignment decides where the button sits.
            button0.Location = new Point(buttonWidth, buttonHeight);
            // Icons are manifest resources named by the assembly's simple name plus a suffix; a
            // missing resource yields a null stream and the button is simply left without an
            // image.
            stream = assembly.GetManifestResourceStream((assemblyName + IT.D(173222)));
            if ((stream != null)) {
                // CJ's result is cast to Image, so it must return an Image for any non-null stream
                // or the cast throws InvalidCastException.
                button0.Image = (Image)CJ(stream);
            }
            button0.Location = new Point(left, top);
            // left grows after each button, so the next one begins at the old left plus its width:
            // button0 at 0, button1 at 72.
            left += step;
            button0.Name = IT.D(131978);
            button0.Size = new Size(buttonWidth, buttonHeight);
            button0.TabIndex = 3;
            button0.Text = IT.D(173239);
            button0.YV = IT.D(173246);
            button0.XV = Color.Transparent;
            button0.ZV = Color.Transparent;
            button0.DV = radius;
            button0.VV = Color.RoyalBlue;
            button0.ImageAlign = ContentAlignment.TopCenter;
            button0.KV = Color.Red;
            button0.TextAlign = ContentAlignment.BottomCenter;
            button0.TH = true;
            button0.Click += new EventHandler(CR);
            CV.Controls.Add(button0);
            // T is indexed by slot, not by screen order: in full mode the left-to-right row fills
            // slots 0, 1, 2, 3, 4, 8, 9, 11, 5, 6, 7 and then 10, while QH and VH are held in
            // their own fields instead.
            T[0] = button0;
            YNY button1 = new YNY();
            button1.Location = new Point(buttonWidth, buttonHeight);
            stream = assembly.GetManifestResourceStream((assemblyName + IT.D(173285)));
            if ((stream != null)) {
                button1.Image = (Image)CJ(stream);
            }
            button1.Location = new Point(left, top);
            left += step;
            button1.Name = IT.D(173304);
            button1.Size = new Size(buttonWidth, buttonHeight);
            button1.TabIndex = 4;
            button1.Text = IT.D(173319);
            button1.YV = IT.D(173328);
            button1.XV = Color.Transparent;
            button1.ZV = Color.Transparent;
            button1.DV = radius;
            button1.VV = Color.RoyalBlue;
            button1.ImageAlign = ContentAlignment.TopCenter;
            button1.KV = Color.Red;
            button1.TextAlign = ContentAlignment.BottomCenter;
            button1.TH = true;
            button1.Click += new EventHandler(AR);
            CV.Controls.Add(button1);
            T[1] = button1;
            // Slot 2 is set to null first and replaced only in full mode, so T[2] reads null after
            // a basic build; slots 3 to 9 and 11 are not written in basic mode and keep whatever
            // they held.
            T[2] = null;
            if ((basicOnly == false)) {
                YNY button2 = new YNY();
                button2.Location = new Point(buttonWidth, buttonHeight);
                stream = assembly.GetManifestResourceStream((assemblyName + IT.D(173375)));
                if ((stream != null)) {
                    button2.Image = (Image)CJ(stream);
                }
                button2.Location = new Point(left, top);
                left += step;
                button2.Name = IT.D(173394);
                button2.Size = new Size(buttonWidth, buttonHeight);
                button2.TabIndex = 5;
                button2.Text = IT.D(173409);
                button2.YV = IT.D(173418);
                button2.XV = Color.Transparent;
                button2.ZV = Color.Transparent;
                button2.DV = radius;
                button2.VV = Color.RoyalBlue;
                button2.ImageAlign = ContentAlignment.TopCenter;
                button2.KV = Color.Red;
                button2.TextAlign = ContentAlignment.BottomCenter;
                button2.TH = true;
                button2.Click += new EventHandler(RS);
                CV.Controls.Add(button2);
                T[2] = button2;
                YNY button3 = new YNY();
                button3.Location = new Point(buttonWidth, buttonHeight);
                stream = assembly.GetManifestResourceStream((assemblyName + IT.D(173451)));
                if ((stream != null)) {
                    button3.Image = (Image)CJ(stream);
                }
                button3.Location = new Point(left, top);
                left += step;
                // button3 reuses button2's Name key, as do button5 and button7, so Name alone does
                // not tell these four buttons apart.
                button3.Name = IT.D(173394);
                button3.Size = new Size(buttonWidth, buttonHeight);
                button3.TabIndex = 6;
                button3.Text = IT.D(42264);
                button3.YV = IT.D(173476);
                button3.XV = Color.Transparent;
                button3.ZV = Color.Transparent;
                button3.DV = radius;
                button3.VV = Color.RoyalBlue;
                button3.ImageAlign = ContentAlignment.TopCenter;
                button3.KV = Color.Red;
                button3.TextAlign = ContentAlignment.BottomCenter;
                button3.TH = true;
                button3.Click += new EventHandler(UN);
                CV.Controls.Add(button3);
                T[3] = button3;
                YNY button4 = new YNY();
                button4.Location = new Point(buttonWidth, buttonHeight);
                stream = assembly.GetManifestResourceStream((assemblyName + IT.D(173511)));
                if ((stream != null)) {
                    button4.Image = (Image)CJ(stream);
                }
                button4.Location = new Point(left, top);
                left += step;
                button4.Name = IT.D(173534);
                button4.Size = new Size(buttonWidth, buttonHeight);
                button4.TabIndex = 7;
                button4.Text = IT.D(173534);
                button4.YV = IT.D(173547);
                button4.XV = Color.Transparent;
                button4.ZV = Color.Transparent;
                button4.DV = radius;
                button4.VV = Color.RoyalBlue;
                button4.ImageAlign = ContentAlignment.TopCenter;
                button4.KV = Color.Red;
                button4.TextAlign = ContentAlignment.BottomCenter;
                button4.TH = true;
                button4.Click += new EventHandler(this.DB);
                CV.Controls.Add(button4);
                T[4] = button4;
                YNY button8 = new YNY();
                button8.Location = new Point(buttonWidth, buttonHeight);
                stream = assembly.GetManifestResourceStream((assemblyName + IT.D(173606)));
                if ((stream != null)) {
                    button8.Image = (Image)CJ(stream);
                }
                button8.Location = new Point(left, top);
                // button8 is 6 pixels wider (78) and left grows by the same 78, so the next button
                // starts at 360 + 78 = 438 rather than overlapping at 432.
                left += (step + 6);
                button8.Name = IT.D(173637);
                button8.Size = new Size((buttonWidth + 6), buttonHeight);
                button8.TabIndex = 8;
                button8.Text = IT.D(173637);
                button8.YV = IT.D(173658);
                button8.XV = Color.Transparent;
                button8.ZV = Color.Transparent;
                button8.DV = radius;
                button8.VV = Color.RoyalBlue;
                button8.ImageAlign = ContentAlignment.TopCenter;
                button8.KV = Color.Red;
                button8.TextAlign = ContentAlignment.BottomCenter;
                button8.TH = true;
                button8.Click += new EventHandler(this.NC);
                CV.Controls.Add(button8);
                T[8] = button8;
                YNY button9 = new YNY();
                button9.Location = new Point(buttonWidth, buttonHeight);
                stream = assembly.GetManifestResourceStream((assemblyName + IT.D(173731)));
                if ((stream != null)) {
                    button9.Image = (Image)CJ(stream);
                }
                button9.Location = new Point(left, top);
                // button9 is 24 pixels wider (96) and uses a smaller 7.5-point font; left grows by
                // 96, so the next button starts at 438 + 96 = 534.
                left += (step + 24);
                button9.Name = IT.D(173750);
                button9.Size = new Size((buttonWidth + 24), buttonHeight);
                button9.Font = new Font(IT.D(9365), 7.5f, FontStyle.Regular);
                button9.TabIndex = 9;
                button9.Text = IT.D(173759);
                button9.YV = IT.D(173794);
                button9.XV = Color.Transparent;
                button9.ZV = Color.Transparent;
                button9.DV = radius;
                button9.VV = Color.RoyalBlue;
                button9.ImageAlign = ContentAlignment.TopCenter;
                button9.KV = Color.Red;
                button9.TextAlign = ContentAlignment.BottomCenter;
                button9.TH = true;
                button9.Click += new EventHandler(CC);
                CV.Controls.Add(button9);
                T[9] = button9;
                YNY button11 = new YNY();
                button11.Location = new Point(buttonWidth, buttonHeight);
                stream = assembly.GetManifestResourceStream((assemblyName + IT.D(173887)));
                if ((stream != null)) {
                    button11.Image = (Image)CJ(stream);
                }
                button11.Location = new Point(left, top);
                left += step;
                button11.Name = IT.D(173916);
                button11.Size = new Size(buttonWidth, buttonHeight);
                // This TabIndex of 9 is also given to button9 above.
                button11.TabIndex = 9;
                button11.Text = IT.D(173916);
                button11.YV = IT.D(173935);
                button11.XV = Color.Transparent;
                button11.ZV = Color.Transparent;
                button11.DV = radius;
                button11.VV = Color.RoyalBlue;
                button11.ImageAlign = ContentAlignment.TopCenter;
                button11.KV = Color.Red;
                button11.TextAlign = ContentAlignment.BottomCenter;
                button11.TH = true;
                button11.Click += new EventHandler(this.UC);
                CV.Controls.Add(button11);
                T[11] = button11;
                YNY button5 = new YNY();
                button5.Location = new Point(buttonWidth, buttonHeight);
                stream = assembly.GetManifestResourceStream((assemblyName + IT.D(174004)));
                if ((stream != null)) {
                    button5.Image = (Image)CJ(stream);
                }
                button5.Location = new Point(left, top);
                left += step;
                button5.Name = IT.D(173394);
                button5.Size = new Size(buttonWidth, buttonHeight);
                button5.TabIndex = 10;
                button5.Text = IT.D(174031);
                button5.YV = IT.D(174048);
                button5.XV = Color.Transparent;
                button5.ZV = Color.Transparent;
                button5.DV = radius;
                button5.VV = Color.RoyalBlue;
                button5.ImageAlign = ContentAlignment.TopCenter;
                button5.KV = Color.Red;
                button5.TextAlign = ContentAlignment.BottomCenter;
                button5.TH = true;
                button5.Click += new EventHandler(this.TN);
                CV.Controls.Add(button5);
                T[5] = button5;
                YNY button6 = new YNY();
                button6.Location = new Point(buttonWidth, buttonHeight);
                stream = assembly.GetManifestResourceStream((assemblyName + IT.D(174133)));
                if ((stream != null)) {
                    button6.Image = (Image)CJ(stream);
                }
                button6.Location = new Point(left, top);
                left += step;
                button6.Name = IT.D(174154);
                button6.Size = new Size(buttonWidth, buttonHeight);
                button6.TabIndex = 11;
                button6.Text = IT.D(174169);
                button6.YV = IT.D(174180);
                button6.XV = Color.Transparent;
                button6.ZV = Color.Transparent;
                button6.DV = radius;
                button6.VV = Color.RoyalBlue;
                button6.ImageAlign = ContentAlignment.TopCenter;
                button6.KV = Color.Red;
                button6.TextAlign = ContentAlignment.BottomCenter;
                button6.TH = true;
                button6.Click += new EventHandler(this.YS);
                CV.Controls.Add(button6);
                T[6] = button6;
                YNY button7 = new YNY();
                button7.Location = new Point(buttonWidth, buttonHeight);
                // Both branches load the same icon resource; only Text and YV depend on DC.WH.
                if ((global::A.DC.WH == true)) {
                    button7.Text = IT.D(159649);
                    button7.YV = IT.D(174251);
                    stream = assembly.GetManifestResourceStream((assemblyName + IT.D(174298)));
                }
                else {
                    button7.Text = IT.D(116);
                    button7.YV = IT.D(174323);
                    stream = assembly.GetManifestResourceStream((assemblyName + IT.D(174298)));
                }
                if ((stream != null)) {
                    button7.Image = (Image)CJ(stream);
                }
                button7.Location = new Point(left, top);
                left += step;
                button7.Name = IT.D(173394);
                button7.Size = new Size(buttonWidth, buttonHeight);
                button7.TabIndex = 12;
                button7.XV = Color.Transparent;
                button7.ZV = Color.Transparent;
                button7.DV = radius;
                button7.VV = Color.RoyalBlue;
                button7.ImageAlign = ContentAlignment.TopCenter;
                button7.KV = Color.Red;
                button7.TextAlign = ContentAlignment.BottomCenter;
                button7.TH = true;
                button7.Click += new EventHandler(WN);
                CV.Controls.Add(button7);
                T[7] = button7;
                // QH is created only in full mode when DC.WH is true, and is otherwise not
                // assigned here; when present it takes left 822 and pushes button10 and VH one
                // step right, to 894 and 966.
                if ((global::A.DC.WH == true)) {
                    QH = new YNY();
                    QH.Location = new Point(buttonWidth, buttonHeight);
                    stream = assembly.GetManifestResourceStream((assemblyName + IT.D(174374)));
                    if ((stream != null)) {
                        QH.Image = (Image)CJ(stream);
                    }
                    QH.Location = new Point(left, top);
                    left += step;
                    QH.Name = IT.D(174393);
                    QH.Size = new Size(buttonWidth, buttonHeight);
                    QH.TabIndex = 13;
                    QH.Text = IT.D(174408);
                    QH.YV = IT.D(174429);
                    QH.XV = Color.Transparent;
                    QH.ZV = Color.Transparent;
                    QH.DV = radius;
                    QH.VV = Color.RoyalBlue;
                    QH.ImageAlign = ContentAlignment.TopCenter;
                    QH.KV = Color.Red;
                    QH.TextAlign = ContentAlignment.BottomCenter;
                    QH.TH = true;
                    QH.Click += new EventHandler(ZJ);
                    CV.Controls.Add(QH);
                }
            }
            YNY button10 = new YNY();
            button10.Location = new Point(buttonWidth, buttonHeight);
            // UJ picks between two icon resources on ApplicationStorage.QH(), and the YV text
            // below tests the same call, so icon and YV match as long as QH() returns the same
            // value both times.
            UJ(button10, assembly);
            button10.Location = new Point(left, top);
            left += step;
            button10.Name = IT.D(174532);
            button10.Size = new Size(buttonWidth, buttonHeight);
            button10.TabIndex = 13;
            button10.Text = IT.D(174553);
            if (ApplicationStorage.QH() == true) {
                button10.YV = IT.D(174570);
            }
            else {
                button10.YV = IT.D(174641);
            }
            button10.XV = Color.Transparent;
            button10.ZV = Color.Transparent;
            button10.DV = radius;
            button10.VV = Color.RoyalBlue;
            button10.ImageAlign = ContentAlignment.TopCenter;
            button10.KV = Color.Red;
            button10.TextAlign = ContentAlignment.BottomCenter;
            button10.TH = true;
            button10.Click += new EventHandler(this.IS);
            T[10] = button10;
            CV.Controls.Add(button10);
            // VH is always the last button in the row: at 216 in basic mode, at 894 in full mode,
            // or at 966 when QH is also present.
            VH = new YNY();
            VH.Location = new Point(buttonWidth, buttonHeight);
            stream = assembly.GetManifestResourceStream((assemblyName + IT.D(174702)));
            if ((stream != null)) {
                VH.Image = (Image)CJ(stream);
            }
            VH.Location = new Point(left, top);
            left += step;
            VH.Name = IT.D(174729);
            VH.Size = new Size(buttonWidth, buttonHeight);
            VH.TabIndex = 14;
            VH.Text = IT.D(91147);
            VH.YV = IT.D(174752);
            VH.XV = Color.Transparent;
            VH.ZV = Color.Transparent;
            VH.DV = radius;
            VH.VV = Color.RoyalBlue;
            VH.ImageAlign = ContentAlignment.TopCenter;
            VH.KV = Color.Red;
            VH.TextAlign = ContentAlignment.BottomCenter;
            VH.TH = true;
            VH.Click += new EventHandler(ZB);
            CV.Controls.Add(VH);
            // Refresh invalidates CV and its children and redraws them at once, after every button
            // has been added.
            CV.Refresh();
        }

        /// <summary>
        /// Sets the button's image from one of two manifest resources chosen by
        /// ApplicationStorage.QH(); a null assembly falls back to the executing assembly. If the
        /// chosen resource is missing, the button's current image is left as it was.
        /// </summary>
        private void UJ(YNY button, Assembly assembly = null) {
            if ((assembly == null)) {
                assembly = Assembly.GetExecutingAssembly();
            }
            Stream stream;
            if ((ApplicationStorage.QH() == true)) {
                stream = assembly.GetManifestResourceStream((assembly.GetName().Name + IT.D(174811)));
            }
            else {
                stream = assembly.GetManifestResourceStream((assembly.GetName().Name + IT.D(174836)));
            }
            if ((stream != null)) {
                button.Image = (Image)CJ(stream);
            }
        }

        /// <summary>
        /// Click handler wired to QH in EJ; it ignores sender and arguments and forwards to DC.PH.
        /// </summary>
        private void ZJ(object sender, EventArgs e) {
            global::A.DC.PH();
        }

        /// <summary>
        /// Forwards to DC.XQ, ignoring sender and event arguments.
        /// </summary>
        private void OJ(object sender, EventArgs e) {
            global::A.DC.XQ();
        }

        /// <summary>
        /// Adds one 80 by 20 button to TV, with caption as both its Name and Text, and wires Click
        /// to TB, so TB receives clicks from every button in the column and only sender tells them
        /// apart.
        /// </summary>
        private Int32 KJ(String caption, Point location) {
            YNY button = new YNY();
            button.DV = 10;
            button.VV = Color.DarkBlue;
            button.OV = Color.White;
            button.KV = Color.Red;
            button.Font = new Font(IT.D(9456), 9.75f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            button.Location = location;
            button.Name = caption;
            button.JV = true;
            button.CV = YNY.GNY.None;
            button.XV = Color.Transparent;
            button.ZV = Color.Transparent;
            button.Size = new Size(80, 20);
            button.TabIndex = 2;
            button.Text = caption;
            button.QV = Color.White;
            button.Click += new EventHandler(this.TB);
            TV.Controls.Add(button);
            // The button was just appended, so its index equals TV's control count before the
            // call: right after a Clear the first call returns 0. The index holds only while no
            // earlier control in TV is removed.
            return TV.Controls.IndexOf(button);
        }

        /// <summary>
        /// Builds an RG from SY.N() and shows it modally, so this handler returns only after the
        /// dialog closes.
        /// </summary>
        private void TJ(object sender, EventArgs e) {
            RG dialog = new RG(global::A.SY.N());
            dialog.ShowDialog();
        }

        /// <summary>
        /// Refills TV with one column of 18 buttons, 25 pixels apart from top 10, so the last sits
        /// at 10 + 17 × 25 = 435, and stores each button's TV index in a field.
        /// </summary>
        protected void WJ() {
            Int32 top = 10;
            Int32 left = 10;
            Int32 rowHeight = 25;
            // Clearing first makes KJ's returned indices start at 0 and follow call order: GQ gets
            // 0, DQ 1, and so on down to MQ at 17.
            TV.Controls.Clear();
            // The 1 by 1000 spacer goes into XV rather than TV, so the Clear above does not remove
            // it, and each call adds one more.
            System.Windows.Forms.Panel spacer = new System.Windows.Forms.Panel();
            spacer.Size = new Size(1, 1000);
            XV.Controls.Add(spacer);
            GQ = KJ(IT.D(13523), new Point(left, top));
            top += rowHeight;
            DQ = KJ(IT.D(174867), new Point(left, top));
            top += rowHeight;
            YQ = KJ(IT.D(93340), new Point(left, top));
            top += rowHeight;
            JQ = KJ(IT.D(93347), new Point(left, top));
            top += rowHeight;
            RQ = KJ(IT.D(93354), new Point(left, top));
            top += rowHeight;
            SQ = KJ(IT.D(93365), new Point(left, top));
            top += rowHeight;
            NQ = KJ(IT.D(93376), new Point(left, top));
            top += rowHeight;
            BQ = KJ(IT.D(93385), new Point(left, top));
            top += rowHeight;
            CQ = KJ(IT.D(93402), new Point(left, top));
            top += rowHeight;
            EQ = KJ(IT.D(174876), new Point(left, top));
            top += rowHeight;
            UQ = KJ(IT.D(93415), new Point(left, top));
            top += rowHeight;
            ZQ = KJ(IT.D(174891), new Point(left, top));
            top += rowHeight;
            OQ = KJ(IT.D(93420), new Point(left, top));
            top += rowHeight;
            KQ = KJ(IT.D(93431), new Point(left, top));
            top += rowHeight;
            TQ = KJ(IT.D(93335), new Point(left, top));
            top += rowHeight;
            WQ = KJ(IT.D(10515), new Point(left, top));
            top += rowHeight;
            AQ = KJ(IT.D(174902), new Point(left, top));
            top += rowHeight;
            MQ = KJ(IT.D(174909), new Point(left, top));
            top += rowHeight;
        }

        /// <summary>
        /// This is the alternative section column. Its first button always appears; the other 17
        /// appear only when TD.ProvSymbol equals the compared string. The returned indices are discarded,
        /// so the fields WJ sets are not updated and now refer to these buttons by position.
        /// </summary>
        protected void AJ() {
            Int32 top = 10;
            Int32 left = 10;
            Int32 rowHeight = 25;
            TV.Controls.Clear();
            System.Windows.Forms.Panel spacer = new System.Windows.Forms.Panel();
            spacer.Size = new Size(1, 1000);
            XV.Controls.Add(spacer);
            // This first button is added in every case, at top 10, and takes index 0 in the
            // freshly cleared TV.
            KJ(IT.D(93524), new Point(left, top));
            top += rowHeight;
            // Equals is called on TD.ProvSymbol, so TD.ProvSymbol must not be null here.
            if (TD.ProvSymbol.Equals(IT.D(2520)) == true) {
                // The conditional buttons continue downward from top 35; with all of them present
                // the last one sits at 10 + 17 × 25 = 435, the same as WJ's last row.
                KJ(IT.D(113099), new Point(left, top));
                top += rowHeight;
                KJ(IT.D(113106), new Point(left, top));
                top += rowHeight;
                KJ(IT.D(113113), new Point(left, top));
                top += rowHeight;
                KJ(IT.D(113120), new Point(left, top));
                top += rowHeight;
                KJ(IT.D(113127), new Point(left, top));
                top += rowHeight;
                KJ(IT.D(174926), new Point(left, top));
                top += rowHeight;
                KJ(IT.D(174933), new Point(left, top));
                top += rowHeight;
                KJ(IT.D(174940), new Point(left, top));
                top += rowHeight;
                KJ(IT.D(113134), new Point(left, top));
                top += rowHeight;
                KJ(IT.D(113143), new Point(left, top));
                top += rowHeight;
                KJ(IT.D(174949), new Point(left, top));
                top += rowHeight;
                KJ(IT.D(174958), new Point(left, top));
                top += rowHeight;
                KJ(IT.D(113152), new Point(left, top));
                top += rowHeight;
                KJ(IT.D(174967), new Point(left, top));
                top += rowHeight;
                KJ(IT.D(113161), new Point(left, top));
                top += rowHeight;
                KJ(IT.D(174976), new Point(left, top));
                top += rowHeight;
                KJ(IT.D(174985), new Point(left, top));
                top += rowHeight;
            }
        }

        /// <summary>
        /// Skips the rebuild while DV's first tab group holds more than one page; with zero or one
        /// page it runs GR, QR and VR in that order. RootSequence[0] must be a TabGroupLeaf,
        /// because the as cast gives null otherwise and reading TabPages then throws
        /// NullReferenceException.
        /// </summary>
        protected void MJ() {
            if ((this.DV.RootSequence[0] as Crownwood.Magic.Controls.TabGroupLeaf).TabPages.Count > 1) {
                return;
            }
            this.GR();
            this.QR();
            this.VR();
        }

        /// <summary>
        /// Sets BH before any teardown, then runs IJ, FR and HR in turn, so ZH and DV's pages are
        /// released before UH and YV's.
        /// </summary>
        protected void PJ() {
            BH = true;
            this.IJ();
            this.FR();
            this.HR();
        }

        protected void IJ() {
        }

        /// <summary>
        /// ZH.MainWindow runs while ZH is still referenced, and only then is the field dropped. SH.XD runs
        /// even when ZH was already null, and the tab pages are cleared last.
        /// </summary>
        protected void FR() {
            if (this.ZH != null) {
                this.ZH.WD();
            }
            this.ZH = null;
            global::A.SH.ClearFormsCache();
            (this.DV.RootSequence[0] as Crownwood.Magic.Controls.TabGroupLeaf).TabPages.Clear();
        }

        /// <summary>
        /// Does for UH and YV what FR does for ZH and DV: UH.WD runs only when UH is set, UH is
        /// then set to null, and YV's first tab group is emptied; there is no cache call here.
        /// </summary>
        protected void HR() {
            if (this.UH != null) {
                this.UH.WD();
            }
            this.UH = null;
            (this.YV.RootSequence[0] as Crownwood.Magic.Controls.TabGroupLeaf).TabPages.Clear();
        }

        protected void VR() {
        }

        /// <summary>
        /// Creates a new SH over DV's first tab group from TD, pageHost, A and M, and links it to
        /// UH when UH exists. Forms are added before UH sees the new ZH, and SG runs only after
        /// that link.
        /// </summary>
        protected void QR() {
            RS pageHost = new RS(this.DV.RootSequence[0] as Crownwood.Magic.Controls.TabGroupLeaf);
            // LayoutLock is switched on before any forms are added and is not switched off in this
            // method.
            this.DV.LayoutLock = true;
            this.ZH = new SH(TD, pageHost, this.A, this.M);
            this.ZH.AddForms();
            ZenleRexForm[] views = this.ZH.AllForms;
            if ((this.UH != null)) {
                // UH is linked to ZH only after AddForms, so ZH already holds its forms when QG
                // receives it.
                this.UH.QG(this.ZH);
            }
            this.ZH.SG();
            // Messages that ZH, and UH when present, raise through HV go to XR, which passes them
            // on to NH.WH.
            this.ZH.HV += new EH.CH(this.XR);
            if ((this.UH != null)) {
                this.UH.HV += new EH.CH(this.XR);
            }
        }

        /// <summary>
        /// Has the (sender, message) shape of the EH.CH delegate and passes the message to NH.WH,
        /// ignoring sender.
        /// </summary>
        private void XR(object sender, String message) {
            this.NH.WH(message);
        }
    }
}
