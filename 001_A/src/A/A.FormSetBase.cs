/*
 * Defines a screen-region struct and an abstract base for sets of tax-form pages built on
 * ZenleRexForms. The base keeps the engine's list of loaded forms in step with the pages opened
 * and closed. HF swaps page image files for certain forms, and HN edits a page layout by deleting
 * or vertically shifting the regions that DF supplies. BuildCondensedPrintForms reads a rule table
 * from the processor, filters its rows, and passes each qualifying group to the dynamic form
 * manager as a new table. Subclasses steer that process through the YN, AN, MN, JN and ZN hooks.
 */
namespace A
{
    using System;
    using System.Data;
    using ZenleRex.Forms;
    using ZenleRex.Graphics;
    using ZenleRex.TaxEngine;

    /// <summary>
    /// Screen region from corner R to corner S. The two-argument constructor sets T true, meaning a
    /// plain region. The three-argument one sets T false and stores the int offset in K, for HN to
    /// pass to ShiftY.
    /// </summary>
    public struct RK
    {
        public STPoint R;
        public STPoint S;
        /// <summary>
        /// Declared float but set only from an int or from zero, so it always holds a whole number;
        /// HN ignores it when T is true.
        /// </summary>
        public float K;
        /// <summary>
        /// Chooses HN's action: true sends the region to DeleteWhithin, false sends it to ShiftY
        /// with offset K.
        /// </summary>
        public Boolean T;

        /// <summary>
        /// Example: new RK(p, q, 25) yields T false and K 25, which HN turns into ShiftY(p, q, 25).
        /// </summary>
        public RK(STPoint o, STPoint s, int sh)
        {
            this.R = o;
            this.S = s;
            this.K = sh;
            this.T = false;
        }

        public RK(STPoint o, STPoint s)
        {
            this.R = o;
            this.S = s;
            // Every field is assigned here because a struct constructor must set all of them
            // before it returns.
            this.K = 0;
            T = true;
        }
    }

    /// <summary>
    /// Its constructor runs before any subclass constructor body, so NAQ assignments made in a
    /// subclass constructor replace the ones made here.
    /// </summary>
    public abstract class KK : ZenleRexForms
    {
        public KK(TaxEngineManager a, TabPageColInterface b, int c, int d) : base(a, b, c, d)
        {
            // These NAQ values are defaults. VS and BS reassign all three afterwards, WS reassigns
            // TK and FK, and QK stays empty unless a subclass sets it.
            NAQ.TK = IK.K(59855);
            NAQ.FK = IK.K(59882);
            NAQ.QK = "";
            // EX starts false. When it is true, several subclass PrintForms getters list their
            // optional pages without checking field values.
            EX = false;
        }
        protected Boolean EX;
        /// <summary>
        /// Shared text values passed to ZenleRexForm constructors by subclasses: GX and LX for one
        /// page, JX and MX for another, AX and ZX for the last page.
        /// </summary>
        protected static string GX = IK.K(59909);
        protected static string LX = IK.K(60051);
        protected static string JX = IK.K(60181);
        protected static string MX = IK.K(60266);
        protected static string AX = IK.K(60385);
        protected static string ZX = IK.K(60426);
        /// <summary>
        /// HF hands this same static array to the matching form whenever ProvSymbol is one of three
        /// values.
        /// </summary>
        private static String[] firstAlternateFiles = { ZenleRexForms.fedFrmPath + IK.K(15731),
        ZenleRexForms.fedFrmPath + IK.K(15760),
        ZenleRexForms.fedFrmPath + IK.K(60487) };
        private static String[] secondAlternateFiles = { ZenleRexForms.fedFrmPath + IK.K(60524) };

        /// <summary>
        /// Records the form name with the engine so its list of federal forms matches the loaded
        /// pages; SetFormAsUnloaded removes it again.
        /// </summary>
        public override void SetFormAsLoaded(String name)
        {
            taxEngine.AddFedForm(name);
        }

