/*
 * Builds and serves the static catalogue of form descriptors that ZenleRexFedForms shows and
 * prints for one tax engine. Page-path arrays and two descriptor tables are fixed once, when the
 * type is initialized. AllForms filters the main table by the engine's province symbol and product
 * version, swaps a few entries for replacements, and caches the result in a static field until
 * ClearFormsCache runs. AddForms reopens the tabs named in the engine's loaded-form list, which
 * SetFormAsLoaded and SetFormAsUnloaded maintain. Two print builders read values through GetValue,
 * GetString and per-index processors: one returns a list of form names, the other adds form files
 * and data-source forms directly to a ZenleRexDynamicFormMgr.
 */
using System;
using System.Data;
using System.Collections.Specialized;
using A;
using ZenleRex.TaxEngine;
namespace ZenleRex.Forms
{
    /// <summary>
    /// Subclass of ZenleRexForms whose form tables and cached list are all static, so every
    /// instance shares them. Only taxEngine, pageCol and the print decisions depend on the
    /// instance. The static cache is built by whichever instance reads AllForms first, using that
    /// instance's province symbol.
    /// </summary>
    public class ZenleRexFedForms: ZenleRexForms
    {
        /// <summary>
        /// Cached result of AllForms. Null means it has not been built yet. The getter fills it
        /// once and returns the same array on every later call. Only ClearFormsCache sets it back
        /// to null, so that the next read rebuilds it from allFedForms.
        /// </summary>
        static ZenleRexForm[] _FormList = null;

        /// <summary>
        /// Static fields are initialized in the order they appear, so every page set must stay
        /// above quebecForms and allFedForms; if moved below them, it would still be null when
        /// those descriptors are constructed. Each path is fixed by prefixing fedFrmPath when the
        /// type is initialized, so a later change to fedFrmPath does not reach these arrays.
        /// </summary>
        private static string[] pageSet1 = { fedFrmPath + L.Z(5878), fedFrmPath + L.Z(5899), fedFrmPath + L.Z(5920), fedFrmPath + L.Z(5941), fedFrmPath + L.Z(5962),
                                             fedFrmPath + L.Z(5983), fedFrmPath + L.Z(6004), fedFrmPath + L.Z(6025), fedFrmPath + L.Z(6046), fedFrmPath + L.Z(6067),
                                             fedFrmPath + L.Z(6090), fedFrmPath + L.Z(6113), fedFrmPath + L.Z(6136), fedFrmPath + L.Z(6159), fedFrmPath + L.Z(6182),
                                             fedFrmPath + L.Z(6205), fedFrmPath + L.Z(6228), fedFrmPath + L.Z(6251), fedFrmPath + L.Z(6274), fedFrmPath + L.Z(6297),
                                             fedFrmPath + L.Z(6320) };
        /// <summary>
        /// pageSet2 and pageSet3 use the same first six paths, and pageSet2 adds two more. The
        /// first allFedForms entry uses pageSet2, while the replacement descriptor at quebecForms
        /// index 0 uses the shorter pageSet3.
        /// </summary>
        private static string[] pageSet2 = { fedFrmPath + L.Z(6343), fedFrmPath + L.Z(6370), fedFrmPath + L.Z(6397), fedFrmPath + L.Z(6424),
                                             fedFrmPath + L.Z(6451), fedFrmPath + L.Z(6478), fedFrmPath + L.Z(6505), fedFrmPath + L.Z(6532) };
        private static string[] pageSet3 = { fedFrmPath + L.Z(6343), fedFrmPath + L.Z(6370), fedFrmPath + L.Z(6397), fedFrmPath + L.Z(6424),
                                             fedFrmPath + L.Z(6451), fedFrmPath + L.Z(6478) };
        private static string[] pageSet4 = { fedFrmPath + L.Z(6559), fedFrmPath + L.Z(6580), fedFrmPath + L.Z(6601) };
        private static string[] pageSet5 = { fedFrmPath + L.Z(6622), fedFrmPath + L.Z(6655), fedFrmPath + L.Z(6688), fedFrmPath + L.Z(6721), fedFrmPath + L.Z(6754) };
        private static string[] pageSet6 = { fedFrmPath + L.Z(6787), fedFrmPath + L.Z(6808), fedFrmPath + L.Z(6829), fedFrmPath + L.Z(6850),
                                             fedFrmPath + L.Z(6871), fedFrmPath + L.Z(6892), fedFrmPath + L.Z(6913), fedFrmPath + L.Z(6934) };
        private static string[] pageSet7 = { fedFrmPath + L.Z(6955), fedFrmPath + L.Z(6984), fedFrmPath + L.Z(7013), fedFrmPath + L.Z(7042), fedFrmPath + L.Z(7071),
                                             fedFrmPath + L.Z(7100), fedFrmPath + L.Z(7129), fedFrmPath + L.Z(7158), fedFrmPath + L.Z(7187) };
        private static string[] pageSet8 = { fedFrmPath + L.Z(7216), fedFrmPath + L.Z(7241), fedFrmPath + L.Z(7266) };
        private static string[] pageSet9 = { fedFrmPath + L.Z(7291), fedFrmPath + L.Z(7314), fedFrmPath + L.Z(7337),
                                             fedFrmPath + L.Z(7360), fedFrmPath + L.Z(7383), fedFrmPath + L.Z(7406) };
        private static string[] pageSet10 = { fedFrmPath + L.Z(7429), fedFrmPath + L.Z(7452), fedFrmPath + L.Z(7475), fedFrmPath + L.Z(7498), fedFrmPath + L.Z(7521) };
        private static string[] pageSet11 = { fedFrmPath + L.Z(7544), fedFrmPath + L.Z(7567), fedFrmPath + L.Z(7590), fedFrmPath + L.Z(7613) };
        /// <summary>
        /// Shared by the twelve allFedForms entries that pass the integers 0 through 11 with this
        /// page set. Those entries differ only in that integer and in their name and text
        /// arguments.
        /// </summary>
        private static string[] pageSet12 = { fedFrmPath + L.Z(7636), fedFrmPath + L.Z(7657), fedFrmPath + L.Z(7678), fedFrmPath + L.Z(7699) };
        /// <summary>
        /// Shared by three allFedForms entries that pass 0, 1 and 2 with it.
        /// </summary>
        private static string[] pageSet13 = { fedFrmPath + L.Z(7720), fedFrmPath + L.Z(7741), fedFrmPath + L.Z(7762), fedFrmPath + L.Z(7783) };
        /// <summary>
        /// Shared by three entries that pass 0, 1 and 2 with it; the same pattern holds for
        /// pageSet15, pageSet20 and pageSet22.
        /// </summary>
        private static string[] pageSet14 = { fedFrmPath + L.Z(7804), fedFrmPath + L.Z(7823) };
        /// <summary>
        /// Used by the three entries whose names the non-condensed print list adds, one per index
        /// 0, 1 and 2.
        /// </summary>
        private static string[] pageSet15 = { fedFrmPath + L.Z(7842), fedFrmPath + L.Z(7861), fedFrmPath + L.Z(7880) };
        private static string[] pageSet16 = { fedFrmPath + L.Z(7899), fedFrmPath + L.Z(7924), fedFrmPath + L.Z(7949),
                                              fedFrmPath + L.Z(7974), fedFrmPath + L.Z(7999), fedFrmPath + L.Z(8024) };
        private static string[] pageSet17 = { fedFrmPath + L.Z(8049), fedFrmPath + L.Z(8074), fedFrmPath + L.Z(8099), fedFrmPath + L.Z(8124), fedFrmPath + L.Z(8149),
                                              fedFrmPath + L.Z(8174), fedFrmPath + L.Z(8199), fedFrmPath + L.Z(8224), fedFrmPath + L.Z(8249), fedFrmPath + L.Z(8274) };
        private static string[] pageSet18 = { fedFrmPath + L.Z(8301), fedFrmPath + L.Z(8330), fedFrmPath + L.Z(8359) };
        private static string[] pageSet19 = { fedFrmPath + L.Z(8388), fedFrmPath + L.Z(8411), fedFrmPath + L.Z(8434), fedFrmPath + L.Z(8457) };
        /// <summary>
        /// Used by the three entries that the print list picks when taxEngine.IsDead is false.
        /// </summary>
        private static string[] pageSet20 = { fedFrmPath + L.Z(8480), fedFrmPath + L.Z(8503), fedFrmPath + L.Z(8526), fedFrmPath + L.Z(8549) };
        private static string[] pageSet21 = { fedFrmPath + L.Z(8572), fedFrmPath + L.Z(8595) };
        /// <summary>
        /// Used by the three entries that the print list picks when taxEngine.IsDead is true.
        /// </summary>
        private static string[] pageSet22 = { fedFrmPath + L.Z(8618), fedFrmPath + L.Z(8641), fedFrmPath + L.Z(8664), fedFrmPath + L.Z(8687) };
        private static string[] pageSet23 = { fedFrmPath + L.Z(8710), fedFrmPath + L.Z(8733), fedFrmPath + L.Z(8756) };
        private static string[] pageSet24 = { fedFrmPath + L.Z(8779), fedFrmPath + L.Z(8808), fedFrmPath + L.Z(8837), fedFrmPath + L.Z(8866) };
        private static string[] pageSet25 = { fedFrmPath + L.Z(8895), fedFrmPath + L.Z(8924), fedFrmPath + L.Z(8953), fedFrmPath + L.Z(8982) };
        private static string[] pageSet26 = { fedFrmPath + L.Z(9011), fedFrmPath + L.Z(9040), fedFrmPath + L.Z(9069),
                                              fedFrmPath + L.Z(9098), fedFrmPath + L.Z(9127), fedFrmPath + L.Z(9156) };
        /// <summary>
        /// Unlike the other sets, these paths join the L.Z(9185) folder and a file name with the
        /// platform's DirectorySeparatorChar instead of using fedFrmPath. Only the quebecForms
        /// entry at index 3 uses this set.
        /// </summary>
        private static string[] pageSet27 = { L.Z(9185) + System.IO.Path.DirectorySeparatorChar.ToString() + L.Z(9198),
                                              L.Z(9185) + System.IO.Path.DirectorySeparatorChar.ToString() + L.Z(9227),
                                              L.Z(9185) + System.IO.Path.DirectorySeparatorChar.ToString() + L.Z(9256),
                                              L.Z(9185) + System.IO.Path.DirectorySeparatorChar.ToString() + L.Z(9285),
                                              L.Z(9185) + System.IO.Path.DirectorySeparatorChar.ToString() + L.Z(9314) };
        private static string[] pageSet28 = { fedFrmPath + L.Z(9343), fedFrmPath + L.Z(9372), fedFrmPath + L.Z(9401) };
        private static string[] pageSet29 = { fedFrmPath + L.Z(9430), fedFrmPath + L.Z(9455), fedFrmPath + L.Z(9480) };
        private static string[] pageSet30 = { fedFrmPath + L.Z(9505), fedFrmPath + L.Z(9528), fedFrmPath + L.Z(9551) };
        private static string[] pageSet31 = { fedFrmPath + L.Z(9574), fedFrmPath + L.Z(9595), fedFrmPath + L.Z(9616) };
        private static string[] pageSet32 = { fedFrmPath + L.Z(9637), fedFrmPath + L.Z(9662), fedFrmPath + L.Z(9687),
                                              fedFrmPath + L.Z(9712), fedFrmPath + L.Z(9737), fedFrmPath + L.Z(9762) };
        /// <summary>
        /// Shared by five entries that pass 1 through 5 with it; no entry passes 0 with this set.
        /// </summary>
        private static string[] pageSet33 = { fedFrmPath + L.Z(9787), fedFrmPath + L.Z(9820), fedFrmPath + L.Z(9853) };

