namespace A
{
  /// <summary>
  /// GMQ holds public static, writable settings and a string table, plus a membership test. Because
  /// none of the fields is readonly, any caller can reassign them at run time, and the new value is
  /// seen everywhere.
  /// </summary>
  public class GMQ
  {
    /// <summary>
    /// R and S both start at 16563.0 but are separate fields, so changing one leaves the other as
    /// it was.
    /// </summary>
    public 
    static double R = 16563.0;
    public 
    static double S = 16563.0;
    public 
    static double K = 13247.0;
    /// <summary>
    /// T, M and A each start at 10000.0 and are independent of each other.
    /// </summary>
    public 
    static double T = 10000.0;
    public 
    static double N = 13156.0;
    public 
    static double Q = 12818.0;
    /// <summary>
    /// Static fields are set in the order they are written, so L takes R's starting value of
    /// 16563.0 during type setup. Later assignments to R do not change L.
    /// </summary>
    public 
    static double L = R;
    public 
    static double M = 10000.0;
    public 
    static double A = 10000.0;
    /// <summary>
    /// Z (5000.0) and E (2000.0) are plain starting values. Like the rest, they can be overwritten
    /// by any code.
    /// </summary>
    public 
    static double Z = 5000.0;
    public 
    static double E = 2000.0;
    public 
    static double O = 14911.0;
    public 
    static double U = 7456.0;
    public 
    static double D = 2982.0;
    /// <summary>
    /// P starts at 27830.0, which is larger than every other numeric field here.
    /// </summary>
    public 
    static double P = 27830.0;
    /// <summary>
    /// V is filled once, during static setup, by calling WMQ.K on each integer in the order listed.
    /// Entry 0 is the empty string, so real entries start at index 1. The first use of any GMQ
    /// member runs these calls. An exception from any of them surfaces as a
    /// TypeInitializationException, and after that the type cannot be used.
    /// </summary>
    public 
    static string[] V = new string[] {"", WMQ.K(422778), WMQ.K(422811), WMQ.K(422848), WMQ.K(422873), WMQ.K(422898), WMQ.K(422937), WMQ.K(422962), WMQ.K(422985), 
    WMQ.K(423012), WMQ.K(423043), WMQ.K(423092), WMQ.K(423121), WMQ.K(423146), WMQ.K(423167), WMQ.K(423196), WMQ.K(423221), WMQ.K(423252), WMQ.K(423289), 
    WMQ.K(423314), WMQ.K(423345), WMQ.K(423372), WMQ.K(423397), WMQ.K(423422), WMQ.K(423445), WMQ.K(423466), WMQ.K(423491), WMQ.K(423514), WMQ.K(423587), 
    WMQ.K(423662), WMQ.K(423717), WMQ.K(423744), WMQ.K(423781), WMQ.K(423804), WMQ.K(423875), WMQ.K(423920), WMQ.K(423947), WMQ.K(424010), WMQ.K(424035), 
    WMQ.K(424086), WMQ.K(424113), WMQ.K(424144), WMQ.K(424183), WMQ.K(424242), WMQ.K(424261), WMQ.K(424282), WMQ.K(424325), WMQ.K(424392), WMQ.K(424449), 
    WMQ.K(424476), WMQ.K(424501), WMQ.K(424522), WMQ.K(424641), WMQ.K(424676), WMQ.K(424707), WMQ.K(424772), WMQ.K(424797), WMQ.K(424816), WMQ.K(424841), 
    WMQ.K(424864), WMQ.K(424903), WMQ.K(424928), WMQ.K(424955), WMQ.K(424982), WMQ.K(425029), WMQ.K(425054), WMQ.K(425075), WMQ.K(425108), WMQ.K(425153), 
    WMQ.K(425178), WMQ.K(425203), WMQ.K(425230), WMQ.K(425295), WMQ.K(425332), WMQ.K(425351), WMQ.K(425376), WMQ.K(425399), WMQ.K(425436), WMQ.K(425479), 
    WMQ.K(425544), WMQ.K(425565), WMQ.K(425588), WMQ.K(425613), WMQ.K(425638), WMQ.K(425659), WMQ.K(425688), WMQ.K(425711), WMQ.K(425740), WMQ.K(425765), 
    WMQ.K(425796), WMQ.K(425815), WMQ.K(425844), WMQ.K(425871), WMQ.K(425894), WMQ.K(425931), WMQ.K(425954), WMQ.K(425975), WMQ.K(426052), WMQ.K(426121), 
    WMQ.K(426148), WMQ.K(426177), WMQ.K(426202), WMQ.K(426227), WMQ.K(426248), WMQ.K(426277), WMQ.K(426338), WMQ.K(426357), WMQ.K(426382), WMQ.K(426415), 
    WMQ.K(426438), WMQ.K(426459), WMQ.K(426484), WMQ.K(426505), WMQ.K(426528), WMQ.K(426551), WMQ.K(426582), WMQ.K(426603), WMQ.K(426630), WMQ.K(426733), 
    WMQ.K(426796), WMQ.K(426819), WMQ.K(426850), WMQ.K(426925), WMQ.K(426948), WMQ.K(426973), WMQ.K(426998), WMQ.K(427023), WMQ.K(427044), WMQ.K(427081), 
    WMQ.K(427110), WMQ.K(427141), WMQ.K(427162), WMQ.K(427257), WMQ.K(427288), WMQ.K(427311), WMQ.K(427338), WMQ.K(427365), WMQ.K(427384), WMQ.K(427405), 
    WMQ.K(427448), WMQ.K(427479), WMQ.K(427510), WMQ.K(427539), WMQ.K(427564), WMQ.K(427587), WMQ.K(427660), WMQ.K(427711), WMQ.K(427734), WMQ.K(427761), 
    WMQ.K(427792), WMQ.K(427823), WMQ.K(427848), WMQ.K(427879), WMQ.K(427920), WMQ.K(427945), WMQ.K(427966), WMQ.K(427987), WMQ.K(428020), WMQ.K(428057), 
    WMQ.K(428090), WMQ.K(428119), WMQ.K(428140), WMQ.K(428165), WMQ.K(428184), WMQ.K(428223), WMQ.K(428266), WMQ.K(428325), WMQ.K(428348), WMQ.K(428367), 
    WMQ.K(428394), WMQ.K(428415), WMQ.K(428438), WMQ.K(428481), WMQ.K(428508), WMQ.K(428527), WMQ.K(428560), WMQ.K(428587), WMQ.K(428610), WMQ.K(428637), 
    WMQ.K(428670), WMQ.K(428691), WMQ.K(428716), WMQ.K(428741), WMQ.K(428788), WMQ.K(428811), WMQ.K(428854), WMQ.K(428953), WMQ.K(429006), WMQ.K(429039), 
    WMQ.K(429102), WMQ.K(429163), WMQ.K(429238), WMQ.K(429259), WMQ.K(429290), WMQ.K(429343), WMQ.K(429378), WMQ.K(429403), WMQ.K(429426), WMQ.K(429457), 
    WMQ.K(429492), WMQ.K(429521), WMQ.K(429582), WMQ.K(429645), WMQ.K(429672), WMQ.K(429713), WMQ.K(429738), WMQ.K(429773), WMQ.K(429872), WMQ.K(429905), 
    WMQ.K(429926), WMQ.K(429955), WMQ.K(429976), WMQ.K(430003), WMQ.K(430058), WMQ.K(430081), WMQ.K(430114), WMQ.K(430165), WMQ.K(430188), WMQ.K(430219), 
    WMQ.K(430286), WMQ.K(430313), WMQ.K(430346), WMQ.K(430365), WMQ.K(430390), WMQ.K(430411), WMQ.K(430460), WMQ.K(430485), WMQ.K(430508), WMQ.K(430543), 
    WMQ.K(430602), WMQ.K(430625), WMQ.K(430648), WMQ.K(430673), WMQ.K(430724), WMQ.K(430821), WMQ.K(430858), WMQ.K(430941), WMQ.K(430966), WMQ.K(430997), 
    WMQ.K(431052), WMQ.K(431129), WMQ.K(431156), WMQ.K(431215), WMQ.K(431268), WMQ.K(431313), WMQ.K(431372), WMQ.K(431411), WMQ.K(431432), WMQ.K(431455), 
    WMQ.K(431482)};

