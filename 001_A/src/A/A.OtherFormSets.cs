/*
 * Defines five concrete page sets. Each lists its pages as ZenleRexForm entries built from a
 * folder path and from file arrays filled in a static constructor. Each set may rewrite image
 * files after the base HF runs, decides in PrintForms which pages to print from field values, and
 * can return further pages from GetPrintForms. Several sets override KK hooks (MN, AN, ZN, DF, PF)
 * to change how the base builds condensed report tables or edits layouts. Page names, field names
 * and file names are all looked up through IK.K.
 */
namespace A
{
    using System.Collections.Specialized;
    using System.Data;
    using ZenleRex.Forms;
    using ZenleRex.Graphics;
    using ZenleRex.TaxEngine;

    /// <summary>
    /// Graphic set for this schedule. The instance initializer below runs after the static
    /// constructor, so folder and the page-file arrays are already set when the ZenleRexForm entries are
    /// built.
    /// </summary>
    public class PS : KK
    {
        /// <summary>
        /// Static values shared by all instances, assigned once by the static constructor before
        /// any instance array reads them.
        /// </summary>
        private static string folder;
        private static string[] lastPageFiles;
        private static string[] mainPageFiles;
        /// <summary>
        /// Ids run 20, 21, 22 and then 24 to 27. The first and last entries pass -1 and a file
        /// array; the others pass one or two folder-based paths.
        /// </summary>
        private readonly ZenleRexForm[] graphics = new ZenleRexForm[] {
                              new ZenleRexForm(20, IK.K(4665), -1, mainPageFiles, IK.K(53430), IK.K(53475), false),
                              new ZenleRexForm(21, IK.K(4676), folder + IK.K(53544), KK.GX, KK.LX, true),
                              new ZenleRexForm(22, IK.K(4696), folder + IK.K(53567), folder + IK.K(53598), KK.JX, KK.MX, true),
                              new ZenleRexForm(24, IK.K(53378), folder + IK.K(53629), IK.K(53646), IK.K(53735), true),
                              new ZenleRexForm(25, IK.K(53404), folder + IK.K(53873), IK.K(53890), IK.K(53983), true),
                              new ZenleRexForm(26, IK.K(53363), folder + IK.K(54153), IK.K(54172), IK.K(54245), true),
                              new ZenleRexForm(27, IK.K(4970), -1, lastPageFiles, KK.AX, KK.ZX, true)};

        static PS()
        {
            // Appends the platform separator so that file names can be concatenated directly onto
            // folder.
            folder = IK.K(54379) + System.IO.Path.DirectorySeparatorChar;
            lastPageFiles = new string[] { folder + IK.K(54400),
                 folder + IK.K(54427),
                 folder + IK.K(54454),
                 folder + IK.K(54481)};

            mainPageFiles = new string[] { folder + IK.K(54508),
                          folder + IK.K(54535),
                          folder + IK.K(54562),
                          folder + IK.K(54589)};
        }

        /// <summary>
        /// Has no body, so NAQ keeps the defaults set by KK.
        /// </summary>
        public PS(TaxEngineManager g, TabPageColInterface h, int H, int a) : base(g, h, H, a) { }

        public override ZenleRexForm[] AllForms
        {
            get { return graphics; }
        }

        public override void HF(ZenleRexForms g)
        {
            // The base runs first, so the shared file changes are in place before this set makes
            // its own slot 0 choice.
            base.HF(g);
            ZenleRexForm graphic = g.FindForm(IK.K(7948));
            if (graphic != null)
            {
                // NST.IS selects which of two files fills slot 0. Slot 0 is always overwritten, so
                // the value set in ZenleRexForm is never the one used.
                if (NST.IS)
                {
                    graphic.FormFiles[0] = ZenleRexForms.fedFrmPath + IK.K(53309);
                }
                else
                {
                    graphic.FormFiles[0] = ZenleRexForms.fedFrmPath + IK.K(53338);
                }
            }
        }

