	/*
	 * Quebec tax processor whose income step does nothing, built with fixed base arguments.
	 */
	namespace ZenleRex.TaxEngine
	{
		public class TmpQuebecTaxProcessor : QuebecTaxProcessor
	    {
			public TmpQuebecTaxProcessor(TaxEngineManager currentEngineMgr) : base(currentEngineMgr, 0, false)
			{
			}

			/// <summary>
			/// Empty override, so processAll has no effect here.
			/// </summary>
			protected override void ProcessIncome(bool processAll)
			{
            }
        }
	}
