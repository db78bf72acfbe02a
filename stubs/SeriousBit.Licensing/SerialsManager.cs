// Stand-in for the SeriousBit.Licensing library, not the original: written from the program's
// calls. It holds no key and accepts no serial, so every licence check made through it fails
// and the program runs unlicensed.
namespace SeriousBit.Licensing
{
    /// <summary>Checks serials for one product on one machine. This stand-in finds none valid.</summary>
    public class SerialsManager
    {
        private readonly string product;
        private readonly string machine;
        private string publicKey;

        public SerialsManager(string product, string machine)
        {
            this.product = product;
            this.machine = machine;
        }

        /// <summary>The key serials would be checked against; storing it enables nothing here.</summary>
        public string PublicKey
        {
            get { return publicKey; }
            set { publicKey = value; }
        }

        /// <summary>Always false: the stand-in accepts no serial.</summary>
        public bool IsValid(string serial)
        {
            return false;
        }
    }
}