        public override StringCollection PrintForms
        {
            get
            {
                // The first page is always listed; the others are added in a fixed order when
                // their tests pass.
                StringCollection stringCollection = new StringCollection();
                stringCollection.Add(IK.K(4665));
                // When EX is true this page is listed regardless of its field; otherwise that one
                // field must be nonzero.
                if (EX || (GetValue(IK.K(4676), IK.K(4683)) != 0))
                {
                    stringCollection.Add(IK.K(4676));
                }
                // Uses Nzero for two fields and a plain != 0 test for three others; any one
                // passing lists the page.
                if (EX || Nzero(GetValue(IK.K(4696), IK.K(4705))) || Nzero(GetValue(IK.K(4696), IK.K(4718))) || (GetValue(IK.K(4696), IK.K(4729)) != 0) || (GetValue(IK.K(4696), IK.K(4740)) != 0) || (GetValue(IK.K(4696), IK.K(4751)) != 0))
                {
                    stringCollection.Add(IK.K(4696));
                }
                // This page needs a strictly positive amount in one of six fields. GetPrintForms below lists
                // the same page for any nonzero amount, so a negative amount puts it in GetPrintForms but not
                // here.
                if ((GetValue(IK.K(53363), IK.K(5338)) > 0) || (GetValue(IK.K(53363), IK.K(8828)) > 0) || (GetValue(IK.K(53363), IK.K(4718)) > 0) || (GetValue(IK.K(53363), IK.K(12141)) > 0) || (GetValue(IK.K(53363), IK.K(9659)) > 0) || (GetValue(IK.K(53363), IK.K(4683)) > 0))
                {
                    stringCollection.Add(IK.K(53363));
                }
                // Needs a strictly positive amount, so a zero or negative value leaves this page
                // out; the next page follows the same rule.
                if (GetValue(IK.K(53378), IK.K(53391)) > 0)
                {
                    stringCollection.Add(IK.K(53378));
                }
                if (GetValue(IK.K(53404), IK.K(53417)) > 0)
                {
                    stringCollection.Add(IK.K(53404));
                }
                return stringCollection;
            }
        }
        /// <summary>
        /// Returning true makes KK.BuildCondensedPrintForms use its first pair of filters (the MN branch) when building
        /// report tables.
        /// </summary>
        protected override bool MN
        {
            get { return true; }
        }
        /// <summary>
        /// Returns the same page as PrintForms, but the test is != 0 rather than &gt; 0. Fields that are
        /// all zero give an empty collection.
        /// </summary>
        public override StringCollection GetPrintForms(TaxProcessor T)
        {
            StringCollection stringCollection = new StringCollection();
            if ((GetValue(IK.K(53363), IK.K(5338)) != 0)
                || (GetValue(IK.K(53363), IK.K(8828)) != 0)
                || (GetValue(IK.K(53363), IK.K(4718)) != 0)
                || (GetValue(IK.K(53363), IK.K(12141)) != 0)
                || (GetValue(IK.K(53363), IK.K(9659)) != 0)
                || (GetValue(IK.K(53363), IK.K(4683)) != 0))
            {
                stringCollection.Add(IK.K(53363));
            }
            return stringCollection;
        }
    }

    /// <summary>
    /// The graphic set includes a second fixed page (IK.K(5192)). That page is not conditional: PrintForms
    /// always lists it.
    /// </summary>
    public class VS : KK
    {
        private static string folder;
        private static string[] lastPageFiles;
        private static string[] mainPageFiles;
        /// <summary>
        /// Ids run 20, 21, 23, 24, 25. The second entry is a fixed page built from two files in
        /// this set's folder.
        /// </summary>
        private readonly ZenleRexForm[] graphics = new ZenleRexForm[] {
                              new ZenleRexForm(20, IK.K(4665), -1, mainPageFiles, IK.K(54747), IK.K(54784), false),
                              new ZenleRexForm(21, IK.K(5192), folder + IK.K(54831), folder + IK.K(54860), IK.K(54889), IK.K(54934), false),
                              new ZenleRexForm(23, IK.K(4676), folder + IK.K(54985), KK.GX, KK.LX, true),
                              new ZenleRexForm(24, IK.K(4696), folder + IK.K(55008), folder + IK.K(55039), KK.JX, KK.MX, true),
                              new ZenleRexForm(25, IK.K(4970), -1, lastPageFiles, KK.AX, KK.ZX, true)};