    /// <summary>
    /// W reports whether code equals one of the strings that WMQ.K returns for the listed integers.
    /// The == operator on strings compares their characters exactly, with case mattering. A null
    /// code matches only if some WMQ.K call returns null.
    /// </summary>
    public static bool W(string code)
    {
      // The || chain stops at the first match, so earlier entries are checked first. WMQ.K is
      // called again on every W call rather than being cached, and a miss calls it once for every
      // listed integer.
      return code == WMQ.K(1236)
        || code == WMQ.K(3451)
        || code == WMQ.K(3461)
        || code == WMQ.K(30597)
        || code == WMQ.K(3769)
        || code == WMQ.K(14574)
        || code == WMQ.K(8893)
        || code == WMQ.K(4180)
        || code == WMQ.K(3561)
        || code == WMQ.K(3713)
        || code == WMQ.K(3518)
        || code == WMQ.K(3617)
        || code == WMQ.K(5244)
        || code == WMQ.K(6660)
        || code == WMQ.K(6184)
        || code == WMQ.K(146)
        || code == WMQ.K(15114)
        || code == WMQ.K(30157)
        || code == WMQ.K(1287)
        || code == WMQ.K(5739)
        || code == WMQ.K(21289)
        || code == WMQ.K(3873)
        || code == WMQ.K(6793)
        || code == WMQ.K(176)
        || code == WMQ.K(30198)
        || code == WMQ.K(28903)
        || code == WMQ.K(7344);
    }
  }
}