        // Replacement forms used for Quebec returns
        private static ZenleRexForm[] quebecForms = {
            new ZenleRexForm(0, L.Z(1944), -1, pageSet3, L.Z(9886), L.Z(9969), false),
            new ZenleRexForm(1, L.Z(1516), L.Z(9185) + System.IO.Path.DirectorySeparatorChar.ToString() + L.Z(10076), L.Z(10099), L.Z(10255), true),
            new ZenleRexForm(2, L.Z(1523), L.Z(9185) + System.IO.Path.DirectorySeparatorChar.ToString() + L.Z(10401),
                              L.Z(9185) + System.IO.Path.DirectorySeparatorChar.ToString() + L.Z(10432), L.Z(10463), L.Z(10562), true),
            new ZenleRexForm(3, L.Z(1532), -1, pageSet27, L.Z(10698), L.Z(10832), true)
        };

        /// <summary>
        /// Seed for the sequential IDs in allFedForms. Every entry except the last takes the
        /// current value and post-increments it, so IDs run 79, 80, 81 and so on in array order.
        /// Inserting or removing an entry shifts the ID of every entry after it. The field must be
        /// declared above allFedForms; if declared below, its initializer would run later and the
        /// table would be numbered from 0.
        /// </summary>
        private static int nextFormId = 79;