        static VS()
        {
            folder = IK.K(55129) + System.IO.Path.DirectorySeparatorChar;
            lastPageFiles = new string[] {folder + IK.K(55144),
                          folder + IK.K(55171)};
            mainPageFiles = new string[] {
                    folder + IK.K(55198),
                    folder + IK.K(55225),
                    folder + IK.K(55252)};
        }

        /// <summary>
        /// Runs after KK's constructor, so these three NAQ values replace its defaults, including a
        /// non-empty QK.
        /// </summary>
        public VS(TaxEngineManager g, TabPageColInterface h, int H, int a) : base(g, h, H, a)
        {
            NAQ.TK = IK.K(55070);
            NAQ.FK = IK.K(55097);
            NAQ.QK = IK.K(55124);
        }

        public override ZenleRexForm[] AllForms
        {
            get { return graphics; }
        }

        public override StringCollection PrintForms
        {
            get
            {
                StringCollection stringCollection = new StringCollection();
                stringCollection.Add(IK.K(4665));
                // Listed unconditionally, directly after the first page.
                stringCollection.Add(IK.K(5192));
                if (EX || (GetValue(IK.K(4676), IK.K(4683)) != 0))
                {
                    stringCollection.Add(IK.K(4676));
                }
                if (EX || Nzero(GetValue(IK.K(4696), IK.K(4705))) || Nzero(GetValue(IK.K(4696), IK.K(4718))) || (GetValue(IK.K(4696), IK.K(4729)) != 0) || (GetValue(IK.K(4696), IK.K(4740)) != 0) || (GetValue(IK.K(4696), IK.K(4751)) != 0))
                {
                    stringCollection.Add(IK.K(4696));
                }
                // The third optional page depends on a single field being nonzero, or on EX being
                // true.
                if (EX || (GetValue(IK.K(54616), IK.K(9195)) != 0))
                {
                    stringCollection.Add(IK.K(54616));
                }
                return stringCollection;
            }
        }
        /// <summary>
        /// No pages are contributed through GetPrintForms for this form.
        /// </summary>
        public override StringCollection GetPrintForms(TaxProcessor T)
        {
            return new StringCollection();
        }

        public override void HF(ZenleRexForms g)
        {
            base.HF(g);
            // Paths built here use the IK.K(4527) folder, not this set's own folder.
            string dt = IK.K(4527) + System.IO.Path.DirectorySeparatorChar;
            ZenleRexForm graphic = g.FindForm(IK.K(4542));
            if (graphic != null)
            {
                // Replaces the whole array with four new paths, so neither the form's previous
                // file list nor its length applies afterwards.
                graphic.FormFiles = new string[] { dt + IK.K(54631), dt + IK.K(54660), dt + IK.K(54689), dt + IK.K(54718) };
            }
        }
    }

    public class WS : KK
    {
        private static string folder;
        private static string[] RX;
        private static string[] ZK;
        /// <summary>
        /// RX supplies the main page files and ZK the last page files; ids run 20 to 24.
        /// </summary>
        private readonly ZenleRexForm[] SX = new ZenleRexForm[]  { new ZenleRexForm(20, IK.K(4665), -1, RX, IK.K(55306), IK.K(55371), false),
                              new ZenleRexForm(21, IK.K(5192), folder + IK.K(55456), IK.K(55479), IK.K(55552), false),
                              new ZenleRexForm(22, IK.K(4676), folder + IK.K(55641), KK.GX, KK.LX, true),
                              new ZenleRexForm(23, IK.K(4696), folder + IK.K(55664), folder + IK.K(55695), KK.JX, KK.MX, true),
                              new ZenleRexForm(24, IK.K(4970), -1, ZK, KK.AX, KK.ZX, true) };

