namespace A
{
    using ZenleRex.Forms;
    using ZenleRex.TaxEngine;

    /// <summary>
    /// The federal forms view of the main window: the federal catalogue (ZenleRexFedForms) with
    /// its open forms as tabs of RS. What the window calls of it beyond the catalogue is EH.
    /// ClearFormsCache (the window's SH.XD) is the catalogue's own.
    /// </summary>
    public class SH : ZenleRexFedForms, EH, TabPageCallbackInterface
    {
        private readonly RS host;

        public event EH.CH HV;

        public SH(TaxEngineManager taxEngine, RS pageHost, int deviceWidth, int deviceHeight)
            : base(taxEngine, pageHost, deviceWidth, deviceHeight)
        {
            this.host = pageHost;
        }

        public void ED(string name)
        {
            SetFormAsLoaded(name);
            AddForm(name);
        }

        public void UD(string name)
        {
            SetFormAsUnloaded(name);
            pageCol.Remove(name);
            ZenleRexForm form = FindForm(name);
            if (form != null)
            {
                form.loaded = false;
            }
        }

        public TabPageInterface ZD(string name)
        {
            return pageCol.Get(name);
        }

        /// <summary>
        /// The entries are shared by every view of the catalogue, so their loaded flags are cleared
        /// with the tabs: the next return's view starts with none.
        /// </summary>
        public void WD()
        {
            TaxApplication.ProcessEndProcessing -= OnEndProcessing;
            host.Callback = null;
            foreach (ZenleRexForm form in AllForms)
            {
                if (form != null)
                {
                    form.loaded = false;
                }
            }
            while (pageCol.Count > 0)
            {
                pageCol.Remove(pageCol.Get(0));
            }
        }

        public void EG(bool french)
        {
            pageCol.UpdateLanguage(french);
        }

        public void SG()
        {
            host.Callback = this;
            TaxApplication.ProcessEndProcessing -= OnEndProcessing;
            TaxApplication.ProcessEndProcessing += OnEndProcessing;
        }

        /// <summary> Every open page shows the values the engine has just calculated. </summary>
        private void OnEndProcessing(object sender)
        {
            if (sender == taxEngine)
            {
                host.Reload();
            }
        }

        /// <summary> The tab entered becomes the engine's current form, and the window is told. </summary>
        public void OnEnter(object page)
        {
            TabPageInterface tab = (TabPageInterface)page;
            taxEngine.CurrentForm = tab.Name;
            if (HV != null)
            {
                HV(this, tab.Name);
            }
        }

        public void OnGotFocus(object page)
        {
            taxEngine.CurrentForm = ((TabPageInterface)page).Name;
        }

        /// <summary> No page of the Windows build calls it (the Mac page does not either). </summary>
        public void GN(object page)
        {
        }
    }
}
