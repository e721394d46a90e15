using System.Windows.Forms;

namespace AlmeRel.AppAccountsManager
{
    /// <summary>
    /// Asks for a PIN with masked entry; the prompt is the title. OK is refused with a message
    /// unless the PIN has the given length and, for DIGIT, only digits.
    /// </summary>
    public partial class PinInputBox : Form
    {
        private readonly InputType type;
        private readonly int length;

        public PinInputBox(string prompt, InputType type, int length)
        {
            InitializeComponent();
            this.Text = prompt;
            this.type = type;
            this.length = length;
        }

        public string InputText
        {
            get { return this.tbInput.Text; }
        }

        void BtOkClick(object sender, System.EventArgs e)
        {
            string error = InputValidator.validate("PIN", this.tbInput.Text, this.type, this.length);

            if (error != null)
            {
                MessageBox.Show(error, "PIN", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            this.DialogResult = DialogResult.OK;
        }
    }
}