        /// <summary>
        /// Rewrites page image files once the forms exist: eight slots of one form are set first,
        /// then two forms get whole arrays when ProvSymbol matches. Subclasses call this first and
        /// then overwrite entries, so their values win.
        /// </summary>
        public virtual void HF(ZenleRexForms T)
        {
            ZenleRexForm ot = T.FindForm(IK.K(5154));
            if (ot != null)
            {
                // Slots 0 through 7 are written by index, so this form's FormFiles must already
                // hold at least eight entries or an IndexOutOfRangeException is thrown.
                ot.FormFiles[0] = ZenleRexForms.fedFrmPath + IK.K(12773);
                ot.FormFiles[1] = ZenleRexForms.fedFrmPath + IK.K(12800);
                ot.FormFiles[2] = ZenleRexForms.fedFrmPath + IK.K(12827);
                ot.FormFiles[3] = ZenleRexForms.fedFrmPath + IK.K(12854);
                ot.FormFiles[4] = ZenleRexForms.fedFrmPath + IK.K(12881);
                ot.FormFiles[5] = ZenleRexForms.fedFrmPath + IK.K(12908);
                ot.FormFiles[6] = ZenleRexForms.fedFrmPath + IK.K(12935);
                ot.FormFiles[7] = ZenleRexForms.fedFrmPath + IK.K(12962);
            }
            string formKind = taxEngine.ProvSymbol;
            // Any of three ProvSymbol values triggers the swap; for any other value these two
            // forms keep the files they already have.
            if (formKind.Equals(IK.K(7849)) || formKind.Equals(IK.K(7854)) || formKind.Equals(IK.K(7859)))
            {
                ot = T.FindForm(IK.K(17406));
                if (ot != null)
                {
                    ot.FormFiles = firstAlternateFiles;
                }
                ot = T.FindForm(IK.K(17475));
                if (ot != null)
                {
                    ot.FormFiles = secondAlternateFiles;
                }
            }
        }

        /// <summary>
        /// Default file path for this set; WS overrides it to point into its own folder.
        /// </summary>
        public override string PF
        {
            get { return ZenleRexForms.fedFrmPath + IK.K(12800); }
        }

        /// <summary>
        /// All four entries use the two-argument constructor, so HN deletes every region and shifts
        /// none.
        /// </summary>
        public virtual RK[] DF
        {
            get
            {
                return new RK[] {
            new RK(new STPoint(46, 965), new STPoint(1260, 1400)), new RK(new STPoint(56, 35), new STPoint(1223, 137)), 
            new RK( new STPoint(51, 592), new STPoint(675, 967)), new RK(new STPoint(51, 498), new STPoint(675, 914)) };
            }
        }

        /// <summary>
        /// Holds one region, identical to DF's first entry.
        /// </summary>
        public virtual RK[] EN
        {
            get
            {
                return new RK[] {
            new RK(new STPoint(46, 965), new STPoint(1260, 1400))
            };
            }
        }

        /// <summary>
        /// Mixes one plain region with four offset regions. For example, the second entry has T
        /// false and K 25, and the fourth has K -100.
        /// </summary>
        public virtual RK[] IN
        {
            get
            {
                return new RK[] {
                new RK(new STPoint(42, 28), new STPoint(796, 162)),
                new RK(new STPoint(32, 1070), new STPoint(1279, 1465), 25),
                new RK(new STPoint(32, 1021), new STPoint(440, 1095), 25),
                new RK(new STPoint(42, 150), new STPoint(1279, 1053), -100),
                new RK(new STPoint(32, 1007), new STPoint(1232, 1590), -75) };
            }
        }

        /// <summary>
        /// Regions are only applied when apply is true. Each one goes to DeleteWhithin or ShiftY depending on T,
        /// and AppendList is called only after every region has been placed.
        /// </summary>
        public virtual void HN(String name, TaxFormPage layout, bool apply)
        {
            // IndexOf performs a substring match. A name containing the first key takes this
            // branch, and the second key is never tested for it.
            if (name.IndexOf(IK.K(58825)) != -1)
            {
                // DF is virtual, so a subclass such as WS supplies its own regions here.
                RK[] regions = this.DF;
                if (apply)
                {
                    // With the default DF every entry has T true, so this loop makes four
                    // DeleteWhithin calls in array order.
                    for (int i = 0; i < regions.Length; i++)
                    {
                        if (regions[i].T)
                        {
                            layout.DeleteWhithin(regions[i].R, regions[i].S);
                        }
                        else
                        {
                            layout.ShiftY(regions[i].R, regions[i].S, regions[i].K);
                        }
                    }
                    layout.AppendList(ZenleRex.TaxEngine.ApplicationStorage.InstallDir + IK.K(58840));
                }
            }
            else if (name.IndexOf(IK.K(58901)) != -1)
            {
                // When apply is false neither branch changes the layout; only the name test runs.
                if (apply)
                {
                    layout.SubstLabel(new System.Drawing.Point(1190, 47), IK.K(58916), IK.K(11808));
                }
            }
        }

        public override void SetFormAsUnloaded(String name)
        {
            taxEngine.RemoveFedForm(name);
        }