        /// <summary>
        /// Master table that AllForms filters, keeping array order in the filtered list. The
        /// quebecForms swap in AllForms never looks at the first four positions of that filtered
        /// list. The final entry uses the fixed ID 300 instead of the counter. Outside Netfile,
        /// AllForms replaces it with a descriptor that has different paths but keeps that ID.
        /// </summary>
        private static ZenleRexForm[] allFedForms = {
            new ZenleRexForm(nextFormId++, L.Z(1944), -1, pageSet2, L.Z(9886), L.Z(9969), false),
            new ZenleRexForm(nextFormId++, L.Z(11018), -1, pageSet28, L.Z(11025), L.Z(11058), false),
            new ZenleRexForm(nextFormId++, L.Z(11087), fedFrmPath + L.Z(11096), L.Z(11123), L.Z(11160), true),
            new ZenleRexForm(nextFormId++, L.Z(994), fedFrmPath + L.Z(11195), L.Z(11224), L.Z(11265), true),
            new ZenleRexForm(nextFormId++, L.Z(1516), fedFrmPath + L.Z(11304), L.Z(10099), L.Z(10255), true),
            new ZenleRexForm(nextFormId++, L.Z(1995), -1, pageSet18, L.Z(11327), L.Z(11400), true),
            new ZenleRexS3AttachForm(nextFormId++),
            new ZenleRexS5Form(nextFormId++, L.Z(2124), -1, L.Z(11475), L.Z(11611)),
            new ZenleRexForm(nextFormId++, L.Z(2059), -1, pageSet24, L.Z(11765), L.Z(11832), true),
            new ZenleRexForm(nextFormId++, L.Z(2256), -1, pageSet25, L.Z(11937), L.Z(12105), true),
            new ZenleRexForm(nextFormId++, L.Z(1532), -1, pageSet26, L.Z(10698), L.Z(10832), true),
            new ZenleRexForm(nextFormId++, L.Z(2501), fedFrmPath + L.Z(12317), L.Z(12340), L.Z(12401), true),
            new ZenleRexForm(nextFormId++, L.Z(985), L.Z(9185) + System.IO.Path.DirectorySeparatorChar.ToString() + L.Z(12428),
                              L.Z(9185) + System.IO.Path.DirectorySeparatorChar.ToString() + L.Z(12459), L.Z(12490), L.Z(12676), true),
            new ZenleRexForm(nextFormId++, L.Z(1523), fedFrmPath + L.Z(12878), fedFrmPath + L.Z(12909), L.Z(10463), L.Z(10562), true),
            new ZenleRexS12AttachForm(nextFormId++, true, true, true),
            new ZenleRexForm(nextFormId++, L.Z(2704), fedFrmPath + L.Z(12940), fedFrmPath + L.Z(12971), L.Z(13002), L.Z(13182), true),
            new ZenleRexForm(nextFormId++, L.Z(959), fedFrmPath + L.Z(13424), L.Z(13449), L.Z(13524), true),
            new ZenleRexForm(nextFormId++, L.Z(968), L.Z(13609) + System.IO.Path.DirectorySeparatorChar.ToString() + L.Z(13624), L.Z(13647), L.Z(13524), true),
            new ZenleRexForm(nextFormId++, L.Z(2797), -1, pageSet29, L.Z(13706), L.Z(13819), true),
            new ZenleRexForm(nextFormId++, L.Z(3196), -1, pageSet19, L.Z(13961), L.Z(14052), true),
            new ZenleRexForm(nextFormId++, L.Z(14188), -1, pageSet9, L.Z(14201), L.Z(14290), true),
            new ZenleRexT1135AttachForm(nextFormId++, L.Z(2733)),
            new ZenleRexT1135AttachForm(nextFormId++, L.Z(5345)),
            new ZenleRexT1135AttachForm(nextFormId++, L.Z(5367)),
            new ZenleRexT1135AttachForm(nextFormId++, L.Z(14385)),
            new ZenleRexT1135AttachForm(nextFormId++, L.Z(14388)),
            new ZenleRexT1135AttachForm(nextFormId++, L.Z(5389)),
            new ZenleRexT1135AttachForm(nextFormId++, L.Z(5411)),
            new ZenleRexForm(nextFormId++, L.Z(3264), fedFrmPath + L.Z(14391), fedFrmPath + L.Z(14414), L.Z(14437), L.Z(14552), true),
            new ZenleRexForm(nextFormId++, L.Z(4133), fedFrmPath + L.Z(14692), L.Z(14711), L.Z(14838), true),
            new ZenleRexForm(nextFormId++, L.Z(3332), -1, pageSet10, L.Z(14984), L.Z(15037), true),
            new ZenleRexForm(nextFormId++, L.Z(3356), fedFrmPath + L.Z(15112), L.Z(15131), L.Z(15240), true),
            new ZenleRexForm(nextFormId++, L.Z(3369), fedFrmPath + L.Z(15382), fedFrmPath + L.Z(15405), L.Z(15428), L.Z(15495), true),
            new ZenleRexForm(nextFormId++, L.Z(4178), fedFrmPath + L.Z(15608), fedFrmPath + L.Z(15633), L.Z(15658), L.Z(15820), true),
            new ZenleRexForm(nextFormId++, L.Z(4343), 0, pageSet22, L.Z(15990), L.Z(16220), true),
            new ZenleRexForm(nextFormId++, L.Z(4360), 1, pageSet22, L.Z(16440), L.Z(16670), true),
            new ZenleRexForm(nextFormId++, L.Z(4377), 2, pageSet22, L.Z(16890), L.Z(17120), true),
            new ZenleRexForm(nextFormId++, L.Z(17340), fedFrmPath + L.Z(17355), L.Z(17376), L.Z(17544), true),
            new ZenleRexForm(nextFormId++, L.Z(17738), fedFrmPath + L.Z(17751), L.Z(17770), L.Z(17863), true),
            new ZenleRexForm(nextFormId++, L.Z(3481), fedFrmPath + L.Z(17952), L.Z(17971), L.Z(18092), true),
            new ZenleRexForm(nextFormId++, L.Z(3525), fedFrmPath + L.Z(18232), L.Z(18251), L.Z(18326), true),
            new ZenleRexForm(nextFormId++, L.Z(3558), fedFrmPath + L.Z(18419), L.Z(18442), L.Z(18545), true),
            new ZenleRexForm(nextFormId++, L.Z(3595), fedFrmPath + L.Z(18668), L.Z(18691), L.Z(18798), true),
            new ZenleRexForm(nextFormId++, L.Z(18925), fedFrmPath + L.Z(18942), L.Z(18969), L.Z(19092), true),
            new ZenleRexForm(nextFormId++, L.Z(3380), -1, pageSet30, L.Z(19234), L.Z(19359), true),
            new ZenleRexForm(nextFormId++, L.Z(4191), fedFrmPath + L.Z(19553), fedFrmPath + L.Z(19572), L.Z(19595), L.Z(19704), true),
            new ZenleRexForm(nextFormId++, L.Z(4204), fedFrmPath + L.Z(19829), fedFrmPath + L.Z(19572), L.Z(19852), L.Z(19988), true),
            new ZenleRexForm(nextFormId++, L.Z(4221), fedFrmPath + L.Z(20146), fedFrmPath + L.Z(19572), L.Z(20169), L.Z(20305), true),
            new ZenleRexForm(nextFormId++, L.Z(4308), -1, pageSet5, L.Z(20463), L.Z(20558), true),
            new ZenleRexForm(nextFormId++, L.Z(4394), 0, pageSet20, L.Z(20679), L.Z(20853), true),
            new ZenleRexForm(nextFormId++, L.Z(4411), 1, pageSet20, L.Z(20983), L.Z(21157), true),
            new ZenleRexForm(nextFormId++, L.Z(4428), 2, pageSet20, L.Z(21287), L.Z(21461), true),
            new ZenleRexForm(nextFormId++, L.Z(3673), -1, pageSet21, L.Z(21591), L.Z(21664), true),
            new ZenleRexForm(nextFormId++, L.Z(3754), fedFrmPath + L.Z(21781), L.Z(21800), L.Z(21893), true),
            new ZenleRexForm(nextFormId++, L.Z(4537), -1, pageSet1, L.Z(22037), L.Z(22124), true),
            new ZenleRexForm(nextFormId++, L.Z(2963), -1, pageSet6, L.Z(22223), L.Z(22282), true),
            new ZenleRexForm(nextFormId++, L.Z(3096), -1, pageSet4, L.Z(22353), L.Z(22424), true),
            new ZenleRexForm(nextFormId++, L.Z(4852), fedFrmPath + L.Z(22515), L.Z(22530), L.Z(22609), true),
            new ZenleRexForm(nextFormId++, L.Z(4247), fedFrmPath + L.Z(22706), L.Z(22723), L.Z(22794), true),
            new ZenleRexForm(nextFormId++, L.Z(3158), -1, pageSet31, L.Z(22899), L.Z(23016), true),
            new ZenleRexForm(nextFormId++, L.Z(4109), -1, pageSet16, L.Z(23143), L.Z(23254), true),
            new ZenleRexForm(nextFormId++, L.Z(2841), 0, pageSet15, L.Z(23434), L.Z(23499), true),
            new ZenleRexForm(nextFormId++, L.Z(2856), 1, pageSet15, L.Z(23586), L.Z(23651), true),
            new ZenleRexForm(nextFormId++, L.Z(2871), 2, pageSet15, L.Z(23738), L.Z(23803), true),
            new ZenleRexForm(nextFormId++, L.Z(2788), fedFrmPath + L.Z(23890), fedFrmPath + L.Z(23909), L.Z(23928), L.Z(23991), true),
            new ZenleRexForm(nextFormId++, L.Z(24086), fedFrmPath + L.Z(24101), L.Z(24126), L.Z(24207), true),
            new ZenleRexForm(nextFormId++, L.Z(24328), -1, pageSet7, L.Z(24333), L.Z(24406), true),
            new ZenleRexForm(nextFormId++, L.Z(24501), fedFrmPath + L.Z(24520), L.Z(24547), L.Z(24658), true),
            new ZenleRexForm(nextFormId++, L.Z(24763), 0, pageSet14, L.Z(24778), L.Z(24867), true),
            new ZenleRexForm(nextFormId++, L.Z(24972), 1, pageSet14, L.Z(24987), L.Z(25076), true),
            new ZenleRexForm(nextFormId++, L.Z(25181), 2, pageSet14, L.Z(25196), L.Z(25285), true),
            new ZenleRexForm(nextFormId++, L.Z(25390), fedFrmPath + L.Z(25401), fedFrmPath + L.Z(25424), L.Z(25447), L.Z(25504), true),
            new ZenleRexT183Form(nextFormId++, L.Z(1021), -1, L.Z(25583), L.Z(25773)),
            new ZenleRexForm(nextFormId++, L.Z(1032), fedFrmPath + L.Z(26039), L.Z(26056), L.Z(26175), true),
            new ZenleRexForm(nextFormId++, L.Z(1003), fedFrmPath + L.Z(26305), fedFrmPath + L.Z(26326), L.Z(26347), L.Z(26430), true),
            new ZenleRexForm(nextFormId++, L.Z(1012), fedFrmPath + L.Z(26531), L.Z(26548), L.Z(26659), true),
            new ZenleRexForm(nextFormId++, L.Z(3767), fedFrmPath + L.Z(26766), L.Z(26785), L.Z(26935), true),
            new ZenleRexForm(nextFormId++, L.Z(3819), fedFrmPath + L.Z(27099), fedFrmPath + L.Z(27124), L.Z(27149), L.Z(27313), true),
            new ZenleRexForm(nextFormId++, L.Z(3856), -1, pageSet11, L.Z(27485), L.Z(27771), true),
            new ZenleRexForm(nextFormId++, L.Z(3922), fedFrmPath + L.Z(28085), L.Z(28104), L.Z(28219), true),
            new ZenleRexForm(nextFormId++, L.Z(4065), -1, pageSet17, L.Z(28393), L.Z(28577), true),
            new ZenleRexForm(nextFormId++, L.Z(4076), fedFrmPath + L.Z(28783), L.Z(28802), L.Z(28964), true),
            new ZenleRexForm(nextFormId++, L.Z(29164), fedFrmPath + L.Z(29171), fedFrmPath + L.Z(29192), L.Z(29213), L.Z(29276), true),
            new ZenleRexForm(nextFormId++, L.Z(29367), -1, pageSet8, L.Z(29376), L.Z(29487), true),
            new ZenleRexBusinessForm(nextFormId++, L.Z(29653), 0, L.Z(29672), L.Z(29729)),
            new ZenleRexBusinessForm(nextFormId++, L.Z(29800), 1, L.Z(29819), L.Z(29876)),
            new ZenleRexBusinessForm(nextFormId++, L.Z(29947), 2, L.Z(29966), L.Z(30023)),
            new ZenleRexBusinessForm(nextFormId++, L.Z(30094), 3, L.Z(30113), L.Z(30170)),
            new ZenleRexBusinessForm(nextFormId++, L.Z(30241), 4, L.Z(30260), L.Z(30317)),
            new ZenleRexBusinessForm(nextFormId++, L.Z(30388), 5, L.Z(30407), L.Z(30464)),
            new ZenleRexBusinessForm(nextFormId++, L.Z(30535), 6, L.Z(30556), L.Z(30675)),
            new ZenleRexBusinessForm(nextFormId++, L.Z(30805), 7, L.Z(30826), L.Z(30945)),
            new ZenleRexBusinessForm(nextFormId++, L.Z(31075), 8, L.Z(31096), L.Z(31215)),
            new ZenleRexBusinessForm(nextFormId++, L.Z(31345), 9, L.Z(31366), L.Z(31485)),
            new ZenleRexBusinessForm(nextFormId++, L.Z(31615), 10, L.Z(31636), L.Z(31755)),
            new ZenleRexBusinessForm(nextFormId++, L.Z(31885), 11, L.Z(31906), L.Z(32025)),
            new ZenleRexBusinessForm(nextFormId++, L.Z(32155), 12, L.Z(32174), L.Z(32267)),
            new ZenleRexBusinessForm(nextFormId++, L.Z(32405), 13, L.Z(32424), L.Z(32517)),
            new ZenleRexBusinessForm(nextFormId++, L.Z(32655), 14, L.Z(32674), L.Z(32767)),
            new ZenleRexBusinessForm(nextFormId++, L.Z(32905), 15, L.Z(32924), L.Z(33017)),
            new ZenleRexBusinessForm(nextFormId++, L.Z(33155), 16, L.Z(33174), L.Z(33267)),
            new ZenleRexBusinessForm(nextFormId++, L.Z(33405), 17, L.Z(33424), L.Z(33517)),
            new ZenleRexForm(nextFormId++, L.Z(33655), 0, pageSet12, L.Z(33672), L.Z(33727), true),
            new ZenleRexForm(nextFormId++, L.Z(33794), 1, pageSet12, L.Z(33811), L.Z(33866), true),
            new ZenleRexForm(nextFormId++, L.Z(33933), 2, pageSet12, L.Z(33950), L.Z(34005), true),
            new ZenleRexForm(nextFormId++, L.Z(34072), 3, pageSet12, L.Z(34089), L.Z(34144), true),
            new ZenleRexForm(nextFormId++, L.Z(34211), 4, pageSet12, L.Z(34228), L.Z(34283), true),
            new ZenleRexForm(nextFormId++, L.Z(34350), 5, pageSet12, L.Z(34367), L.Z(34422), true),
            new ZenleRexForm(nextFormId++, L.Z(34489), 6, pageSet12, L.Z(34506), L.Z(34561), true),
            new ZenleRexForm(nextFormId++, L.Z(34628), 7, pageSet12, L.Z(34645), L.Z(34700), true),
            new ZenleRexForm(nextFormId++, L.Z(34767), 8, pageSet12, L.Z(34784), L.Z(34839), true),
            new ZenleRexForm(nextFormId++, L.Z(34906), 9, pageSet12, L.Z(34925), L.Z(34982), true),
            new ZenleRexForm(nextFormId++, L.Z(35051), 10, pageSet12, L.Z(35070), L.Z(35127), true),
            new ZenleRexForm(nextFormId++, L.Z(35196), 11, pageSet12, L.Z(35215), L.Z(35272), true),
            new ZenleRexForm(nextFormId++, L.Z(3719), fedFrmPath + L.Z(35341), fedFrmPath + L.Z(35368), L.Z(35395), L.Z(35547), true),
            new ZenleRexForm(nextFormId++, L.Z(35721), 0, pageSet13, L.Z(35738), L.Z(35819), true),
            new ZenleRexForm(nextFormId++, L.Z(35888), 1, pageSet13, L.Z(35905), L.Z(35986), true),
            new ZenleRexForm(nextFormId++, L.Z(36055), 2, pageSet13, L.Z(36072), L.Z(36153), true),
            new ZenleRexCAISForm(nextFormId++),
            new ZenleRexForm(nextFormId++, L.Z(4621), -1, pageSet23, L.Z(36222), L.Z(36410), true),
            new ZenleRexFarmingForm(nextFormId++, L.Z(36682), 0, L.Z(36701), L.Z(36756)),
            new ZenleRexFarmingForm(nextFormId++, L.Z(36813), 1, L.Z(36832), L.Z(36887)),
            new ZenleRexFarmingForm(nextFormId++, L.Z(36944), 2, L.Z(36963), L.Z(37018)),
            new ZenleRexFarmingForm(nextFormId++, L.Z(37075), 3, L.Z(37094), L.Z(37149)),
            new ZenleRexFarmingForm(nextFormId++, L.Z(37206), 4, L.Z(37225), L.Z(37280)),
            new ZenleRexFarmingForm(nextFormId++, L.Z(37337), 5, L.Z(37356), L.Z(37411)),
            new ZenleRexForm(nextFormId++, L.Z(4690), -1, pageSet32, L.Z(37468), L.Z(37587), true),
            new ZenleRexForm(nextFormId++, L.Z(37807), 1, pageSet33, L.Z(37830), L.Z(37911), true),
            new ZenleRexForm(nextFormId++, L.Z(37998), 2, pageSet33, L.Z(38021), L.Z(38102), true),
            new ZenleRexForm(nextFormId++, L.Z(38189), 3, pageSet33, L.Z(38212), L.Z(38293), true),
            new ZenleRexForm(nextFormId++, L.Z(38380), 4, pageSet33, L.Z(38403), L.Z(38484), true),
            new ZenleRexForm(nextFormId++, L.Z(38571), 5, pageSet33, L.Z(38594), L.Z(38675), true),
            new ZenleRexFishingForm(nextFormId++, L.Z(38762), 18, L.Z(38781), L.Z(38864)),
            new ZenleRexFishingForm(nextFormId++, L.Z(39002), 19, L.Z(39021), L.Z(39104)),
            new ZenleRexFishingForm(nextFormId++, L.Z(39242), 20, L.Z(39261), L.Z(39344)),
            new ZenleRexFishingForm(nextFormId++, L.Z(39482), 21, L.Z(39501), L.Z(39584)),
            new ZenleRexFishingForm(nextFormId++, L.Z(39722), 22, L.Z(39741), L.Z(39824)),
            new ZenleRexFishingForm(nextFormId++, L.Z(39962), 23, L.Z(39981), L.Z(40064)),
            new ZenleRexForm(300, L.Z(1043), fedFrmPath + L.Z(40202), L.Z(40225), L.Z(40288), false)
        };

        /// <summary>
        /// Passes every argument to the base constructor. The static tables need no per-instance
        /// setup, and AllForms builds its cache on first read.
        /// </summary>
        public ZenleRexFedForms(TaxEngineManager taxEngine, TabPageColInterface tabG, int deviceWidth, int deviceHeight)
            : base(taxEngine, tabG, deviceWidth, deviceHeight)
        {
        }

        /// <summary>
        /// Loaded state lives in taxEngine, not in this class, so it outlasts a rebuild of the
        /// tabs. AddForms reads it back through GetFedForms to reopen the same forms.
        /// </summary>
        public override void SetFormAsLoaded(string name)
        {
            taxEngine.AddFedForm(name);
        }

        /// <summary>
        /// Counterpart of SetFormAsLoaded: removing the name means AddForms no longer reopens that
        /// form.
        /// </summary>
        public override void SetFormAsUnloaded(string name)
        {
            taxEngine.RemoveFedForm(name);
        }

        /// <summary>
        /// Rebuilds the tab collection from the engine's record of loaded forms, then selects the
        /// first tab.
        /// </summary>
        public override void AddForms()
        {
            // CurrentForm is saved before any tab is created and written back at the end. Whatever
            // base.AddForms, AddForm or the page selection set it to, the engine's current form is
            // the same after a normal return as before the call.
            string backupStr = TaxApplication.CurrentEngineManager.CurrentForm;
            base.AddForms();
            foreach (string str in taxEngine.GetFedForms())
            {
                // A saved name for which FindForm returns null is skipped instead of being passed
                // to AddForm.
                if (FindForm(str) != null) AddForm(str);
            }
            // Guards the Get(0) call: when no tab exists, nothing is selected.
            if (pageCol.Count > 0)
            {
                pageCol.Get(0).Selected = true;
            }
            TaxApplication.CurrentEngineManager.CurrentForm = backupStr;
        }

