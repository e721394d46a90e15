using System.Windows.Forms;

namespace AlmeRel.AppAccountsManager
{
    /// <summary>
    /// Asks for a password with masked entry; the prompt is the title.
    /// </summary>
    public partial class PasswordInputBox : Form
    {
        public PasswordInputBox(string prompt)
        {
            InitializeComponent();
            this.Text = prompt;
        }

        public string InputText
        {
            get { return this.tbInput.Text; }
        }

        public void Clear()
        {
            this.tbInput.Clear();
        }
    }
}
