namespace A
{
    public class QJY : XQX
    {
        /// <summary>
        /// Passes zero and false as the starting setting and option state.
        /// </summary>
        public QJY(TRY owner)
            : base(owner, 0, false)
        {
        }

        /// <summary>
        /// Intentionally empty: changing the option triggers no extra behaviour here.
        /// </summary>
        protected override void UFH(bool value)
        {
        }
    }
}