        static WS()
        {
            folder = IK.K(55780) + System.IO.Path.DirectorySeparatorChar;
            RX = new string[] {
                          folder + IK.K(55787),
                          folder + IK.K(55814),
                          folder + IK.K(55841)};
            ZK = new string[] {folder + IK.K(55868),
                          folder + IK.K(55895),
                          folder + IK.K(55922)};
        }

        /// <summary>
        /// Replaces NAQ.TK and NAQ.FK after KK's constructor; QK keeps KK's empty value.
        /// </summary>
        public WS(TaxEngineManager g, TabPageColInterface h, int H, int a) : base(g, h, H, a)
        {
            NAQ.TK = IK.K(55726);
            NAQ.FK = IK.K(55753);
        }

        public override ZenleRexForm[] AllForms
        {
            get { return SX; }
        }

        public override void HF(ZenleRexForms g)
        {
            base.HF(g);
            // Base HF has already set all eight slots of this form. Only slot 1 is changed here,
            // by writing into the array that FormFiles returns.
            ZenleRexForm graphic = g.FindForm(IK.K(5154));
            if (graphic != null)
            {
                string[] files = graphic.FormFiles;
                files[1] = IK.K(4527) + System.IO.Path.DirectorySeparatorChar + IK.K(55279);
            }
        }

        /// <summary>
        /// Matches KK.DF except for the first region, which runs from (50, 970) to (1260, 1530)
        /// instead of (46, 965) to (1260, 1400). All four regions are plain, so HN deletes each
        /// one.
        /// </summary>
        public override RK[] DF
        {
            get
            {
                RK[] rkArray = new RK[4];
                rkArray[0] = new RK(new STPoint(50, 970), new STPoint(1260, 1530));
                rkArray[1] = new RK(new STPoint(56, 35), new STPoint(1223, 137));
                rkArray[2] = new RK(new STPoint(51, 592), new STPoint(675, 967));
                rkArray[3] = new RK(new STPoint(51, 498), new STPoint(675, 914));
                return rkArray;
            }
        }

        /// <summary>
        /// Uses the same tests as VS, without the third optional page.
        /// </summary>
        public override StringCollection PrintForms
        {
            get
            {
                StringCollection stringCollection = new StringCollection();
                stringCollection.Add(IK.K(4665));
                stringCollection.Add(IK.K(5192));
                if (EX || (GetValue(IK.K(4676), IK.K(4683)) != 0))
                {
                    stringCollection.Add(IK.K(4676));
                }
                if (EX || Nzero(GetValue(IK.K(4696), IK.K(4705))) || Nzero(GetValue(IK.K(4696), IK.K(4718))) || (GetValue(IK.K(4696), IK.K(4729)) != 0) || (GetValue(IK.K(4696), IK.K(4740)) != 0) || (GetValue(IK.K(4696), IK.K(4751)) != 0))
                {
                    stringCollection.Add(IK.K(4696));
                }
                return stringCollection;
            }
        }
        /// <summary>
        /// Always returns an empty collection.
        /// </summary>
        public override StringCollection GetPrintForms(TaxProcessor t)
        {
            return new StringCollection();
        }

        /// <summary>
        /// Points to a file in this form's own folder instead of the shared ZenleRexForms.fedFrmPath path used by
        /// KK.PF.
        /// </summary>
        public override string PF
        {
            get
            {
                return folder + IK.K(55279);
            }
        }
    }