        /// <summary>
        /// Drops the static cache so that the next AllForms read rebuilds it. Call it whenever the
        /// province symbol or the product version changes, because AllForms reads both only while
        /// the cache is built.
        /// </summary>
        public static void ClearFormsCache()
        {
            _FormList = null;
        }

        public override ZenleRexForm[] AllForms
        {
            get
            {
                // A cache hit returns the shared array itself, so a caller that writes into it
                // changes the list that every later caller sees.
                if (_FormList != null)
                    return _FormList;

                // The province symbol decides which names are dropped and which entries are
                // swapped. It is read only here, so a cached list keeps the choices made for the
                // province that was current at build time.
                string provincialProvince = taxEngine.ProvSymbol;
                // Names to leave out of the result. Membership is tested by exact string match
                // against each entry's name.
                StringCollection skipNames = new StringCollection();

                // Both names are kept only for the four province symbols listed; for every other
                // province both are skipped. Of those four provinces, three get a swapped
                // descriptor for L.Z(968) in the loop below.
                if (!provincialProvince.Equals(L.Z(939)) && !provincialProvince.Equals(L.Z(944)) && !provincialProvince.Equals(L.Z(949)) && !provincialProvince.Equals(L.Z(954)))
                {
                    skipNames.Add(L.Z(959));
                    skipNames.Add(L.Z(968));
                }

                // A different set of four province symbols keeps L.Z(283). It shares three symbols
                // with the previous set: L.Z(939), L.Z(954) and L.Z(949).
                if (!provincialProvince.Equals(L.Z(939)) && !provincialProvince.Equals(L.Z(954)) && !provincialProvince.Equals(L.Z(975)) && !provincialProvince.Equals(L.Z(949)))
                    skipNames.Add(L.Z(283));

                // Only province L.Z(980) keeps L.Z(985); for every other symbol it is skipped.
                if (!provincialProvince.Equals(L.Z(980))) skipNames.Add(L.Z(985));

                // Under the Netfile product version, five more names are dropped. The same flag
                // also controls the L.Z(1043) swap below, which happens only outside Netfile.
                if (TaxApplication.IsProductVersionNetfile)
                {
                    skipNames.Add(L.Z(994));
                    skipNames.Add(L.Z(1003));
                    skipNames.Add(L.Z(1012));
                    skipNames.Add(L.Z(1021));
                    skipNames.Add(L.Z(1032));
                }

                // The array size assumes each name in skipNames matches exactly one entry of
                // allFedForms. A skipped name that matches no entry causes an index overrun, and
                // one that matches two entries leaves null slots at the end of the cached array.
                _FormList = new ZenleRexForm[allFedForms.GetLength(0) - skipNames.Count];

                // Write position in _FormList. It advances only when a slot is filled, so skipped
                // entries leave no gap.
                int i = 0;

                // When true, the L.Z(1043) entry is replaced by a new descriptor that keeps its ID
                // (300 in allFedForms) but has its own page path and texts. Under Netfile the
                // table entry is used unchanged.
                bool addForm = !TaxApplication.IsProductVersionNetfile;

                // Walks allFedForms in order. Each entry has one of three outcomes: it is skipped,
                // it is replaced by a new descriptor carrying the same ID, or it is copied as is.
                for (int taxDocPtr = 0; taxDocPtr < allFedForms.GetLength(0); taxDocPtr++)
                {
                    ZenleRexForm form = allFedForms[taxDocPtr];
                    if (form != null && skipNames.Contains(form.name))
                        continue;

                    if (addForm && form.name.Equals(L.Z(1043)))
                    {
                        // The new descriptor copies only the ID from the table entry; its name,
                        // path and texts are given here. A new object is created each time the
                        // cache is rebuilt.
                        _FormList[i++] = new ZenleRexForm(form.ID, L.Z(1043), fedFrmPath + L.Z(1058), L.Z(1077), L.Z(1136), false);
                        continue;
                    }

                    // L.Z(968) survives skipNames for only four provinces. Three of them
                    // (L.Z(949), L.Z(944), L.Z(954)) get a descriptor built from their own folder
                    // and file names, each with the same two text arguments. L.Z(939) falls
                    // through and keeps the table entry.
                    if (form != null && form.name.Equals(L.Z(968)))
                    {
                        if (provincialProvince.Equals(L.Z(949)))
                        {
                            _FormList[i++] = new ZenleRexForm(form.ID, L.Z(968), L.Z(1201) + System.IO.Path.DirectorySeparatorChar.ToString() + L.Z(1226), L.Z(1249), L.Z(1326), true);
                            continue;
                        }
                        if (provincialProvince.Equals(L.Z(944)))
                        {
                            _FormList[i++] = new ZenleRexForm(form.ID, L.Z(968), L.Z(1431) + System.IO.Path.DirectorySeparatorChar.ToString() + L.Z(1448), L.Z(1249), L.Z(1326), true);
                            continue;
                        }
                        if (provincialProvince.Equals(L.Z(954)))
                        {
                            _FormList[i++] = new ZenleRexForm(form.ID, L.Z(968), L.Z(1471) + System.IO.Path.DirectorySeparatorChar.ToString() + L.Z(1486), L.Z(1249), L.Z(1326), true);
                            continue;
                        }
                    }

                    // Default case: the table object itself goes into the list, not a copy, so the
                    // cached list and allFedForms refer to the same descriptors.
                    _FormList[i++] = form;
                }

                // Runs after filtering, so positions refer to the filtered list, whose layout
                // depends on which names were skipped.
                if (provincialProvince.Equals(L.Z(980)))
                {
                    // Starts at position 4, so the first four slots of the filtered list are never
                    // examined. Matching entries are replaced in place, and the list length does
                    // not change.
                    for (int f = 4; f < _FormList.GetLength(0); f++)
                    {
                        string formName = _FormList[f].name;
                        int replacement;
                        // Maps a name to a quebecForms index: L.Z(1509) to 0, L.Z(1516) to 1,
                        // L.Z(1523) to 2 and L.Z(1532) to 3. Any other name leaves its slot
                        // untouched. If a name occurs twice, both slots receive the same
                        // replacement object.
                        if (formName == L.Z(1509)) replacement = 0;
                        else if (formName == L.Z(1516)) replacement = 1;
                        else if (formName == L.Z(1523)) replacement = 2;
                        else if (formName == L.Z(1532)) replacement = 3;
                        else continue;

                        // The replacement takes over the ID of the entry it displaces, so the slot
                        // keeps its ID. quebecForms is static, so this assignment changes the
                        // shared object, which keeps that ID until a later rebuild assigns it
                        // again.
                        quebecForms[replacement].ID = _FormList[f].ID;
                        _FormList[f] = quebecForms[replacement];
                    }
                }

                return _FormList;
            }
        }

        /// <summary>
        /// Each read returns a new, empty collection. The actual print lists come from
        /// GetPrintForms and GetNonCondensedPrintForms.
        /// </summary>
        public override StringCollection PrintForms => new StringCollection();

        /// <summary>
        /// Computed on every read by joining fedFrmPath with a file name, so it follows the current
        /// fedFrmPath value, unlike the page sets that were fixed when the type was initialized.
        /// </summary>
        public static string T1RC { get { return fedFrmPath + L.Z(1539); } }

