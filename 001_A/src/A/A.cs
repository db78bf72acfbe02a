/*
 * FK and NK each hold a fixed table of ZenleRexForm entries built from static sheet paths, and
 * pick the form names to print by testing amounts read through GetValue with Nzero. Their static
 * constructors set basePath and the sheet arrays before any instance field initializer runs, so
 * the form tables can join those paths. QK is a ZenleRexForm whose constructor overload picks one
 * of several fixed file sets. GK adds one copy of its first file per block of 50 rows. The three
 * interfaces describe the tab page collection that FK and NK receive in their constructors, its
 * pages and the page callbacks.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.IO;
using System.Windows.Forms;
using ZenleRex.Forms;
using ZenleRex.Graphics;
using ZenleRex.TaxEngine;

namespace A
{
	public class FK : KK
	{
		private static string basePath;

		private static string[] continuationSheets;

		private static string[] mainSheets;

		/// <summary>
		/// The initializer reads basePath and mainSheets after the static constructor has set them.
		/// The first and last entries pass -1 with a sheet array where the others pass a single
		/// basePath file, and the seventh entry is a QK built with a path.
		/// </summary>
		private ZenleRexForm[] forms = new ZenleRexForm[9]
		{
			new ZenleRexForm(20, IK.K(4665), -1, mainSheets, IK.K(93771), IK.K(93856), optional: false),
			new ZenleRexForm(20, IK.K(5192), basePath + IK.K(93969), IK.K(93992), IK.K(94045)),
			new ZenleRexForm(22, IK.K(93684), basePath + IK.K(94110), basePath + IK.K(94135), IK.K(94160), IK.K(94253), optional: false),
			new ZenleRexForm(23, IK.K(4676), basePath + IK.K(94387), KK.GX, KK.LX),
			new ZenleRexForm(24, IK.K(4696), basePath + IK.K(94410), KK.JX, KK.MX),
			new ZenleRexForm(25, IK.K(5223), basePath + IK.K(94435), IK.K(94460), IK.K(94563)),
			new QK(26, basePath + IK.K(94715)),
			new ZenleRexForm(27, IK.K(93719), basePath + IK.K(94746), basePath + IK.K(94771), IK.K(94796), IK.K(94934)),
			new ZenleRexForm(28, IK.K(4970), -1, continuationSheets, KK.AX, KK.ZX)
		};

		public override ZenleRexForm[] AllForms => forms;

		protected override bool AN => false;

		public override StringCollection PrintForms
		{
			get
			{
				// The first name is always added. Each later name is added only when its amounts
				// pass Nzero, so the result keeps the order of the tests.
				StringCollection stringCollection = new StringCollection();
				stringCollection.Add(IK.K(4665));
				if (Nzero(GetValue(IK.K(10527), IK.K(93645))))
				{
					stringCollection.Add(IK.K(93660));
				}
				if (Nzero(GetValue(IK.K(93671), IK.K(12141))) || Nzero(GetValue(IK.K(93671), IK.K(9659))))
				{
					stringCollection.Add(IK.K(93684));
				}
				if (Nzero(GetValue(IK.K(4676), IK.K(4683))))
				{
					stringCollection.Add(IK.K(4676));
				}
				if (Nzero(GetValue(IK.K(4696), IK.K(4705))) || Nzero(GetValue(IK.K(4696), IK.K(4718))))
				{
					stringCollection.Add(IK.K(4696));
				}
				if (Nzero(GetValue(IK.K(5203), IK.K(5212))))
				{
					stringCollection.Add(IK.K(5223));
					// This nested test reads through taxEngine, not GetValue. Its name can only
					// follow the one added just above.
					if (Nzero(taxEngine.GetValue(IK.K(5203), IK.K(5230))))
					{
						stringCollection.Add(IK.K(5241));
					}
				}
				if (Nzero(GetValue(IK.K(93695), IK.K(93706))))
				{
					stringCollection.Add(IK.K(93719));
				}
				if (Nzero(GetValue(IK.K(93734), IK.K(4718))) || Nzero(GetValue(IK.K(93734), IK.K(4729))))
				{
					stringCollection.Add(IK.K(93745));
				}
				return stringCollection;
			}
		}

		protected override bool YN
		{
		get	{
				// Returns true as soon as any of these six amounts passes Nzero. Only when all six
				// fail is a seventh read: 2.0 gives true, while 1.0 or zero gives false.
				if (!Nzero(GetValue(IK.K(4676), IK.K(4718))) && !Nzero(GetValue(IK.K(4676), IK.K(4729))) && !Nzero(GetValue(IK.K(4676), IK.K(4740))) && !Nzero(GetValue(IK.K(4676), IK.K(93760))) && !Nzero(GetValue(IK.K(4676), IK.K(5212))) && !Nzero(GetValue(IK.K(4676), IK.K(4683))))
				{
					if (Nzero(GetValue(IK.K(4676), IK.K(9659))))
					{
						return GetValue(IK.K(4676), IK.K(9659)) != 1.0;
					}
					return false;
				}
				return true;
			}
		}

		public FK(TaxEngineManager R, TabPageColInterface S, int K, int T)
			: base(R, S, K, T)
		{
		}

		static FK()
		{
			// basePath ends with the platform separator, so every sheet name can be appended to it
			// directly.
			basePath = IK.K(8106) + Path.DirectorySeparatorChar.ToString();
			continuationSheets = new string[3]
			{
				basePath + IK.K(95168),
				basePath + IK.K(95195),
				basePath + IK.K(95222)
			};
			mainSheets = new string[4]
			{
				basePath + IK.K(95249),
				basePath + IK.K(95276),
				basePath + IK.K(95303),
				basePath + IK.K(95330)
			};
		}

		/// <summary>
		/// This is a narrower list than PrintForms. Its names are picked by the same kinds of amount
		/// checks, but it leaves out the form that PrintForms always adds first.
		/// </summary>
		public override StringCollection GetPrintForms(TaxProcessor R)
		{
			StringCollection stringCollection = new StringCollection();
			if (Nzero(GetValue(IK.K(10527), IK.K(93645))))
			{
				stringCollection.Add(IK.K(5192));
			}
			if (Nzero(GetValue(IK.K(93671), IK.K(12141))) || Nzero(GetValue(IK.K(93671), IK.K(9659))))
			{
				stringCollection.Add(IK.K(93684));
			}
			if (Nzero(GetValue(IK.K(93695), IK.K(93706))))
			{
				stringCollection.Add(IK.K(93719));
			}
			if (Nzero(GetValue(IK.K(93734), IK.K(4718))) || Nzero(GetValue(IK.K(93734), IK.K(4729))))
			{
				stringCollection.Add(IK.K(93745));
			}
			return stringCollection;
		}
	}
	public class NK : KK
	{
		private static string basePath;

		private static string[] mainSheets;

		/// <summary>
		/// The entries that pass optional: false are three of the seven. The fifth and sixth
		/// entries each take two basePath files.
		/// </summary>
		private ZenleRexForm[] forms = new ZenleRexForm[7]
		{
			new ZenleRexForm(20, IK.K(4665), -1, mainSheets, IK.K(95529), IK.K(95562), optional: false),
			new ZenleRexForm(21, IK.K(95438), basePath + IK.K(95605), IK.K(95628), IK.K(95689), optional: false),
			new ZenleRexForm(22, IK.K(5192), basePath + IK.K(95776), IK.K(95799), IK.K(95840), optional: false),
			new ZenleRexForm(23, IK.K(4676), basePath + IK.K(95887), KK.GX, KK.LX),
			new ZenleRexForm(24, IK.K(4696), basePath + IK.K(95910), basePath + IK.K(95941), KK.JX, KK.MX),
			new ZenleRexForm(25, IK.K(95495), basePath + IK.K(95972), basePath + IK.K(96003), IK.K(96034), IK.K(96133), optional: false),
			new ZenleRexForm(26, IK.K(4970), basePath + IK.K(96246), KK.AX, KK.ZX)
		};

		public override ZenleRexForm[] AllForms => forms;

		public NK(TaxEngineManager R, TabPageColInterface S, int K, int T)
			: base(R, S, K, T)
		{
			// Each NK constructed assigns these two members on NAQ again.
			NAQ.TK = IK.K(96267);
			NAQ.FK = IK.K(96294);
		}

		static NK()
		{
			// NK uses its own folder, so its paths differ from FK's even where file names match.
			basePath = IK.K(96321) + Path.DirectorySeparatorChar.ToString();
			mainSheets = new string[2]
			{
				basePath + IK.K(96332),
				basePath + IK.K(96359)
			};
		}

		public override void HF(ZenleRexForms R)
		{
			// The base step runs first, so these assignments overwrite whatever it set. Slots 1, 6
			// and 7 are replaced only when the named form is found, and this assumes FormFiles has
			// at least eight entries. The new paths sit under a folder other than basePath.
			base.HF(R);
			ZenleRexForm gS = R.FindForm(IK.K(5154));
			if (gS != null)
			{
				gS.FormFiles[1] = IK.K(4527) + Path.DirectorySeparatorChar.ToString() + IK.K(95357);
				gS.FormFiles[6] = IK.K(4527) + Path.DirectorySeparatorChar.ToString() + IK.K(95384);
				gS.FormFiles[7] = IK.K(4527) + Path.DirectorySeparatorChar.ToString() + IK.K(95411);
			}
		}

		public override RK[] DF
		{
			get
			{
				// The four default entries are all replaced below. Each RK takes two points, and
				// in every pair both coordinates of the second are larger, e.g. (50,970) and
				// (1260,1530).
				RK[] obj = new RK[4]
				{
					default(RK),
					default(RK),
					default(RK),
					default(RK)
				};
				STPoint cZ = new STPoint(50.0, 970.0);
				STPoint cZ2 = new STPoint(1260.0, 1530.0);
				obj[0] = new RK(cZ, cZ2);
				obj[1] = new RK(new STPoint(56.0, 35.0), new STPoint(1223.0, 137.0));
				obj[2] = new RK(new STPoint(51.0, 592.0), new STPoint(675.0, 967.0));
				obj[3] = new RK(new STPoint(51.0, 498.0), new STPoint(675.0, 914.0));
				return obj;
			}
		}

		public override StringCollection PrintForms
		{
			get
			{
				StringCollection stringCollection = new StringCollection();
				// These three names are added unconditionally. When EX is true, both later names
				// are added whatever the amounts are.
				stringCollection.Add(IK.K(4665));
				stringCollection.Add(IK.K(95438));
				stringCollection.Add(IK.K(5192));
				if (EX || GetValue(IK.K(4676), IK.K(4683)) != 0.0)
				{
					stringCollection.Add(IK.K(4676));
				}
				// Two amounts are tested with Nzero and two with a plain != 0.0 comparison. Any
				// one of the four is enough to add the name.
				if (EX || (Nzero(GetValue(IK.K(4696), IK.K(4705))) || Nzero(GetValue(IK.K(4696), IK.K(4718))) || GetValue(IK.K(4696), IK.K(4729)) != 0.0 || GetValue(IK.K(4696), IK.K(4775)) != 0.0))
				{
					stringCollection.Add(IK.K(4696));
				}
				return stringCollection;
			}
		}

		public override StringCollection GetPrintForms(TaxProcessor R)
		{
			StringCollection stringCollection = new StringCollection();
			// The result holds at most one name and is empty when this amount fails Nzero.
			if (Nzero(GetValue(IK.K(10527), IK.K(95449))))
			{
				stringCollection.Add(IK.K(95438));
			}
			return stringCollection;
		}

		protected override bool ZN(ZenleRexDynamicFormMgr R, DataTable S, string K)
		{
			// The filter and sort order come from IK.K. With no matching row the method returns
			// false and adds nothing.
			DataRow[] array = S.Select(IK.K(95464), IK.K(1050));
			if (array.Length == 0)
			{
				return false;
			}
			// Only the first sorted row supplies the two keys for GetString, and both casts expect
			// string values.
			string text = (string)array[0][IK.K(58919)];
			string text2 = (string)array[0][IK.K(714)];
			string text3 = taxEngine.GetString(text, text2);
			// Only a value starting with one of these two prefixes leads to a dynamic form. In
			// that case a table from R.OS is filled by YQ with every selected row, added under the
			// name K, and the method returns true.
			if (text3.StartsWith(IK.K(9725)) || text3.StartsWith(IK.K(776)))
			{
				DataTable dataTable = R.OS(IK.K(95495));
				YQ(dataTable, array, R);
				R.AddFormFromDS(dataTable, K, IK.K(95506));
				return true;
			}
			return false;
		}

		/// <summary>
		/// The same file name is used in HF, but there it sits under a different folder.
		/// </summary>
		public override string PF => basePath + IK.K(95357);
	}
	public class QK : ZenleRexForm
	{
		/// <summary>
		/// The field starts with a value, and each constructor sets it again. The four-bool
		/// overload is the only one that switches it to another name.
		/// </summary>
		private string formName = IK.K(5241);

		/// <summary>
		/// The overloads differ only in the fixed file arguments passed to the base. The bool
		/// parameters are never read, so only their count selects the files, and every overload
		/// marks the form optional.
		/// </summary>
		public QK(int R)
			: base(R, IK.K(5241), IK.K(96386), IK.K(96433), IK.K(96556), optional: true)
		{
			formName = IK.K(5241);
		}

		public QK(int R, bool S)
			: base(R, IK.K(5241), IK.K(96722), IK.K(96759), IK.K(96909), optional: true)
		{
			formName = IK.K(5241);
		}

		public QK(int R, bool S, bool K)
			: base(R, IK.K(5241), IK.K(97141), IK.K(97198), IK.K(97342), optional: true)
		{
			formName = IK.K(5241);
		}

		public QK(int R, bool S, bool K, bool T)
			: base(R, IK.K(9230), IK.K(97562), IK.K(97609), IK.K(97686), optional: true)
		{
			formName = IK.K(9230);
		}

		/// <summary>
		/// This overload takes the first file path from the caller. FK uses it with a basePath
		/// file.
		/// </summary>
		public QK(int R, string S)
			: base(R, IK.K(5241), S, IK.K(97795), IK.K(97918), optional: true)
		{
			formName = IK.K(5241);
		}
	}
	public class GK : ZenleRexForm
	{
		public GK(int R)
			: base(R, IK.K(8669), ZenleRexForms.fedFrmPath + IK.K(98101), IK.K(98126), IK.K(98217), optional: true)
		{
		}

		public override int[] AddPrintForms(StringCollection R)
		{
			// The page count is a ceiling division: 120 rows gives 2 full blocks plus a remainder,
			// so 3 pages.
			int num = TaxApplication.CurrentEngineManager.RowCount(IK.K(98084));
			int num2 = num / 50;
			if (num % 50 != 0)
			{
				num2++;
			}
			int[] array = new int[num2];
			string text = FormFiles[0];
			// The same file is added once per page. The array records each page's starting row,
			// [0, 50, 100] for 120 rows, and zero rows adds nothing and returns an empty array.
			for (int i = 0; i < num2; i++)
			{
				int index = R.Add(text);
				array[i] = i * 50;
			}
			return array;
		}
	}
	/// <summary>
	/// FK and NK receive this collection through their constructors. Pages can be looked up either
	/// by string or by index.
	/// </summary>
	public interface TabPageColInterface
	{
		TabPageInterface CreatePage(string R, TaxFormPage S);

		TabPageInterface CreatePage(string R, TaxFormPage[] S);

		TabPageInterface Add(TabPageInterface R);

		TabPageInterface Get(string R);

		TabPageInterface Get(int R);

		void UpdateLanguage(bool R);

		void Remove(TabPageInterface R);

		bool Remove(string R);

		int Count { get; }
	}
	/// <summary>
	/// Callbacks that a page registers through TabPageInterface.InitCallBack.
	/// </summary>
	public interface TabPageCallbackInterface
	{
		void OnGotFocus(object R);

		void OnEnter(object R);

		void GN(object R);
	}
	/// <summary>
	/// Selected is write-only. PreReset and Reset are separate calls on the same page.
	/// </summary>
	public interface TabPageInterface
	{
		object Tag { get; set; }

		object Control { get; }

		string Name { get; set; }

		string Title { get; }

		bool Selected { set; }

		void InitCallBack(TabPageCallbackInterface R);

		void PreReset();

		void Reset();
	}
}