    public class BS : KK
    {
        private static string folder;
        private static string[] firstAlternateFiles;
        private static string[] secondAlternateFiles;
        private static string[] mainPageFiles;
        private static string[] lastPageFiles;
        private static string[] secondPageFiles;
        /// <summary>
        /// Used only while the static constructor numbers the entries.
        /// </summary>
        private static int nextGraphicId;
        /// <summary>
        /// Static, so every BS instance returns the same array from AllForms.
        /// </summary>
        private static ZenleRexForm[] graphics;

        /// <summary>
        /// Sets all three NAQ values, giving QK a non-empty value.
        /// </summary>
        public BS(TaxEngineManager g, TabPageColInterface h, int H, int a) : base(g, h, H, a)
        {
            NAQ.TK = IK.K(56186);
            NAQ.FK = IK.K(56213);
            NAQ.QK = IK.K(7844);
        }

        /// <summary>
        /// Every file array must be assigned before graphics is built, because the ZenleRexForm constructors
        /// below read them. Moving the graphics assignment above them would pass null arrays.
        /// </summary>
        static BS()
        {
            folder = IK.K(19997) + System.IO.Path.DirectorySeparatorChar;
            // Two of these paths use the IK.K(4527) folder and one uses this set's folder.
            firstAlternateFiles = new string[] {
                          IK.K(4527) + System.IO.Path.DirectorySeparatorChar + IK.K(15731),
                          IK.K(4527) + System.IO.Path.DirectorySeparatorChar + IK.K(15760),
                          folder + IK.K(15789)};
            secondAlternateFiles = new string[] { folder + IK.K(17484) };
            mainPageFiles = new string[] {
                          folder + IK.K(56240),
                          folder + IK.K(56267),
                          folder + IK.K(56294),
                          folder + IK.K(56321)};
            lastPageFiles = new string[] {
                          folder + IK.K(56348),
                          folder + IK.K(56375),
                          folder + IK.K(56402)};
            secondPageFiles = new string[] {
                          folder + IK.K(56429),
                          folder + IK.K(56458)};
            // The counter starts at 20 and is post-incremented per entry, so the twelve entries
            // get ids 20 to 31 and the counter ends at 32. Inserting an entry renumbers every
            // entry after it.
            nextGraphicId = 20;
            graphics = new ZenleRexForm[] {
                              new ZenleRexForm(nextGraphicId++, IK.K(4665), -1, mainPageFiles, IK.K(56487), IK.K(56524), false),
                              new ZenleRexForm(nextGraphicId++, IK.K(55976), -1, secondPageFiles, IK.K(56575), IK.K(56668), false),
                              new ZenleRexForm(nextGraphicId++, IK.K(5192), folder + IK.K(56777), folder + IK.K(56806), IK.K(56835), IK.K(56880), false),
                              new ZenleRexForm(nextGraphicId++, IK.K(56110), folder + IK.K(56935), folder + IK.K(56966), IK.K(56997), IK.K(57120), false),
                              new ZenleRexForm(nextGraphicId++, IK.K(56088), folder + IK.K(57318), folder + IK.K(57345), IK.K(57372), IK.K(57485), true),
                              new ZenleRexForm(nextGraphicId++, IK.K(4676), folder + IK.K(57635), KK.GX, KK.LX, true),
                              new ZenleRexForm(nextGraphicId++, IK.K(4696), folder + IK.K(57658), KK.JX, KK.MX, true),
                              new ZenleRexForm(nextGraphicId++, IK.K(5223), folder + IK.K(57683), IK.K(57708), IK.K(57811), true),
                              new QK(nextGraphicId++),
                              new ZenleRexForm(nextGraphicId++, IK.K(57963), folder + IK.K(57970), folder + IK.K(57991), IK.K(58012), IK.K(58089), true),
                              new ZenleRexForm(nextGraphicId++, IK.K(4970), -1, lastPageFiles, KK.AX, KK.ZX, true),
                              new ZenleRexForm(nextGraphicId++, IK.K(58206), folder + IK.K(58219), IK.K(58242), IK.K(58291), false)};
        }