        /// <summary>
        /// True when the stored entry count is at least 1; otherwise true only if one of the listed
        /// amounts passes Nzero. Both print builders use it to decide on the same bank-interest
        /// form.
        /// </summary>
        private bool hasBankInterest
        {
            get
            {
                // An empty string skips parsing and leaves the count at 0. Text that int.TryParse
                // rejects also yields 0, and a negative count is handled like zero. For example,
                // "3" returns true at once without reading any amount, while "" with every amount
                // zero returns false.
                int numBankInts = 0;
                string numBankIntsStr = GetString(L.Z(1556), L.Z(1583));
                if (0 != numBankIntsStr.Length)
                    int.TryParse(numBankIntsStr, out numBankInts);

                if (numBankInts < 1)
                {
                    // Fallback when no usable count is stored. It checks the amounts one by one
                    // and stops at the first that passes Nzero. All but two are read from
                    // L.Z(1556); the other two are read from L.Z(1763).
                    if (!Nzero(GetValue(L.Z(1556), L.Z(1598))) &&
                        !Nzero(GetValue(L.Z(1556), L.Z(1613))) &&
                        !Nzero(GetValue(L.Z(1556), L.Z(1628))) &&
                        !Nzero(GetValue(L.Z(1556), L.Z(1643))) &&
                        !Nzero(GetValue(L.Z(1556), L.Z(1658))) &&
                        !Nzero(GetValue(L.Z(1556), L.Z(1673))) &&
                        !Nzero(GetValue(L.Z(1556), L.Z(1688))) &&
                        !Nzero(GetValue(L.Z(1556), L.Z(1703))) &&
                        !Nzero(GetValue(L.Z(1556), L.Z(1718))) &&
                        !Nzero(GetValue(L.Z(1556), L.Z(1733))) &&
                        !Nzero(GetValue(L.Z(1556), L.Z(1748))) &&
                        !Nzero(GetValue(L.Z(1763), L.Z(1794))) &&
                        !Nzero(GetValue(L.Z(1763), L.Z(1809))) &&
                        !Nzero(GetValue(L.Z(1556), L.Z(1824))) &&
                        !Nzero(GetValue(L.Z(1556), L.Z(1839))) &&
                        !Nzero(GetValue(L.Z(1556), L.Z(1854))) &&
                        !Nzero(GetValue(L.Z(1556), L.Z(1869))) &&
                        !Nzero(GetValue(L.Z(1556), L.Z(1884))) &&
                        !Nzero(GetValue(L.Z(1556), L.Z(1899))) &&
                        !Nzero(GetValue(L.Z(1556), L.Z(1914))) &&
                        !Nzero(GetValue(L.Z(1556), L.Z(1929))))
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        /// <summary>
        /// True if any of the fourteen L.Z(5689) amounts passes Nzero; evaluation stops at the
        /// first match. Both print builders use this, so a change here adds or removes forms in the
        /// name list and in the condensed set together.
        /// </summary>
        private bool hasOtherAmounts
        {
            get
            {
                return Nzero(GetValue(L.Z(5689), L.Z(5724))) ||
                       Nzero(GetValue(L.Z(5689), L.Z(5735))) ||
                       Nzero(GetValue(L.Z(5689), L.Z(5746))) ||
                       Nzero(GetValue(L.Z(5689), L.Z(5757))) ||
                       Nzero(GetValue(L.Z(5689), L.Z(5768))) ||
                       Nzero(GetValue(L.Z(5689), L.Z(5779))) ||
                       Nzero(GetValue(L.Z(5689), L.Z(5790))) ||
                       Nzero(GetValue(L.Z(5689), L.Z(5801))) ||
                       Nzero(GetValue(L.Z(5689), L.Z(5812))) ||
                       Nzero(GetValue(L.Z(5689), L.Z(5823))) ||
                       Nzero(GetValue(L.Z(5689), L.Z(5834))) ||
                       Nzero(GetValue(L.Z(5689), L.Z(5845))) ||
                       Nzero(GetValue(L.Z(5689), L.Z(5856))) ||
                       Nzero(GetValue(L.Z(5689), L.Z(5867)));
            }
        }

        /// <summary>
        /// Collects the names of forms to print, in the order they are added. With isPrintingSet
        /// false, only the tests that do not check the flag can add names, so for the same data the
        /// result is always a subset of the list built with true.
        /// </summary>
        private StringCollection BuildNonCondensedPrintForms(TaxProcessor procesor, bool isPrintingSet)
        {
            StringCollection prtForms = new StringCollection();

            // The first name is added only for the full set, so the reduced list never starts with
            // it.
            if (isPrintingSet) prtForms.Add(L.Z(1944));

            if (isPrintingSet && Nzero(GetValue(L.Z(1955), L.Z(1982))))
            {
                prtForms.Add(L.Z(1516));
            }

            // L.Z(2040) is nested under the bank-interest test, so it can only follow L.Z(1995)
            // and never appears alone.
            if (isPrintingSet && hasBankInterest)
            {
                prtForms.Add(L.Z(1995));
                if (Nzero(GetValue(L.Z(1763), L.Z(2002))) || Nzero(GetValue(L.Z(1763), L.Z(2021))))
                {
                    prtForms.Add(L.Z(2040));
                }
            }

            if (isPrintingSet && (Nzero(GetValue(L.Z(2059), L.Z(2066))) || Nzero(GetValue(L.Z(2059), L.Z(2073)))))
            {
                prtForms.Add(L.Z(2059));
            }

            // One of the tests not gated by isPrintingSet, so L.Z(2124) can appear in both the
            // full and the reduced list. Its first field is read from L.Z(2080); the other three
            // are read from L.Z(2124) itself.
            if (Nzero(GetValue(L.Z(2080), L.Z(2109))) ||
                Nzero(GetValue(L.Z(2124), L.Z(2131))) ||
                Nzero(GetValue(L.Z(2124), L.Z(2144))) ||
                Nzero(GetValue(L.Z(2124), L.Z(2157))))
            {
                prtForms.Add(L.Z(2124));
            }

            if (isPrintingSet)
            {
                // Full set only: any one of six L.Z(2168) amounts adds L.Z(2256).
                // BuildCondensedPrintForms tests L.Z(2168) with its own field list, so a change
                // here does not carry over to that test.
                if (Nzero(GetValue(L.Z(2168), L.Z(2195))) ||
                    Nzero(GetValue(L.Z(2168), L.Z(2206))) ||
                    Nzero(GetValue(L.Z(2168), L.Z(1982))) ||
                    Nzero(GetValue(L.Z(2168), L.Z(2217))) ||
                    Nzero(GetValue(L.Z(2168), L.Z(2230))) ||
                    Nzero(GetValue(L.Z(2168), L.Z(2243))))
                {
                    prtForms.Add(L.Z(2256));
                }
            }

            // Which of two forms is considered depends on procesor.IsUsingRC381. When it is false,
            // L.Z(1532) is tested here; when it is true, L.Z(4065) is tested in a block further
            // down. Both are added only for the full set.
            if (isPrintingSet && !procesor.IsUsingRC381)
            {
                // Province L.Z(980) reads its fields from L.Z(2263), and every other province
                // reads from L.Z(1532) itself. Both paths add the same name, and the else-if keeps
                // it from being added twice. Some fields are tested with GetInt instead of Nzero.
                if (taxEngine.ProvSymbol.Equals(L.Z(980)))
                {
                    if (Nzero(GetValue(L.Z(2263), L.Z(2272))) ||
                        Nzero(GetValue(L.Z(2263), L.Z(2281))) ||
                        Nzero(GetValue(L.Z(2263), L.Z(2296))) ||
                        taxEngine.GetInt(L.Z(2263), L.Z(2311)) != 0 ||
                        Nzero(GetValue(L.Z(2263), L.Z(2320))))
                    {
                        prtForms.Add(L.Z(1532));
                    }
                }
                else if (Nzero(GetValue(L.Z(1532), L.Z(2337))) ||
                         Nzero(GetValue(L.Z(1532), L.Z(2352))) ||
                         Nzero(GetValue(L.Z(1532), L.Z(2272))) ||
                         Nzero(GetValue(L.Z(1532), L.Z(2369))) ||
                         taxEngine.GetInt(L.Z(1532), L.Z(2378)) != 0 ||
                         taxEngine.GetInt(L.Z(1532), L.Z(2387)) != 0)
                {
                    prtForms.Add(L.Z(1532));
                }
            }

            if (isPrintingSet)
            {
                // Full set only. BuildCondensedPrintForms gates one of its first-group forms on
                // the same six L.Z(2396) fields, so the two builders agree on this one.
                if (Nzero(GetValue(L.Z(2396), L.Z(2423))) ||
                    Nzero(GetValue(L.Z(2396), L.Z(2434))) ||
                    Nzero(GetValue(L.Z(2396), L.Z(2449))) ||
                    Nzero(GetValue(L.Z(2396), L.Z(2464))) ||
                    Nzero(GetValue(L.Z(2396), L.Z(2475))) ||
                    Nzero(GetValue(L.Z(2396), L.Z(2486))))
                {
                    prtForms.Add(L.Z(2501));
                }
            }

            // Only for province L.Z(980), the same province for which AllForms keeps the L.Z(985)
            // tab. The first field is read from L.Z(2508); the other eight come from L.Z(985).
            if (taxEngine.ProvSymbol.Equals(L.Z(980)) && isPrintingSet)
            {
                if (Nzero(GetValue(L.Z(2508), L.Z(2243))) ||
                    Nzero(GetValue(L.Z(985), L.Z(2537))) ||
                    Nzero(GetValue(L.Z(985), L.Z(2542))) ||
                    Nzero(GetValue(L.Z(985), L.Z(2547))) ||
                    Nzero(GetValue(L.Z(985), L.Z(2552))) ||
                    Nzero(GetValue(L.Z(985), L.Z(2559))) ||
                    Nzero(GetValue(L.Z(985), L.Z(2566))) ||
                    Nzero(GetValue(L.Z(985), L.Z(2573))) ||
                    Nzero(GetValue(L.Z(985), L.Z(2580))))
                {
                    prtForms.Add(L.Z(985));
                }
            }

            if (isPrintingSet)
            {
                // Full set only, reading seven L.Z(2508) fields. The condensed builder uses three
                // of them (L.Z(2464), L.Z(2587), L.Z(2602)) for its own L.Z(2508)-based form.
                if (Nzero(GetValue(L.Z(2508), L.Z(2475))) ||
                    Nzero(GetValue(L.Z(2508), L.Z(2464))) ||
                    Nzero(GetValue(L.Z(2508), L.Z(2243))) ||
                    Nzero(GetValue(L.Z(2508), L.Z(2587))) ||
                    Nzero(GetValue(L.Z(2508), L.Z(2602))) ||
                    Nzero(GetValue(L.Z(2508), L.Z(2617))) ||
                    Nzero(GetValue(L.Z(2508), L.Z(2630))))
                {
                    prtForms.Add(L.Z(1523));
                }
            }

            // Not gated by isPrintingSet. L.Z(2674) is checked only after L.Z(2643) has been
            // added, and it reads through taxEngine.GetValue instead of the inherited GetValue.
            if (Nzero(GetValue(L.Z(2643), L.Z(2652))))
            {
                prtForms.Add(L.Z(2643));
                if (Nzero(taxEngine.GetValue(L.Z(2643), L.Z(2663))))
                {
                    prtForms.Add(L.Z(2674));
                }
            }

            if (isPrintingSet && Nzero(GetValue(L.Z(2080), L.Z(2689))))
            {
                prtForms.Add(L.Z(2704));
            }

            // Compares the stored text with string.Equals, which is exact and case-sensitive. A
            // value that differs only in case or spacing does not add L.Z(959).
            if (isPrintingSet && GetString(L.Z(2713), L.Z(2722)).Equals(L.Z(2733)))
            {
                prtForms.Add(L.Z(959));
            }

            // Not gated: L.Z(2788) also enters the reduced list whenever any of the seven
            // L.Z(2736) amounts passes Nzero.
            if (Nzero(GetValue(L.Z(2736), L.Z(2743))) ||
                Nzero(GetValue(L.Z(2736), L.Z(2748))) ||
                Nzero(GetValue(L.Z(2736), L.Z(2753))) ||
                Nzero(GetValue(L.Z(2736), L.Z(2758))) ||
                Nzero(GetValue(L.Z(2736), L.Z(2763))) ||
                Nzero(GetValue(L.Z(2736), L.Z(2772))) ||
                Nzero(GetValue(L.Z(2736), L.Z(2781))))
            {
                prtForms.Add(L.Z(2788));
            }

            if (Nzero(GetValue(L.Z(2797), L.Z(2808))))
            {
                prtForms.Add(L.Z(2797));
            }

            // Three separate tests read the same field at indexes 0, 1 and 2, and each adds a
            // different name. Those names belong to the three allFedForms entries that pass 0, 1
            // and 2 with pageSet15.
            if (isPrintingSet && Nzero(taxEngine.GetValue(L.Z(2821), L.Z(2828), 0)))
            {
                prtForms.Add(L.Z(2841));
            }

            if (isPrintingSet && Nzero(taxEngine.GetValue(L.Z(2821), L.Z(2828), 1)))
            {
                prtForms.Add(L.Z(2856));
            }

            if (isPrintingSet && Nzero(taxEngine.GetValue(L.Z(2821), L.Z(2828), 2)))
            {
                prtForms.Add(L.Z(2871));
            }

            if (isPrintingSet)
            {
                // Full set only. The condensed builder's L.Z(2886) summary form tests the same
                // twelve fields.
                if (Nzero(GetValue(L.Z(2886), L.Z(2895))) ||
                    Nzero(GetValue(L.Z(2886), L.Z(2902))) ||
                    Nzero(GetValue(L.Z(2886), L.Z(2907))) ||
                    Nzero(GetValue(L.Z(2886), L.Z(2552))) ||
                    Nzero(GetValue(L.Z(2886), L.Z(2912))) ||
                    Nzero(GetValue(L.Z(2886), L.Z(2919))) ||
                    Nzero(GetValue(L.Z(2886), L.Z(2580))) ||
                    Nzero(GetValue(L.Z(2886), L.Z(2926))) ||
                    Nzero(GetValue(L.Z(2886), L.Z(2933))) ||
                    Nzero(GetValue(L.Z(2886), L.Z(2940))) ||
                    Nzero(GetValue(L.Z(2886), L.Z(2947))) ||
                    Nzero(GetValue(L.Z(2886), L.Z(2954))))
                {
                    prtForms.Add(L.Z(2963));
                }
            }

            if (isPrintingSet)
            {
                // Full set only. The condensed builder's L.Z(5680) form tests the same source with
                // one field different: L.Z(5663) in place of L.Z(3034).
                if (Nzero(GetValue(L.Z(2974), L.Z(2991))) ||
                    Nzero(GetValue(L.Z(2974), L.Z(3004))) ||
                    Nzero(GetValue(L.Z(2974), L.Z(3019))) ||
                    Nzero(GetValue(L.Z(2974), L.Z(3034))) ||
                    Nzero(GetValue(L.Z(2974), L.Z(3045))) ||
                    Nzero(GetValue(L.Z(2974), L.Z(3062))) ||
                    Nzero(GetValue(L.Z(2974), L.Z(3079))))
                {
                    prtForms.Add(L.Z(3096));
                }
            }

            if (isPrintingSet)
            {
                // From here to the L.Z(3856) test, each full-set-only field list matches the one
                // that gates the corresponding summary form in BuildCondensedPrintForms. The two
                // builders stay in step only if both lists are edited together.
                if (Nzero(GetValue(L.Z(3107), L.Z(3116))) ||
                    Nzero(GetValue(L.Z(3107), L.Z(3127))) ||
                    Nzero(GetValue(L.Z(3107), L.Z(2808))) ||
                    Nzero(GetValue(L.Z(3107), L.Z(3140))) ||
                    Nzero(GetValue(L.Z(3107), L.Z(3149))))
                {
                    prtForms.Add(L.Z(3158));
                }
            }

            // Not gated, and an exact string match like the L.Z(959) test above.
            if (GetString(L.Z(3169), L.Z(3180)).Equals(L.Z(3193)))
            {
                prtForms.Add(L.Z(3196));
            }

            if (isPrintingSet)
            {
                if (Nzero(GetValue(L.Z(3209), L.Z(2475))) ||
                    Nzero(GetValue(L.Z(3209), L.Z(2464))) ||
                    Nzero(GetValue(L.Z(3209), L.Z(3220))) ||
                    Nzero(GetValue(L.Z(3209), L.Z(3231))) ||
                    Nzero(GetValue(L.Z(3209), L.Z(3242))) ||
                    Nzero(GetValue(L.Z(3209), L.Z(3253))))
                {
                    prtForms.Add(L.Z(3264));
                }
            }

            if (isPrintingSet)
            {
                if (Nzero(GetValue(L.Z(3277), L.Z(3288))) ||
                    Nzero(GetValue(L.Z(3277), L.Z(3299))) ||
                    Nzero(GetValue(L.Z(3277), L.Z(2475))) ||
                    Nzero(GetValue(L.Z(3277), L.Z(3310))) ||
                    Nzero(GetValue(L.Z(3277), L.Z(3321))))
                {
                    prtForms.Add(L.Z(3332));
                }
            }

            if (isPrintingSet)
            {
                if (Nzero(GetValue(L.Z(3345), L.Z(2195))) ||
                    Nzero(GetValue(L.Z(3345), L.Z(2464))) ||
                    Nzero(GetValue(L.Z(3345), L.Z(2652))))
                {
                    prtForms.Add(L.Z(3356));
                }
            }

            if (Nzero(GetValue(L.Z(3369), L.Z(3127))))
            {
                prtForms.Add(L.Z(3369));
            }

            if (isPrintingSet && hasOtherAmounts)
            {
                prtForms.Add(L.Z(3380));
            }

            // When any of these three amounts passes Nzero, L.Z(3481) is left out even if its own
            // fields qualify. The same three amounts add a first-group data-source form in
            // BuildCondensedPrintForms.
            bool hasLinkedAmounts = Nzero(GetValue(L.Z(2704), L.Z(3393))) ||
                                    Nzero(GetValue(L.Z(2704), L.Z(3404))) ||
                                    Nzero(GetValue(L.Z(2704), L.Z(3415)));
            if (!hasLinkedAmounts)
            {
                if (Nzero(GetValue(L.Z(3426), L.Z(3445))) ||
                    Nzero(GetValue(L.Z(3426), L.Z(3454))) ||
                    Nzero(GetValue(L.Z(3426), L.Z(3465))) ||
                    Nzero(GetValue(L.Z(3426), L.Z(3474))))
                {
                    prtForms.Add(L.Z(3481));
                }
            }

            // Each of these three tests pairs two L.Z(3494) fields. The first field of each pair
            // is tested again below to add a second form, without the isPrintingSet gate but never
            // for province L.Z(980).
            if (isPrintingSet && (Nzero(GetValue(L.Z(3494), L.Z(3505))) || Nzero(GetValue(L.Z(3494), L.Z(3514)))))
            {
                prtForms.Add(L.Z(3525));
            }

            if (isPrintingSet && (Nzero(GetValue(L.Z(3494), L.Z(3538))) || Nzero(GetValue(L.Z(3494), L.Z(3547)))))
            {
                prtForms.Add(L.Z(3558));
            }

            if (isPrintingSet && (Nzero(GetValue(L.Z(3494), L.Z(3575))) || Nzero(GetValue(L.Z(3494), L.Z(3584)))))
            {
                prtForms.Add(L.Z(3595));
            }

            if (isPrintingSet)
            {
                if (Nzero(GetValue(L.Z(3612), L.Z(3623))) ||
                    Nzero(GetValue(L.Z(3612), L.Z(3636))) ||
                    Nzero(GetValue(L.Z(3612), L.Z(2206))) ||
                    Nzero(GetValue(L.Z(3612), L.Z(2808))) ||
                    Nzero(GetValue(L.Z(3612), L.Z(1982))) ||
                    Nzero(GetValue(L.Z(3612), L.Z(3647))) ||
                    Nzero(GetValue(L.Z(3612), L.Z(3660))))
                {
                    prtForms.Add(L.Z(3673));
                }
            }

            if (isPrintingSet && (Nzero(GetValue(L.Z(3686), L.Z(3697))) || Nzero(GetValue(L.Z(3686), L.Z(3708)))))
            {
                prtForms.Add(L.Z(3719));
            }

            if (isPrintingSet && Nzero(GetValue(L.Z(3732), L.Z(3743))))
            {
                prtForms.Add(L.Z(3754));
            }

            if (isPrintingSet)
            {
                if (Nzero(GetValue(L.Z(3767), L.Z(3778))) ||
                    Nzero(GetValue(L.Z(3767), L.Z(3793))) ||
                    Nzero(GetValue(L.Z(3767), L.Z(3808))))
                {
                    prtForms.Add(L.Z(3767));
                }
            }

            if (isPrintingSet && (Nzero(GetValue(L.Z(3819), L.Z(3830))) || Nzero(GetValue(L.Z(3819), L.Z(3841)))))
            {
                prtForms.Add(L.Z(3819));
            }

            if (isPrintingSet)
            {
                if (Nzero(GetValue(L.Z(3856), L.Z(3867))) ||
                    Nzero(GetValue(L.Z(3856), L.Z(3878))) ||
                    Nzero(GetValue(L.Z(3856), L.Z(3889))) ||
                    Nzero(GetValue(L.Z(3856), L.Z(3900))) ||
                    Nzero(GetValue(L.Z(3856), L.Z(3808))) ||
                    Nzero(GetValue(L.Z(3856), L.Z(3911))))
                {
                    prtForms.Add(L.Z(3856));
                }
            }

            if (isPrintingSet && GetValue(L.Z(3922), L.Z(3933)) != 0)
            {
                prtForms.Add(L.Z(3922));
            }

            // RC381 counterpart of the L.Z(1532) test above; it reads four fields from three
            // different sources.
            if (isPrintingSet && procesor.IsUsingRC381)
            {
                if (Nzero(GetValue(L.Z(3944), L.Z(3959))) ||
                    Nzero(GetValue(L.Z(3944), L.Z(3970))) ||
                    Nzero(GetValue(L.Z(3981), L.Z(4008))) ||
                    Nzero(GetValue(L.Z(4023), L.Z(4050))))
                {
                    prtForms.Add(L.Z(4065));
                }
            }

            // Not gated; either of the two L.Z(4076) fields adds the form to both lists.
            if (Nzero(GetValue(L.Z(4076), L.Z(4087))) || Nzero(GetValue(L.Z(4076), L.Z(4098))))
            {
                prtForms.Add(L.Z(4076));
            }

            if (GetValue(L.Z(4109), L.Z(2230)) != 0)
            {
                prtForms.Add(L.Z(4109));
            }

            // Not gated, like the next several tests, which compare GetValue results with != 0
            // instead of calling Nzero.
            if (GetValue(L.Z(4122), L.Z(2475)) != 0 ||
                GetValue(L.Z(4122), L.Z(3127)) != 0 ||
                GetValue(L.Z(4122), L.Z(2828)) != 0)
            {
                prtForms.Add(L.Z(4133));
            }

            if (GetValue(L.Z(4146), L.Z(4157)) != 0 ||
                GetValue(L.Z(4146), L.Z(4164)) != 0 ||
                GetValue(L.Z(4146), L.Z(4171)) != 0)
            {
                prtForms.Add(L.Z(4178));
            }

            // These three tests ignore isPrintingSet but are skipped for province L.Z(980). Each
            // adds its own name, so up to three forms can be added.
            bool isQuebec = taxEngine.ProvSymbol.Equals(L.Z(980));
            if (!isQuebec && Nzero(GetValue(L.Z(3494), L.Z(3505))))
            {
                prtForms.Add(L.Z(4191));
            }
            if (!isQuebec && Nzero(GetValue(L.Z(3494), L.Z(3538))))
            {
                prtForms.Add(L.Z(4204));
            }
            if (!isQuebec && Nzero(GetValue(L.Z(3494), L.Z(3575))))
            {
                prtForms.Add(L.Z(4221));
            }

            if (GetValue(L.Z(4238), L.Z(3127)) != 0)
            {
                prtForms.Add(L.Z(4247));
            }

            if (GetValue(L.Z(4258), L.Z(4269)) != 0 ||
                GetValue(L.Z(4258), L.Z(4278)) != 0 ||
                GetValue(L.Z(4258), L.Z(4283)) != 0 ||
                GetValue(L.Z(4258), L.Z(4288)) != 0 ||
                GetValue(L.Z(4258), L.Z(4269)) != 0 ||
                GetValue(L.Z(4258), L.Z(4299)) != 0)
            {
                prtForms.Add(L.Z(4308));
            }

            // taxEngine.IsDead chooses between two families of three names. When it is set, the
            // names of the pageSet22 entries are used; otherwise the names of the pageSet20
            // entries. Each index 0, 1 and 2 is tested on its own, so any combination can be
            // added.
            if (taxEngine.IsDead)
            {
                if (GetValue(L.Z(4321), L.Z(4332), 0) != 0) prtForms.Add(L.Z(4343));
                if (GetValue(L.Z(4321), L.Z(4332), 1) != 0) prtForms.Add(L.Z(4360));
                if (GetValue(L.Z(4321), L.Z(4332), 2) != 0) prtForms.Add(L.Z(4377));
            }
            else
            {
                if (GetValue(L.Z(4321), L.Z(4332), 0) != 0) prtForms.Add(L.Z(4394));
                if (GetValue(L.Z(4321), L.Z(4332), 1) != 0) prtForms.Add(L.Z(4411));
                if (GetValue(L.Z(4321), L.Z(4332), 2) != 0) prtForms.Add(L.Z(4428));
            }

            // Added when the engine reports the L.Z(4445) box on L.Z(1003) as checked, whether or
            // not isPrintingSet is true.
            if (taxEngine.IsChecked(L.Z(1003), L.Z(4445)))
            {
                prtForms.Add(L.Z(1003));
            }

            // Builds each name from a prefix, the slip number counted from 1, and a suffix. For
            // example, slip 0 yields prefix + "1" + suffix and slip 2 yields prefix + "3" +
            // suffix. Either of the two amounts at that index is enough.
            for (int slip = 0; slip < 3; slip++)
            {
                if (GetValue(L.Z(4466), L.Z(4473), slip) != 0 || GetValue(L.Z(4466), L.Z(4484), slip) != 0)
                {
                    prtForms.Add(L.Z(4495) + Convert.ToString(slip + 1) + L.Z(4506));
                }
            }

            // Not gated: L.Z(4537), the pageSet1 entry, enters the reduced list as well whenever
            // its single field is non-zero.
            if (GetValue(L.Z(4509), L.Z(4522)) != 0)
            {
                prtForms.Add(L.Z(4537));
            }

            // Shared by all the processor loops below. A null processor, or one whose ShouldPrint
            // is false, adds nothing for that index.
            TaxFormProcessor formProcessor;
            // Same naming as the slip loop: processor d of L.Z(4548) adds its name with number d +
            // 1, for d = 0, 1 and 2.
            for (int d = 0; d < 3; d++)
            {
                formProcessor = taxEngine.GetProcessor(L.Z(4548), d);
                if (formProcessor != null && formProcessor.ShouldPrint)
                {
                    prtForms.Add(L.Z(4557) + Convert.ToString(d + 1) + L.Z(4506));
                }
            }

            // L.Z(283) depends on processor 0 of L.Z(4570). L.Z(4621) is checked only inside that
            // branch, so it is never listed without L.Z(283).
            formProcessor = taxEngine.GetProcessor(L.Z(4570), 0);
            if (formProcessor != null && formProcessor.ShouldPrint)
            {
                prtForms.Add(L.Z(283));
                if (GetValue(L.Z(4585), L.Z(4600)) != 0 ||
                    GetValue(L.Z(4585), L.Z(4607)) != 0 ||
                    GetValue(L.Z(4585), L.Z(4614)) != 0)
                {
                    prtForms.Add(L.Z(4621));
                }
            }

            // Twelve processor indexes, numbered 1 to 12 in the names.
            for (int e = 0; e < 12; e++)
            {
                formProcessor = taxEngine.GetProcessor(L.Z(4634), e);
                if (formProcessor != null && formProcessor.ShouldPrint)
                {
                    prtForms.Add(L.Z(4647) + Convert.ToString(e + 1) + L.Z(4506));
                }
            }

            for (int f = 0; f < 6; f++)
            {
                formProcessor = taxEngine.GetProcessor(L.Z(4660), f);
                if (formProcessor != null && formProcessor.ShouldPrint)
                {
                    prtForms.Add(L.Z(4675) + Convert.ToString(f + 1) + L.Z(4506));
                }
            }

            // Not gated. It falls between the L.Z(4660) processors and the L.Z(4714) runs, so it
            // takes that position in the output.
            if (GetValue(L.Z(4690), L.Z(4701)) != 0)
            {
                prtForms.Add(L.Z(4690));
            }

            // The L.Z(4714) processors are read in five runs of six indexes, each run with its own
            // name prefix and numbered 1 to 6: indexes 6 to 11, then 12 to 17, 18 to 23, 0 to 5,
            // and finally 24 to 29. The order of these loops, not the index, decides print order.
            // For example, g = 2 reads processor 8 and adds L.Z(4729) + "3" + suffix.
            for (int g = 0; g < 6; g++)
            {
                formProcessor = taxEngine.GetProcessor(L.Z(4714), 6 + g);
                if (formProcessor != null && formProcessor.ShouldPrint)
                {
                    prtForms.Add(L.Z(4729) + Convert.ToString(g + 1) + L.Z(4506));
                }
            }

            for (int h = 0; h < 6; h++)
            {
                formProcessor = taxEngine.GetProcessor(L.Z(4714), 12 + h);
                if (formProcessor != null && formProcessor.ShouldPrint)
                {
                    prtForms.Add(L.Z(4746) + Convert.ToString(h + 1) + L.Z(4506));
                }
            }

            for (int i = 0; i < 6; i++)
            {
                formProcessor = taxEngine.GetProcessor(L.Z(4714), 18 + i);
                if (formProcessor != null && formProcessor.ShouldPrint)
                {
                    prtForms.Add(L.Z(4761) + Convert.ToString(i + 1) + L.Z(4506));
                }
            }

            // Indexes 0 to 5 of the same processor family, handled after the 18 to 23 run. For
            // example, j = 0 reads processor 0 and adds L.Z(4776) + "1" + suffix.
            for (int j = 0; j < 6; j++)
            {
                formProcessor = taxEngine.GetProcessor(L.Z(4714), j);
                if (formProcessor != null && formProcessor.ShouldPrint)
                {
                    prtForms.Add(L.Z(4776) + Convert.ToString(j + 1) + L.Z(4506));
                }
            }

            for (int k = 0; k < 6; k++)
            {
                formProcessor = taxEngine.GetProcessor(L.Z(4714), 24 + k);
                if (formProcessor != null && formProcessor.ShouldPrint)
                {
                    prtForms.Add(L.Z(4791) + Convert.ToString(k + 1) + L.Z(4506));
                }
            }

            // Last name in the list. The same three-field test puts L.Z(4806) first in the summary
            // group of BuildCondensedPrintForms.
            if (Nzero(GetValue(L.Z(4806), L.Z(4813))) ||
                Nzero(GetValue(L.Z(4806), L.Z(4826))) ||
                Nzero(GetValue(L.Z(4806), L.Z(4839))))
            {
                prtForms.Add(L.Z(4852));
            }

            return prtForms;
        }

        /// <summary>
        /// Reduced list: passing false means only the tests not gated by isPrintingSet contribute.
        /// </summary>
        public override StringCollection GetPrintForms(TaxProcessor processor)
        {
            return BuildNonCondensedPrintForms(processor, false);
        }

        /// <summary>
        /// Full list: every test contributes, including those gated by isPrintingSet.
        /// </summary>
        public override StringCollection GetNonCondensedPrintForms(TaxProcessor processor)
        {
            return BuildNonCondensedPrintForms(processor, true);
        }

        /// <summary>
        /// Adds forms directly to frm in two groups instead of returning names. Forms in the first
        /// group receive invoiceFormPath and forms in the second receive summaryFormPath, but each
        /// path goes only to the first form added in its group; after that it is an empty string.
        /// For example, if only the bank-interest and L.Z(2059) tests pass, the bank-interest form
        /// gets invoiceFormPath and the L.Z(2059) form gets "".
        /// </summary>
        public override void BuildCondensedPrintForms(TaxProcessor processor, ZenleRexDynamicFormMgr frm)
        {
            // Folder under ApplicationStorage.InstallDir made of three segments, each followed by
            // DirectorySeparatorChar so that file names can be appended directly. The middle
            // segment is also the English value of summaryFormPath further down.
            string formPath = ApplicationStorage.InstallDir + L.Z(4861) + System.IO.Path.DirectorySeparatorChar.ToString() + L.Z(4876) + System.IO.Path.DirectorySeparatorChar.ToString() + L.Z(4887) + System.IO.Path.DirectorySeparatorChar.ToString();
            // Read once. It selects fedFormTaxDocXml, invoiceFormPath, summaryFormPath and one
            // data-source name.
            bool isFrench = TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH;

            // These two file forms are added whatever the data.
            frm.AddForm(formPath + L.Z(4902)); frm.AddForm(formPath + L.Z(4921));
            // Adds at most one extra file form: the loop stops at the first of nine L.Z(5075)
            // fields that passes Nzero, so several qualifying fields still add it only once.
            foreach (string t in new[] { L.Z(4940), L.Z(4955), L.Z(4970), L.Z(4985), L.Z(5000), L.Z(5015), L.Z(5030), L.Z(5045), L.Z(5060) })
            {
                if (Nzero(GetValue(L.Z(5075), t)))
                {
                    frm.AddForm(formPath + L.Z(5110));
                    break;
                }
            }

            // Prefix, chosen by language, to which each first-group form appends its own suffix
            // for the third argument.
            string fedFormTaxDocXml = isFrench ? L.Z(5148) : L.Z(5129);
            string invoiceFormPath = isFrench ? L.Z(5198) : L.Z(5163);

            // If added, this form is always first in its group and therefore takes
            // invoiceFormPath. Its third argument is chosen by language directly instead of
            // through fedFormTaxDocXml.
            if (Nzero(GetValue(L.Z(5075), L.Z(5233))) || Nzero(GetValue(L.Z(5075), L.Z(5248))))
            {
                frm.AddFormFromDS(L.Z(5263), invoiceFormPath, isFrench ? L.Z(5303) : L.Z(5282));
                // Cleared after first use, so every later first-group form in this call gets an
                // empty string.
                invoiceFormPath = "";
            }

            if (Nzero(GetValue(L.Z(1955), L.Z(1982))))
            {
                frm.AddFormFromDS(L.Z(5326), invoiceFormPath, fedFormTaxDocXml + L.Z(5345));
                invoiceFormPath = "";
            }

            if (hasBankInterest)
            {
                frm.AddFormFromDS(L.Z(5348), invoiceFormPath, fedFormTaxDocXml + L.Z(5367));
                invoiceFormPath = "";
            }

            if (Nzero(GetValue(L.Z(2059), L.Z(2066))) || Nzero(GetValue(L.Z(2059), L.Z(2073))))
            {
                frm.AddFormFromDS(L.Z(5370), invoiceFormPath, fedFormTaxDocXml + L.Z(5389));
                invoiceFormPath = "";
            }

            // This L.Z(2168) test uses five fields, of which only three (L.Z(2206), L.Z(2230),
            // L.Z(2243)) also appear in the non-condensed L.Z(2256) test.
            if (Nzero(GetValue(L.Z(2168), L.Z(2652))) ||
                Nzero(GetValue(L.Z(2168), L.Z(2206))) ||
                Nzero(GetValue(L.Z(2168), L.Z(3127))) ||
                Nzero(GetValue(L.Z(2168), L.Z(2230))) ||
                Nzero(GetValue(L.Z(2168), L.Z(2243))))
            {
                frm.AddFormFromDS(L.Z(5392), invoiceFormPath, fedFormTaxDocXml + L.Z(5411));
                invoiceFormPath = "";
            }

            // Same RC381 split as in BuildNonCondensedPrintForms: when it is false, L.Z(5429) may
            // be added here; when it is true, L.Z(4065) may be added in the second group near the
            // end. Both province branches add the same form with the same suffix.
            if (!processor.IsUsingRC381)
            {
                if (taxEngine.ProvSymbol.Equals(L.Z(980)))
                {
                    if (Nzero(GetValue(L.Z(2263), L.Z(2272))) ||
                        taxEngine.GetInt(L.Z(2263), L.Z(2311)) != 0 ||
                        taxEngine.GetInt(L.Z(2263), L.Z(5414)) != 0 ||
                        taxEngine.GetInt(L.Z(2263), L.Z(2337)) != 0 ||
                        Nzero(GetValue(L.Z(2263), L.Z(2320))))
                    {
                        frm.AddFormFromDS(L.Z(5429), invoiceFormPath, fedFormTaxDocXml + L.Z(5448));
                        invoiceFormPath = "";
                    }
                }
                else if (Nzero(GetValue(L.Z(1532), L.Z(5451))) ||
                         Nzero(GetValue(L.Z(1532), L.Z(5466))) ||
                         Nzero(GetValue(L.Z(1532), L.Z(2272))) ||
                         Nzero(GetValue(L.Z(1532), L.Z(2369))) ||
                         (taxEngine.GetInt(L.Z(3944), L.Z(3959)) != 0 && Nzero(GetValue(L.Z(1532), L.Z(5481)))) ||
                         taxEngine.GetInt(L.Z(1532), L.Z(2378)) != 0 ||
                         taxEngine.GetInt(L.Z(1532), L.Z(2387)) != 0)
                {
                    frm.AddFormFromDS(L.Z(5429), invoiceFormPath, fedFormTaxDocXml + L.Z(5448));
                    invoiceFormPath = "";
                }
            }

            // Same six fields as the non-condensed L.Z(2501) test.
            if (Nzero(GetValue(L.Z(2396), L.Z(2423))) ||
                Nzero(GetValue(L.Z(2396), L.Z(2434))) ||
                Nzero(GetValue(L.Z(2396), L.Z(2449))) ||
                Nzero(GetValue(L.Z(2396), L.Z(2464))) ||
                Nzero(GetValue(L.Z(2396), L.Z(2475))) ||
                Nzero(GetValue(L.Z(2396), L.Z(2486))))
            {
                frm.AddFormFromDS(L.Z(5496), invoiceFormPath, fedFormTaxDocXml + L.Z(5515));
                invoiceFormPath = "";
            }

            // Only for province L.Z(980), matching the province check on the same form name in the
            // non-condensed list.
            if (taxEngine.ProvSymbol.Equals(L.Z(980)))
            {
                if (Nzero(GetValue(L.Z(985), L.Z(2537))) ||
                    Nzero(GetValue(L.Z(985), L.Z(5518))) ||
                    Nzero(GetValue(L.Z(985), L.Z(5527))))
                {
                    frm.AddFormFromDS(L.Z(5536), invoiceFormPath, fedFormTaxDocXml + L.Z(5557));
                    invoiceFormPath = "";
                }
            }

            if (Nzero(GetValue(L.Z(2508), L.Z(2464))) ||
                Nzero(GetValue(L.Z(2508), L.Z(2587))) ||
                Nzero(GetValue(L.Z(2508), L.Z(2602))))
            {
                frm.AddFormFromDS(L.Z(5562), invoiceFormPath, fedFormTaxDocXml + L.Z(5583));
                invoiceFormPath = "";
            }

            if (Nzero(GetValue(L.Z(2704), L.Z(3393))) ||
                Nzero(GetValue(L.Z(2704), L.Z(3404))) ||
                Nzero(GetValue(L.Z(2704), L.Z(3415))))
            {
                frm.AddFormFromDS(L.Z(5588), invoiceFormPath, fedFormTaxDocXml + L.Z(5609));
                invoiceFormPath = "";
            }

            if (GetString(L.Z(2713), L.Z(2722)).Equals(L.Z(2733)))
            {
                frm.AddFormFromDS(L.Z(5614), invoiceFormPath, fedFormTaxDocXml + L.Z(5635));
                invoiceFormPath = "";
            }

            // The second group starts with its own language-chosen path, and the first form added
            // here receives it even if the first group already used invoiceFormPath. Each form in
            // this group passes one name as both first and third argument, with no language
            // prefix.
            string summaryFormPath = isFrench ? L.Z(5640) : L.Z(4876);

            if (Nzero(GetValue(L.Z(4806), L.Z(4813))) ||
                Nzero(GetValue(L.Z(4806), L.Z(4826))) ||
                Nzero(GetValue(L.Z(4806), L.Z(4839))))
            {
                frm.AddFormFromDS(L.Z(4806), summaryFormPath, L.Z(4806));
                summaryFormPath = "";
            }

            if (Nzero(GetValue(L.Z(2886), L.Z(2895))) ||
                Nzero(GetValue(L.Z(2886), L.Z(2902))) ||
                Nzero(GetValue(L.Z(2886), L.Z(2907))) ||
                Nzero(GetValue(L.Z(2886), L.Z(2552))) ||
                Nzero(GetValue(L.Z(2886), L.Z(2912))) ||
                Nzero(GetValue(L.Z(2886), L.Z(2919))) ||
                Nzero(GetValue(L.Z(2886), L.Z(2580))) ||
                Nzero(GetValue(L.Z(2886), L.Z(2926))) ||
                Nzero(GetValue(L.Z(2886), L.Z(2933))) ||
                Nzero(GetValue(L.Z(2886), L.Z(2940))) ||
                Nzero(GetValue(L.Z(2886), L.Z(2947))) ||
                Nzero(GetValue(L.Z(2886), L.Z(2954))))
            {
                frm.AddFormFromDS(L.Z(2886), summaryFormPath, L.Z(2886));
                summaryFormPath = "";
            }

            if (Nzero(GetValue(L.Z(2974), L.Z(2991))) ||
                Nzero(GetValue(L.Z(2974), L.Z(3004))) ||
                Nzero(GetValue(L.Z(2974), L.Z(3019))) ||
                Nzero(GetValue(L.Z(2974), L.Z(5663))) ||
                Nzero(GetValue(L.Z(2974), L.Z(3045))) ||
                Nzero(GetValue(L.Z(2974), L.Z(3062))) ||
                Nzero(GetValue(L.Z(2974), L.Z(3079))))
            {
                frm.AddFormFromDS(L.Z(5680), summaryFormPath, L.Z(5680));
                summaryFormPath = "";
            }

            if (Nzero(GetValue(L.Z(3107), L.Z(3116))) ||
                Nzero(GetValue(L.Z(3107), L.Z(3127))) ||
                Nzero(GetValue(L.Z(3107), L.Z(2808))) ||
                Nzero(GetValue(L.Z(3107), L.Z(3140))) ||
                Nzero(GetValue(L.Z(3107), L.Z(3149))))
            {
                frm.AddFormFromDS(L.Z(3107), summaryFormPath, L.Z(3107));
                summaryFormPath = "";
            }

            if (Nzero(GetValue(L.Z(3209), L.Z(2475))) ||
                Nzero(GetValue(L.Z(3209), L.Z(2464))) ||
                Nzero(GetValue(L.Z(3209), L.Z(3220))) ||
                Nzero(GetValue(L.Z(3209), L.Z(3231))) ||
                Nzero(GetValue(L.Z(3209), L.Z(3242))) ||
                Nzero(GetValue(L.Z(3209), L.Z(3253))))
            {
                frm.AddFormFromDS(L.Z(3209), summaryFormPath, L.Z(3209));
                summaryFormPath = "";
            }

            if (Nzero(GetValue(L.Z(3277), L.Z(3288))) ||
                Nzero(GetValue(L.Z(3277), L.Z(3299))) ||
                Nzero(GetValue(L.Z(3277), L.Z(2475))) ||
                Nzero(GetValue(L.Z(3277), L.Z(3310))) ||
                Nzero(GetValue(L.Z(3277), L.Z(3321))))
            {
                frm.AddFormFromDS(L.Z(3277), summaryFormPath, L.Z(3277));
                summaryFormPath = "";
            }

            if (Nzero(GetValue(L.Z(3345), L.Z(2195))) ||
                Nzero(GetValue(L.Z(3345), L.Z(2464))) ||
                Nzero(GetValue(L.Z(3345), L.Z(2652))))
            {
                frm.AddFormFromDS(L.Z(3345), summaryFormPath, L.Z(3345));
                summaryFormPath = "";
            }

            // Uses the same hasOtherAmounts test that adds L.Z(3380) to the full non-condensed
            // list.
            if (hasOtherAmounts)
            {
                frm.AddFormFromDS(L.Z(5689), summaryFormPath, L.Z(5689));
                summaryFormPath = "";
            }

            // Reads two L.Z(3494) fields, L.Z(5700) and L.Z(5711), that no test in the
            // non-condensed list uses.
            if (Nzero(GetValue(L.Z(3494), L.Z(5700))) || Nzero(GetValue(L.Z(3494), L.Z(5711))))
            {
                frm.AddFormFromDS(L.Z(3494), summaryFormPath, L.Z(3494));
                summaryFormPath = "";
            }

            if (Nzero(GetValue(L.Z(3612), L.Z(3623))) ||
                Nzero(GetValue(L.Z(3612), L.Z(3636))) ||
                Nzero(GetValue(L.Z(3612), L.Z(2206))) ||
                Nzero(GetValue(L.Z(3612), L.Z(2808))) ||
                Nzero(GetValue(L.Z(3612), L.Z(1982))) ||
                Nzero(GetValue(L.Z(3612), L.Z(3647))) ||
                Nzero(GetValue(L.Z(3612), L.Z(3660))))
            {
                frm.AddFormFromDS(L.Z(3612), summaryFormPath, L.Z(3612));
                summaryFormPath = "";
            }

            if (Nzero(GetValue(L.Z(3732), L.Z(3743))))
            {
                frm.AddFormFromDS(L.Z(3732), summaryFormPath, L.Z(3732));
                summaryFormPath = "";
            }

            if (Nzero(GetValue(L.Z(3767), L.Z(3778))) ||
                Nzero(GetValue(L.Z(3767), L.Z(3793))) ||
                Nzero(GetValue(L.Z(3767), L.Z(3808))))
            {
                frm.AddFormFromDS(L.Z(3767), summaryFormPath, L.Z(3767));
                summaryFormPath = "";
            }

            if (Nzero(GetValue(L.Z(3819), L.Z(3830))) || Nzero(GetValue(L.Z(3819), L.Z(3841))))
            {
                frm.AddFormFromDS(L.Z(3819), summaryFormPath, L.Z(3819));
                summaryFormPath = "";
            }

            if (Nzero(GetValue(L.Z(3856), L.Z(3867))) ||
                Nzero(GetValue(L.Z(3856), L.Z(3878))) ||
                Nzero(GetValue(L.Z(3856), L.Z(3889))) ||
                Nzero(GetValue(L.Z(3856), L.Z(3900))) ||
                Nzero(GetValue(L.Z(3856), L.Z(3808))) ||
                Nzero(GetValue(L.Z(3856), L.Z(3911))))
            {
                frm.AddFormFromDS(L.Z(3856), summaryFormPath, L.Z(3856));
                summaryFormPath = "";
            }

            if (Nzero(GetValue(L.Z(3922), L.Z(3933))))
            {
                frm.AddFormFromDS(L.Z(3922), summaryFormPath, L.Z(3922));
                summaryFormPath = "";
            }

            // Second half of the RC381 split: reached only when the L.Z(1532) block in the first
            // group was not.
            if (processor.IsUsingRC381)
            {
                if (Nzero(GetValue(L.Z(3944), L.Z(3959))) ||
                    Nzero(GetValue(L.Z(3944), L.Z(3970))) ||
                    Nzero(GetValue(L.Z(3981), L.Z(4008))) ||
                    Nzero(GetValue(L.Z(4023), L.Z(4050))))
                {
                    frm.AddFormFromDS(L.Z(4065), summaryFormPath, L.Z(4065));
                    summaryFormPath = "";
                }
            }

            // Last possible form. If no second-group test passes, summaryFormPath is never passed
            // to frm.
            if (Nzero(GetValue(L.Z(4076), L.Z(4087))) || Nzero(GetValue(L.Z(4076), L.Z(4098))))
            {
                frm.AddFormFromDS(L.Z(4076), summaryFormPath, L.Z(4076));
                summaryFormPath = "";
            }
        }
    }
}
