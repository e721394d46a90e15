/*
 * Runs a two-step enrollment: the first good capture is kept in template, the next one is matched
 * against it, and a match enables OK, whose DialogResult closes the dialog so the caller can read
 * getTemplate. A mismatch clears the kept capture and restarts; a low-quality capture or a missing
 * reader leaves the state unchanged.
 */
using System.Windows.Forms;
using AlmeRel.Authentication;
using AlmeRel.Crypt;

namespace AlmeRel.AppAccountsManager
{
    /// <summary>
    /// Captures a fingerprint twice; OK is enabled only when the second capture matches the first
    /// at the given security level.
    /// </summary>
    public partial class FingerprintCapture : Form
    {
        private readonly int minQuality;
        private readonly FingerprintCryptProvider fcp;
        /// <summary>
        /// The first accepted capture; null until then and again after a mismatch, and after a
        /// match it holds the enrolled template.
        /// </summary>
        private byte[] template;

        public FingerprintCapture(int minQuality, int securityLevel)
        {
            InitializeComponent();

            this.minQuality = minQuality;
            // The cast relies on the factory returning a FingerprintCryptProvider; SecurityLevel
            // is set on a fresh instance, so it affects only this dialog.
            this.fcp = (FingerprintCryptProvider)CryptProviderFactory.Instance.getFingerprintCryptProvider();
            this.fcp.SecurityLevel = securityLevel;
        }

        public byte[] getTemplate()
        {
            return this.template;
        }

        void BtCaptureClick(object sender, System.EventArgs e)
        {
            byte[] captured;

            try
            {
                captured = new SecuGenWrapper().capture(this.minQuality);
            }
            catch (SecuGenNoDeviceException)
            {
                MessageBox.Show("Impossibile trovare la periferica di acquisizione d'impronta!",
                    "Acquisizione impronta digitale", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // A null capture means quality under minQuality; the kept template and the OK button
            // stay as they were.
            if (captured == null)
            {
                MessageBox.Show("Qualità dell'immagine insufficiente. Appoggiare di nuovo il dito.",
                    "Acquisizione impronta digitale", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (this.template == null)
            {
                this.template = captured;
                this.lbStatus.Text = "Appoggiare di nuovo lo stesso dito e premere Acquisisci";
            }
            else if (this.fcp.verify(captured, this.template))
            {
                this.btOk.Enabled = true;
                this.lbStatus.Text = "Impronta acquisita";
            }
            else
            {
                // The first capture is discarded so that the user starts over.
                this.template = null;
                this.lbStatus.Text = "Appoggiare il dito sul lettore e premere Acquisisci";
                MessageBox.Show("Le due acquisizioni non corrispondono. Ripetere l'acquisizione.",
                    "Acquisizione impronta digitale", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