        public override ZenleRexForm[] AllForms
        {
            get { return graphics; }
        }

        public override void HF(ZenleRexForms g)
        {
            base.HF(g);
            // Assigned whatever the ProvSymbol value is, after base.HF may have given these two
            // forms KK's arrays; the BS arrays therefore take effect whenever the forms exist.
            ZenleRexForm graphic = g.FindForm(IK.K(17406));
            if (graphic != null)
            {
                graphic.FormFiles = firstAlternateFiles;
            }
            graphic = g.FindForm(IK.K(17475));
            if (graphic != null)
            {
                graphic.FormFiles = secondAlternateFiles;
            }
            graphic = g.FindForm(IK.K(5154));
            if (graphic != null)
            {
                // Base HF set slot 7 from fedFrmPath; this overwrites only that slot in the
                // returned array.
                string[] files = graphic.FormFiles;
                files[7] = IK.K(4527) + System.IO.Path.DirectorySeparatorChar + IK.K(55949);
            }
        }

        /// <summary>
        /// Returning false makes KK.BuildCondensedPrintForms skip its second conditional table for this form.
        /// </summary>
        protected override bool AN
        {
            get { return false; }
        }

        /// <summary>
        /// Unlike the other sets, this getter never consults EX, and the IK.K(4696) page depends on
        /// only two fields.
        /// </summary>
        public override StringCollection PrintForms
        {
            get
            {
                StringCollection stringCollection = new StringCollection();
                stringCollection.Add(IK.K(4665));
                // The second page is listed if any of its flag fields is set (taxEngine.IsChecked) or any of its
                // amount fields passes IQ.
                if (taxEngine.IsChecked(IK.K(55976), IK.K(55987))
                    || taxEngine.IsChecked(IK.K(55976), IK.K(55998))
                    || taxEngine.IsChecked(IK.K(55976), IK.K(56009))
                    || Nzero(GetValue(IK.K(55976), IK.K(56020)))
                    || Nzero(GetValue(IK.K(55976), IK.K(56031)))
                    || Nzero(GetValue(IK.K(55976), IK.K(56042)))
                    || taxEngine.IsChecked(IK.K(55976), IK.K(56053))
                    || Nzero(GetValue(IK.K(55976), IK.K(56064))))
                {
                    stringCollection.Add(IK.K(55976));
                }
                stringCollection.Add(IK.K(5192));
                if (Nzero(GetValue(IK.K(4676), IK.K(4683))))
                {
                    stringCollection.Add(IK.K(4676));
                }
                if (Nzero(GetValue(IK.K(4696), IK.K(4705))) || Nzero(GetValue(IK.K(4696), IK.K(4718))))
                {
                    stringCollection.Add(IK.K(4696));
                }
                // Page IK.K(5223) is driven by a field of form IK.K(5203). Page IK.K(5241) is
                // listed only when that first test also passes, so it never appears alone. The
                // inner test reads through taxEngine.GetValue rather than the inherited GetValue.
                if (Nzero(GetValue(IK.K(5203), IK.K(5212))))
                {
                    stringCollection.Add(IK.K(5223));
                    if (Nzero(taxEngine.GetValue(IK.K(5203), IK.K(5230))))
                    {
                        stringCollection.Add(IK.K(5241));
                    }
                }
                // In this test and the next, the form that is queried differs from the page name
                // that is added.
                if (Nzero(GetValue(IK.K(48001), IK.K(56075))))
                {
                    stringCollection.Add(IK.K(56088));
                }
                if (Nzero(GetValue(IK.K(56101), IK.K(4718))))
                {
                    stringCollection.Add(IK.K(56110));
                }
                return stringCollection;
            }
        }

