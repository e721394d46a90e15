using System.Windows.Forms;
using AlmeRel.Data;
using AlmeRel.TELRARALanguage;

namespace AlmeRel.AppAccountsManager
{
    /// <summary>
    /// Edits the ID, full name and group of an account; the account is changed only on OK.
    /// </summary>
    public partial class AccountDataEditor : Form
    {
        private readonly InputType uidType;
        private readonly int uidLength;

        public Account Account { get; private set; }

        public AccountDataEditor(Account account, InputType uidType, int uidLength)
        {
            InitializeComponent();

            this.Account = account;
            this.uidType = uidType;
            this.uidLength = uidLength;

            this.tbId.Text = account.Id;
            this.tbFullName.Text = account.FullName;
            this.tbGroup.Text = account.Group;
        }

        /// <summary>
        /// The message for an ID or full name that cannot be stored; null when both can.
        /// </summary>
        public static string validate(string id, string fullName, InputType uidType, int uidLength)
        {
            string error = InputValidator.validate("ID", id, uidType, uidLength);

            if (error == null && fullName.Trim().Length == 0)
            {
                error = "Il campo " + Language.getInstance().GetSurname() + " " + Language.getInstance().GetName() + " è obbligatorio";
            }

            return error;
        }

        void BtOkClick(object sender, System.EventArgs e)
        {
            string error = validate(this.tbId.Text, this.tbFullName.Text, this.uidType, this.uidLength);

            if (error != null)
            {
                MessageBox.Show(error, "Account", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            this.Account.Id = this.tbId.Text;
            this.Account.FullName = this.tbFullName.Text;
            this.Account.Group = this.tbGroup.Text;
            this.DialogResult = DialogResult.OK;
        }
    }
}