        public override void AddForms()
        {
            // The current form is saved before base.AddForms and the AddForm calls, and put back afterwards. Whatever
            // those steps do to it is therefore not left behind.
            String PaddedCurYear = TaxApplication.CurrentEngineManager.CurrentForm;
            base.AddForms();
            // Only engine-listed forms that this set can find are added back. Names the set does
            // not know are skipped rather than causing a failure.
            foreach (string _NameOfVariableForm in taxEngine.GetFedForms())
            {
                if (FindForm(_NameOfVariableForm) != null)
                {
                    AddForm(_NameOfVariableForm);
                }
            }
            // Selects the first tab when any page exists. An empty collection is left with no
            // selection.
            if (this.pageCol.Count != 0) { this.pageCol.Get(0).Selected = true; }
            TaxApplication.CurrentEngineManager.CurrentForm = PaddedCurYear;
        }

        /// <summary>
        /// Selects an existing page by name, or adds it and sets CR so the caller knows it was
        /// created. The return value is true in both cases.
        /// </summary>
        public override Boolean SelectForm(String name, out Boolean CR)
        {
            Boolean t = false;
            CR = false;
            // A null result here sends control to AddForm.
            TabPageInterface f = this.pageCol.Get(name);
            if (f != null)
            {
                f.Selected = true;
                t = true;
            }
            if (!t)
            {
                CR = true;
                AddForm(name);
            }
            return true;
        }

