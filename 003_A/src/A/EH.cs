namespace A
{
    using ZenleRex.Forms;

    /// <summary>
    /// What the main window calls of a forms view: a form catalogue (ZenleRexForms) whose open
    /// forms are tabs of the window. SH, the federal view, is ZenleRexFedForms with these members;
    /// IH is the provincial one. AllForms and AddForms are the catalogue's own members.
    /// </summary>
    public interface EH
    {
        /// <summary> The forms of the catalogue (an entry may be null, see ZenleRexFedForms.AllForms). </summary>
        ZenleRexForm[] AllForms { get; }

        /// <summary> Opens the tabs of the forms the return has. </summary>
        void AddForms();

        /// <summary> Brings the form's tab to the front, opening it first when it is not open (created). </summary>
        bool SelectForm(string name, out bool created);

        /// <summary> Adds the form to the return's forms and opens its tab. </summary>
        void ED(string name);

        /// <summary> Takes the form from the return's forms and closes its tab. </summary>
        void UD(string name);

        /// <summary> The open tab of the form, null when its tab is not open. </summary>
        TabPageInterface ZD(string name);

        /// <summary> Closes every tab of the view; the view is not used afterwards. </summary>
        void WD();

        /// <summary> Shows the pages again in the forms' language. </summary>
        void EG(bool french);

        /// <summary> Starts following the return: pages show the engine's values after each recalculation. </summary>
        void SG();

        /// <summary> Raised with the name of the form whose tab the user enters. </summary>
        event CH HV;

        delegate void CH(object sender, string message);
    }
}
