/*
 * Flow sensor type identical to S2551, inheriting all of its settings and defaults.
 */
namespace TorvaRix.Entities
{
    public class S2552 : S2551
    {
        #region Constructors

        public S2552() : base()
        {
        }

        #endregion Constructors
    }
}
