/*
 * Keeps the tax engine's process-wide state in static members: a list of open returns where each
 * slot index is that return's ReturnId, the active return, a sequence counter, a stamp counter and
 * a cached list of recent entries read from ApplicationStorage. Returns enter the list through RV,
 * NV or Load. They become active through KV, TV or the CurrentEngineManager setter, and BV or CV
 * close them by leaving the shared emptyReturn in their slot for Load to reuse. AV picks a
 * province calculator from a value read from the return, then calls MV to rebuild the dependant
 * list before refreshing tables. Messages and notices leave through the events, and their raisers
 * do nothing when no handler is attached.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using ZenleRex.TaxEngine;
using A;
// GRY is the other build of the hub TaxApplication and is one of its parts; the names of its build
// stand here for the readable types they are.
using GRY = ZenleRex.TaxEngine.TaxApplication;
using TRY = ZenleRex.TaxEngine.TaxEngineManager;
using QQX = ZenleRex.TaxEngine.TaxProcessor;
using XQX = ZenleRex.TaxEngine.QuebecTaxProcessor;
using XCD = ZenleRex.TaxEngine.TaxEngineSeverity;
using GCD = ZenleRex.TaxEngine.MSGID;
using ZJY = ZenleRex.TaxEngine.DbDriverInterface;
using CJY = ZenleRex.TaxEngine.UserId;
// The province calculators in the order of TaxReturnsMgr.CreateTaxProcessor.
using PCD = ZenleRex.TaxEngine.OntarioTaxProcessor;
using ECD = ZenleRex.TaxEngine.AlbertaTaxProcessor;
using UCD = ZenleRex.TaxEngine.BCTaxProcessor;
using KCD = ZenleRex.TaxEngine.NewfoundlandTaxProcessor;
using ICD = ZenleRex.TaxEngine.PEITaxProcessor;
using WCD = ZenleRex.TaxEngine.NovascotiaTaxProcessor;
using OCD = ZenleRex.TaxEngine.NewBrunswickTaxProcessor;
using ZCD = ZenleRex.TaxEngine.ManitobaTaxProcessor;
using GJY = ZenleRex.TaxEngine.SaskatchewanTaxProcessor;
using MCD = ZenleRex.TaxEngine.NWTTaxProcessor;
using DJY = ZenleRex.TaxEngine.YukonTaxProcessor;
using ACD = ZenleRex.TaxEngine.NunavutTaxProcessor;

namespace ZenleRex.TaxEngine
{
	public static partial class TaxApplication
	{
		/// <summary>
		/// GH only reads and writes the private flagValue, which starts false.
		/// </summary>
		public static bool GH
		{
			get
			{
				return GRY.flagValue;
			}
			set
			{
				GRY.flagValue = value;
			}
		}
		/// <summary>
		/// DH, YH, NH and WH each throw an Exception when N is null; BH makes the same null test
		/// without throwing.
		/// </summary>
		public static string DH
		{
			get
			{
				if (N == null)
				{
					throw new Exception(VNY.D(413635));
				}
				return N.V;
			}
		}
		public static string YH
		{
			get
			{
				if (N == null)
				{
					throw new Exception(VNY.D(413635));
				}
				return N.Q;
			}
		}
		/// <summary>
		/// True only for exactly five characters, a letter followed by four digits: "A1234" passes,
		/// while "AB123", "A123" and "12345" fail. Because it reads DH, it throws when N is null
		/// instead of returning false.
		/// </summary>
		public static bool JH
		{
			get
			{
				string s = DH;
				if (string.IsNullOrEmpty(s) || s.Length != 5)
				{
					return false;
				}
				char[] chars = s.ToCharArray();
				if (!char.IsLetter(chars[0]))
				{
					return false;
				}
				int t = 1;
				while (t < chars.Length)
				{
					if (char.IsDigit(chars[t]))
					{
						t++;
						continue;
					}
					return false;
				}
				return true;
			}
		}
		/// <summary>
		/// RH returns DH and SH returns YH, so both throw in the same case as those.
		/// </summary>
		public static string RH
		{
			get
			{
				return DH;
			}
		}
		public static string SH
		{
			get
			{
				return YH;
			}
		}
		public static string NH
		{
			get
			{
				if (N == null)
				{
					throw new Exception(VNY.D(413635));
				}
				return N.D;
			}
		}
		public static bool BH
		{
			get
			{
				return N == null;
			}
		}
		/// <summary>
		/// CH and ZH both fall back to TJY.V when N is null rather than throwing.
		/// </summary>
		public static TJY CH
		{
			get
			{
				if (N == null)
				{
					return TJY.V;
				}
				return N.N;
			}
		}
		public static TJY ZH
		{
			get
			{
				if (N == null)
				{
					return TJY.V;
				}
				return N.N;
			}
		}
		/// <summary>
		/// Gives YRY.V whenever N is set; only without N does ProductVersion decide, giving YRY.D
		/// for EFILE and YRY.Q otherwise.
		/// </summary>
		public static YRY EH
		{
			get
			{
				if (N != null)
				{
					return YRY.V;
				}
				if (ProductVersion == ProductVersionType.EFILE)
				{
					return YRY.D;
				}
				return YRY.Q;
			}
		}
		public static string UH
		{
			get
			{
				// The value is built once and then stored, so later calls, including calls in
				// later runs that read the same storage, return the same 13 characters.
				string text = ApplicationStorage.HH(VNY.D(402145));
				if (string.IsNullOrEmpty(text))
				{
					// ReturnId plus the formatted time is reduced to its hash, made positive when
					// negative, and a second hash of another time text is appended. For example,
					// hashes 12345 and 678 give "12345678", padded on the right to
					// "1234567800000"; longer results are cut to their first 13 characters.
					text = Convert.ToString(CurrentEngineManager.ReturnId) + DateTime.Now.ToString(VNY.D(445));
					int num = text.GetHashCode();
					if (num < 0)
					{
						num *= -1;
					}
					text = Convert.ToString(num);
					num = DateTime.Now.ToString(VNY.D(428)).GetHashCode();
					if (num < 0)
					{
						num *= -1;
					}
					text += Convert.ToString(num);
					if (text.Length > 13)
					{
						text = text.Substring(0, 13);
					}
					else
					{
						text = text.PadRight(13, '0');
					}
					ApplicationStorage.VH(VNY.D(402145), text);
				}
				return text;
			}
		}
		/// <summary>
		/// True only on a Win32NT platform whose version is exactly 6.0; any other major or minor
		/// number gives false.
		/// </summary>
		public static bool OH()
		{
			OperatingSystem oSVersion = Environment.OSVersion;
			return oSVersion.Platform == PlatformID.Win32NT && oSVersion.Version.Major == 6 && oSVersion.Version.Minor == 0;
		}
		/// <summary>
		/// Each read returns the next sequence number, records it in U and advances the counter.
		/// For example, after KH = 5, two reads return 5 and 6, leaving U at 6 and the next value
		/// at 7. Setting KH also puts U back to 0.
		/// </summary>
		public static int KH
		{
			get
			{
				GRY.U = GRY.nextSequence;
				return GRY.nextSequence++;
			}
			set
			{
				GRY.U = 0;
				GRY.nextSequence = value;
			}
		}
		/// <summary>
		/// TH reads and writes E, which starts at 3.
		/// </summary>
		public static int TH
		{
			get
			{
				return GRY.E;
			}
			set
			{
				GRY.E = value;
			}
		}
		public static int WH
		{
			get
			{
				if (N == null)
				{
					throw new Exception(VNY.D(413635));
				}
				return N.B;
			}
		}
		/// <summary>
		/// The stamp joins the year text with its first two characters dropped, the month, the day
		/// and hour codes, and the seconds part. lastStamp starts at class load time, so the first
		/// call within that same hour already counts as a repeat and begins with stampCounter at 1.
		/// </summary>
		public static string AH
		{
			get
			{
				DateTime now = DateTime.Now;
				// The counter runs through the hour the stamp names, so a stamp never repeats one
				// given earlier in that hour; it starts from zero in the next hour.
				if (now.Date == GRY.lastStamp.Date && now.Hour == GRY.lastStamp.Hour)
				{
					GRY.stampCounter++;
				}
				else
				{
					GRY.lastStamp = now;
					GRY.stampCounter = 0;
				}
				// A formatted day or hour longer than one character is replaced with dayHourCodes
				// at the value minus 16; Day 31 takes index 15 and Hour 23 index 7, both inside
				// the 20 entries.
				string day = now.Day.ToString(VNY.D(402012));
				if (day.Length != 1)
				{
					day = GRY.dayHourCodes[now.Day - 16];
				}
				string hour = now.Hour.ToString(VNY.D(402012));
				if (hour.Length != 1)
				{
					hour = GRY.dayHourCodes[now.Hour - 16];
				}
				// The last part is seconds since the start of the hour plus stampCounter, padded
				// to at least three digits. For example, 12:34:56 gives 34*60+56 = 2096, two
				// calls in that same second give 2096 then 2097, and a call at 12:34:57 gives 2099.
				return DateTime.Now.ToString(VNY.D(419)).Substring(2) + now.Month.ToString(VNY.D(402012)) + day + hour + (now.Second + now.Minute * 60 + GRY.stampCounter).ToString(VNY.D(402012)).PadLeft(3, '0');
			}
		}
		/// <summary>
		/// MH gives direct access to stampCounter; setting it shifts the last part of the next
		/// stamp made within the same hour.
		/// </summary>
		public static int MH
		{
			get
			{
				return GRY.stampCounter;
			}
			set
			{
				GRY.stampCounter = value;
			}
		}
		/// <summary>
		/// XV and GV pass the active return as sender, which may be null; the other raisers pass
		/// the sender they are given.
		/// </summary>
		public static event GRY.MJY W;

		public static event GRY.PJY M;

		public static event GRY.IJY P;

		public static event GRY.LJY L;

		public static event GRY.FRY FH;

		public static event GRY.HRY HH;

		public static event GRY.VRY VH;

		public delegate void MJY(object sender, string toForm);

		public delegate void PJY(object sender, string Msg, XCD sev);

		public delegate void FRY(object sender);

		public delegate void HRY(object sender);

		public delegate void IJY(object sender, string Msg, XCD sev);

		public delegate void VRY(object sender);

		public delegate void LJY(object sender);

		public delegate void QRY(object sender, string filename);

		public delegate void XRY(object sender);

		public static event GRY.QRY QH;

		public static event GRY.XRY XH;

		public static void PH(object sender)
		{
			if (GRY.XH != null)
			{
				GRY.XH.Invoke(sender);
			}
		}
		public static void IH(object sender, string fileName)
		{
			if (GRY.QH != null)
			{
				GRY.QH.Invoke(sender, fileName);
			}
		}
		public static void FV(object sender)
		{
			if (GRY.FH != null)
			{
				GRY.FH.Invoke(sender);
			}
		}
		public static void HV(object sender)
		{
			if (GRY.HH != null)
			{
				GRY.HH.Invoke(sender);
			}
		}
		public static void VV(object sender)
		{
			if (GRY.VH != null)
			{
				GRY.VH.Invoke(sender);
			}
		}
		public static void QV(object sender, string toForm)
		{
			if (GRY.W != null)
			{
				GRY.W.Invoke(sender, toForm);
			}
		}
		/// <summary>
		/// Messages go to M only while A is false and to P only while A is true, so with A false
		/// and no M handler nothing is raised. This overload first turns the code into text through
		/// TaxEngineNLS.
		/// </summary>
		public static void XV(XCD severity, GCD code)
		{
			string text = TaxEngineNLS.ErrorMessage(code);
			if (GRY.M != null && !GRY.A)
			{
				GRY.M.Invoke(GRY.activeReturn, text, severity);
				return;
			}
			if (GRY.A && GRY.P != null)
			{
				GRY.P.Invoke(GRY.activeReturn, text, severity);
			}
		}
		public static void XV(string message, XCD severity)
		{
			if (GRY.M != null && !GRY.A)
			{
				GRY.M.Invoke(GRY.activeReturn, message, severity);
				return;
			}
			if (GRY.A && GRY.P != null)
			{
				GRY.P.Invoke(GRY.activeReturn, message, severity);
			}
		}
		/// <summary>
		/// Raises L with the active return as sender.
		/// </summary>
		public static void GV(string message)
		{
			if (GRY.L != null)
			{
				GRY.L.Invoke(GRY.activeReturn);
			}
		}
		/// <summary>
		/// Loaded once and then cached: slots 1 to 4 are read from one storage section, and a slot
		/// is kept only when both of its values are non-empty, joined by the separator. Later
		/// storage changes do not reach the cached list.
		/// </summary>
		public static StringCollection DV
		{
			get
			{
				if (GRY.recentEntries == null)
				{
					GRY.recentEntries = new StringCollection();
					for (int i = 1; i < 5; i++)
					{
						string text = ApplicationStorage.HH(VNY.D(413680), VNY.D(22547) + Convert.ToString(i));
						string text2 = ApplicationStorage.HH(VNY.D(413680), VNY.D(413695) + Convert.ToString(i));
						if (text != null && text.Length > 0 && text2 != null && text2.Length > 0)
						{
							GRY.recentEntries.Add(text + VNY.D(413704) + text2);
						}
					}
				}
				return GRY.recentEntries;
			}
		}
		public static StringCollection YV
		{
			get
			{
				return null;
			}
		}
		/// <summary>
		/// Writes up to four cached entries back to slots 1 to 4 in list order, so entries skipped
		/// on load close up and slots past Count keep what storage held. Each entry splits at the
		/// first separator, and the second value starts one character after it. Any exception ends
		/// the write without notice.
		/// </summary>
		public static void JV()
		{
			StringCollection dv = DV;
			if (dv.Count == 0)
			{
				return;
			}
			try
			{
				int num = 0;
				while (num < 4 && num < dv.Count)
				{
					string text = dv[num];
					string value = text.Substring(0, text.IndexOf(VNY.D(413704)));
					string value2 = text.Substring(text.IndexOf(VNY.D(413704)) + 1);
					ApplicationStorage.VH(VNY.D(413680), VNY.D(22547) + Convert.ToString(num + 1), value);
					ApplicationStorage.VH(VNY.D(413680), VNY.D(413695) + Convert.ToString(num + 1), value2);
					num++;
				}
			}
			catch (Exception)
			{
			}
		}
		/// <summary>
		/// Always appends, even while a slot holds emptyReturn, and ReturnId becomes the new index;
		/// only makeActive changes the active return.
		/// </summary>
		public static TRY RV(bool makeActive)
		{
			TRY taxReturn = new TRY(false);
			GRY.returns.Add(taxReturn);
			taxReturn.ReturnId = GRY.returns.IndexOf(taxReturn);
			if (makeActive)
			{
				GRY.activeReturn = taxReturn;
			}
			return taxReturn;
		}
		/// <summary>
		/// Never returns null: while no return is active, the shared emptyReturn stands in, and
		/// setting null brings that fallback back.
		/// </summary>
		public static TRY CurrentEngineManager
		{
			get
			{
				if (GRY.activeReturn == null)
				{
					return GRY.emptyReturn;
				}
				return GRY.activeReturn;
			}
			set
			{
				GRY.activeReturn = value;
			}
		}
		/// <summary>
		/// If the instance is already in the list, IndexOf finds its first position, so ReturnId
		/// points there and not at the slot just added.
		/// </summary>
		internal static int NV(TRY taxReturn)
		{
			GRY.returns.Add(taxReturn);
			taxReturn.ReturnId = GRY.returns.IndexOf(taxReturn);
			return taxReturn.ReturnId;
		}
		/// <summary>
		/// Only the first return with a matching id is closed; for a negative id the slot write is
		/// skipped and nothing changes.
		/// </summary>
		public static void BV(int id)
		{
			foreach (TRY taxReturn in GRY.returns)
			{
				if (taxReturn.ReturnId == id)
				{
					if (taxReturn.ReturnId >= 0)
					{
						// A closed return is replaced with the shared emptyReturn, not removed, so
						// the indexes that other returns keep in ReturnId stay valid. Load later fills
						// these slots again.
						GRY.returns[taxReturn.ReturnId] = GRY.emptyReturn;
					}
					// Leaving right after the write matters: the List indexer setter counts as a
					// change, so continuing the foreach would throw InvalidOperationException.
					break;
				}
			}
		}
		/// <summary>
		/// Indexes at or beyond Count are ignored, but a negative index throws
		/// ArgumentOutOfRangeException from the list.
		/// </summary>
		public static void CV(int index)
		{
			if (index < GRY.returns.Count)
			{
				GRY.returns[index] = GRY.emptyReturn;
			}
		}
		public static int EV()
		{
			int num = 0;
			foreach (TRY taxReturn in GRY.returns)
			{
				// Slots holding emptyReturn report a ReturnId of -1, so they are not
				// counted as open returns.
				if (taxReturn.ReturnId != -1)
				{
					num++;
				}
			}
			return num;
		}
		/// <summary>
		/// Returns true for -1 while any slot holds emptyReturn, since such slots report that id.
		/// </summary>
		public static bool UV(int id)
		{
			foreach (TRY taxReturn in GRY.returns)
			{
				if (id == taxReturn.ReturnId)
				{
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// Out-of-range indexes give emptyReturn instead of throwing, and so does a closed slot.
		/// </summary>
		public static TRY ZV(int index)
		{
			if (index < 0)
			{
				return GRY.emptyReturn;
			}
			if (index >= GRY.returns.Count)
			{
				return GRY.emptyReturn;
			}
			return GRY.returns[index];
		}
		/// <summary>
		/// Returns null, not emptyReturn, for negative ids and for ids no return carries.
		/// </summary>
		public static TRY EngineForId(int id)
		{
			if (id < 0)
			{
				return null;
			}
			foreach (TRY taxReturn in GRY.returns)
			{
				if (taxReturn.ReturnId == id)
				{
					return taxReturn;
				}
			}
			return null;
		}
		/// <summary>
		/// Returns -1 when no return has the id; otherwise it makes the return active, raises XH
		/// through PH and then recalculates it, in that order.
		/// </summary>
		public static int KV(int id)
		{
			TRY taxReturn = GRY.EngineForId(id);
			if (taxReturn == null)
			{
				return -1;
			}
			GRY.CurrentEngineManager = taxReturn;
			GRY.PH(taxReturn);
			taxReturn.RefreshReturn();
			return taxReturn.ReturnId;
		}
		/// <summary>
		/// Unlike KV, the index has no bounds check and RefreshReturn is not called; a closed slot
		/// makes emptyReturn the active return.
		/// </summary>
		public static int TV(int index)
		{
			TRY taxReturn = GRY.returns[index];
			GRY.CurrentEngineManager = taxReturn;
			GRY.PH(taxReturn);
			return taxReturn.ReturnId;
		}
		/// <summary>
		/// The first slot holding emptyReturn, compared by reference, is reused: with [a,
		/// emptyReturn, b] the new return gets ReturnId 1, and with no such slot it is appended.
		/// The new return is not made active.
		/// </summary>
		public static int Load(ZJY kind, CJY option)
		{
			TRY taxReturn = new TRY(kind, option);
			int num = 0;
			while (num < GRY.returns.Count)
			{
				if ((object)GRY.returns[num] == (object)GRY.emptyReturn)
				{
					GRY.returns[num] = taxReturn;
					taxReturn.ReturnId = num;
					return taxReturn.ReturnId;
				}
				num++;
			}
			GRY.returns.Add(taxReturn);
			taxReturn.ReturnId = GRY.returns.IndexOf(taxReturn);
			return taxReturn.ReturnId;
		}
		/// <summary>
		/// The calculator is chosen by the text read from the return, and text matching no case
		/// throws with that text in the message, before any refresh runs.
		/// </summary>
		public static QQX AV(TRY taxReturn, int index)
		{
			string text = taxReturn.GetData(VNY.D(923), VNY.D(7653)).ToString();
			QQX form = null;
			// Loading stays true while the calculator is built and filled. An exception thrown along
			// the way leaves it true.
			taxReturn.Loading = true;
			if (text == VNY.D(413707))
			{
				form = new PCD(taxReturn, index);
			}
			else if (text == VNY.D(413722))
			{
				form = new ECD(taxReturn, index);
			}
			else if (text == VNY.D(413737) || text == VNY.D(413770))
			{
				form = new UCD(taxReturn, index);
			}
			else if (text == VNY.D(413811) || text == VNY.D(413862))
			{
				form = new KCD(taxReturn, index);
			}
			else if (text == VNY.D(413909) || text == VNY.D(413950))
			{
				form = new ICD(taxReturn, index);
			}
			else if (text == VNY.D(413991) || text == VNY.D(414014))
			{
				form = new WCD(taxReturn, index);
			}
			else if (text == VNY.D(414043) || text == VNY.D(414070))
			{
				form = new OCD(taxReturn, index);
			}
			else if (text == VNY.D(414105))
			{
				form = new XQX(taxReturn, index, true);
			}
			else if (text == VNY.D(414114))
			{
				form = new ZCD(taxReturn, index);
			}
			else if (text == VNY.D(414131))
			{
				form = new GJY(taxReturn, index);
			}
			else if (text == VNY.D(414156) || text == VNY.D(414199))
			{
				form = new MCD(taxReturn, index);
			}
			else if (text == VNY.D(414250))
			{
				form = new DJY(taxReturn, index);
			}
			else if (text == VNY.D(414261))
			{
				form = new ACD(taxReturn, index);
			}
			else if (text.StartsWith(VNY.D(414276)) && text.EndsWith(VNY.D(414281)))
			{
				form = new XQX(taxReturn, index, true);
			}
			else
			{
				throw new Exception(VNY.D(414288) + text + VNY.D(414333));
			}
			// The dependant list is rebuilt once the calculator exists and before the refreshes;
			// the first table is refreshed again after Loading is cleared, so it runs once with
			// Loading set and once without.
			GRY.MV(taxReturn);
			taxReturn.RefreshTable(VNY.D(6938));
			taxReturn.RefreshReturn();
			taxReturn.RefreshTable(VNY.D(8268));
			taxReturn.Loading = false;
			taxReturn.RefreshTable(VNY.D(6938));
			return form;
		}
		/// <summary>
		/// Rebuilds the list for the active return, or for emptyReturn when none is active, and
		/// also for the spouse return when the returns are linked.
		/// </summary>
		public static void MV()
		{
			TRY sv = GRY.CurrentEngineManager;
			GRY.MV(sv);
			if (sv.IsLinkedReturns)
			{
				GRY.MV(sv.SpouseEngineMgr);
			}
		}
		/// <summary>
		/// Sums rows whose lname equals name exactly, skipping rows with a null lname or Amount,
		/// and returns the Amount total or, when remaining is true, the Remaining total. Remaining
		/// is written back to the rows either way. name must not be null.
		/// </summary>
		public static double PV(TRY taxReturn, string name, bool remaining)
		{
			double num = 0.0;
			double num2 = 0.0;
			foreach (DataRow dataRow in taxReturn.DataCache.DependExp.Rows)
			{
				TaxDataRep.DependExpRow expense = dataRow as TaxDataRep.DependExpRow;
				if (expense != null)
				{
					if (expense.IslnameNull() || expense.IsAmountNull())
					{
						continue;
					}
					if (name.Equals(expense.lname))
					{
						num += expense.Amount;
						// The remaining amount, Amount minus Claimed, is written back to the row and never
						// goes below zero. For example, 500 and 650 give 0, and 800 and 650 give
						// 150.
						expense.Remaining = expense.Amount - expense.Claimed;
						if (expense.Remaining < 0.0)
						{
							expense.Remaining = 0.0;
						}
						num2 += expense.Remaining;
					}
				}
			}
			if (!remaining)
			{
				return num;
			}
			return num2;
		}
		/// <summary>
		/// Refills T778List from position 0 with the dependants who qualify by age, infirmity and
		/// relation, in Dependant row order.
		/// </summary>
		public static void MV(TRY taxReturn)
		{
			foreach (DataRow dataRow in taxReturn.DataCache.T778List.Rows)
			{
				TaxDataRep.T778ListRow row = dataRow as TaxDataRep.T778ListRow;
				// Every row that is kept is cleared first, so rows left over from dependants who
				// no longer qualify stay empty.
				if (row != null && !row.IsnameNull())
				{
					row.name = "";
					row.dob = "";
					row.fullName = "";
					row.relat = "";
					row.careExp = 0.0;
					row.careWeeks = 0.0;
				}
			}
			int num = 0;
			bool flag = taxReturn.ProvSymbol.Equals(VNY.D(1269));
			foreach (DataRow dataRow in taxReturn.DataCache.Dependant.Rows)
			{
				TaxDataRep.DependantRow dependant = dataRow as TaxDataRep.DependantRow;
				if (dependant != null && !dependant.IsdobNull() && !dependant.IslnameNull())
				{
					string s = dependant.dob;
					double num2 = 0.0;
					if (flag)
					{
						// The remaining expense is looked up only when ProvSymbol matches VNY.D(1269).
						// Otherwise num2 stays 0, and the expense columns are written empty.
						num2 = GRY.PV(taxReturn, dependant.lname, true);
					}
					if (s.Length != 0)
					{
						// The age is taken from the first four characters of dob, used as a year,
						// counted against the fixed year 2020. Text that is not a number throws
						// here.
						int num3 = 2020 - Convert.ToInt32(s.Substring(0, 4));
						bool flag2 = false;
						// When infirm equals VNY.D(501) and the age is not negative, the dependant
						// qualifies unless relat is one of the eight listed values, and the age
						// tests below are not tried; so an infirm dependant aged 3 with a listed
						// relation does not qualify.
						if (num3 >= 0 && !dependant.IsinfirmNull() && dependant.infirm.Equals(VNY.D(501)))
						{
							if (dependant.IsrelatNull() || !(dependant.relat.Equals(VNY.D(15910)) || dependant.relat.Equals(VNY.D(15932)) || dependant.relat.Equals(VNY.D(16105)) || dependant.relat.Equals(VNY.D(16128)) || dependant.relat.Equals(VNY.D(15923)) || dependant.relat.Equals(VNY.D(15945)) || dependant.relat.Equals(VNY.D(16084)) || dependant.relat.Equals(VNY.D(16151))))
							{
								flag2 = true;
							}
						}
						else if (num3 <= 6)
						{
							// Age 6 or less qualifies whatever the relation, including a negative
							// age from a dob year after 2020.
							flag2 = true;
						}
						else if (num3 <= 16 && num3 > 6 || num3 <= 17 && !dependant.IsinfirmNull() && dependant.infirm.Equals(VNY.D(498)))
						{
							// Ages 7 to 16, or up to 17 when infirm equals VNY.D(498), qualify
							// unless relat is a listed value; a dob starting "2003" gives 17 and
							// qualifies only with that infirm value.
							if (dependant.IsrelatNull() || !(dependant.relat.Equals(VNY.D(15910)) || dependant.relat.Equals(VNY.D(15932)) || dependant.relat.Equals(VNY.D(16105)) || dependant.relat.Equals(VNY.D(16128)) || dependant.relat.Equals(VNY.D(15923)) || dependant.relat.Equals(VNY.D(15945)) || dependant.relat.Equals(VNY.D(16084)) || dependant.relat.Equals(VNY.D(16151))))
							{
								flag2 = true;
							}
						}
						if (flag2)
						{
							// The full name is fname and the separator VNY.D(224), followed by
							// lname.
							string text = "";
							if (!dependant.IsfnameNull())
							{
								text += dependant.fname;
								text += VNY.D(224);
							}
							if (!dependant.IslnameNull())
							{
								text += dependant.lname;
							}
							// A row is appended through SetData when the list is shorter than num.
							// Otherwise the existing row at position num is overwritten, so the
							// list order follows the order of the qualifying dependants.
							if (taxReturn.DataCache.T778List.Rows.Count <= num)
							{
								taxReturn.SetData(VNY.D(21370), VNY.D(414370), num, dependant.name);
								if (!dependant.IsdobNull())
								{
									taxReturn.SetData(VNY.D(21370), VNY.D(7066), num, dependant.dob);
								}
								// A remaining expense of 0.001 or less counts as none, so
								// fullName, relat and the care columns are blanked for this
								// position.
								if (num2 > 0.001)
								{
									taxReturn.SetData(VNY.D(21370), VNY.D(21387), num, text);
									if (!dependant.IsrelatNull())
									{
										taxReturn.SetData(VNY.D(21370), VNY.D(21402), num, dependant.relat);
									}
									if (!dependant.IscareExpNull())
									{
										taxReturn.SetData(VNY.D(21370), VNY.D(21409), num, dependant.careExp);
									}
									if (!dependant.IscareWeeksNull())
									{
										taxReturn.SetData(VNY.D(21370), VNY.D(414381), num, dependant.careWeeks);
									}
								}
								else
								{
									taxReturn.SetData(VNY.D(21370), VNY.D(21387), num, "");
									taxReturn.SetData(VNY.D(21370), VNY.D(21402), num, "");
									taxReturn.SetData(VNY.D(21370), VNY.D(21409), num, 0.0);
									taxReturn.SetData(VNY.D(21370), VNY.D(414381), num, 0.0);
								}
							}
							else
							{
								TaxDataRep.T778ListRow listRow = taxReturn.DataCache.T778List.Rows[num] as TaxDataRep.T778ListRow;
								listRow.name = dependant.name;
								if (!dependant.IsdobNull())
								{
									listRow.dob = dependant.dob;
								}
								if (num2 > 0.001)
								{
									listRow.fullName = text;
									if (!dependant.IsrelatNull())
									{
										listRow.relat = dependant.relat;
									}
									if (!dependant.IscareExpNull())
									{
										listRow.careExp = dependant.careExp;
									}
									if (!dependant.IscareWeeksNull())
									{
										listRow.careWeeks = dependant.careWeeks;
									}
								}
								else
								{
									listRow.fullName = "";
									listRow.relat = "";
									listRow.careExp = (listRow.careWeeks = 0.0);
								}
							}
							// num advances only for qualifying dependants, so it is both the count
							// so far and the next list position.
							num++;
						}
					}
				}
			}
		}
		
		/// <summary>
		/// XV routes messages to P when A is true, otherwise to M.
		/// </summary>
		public static bool A = false;
		
		private static TRY activeReturn;

		/// <summary>
		/// Each return's ReturnId is its index here; closed slots hold emptyReturn until Load
		/// reuses them.
		/// </summary>
		private static List<TRY> returns = new List<TRY>();

		/// <summary>
		/// One shared placeholder serves as the fallback active return and as the filler of closed
		/// slots; Load finds those slots by reference to this instance.
		/// </summary>
		private static TRY emptyReturn = new TRY(false);

		/// <summary>
		/// Stays null until DV first reads storage.
		/// </summary>
		private static StringCollection recentEntries = null;

		public static string S = "";
		
		public static WJY N = null;
		
		public static TaxFormLanguage taxFormLanguage = TaxFormLanguage.ENGLISH;
		
		private static bool flagValue = false;

		public static int E = 3;

		/// <summary>
		/// KH writes U: the last number handed out, or 0 after a set.
		/// </summary>
		public static int U = 1;

		/// <summary>
		/// The next number KH hands out; it starts at 1.
		/// </summary>
		private static int nextSequence = 1;

		/// <summary>
		/// AH indexes this table by value minus 16, so its 20 entries cover values 16 to 35.
		/// </summary>
		private static string[] dayHourCodes = new string[]
		{
			VNY.D(416),
			VNY.D(23702),
			VNY.D(23693),
			VNY.D(23705),
			VNY.D(401994),
			VNY.D(401997),
			VNY.D(401154),
			VNY.D(5195),
			VNY.D(20817),
			VNY.D(402000),
			VNY.D(23696),
			VNY.D(402003),
			VNY.D(8172),
			VNY.D(8890),
			VNY.D(23699),
			VNY.D(402006),
			VNY.D(402009),
			VNY.D(402012),
			VNY.D(1005),
			VNY.D(402015)
		};
		
		/// <summary>
		/// AH raises this within one hour and resets it to 0 when the hour changes.
		/// </summary>
		private static int stampCounter = 0;

		private static DateTime lastStamp = DateTime.Now;
	}
}