        /// <summary>
        /// This repeats the nested test from PrintForms, so both lists agree on these two pages.
        /// </summary>
        public override StringCollection GetPrintForms(TaxProcessor T)
        {
            StringCollection stringCollection = new StringCollection();
            if (Nzero(GetValue(IK.K(5203), IK.K(5212))))
            {
                stringCollection.Add(IK.K(5223));
                if (Nzero(taxEngine.GetValue(IK.K(5203), IK.K(5230))))
                {
                    stringCollection.Add(IK.K(5241));
                }
            }
            return stringCollection;
        }

        /// <summary>
        /// Builds the extra table only when at least one selected rule row is satisfied by HQ. The
        /// return value tells BuildCondensedPrintForms whether dcn was used up.
        /// </summary>
        protected override bool ZN(ZenleRexDynamicFormMgr A, DataTable oldTab, string dcn)
        {
            // Rows come back in Level ASC order, and YQ keeps that order when it feeds them to the
            // manager.
            DataRow[] columnRows = oldTab.Select(IK.K(56117), "Level ASC");
            if (HQ(columnRows))
            {
                // The table name carries no fStr prefix, unlike the tables built in
                // KK.BuildCondensedPrintForms.
                DataTable addInfoTab = A.OS(IK.K(55976));
                YQ(addInfoTab, columnRows, A);
                A.AddFormFromDS(addInfoTab, dcn, IK.K(55976));
                return true;
            }
            return false;
        }
    }

    public class CS : KK
    {
        private static string folder;
        private static string[] ZK;
        private static string[] GK;
        /// <summary>
        /// Ids run 20 to 23; GK holds the main page files and ZK the last page files.
        /// </summary>
        private readonly ZenleRexForm[] QX = new ZenleRexForm[] {
                              new ZenleRexForm(20, IK.K(4665), -1, GK, IK.K(58356), IK.K(58443), false),
                              new ZenleRexForm(21, IK.K(4676), folder + IK.K(58544), KK.GX, KK.LX, true),
                              new ZenleRexForm(22, IK.K(4696), folder + IK.K(58567), folder + IK.K(58598), KK.JX, KK.MX, true),
                              new ZenleRexForm(23, IK.K(4970), -1, ZK, KK.AX, KK.ZX, true)};

        static CS()
        {
            folder = IK.K(58629) + System.IO.Path.DirectorySeparatorChar;
            ZK = new string[] {folder + IK.K(58636),
                          folder + IK.K(58663),
                         folder + IK.K(58690)};
            GK = new string[] {
                          folder + IK.K(58717),
                          folder + IK.K(58744),
                          folder + IK.K(58771),
                          folder + IK.K(58798)};
        }

        /// <summary>
        /// Has no body, so NAQ keeps KK's defaults.
        /// </summary>
        public CS(TaxEngineManager g, TabPageColInterface h, int H, int a) : base(g, h, H, a) { }

        public override ZenleRexForm[] AllForms
        {
            get { return QX; }
        }

        /// <summary>
        /// Applies the same tests PS uses for the shared pages, without PS's extra pages.
        /// </summary>
        public override StringCollection PrintForms
        {
            get
            {
                StringCollection stringCollection = new StringCollection();
                stringCollection.Add(IK.K(4665));
                if (EX || (GetValue(IK.K(4676), IK.K(4683)) != 0))
                {
                    stringCollection.Add(IK.K(4676));
                }
                if (EX || Nzero(GetValue(IK.K(4696), IK.K(4705))) || Nzero(GetValue(IK.K(4696), IK.K(4718))) || (GetValue(IK.K(4696), IK.K(4729)) != 0) || (GetValue(IK.K(4696), IK.K(4740)) != 0) || (GetValue(IK.K(4696), IK.K(4751)) != 0))
                {
                    stringCollection.Add(IK.K(4696));
                }
                return stringCollection;
            }
        }
        /// <summary>
        /// Always returns an empty collection.
        /// </summary>
        public override StringCollection GetPrintForms(TaxProcessor T)
        {
            return new StringCollection();
        }
    }
}