        /// <summary>
        /// Scans rule rows and returns true at the first one whose field passes its operator test.
        /// Two operator values use Nzero on GetValue, one checks taxEngine.GetInt for a nonzero
        /// value, and one checks taxEngine.IsChecked. Rows missing a form, field or operator, or
        /// carrying any other operator, count as unsatisfied, and an empty array yields false.
        /// </summary>
        protected Boolean HQ(System.Data.DataRow[] R)
        {
            foreach (System.Data.DataRow r in R)
            {
                if ((!r.IsNull("NameOfForm")) && (!r.IsNull("NameOfField")))
                {
                    if (!r.IsNull("NameValueOperator"))
                    {
                        String f = (String)r["NameOfForm"];
                        String n = (String)r["NameOfField"];
                        String v = (String)r["NameValueOperator"];
                        if (v == IK.K(2796) || v == IK.K(769))
                        {
                            if (Nzero(GetValue(f, n))) { return true; }
                        }
                        else if (v == IK.K(776))
                        {
                            if (taxEngine.GetInt(f, n) != 0) { return true; }
                        }
                        else if (v == IK.K(779))
                        {
                            if (taxEngine.IsChecked(f, n)) { return true; }
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Passes each row to K.HS together with the target table R, in the order given; callers
        /// select that order as Level ASC. Null array entries are skipped, and a null operator is
        /// passed as an empty string.
        /// </summary>
        protected void YQ(System.Data.DataTable R, System.Data.DataRow[] S, ZenleRexDynamicFormMgr K)
        {
            foreach (DataRow r in S)
            {
                if (r != null)
                {
                    // KindOfTile, NameOfForm and NameOfField are cast directly, so a DBNull in any
                    // of them throws InvalidCastException.
                    String c = (String)r["KindOfTile"];
                    String f = (String)r["NameOfForm"];
                    String n = (String)r["NameOfField"];
                    String v = r.IsNull("NameValueOperator") ? "" : (String)r["NameValueOperator"];
                    K.HS(R, c, f, n, v);
                }
            }
        }

        /// <summary>
        /// True when any listed field of form IK.K(4676) is nonzero. Field IK.K(9659) must also
        /// differ from exactly 1: a value of 1 fails that term, while 2 passes it.
        /// </summary>
        protected virtual Boolean YN
        {
            get
            {
                return Nzero(GetValue(IK.K(4676), IK.K(4718)))
                || Nzero(GetValue(IK.K(4676), IK.K(4729)))
                || Nzero(GetValue(IK.K(4676), IK.K(4740)))
                || Nzero(GetValue(IK.K(4676), IK.K(4751)))
                || (Nzero(GetValue(IK.K(4676), IK.K(9659))) && GetValue(IK.K(4676), IK.K(9659)) != 1)
                || Nzero(GetValue(IK.K(4676), IK.K(4683)));
            }
        }

        /// <summary>
        /// The default of true lets BuildCondensedPrintForms consider its second table; BS returns
        /// false to skip that table.
        /// </summary>
        protected virtual Boolean AN
        {
            get { return true; }
        }

        /// <summary>
        /// Builds up to two groups of tables. In each group dcn starts as a heading value (UQ, then
        /// DQ) and is cleared after the first table that uses it, so only the first table actually
        /// added in a group receives it. Example: if YN is false and the AN test passes, the second
        /// table gets UQ and JN receives an empty string.
        /// </summary>
        public override void BuildCondensedPrintForms(TaxProcessor T, ZenleRexDynamicFormMgr A)
        {
            // The processor is cast to OU, so a TaxProcessor of any other type throws
            // InvalidCastException here.
            DataTable oldTab = ((OU)T).ULS();
            String fStr = IK.K(11589);
            // fStr prefixes every table name in the first group and switches when NST.QS is
            // Spouse.
            if (NST.QS == YRT.Spouse)
            {
                fStr = IK.K(11608);
            }

            DataRow[] dr;
            DataTable tb;
            String dcn = UQ;

            // This gate tests field values, not HQ, so the selected rows are added even when none
            // of them would pass HQ.
            if (YN)
            {
                dr = oldTab.Select(IK.K(58939), "Level ASC");
                tb = A.OS(fStr + IK.K(58966));
                YQ(tb, dr, A);
                A.AddFormFromDS(tb, dcn, fStr + IK.K(58966));
                dcn = "";
            }
            if (AN)
            {
                // The second table is admitted when any of four fields of form IK.K(4696) is
                // nonzero.
                if (Nzero(GetValue(IK.K(4696), IK.K(4729)))
                    || Nzero(GetValue(IK.K(4696), IK.K(4740)))
                    || Nzero(GetValue(IK.K(4696), IK.K(4751)))
                    || Nzero(GetValue(IK.K(4696), IK.K(4775))))
                {
                    dr = oldTab.Select(IK.K(58975), "Level ASC");
                    tb = A.OS(fStr + IK.K(59004));
                    YQ(tb, dr, A);
                    A.AddFormFromDS(tb, dcn, fStr + IK.K(59004));
                    dcn = "";
                }
            }

            // JN receives dcn by value, so nothing it does can clear dcn here; dcn is reassigned
            // for the second group on the following lines.
            JN(A, oldTab, dcn);

            // The second group uses its own prefix pair, again switched on Spouse.
            fStr = IK.K(59015);
            if (NST.QS == YRT.Spouse)
            {
                fStr = IK.K(59026);
            }
            dcn = DQ;
            // ZN reports whether it used dcn. A true result clears dcn, so the next table added
            // gets an empty string.
            if (ZN(A, oldTab, dcn))
            {
                dcn = "";
            }
            // Adds the column to oldTab when it is absent, before the following Select calls run
            // against the table.
            if (!oldTab.Columns.Contains(IK.K(59049)))
            {
                oldTab.Columns.Add(new DataColumn(IK.K(59049)));
            }

            // MN chooses between two filter pairs. PS sets it true, and the other shown sets keep
            // the default false.
            if (MN)
            {
                dr = oldTab.Select(IK.K(59060), "Level ASC");
            }
            else
            {
                dr = oldTab.Select(IK.K(59181), "Level ASC");
            }
            // Unlike in the first group, these tables are added only when HQ finds a satisfied
            // rule row among the selected rows.
            if (HQ(dr))
            {
                tb = A.OS(fStr + IK.K(59385));
                YQ(tb, dr, A);
                A.AddFormFromDS(tb, dcn, fStr + IK.K(59385));
                dcn = "";
            }

            if (MN)
            {
                dr = oldTab.Select(IK.K(59392), "Level ASC");
            }
            else
            {
                dr = oldTab.Select(IK.K(59457), "Level ASC");
            }
            // This is the last table, so dcn is not cleared afterwards; nothing reads it again.
            if (HQ(dr))
            {
                tb = A.OS(fStr + IK.K(59556));
                YQ(tb, dr, A);
                A.AddFormFromDS(tb, dcn, fStr + IK.K(59556));
            }
        }

        /// <summary>
        /// The default of false selects the second filter of each pair in BuildCondensedPrintForms.
        /// </summary>
        protected virtual bool MN
        {
            get { return false; }
        }

        /// <summary>
        /// Empty hook called between the two groups. Overriders receive the rule table and whatever
        /// heading value the first group left unused.
        /// </summary>
        protected virtual void JN(ZenleRexDynamicFormMgr A, DataTable oldTab, string dcn)
        {
        }

        /// <summary>
        /// The default builds nothing and reports dcn as unused.
        /// </summary>
        protected virtual bool ZN(ZenleRexDynamicFormMgr A, DataTable oldTab, string dcn)
        {
            return false;
        }

        /// <summary>
        /// Heading value for the first group: one string when NST.QS is YRT.Primary and another for
        /// any other value.
        /// </summary>
        protected string UQ
        {
            get
            {
                if (NST.QS == YRT.Primary)
                {
                    return IK.K(59563);
                }
                return IK.K(59636);
            }
        }

        /// <summary>
        /// Makes the same choice as UQ, but supplies the heading for the second group.
        /// </summary>
        protected string DQ
        {
            get
            {
                if (NST.QS == YRT.Primary)
                {
                    return IK.K(59711);
                }
                return IK.K(59776);
            }
        }
    }

}
