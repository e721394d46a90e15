/*
 * Main window for managing accounts kept in a file. AccountCRUDService reads and writes that file
 * and the window shows the accounts in a ListView, with Yes/No columns for PIN and fingerprint
 * credentials. Every edit follows the same path: change the account through the service, rebuild
 * the whole list with refreshList, then reselect the account by id with selectInList, which fires
 * SelectedIndexChanged and so updateButtonState. Settings are read from appSettings while the
 * fields are initialised; PinLength, UidLength and UpdatePort have no default, so a missing key
 * makes int.Parse throw and the form cannot be constructed.
 */
using System;
using System.Configuration;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;
using AlmeRel.TELRARALanguage;
using AlmeRel.Crypt;
using AlmeRel.Data;
using AlmeRel.Authentication;

namespace AlmeRel.AppAccountsManager
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Every read and write goes through this service; its file DAO is attached in the
        /// constructor, before the Load event first calls getList.
        /// </summary>
        AccountCRUDService accountCRUDService = new AccountCRUDService();
        /// <summary>
        /// Falls back to "accounts.acl" when the key is absent; a relative path is resolved against
        /// the process's current directory.
        /// </summary>
        string defaultAccountsFile = ConfigurationManager.AppSettings["DefaultAccountsFile"] ?? "accounts.acl";

        /// <summary>
        /// Only "digit" (after Trim and ToLower) selects digit input in the constructor; any other
        /// value, including this "alpha" default, gives InputType.ALPHA.
        /// </summary>
        string ACCOUNT_INPUT_TYPE = ConfigurationManager.AppSettings["UidType"] ?? "alpha";
        string PIN_INPUT_TYPE = ConfigurationManager.AppSettings["PinType"] ?? "alpha";

        /// <summary>
        /// These three settings are required: int.Parse throws on a missing (null) or non-numeric
        /// value.
        /// </summary>
        int PIN_LENGTH = int.Parse(ConfigurationManager.AppSettings["PinLength"]);
        int UID_LENGTH = int.Parse(ConfigurationManager.AppSettings["UidLength"]);
        int UPDATE_PORT = int.Parse(ConfigurationManager.AppSettings["UpdatePort"]);
        /// <summary>
        /// Comma-separated list of update targets, split in SendToolStripMenuItemClick; it has no
        /// default.
        /// </summary>
        string clientList = ConfigurationManager.AppSettings["AlmeRelClients"];

        /// <summary>
        /// Default quality 80 and security level 5 apply only when the keys are absent; both are
        /// passed to the capture dialog and to the verify step.
        /// </summary>
        int MIN_FINGER_IMAGE_QUALITY = int.Parse(ConfigurationManager.AppSettings["Fingerprint.MinImageQuality"] ?? "80");
        int FINGERPRINT_VERIFY_SECURITY_LEVEL = int.Parse(ConfigurationManager.AppSettings["Fingerprint.SecurityLevelVerify"] ?? "5");

        private readonly Language language = Language.getInstance();

        /// <summary>
        /// Derived from the two string settings above in the constructor; later passed to the
        /// account and PIN editors.
        /// </summary>
        InputType uidType;
        InputType pinType;

        /// <summary>
        /// Replaced wholesale on each refresh; getSelectedAccount does not read it but asks the
        /// service again by id.
        /// </summary>
        private List<Account> accounts;

        public MainForm()
        {
            InitializeComponent();

            // Creates an empty accounts file on first run so the DAO always has a file to open;
            // Close releases the handle that File.Create returns.
            if (!File.Exists(defaultAccountsFile))
            {
                File.Create(defaultAccountsFile).Close();
            }
            this.accountCRUDService.AccountListFileDao = new AccountListFileDao(defaultAccountsFile);

            // For example, " Digit " trims and lowers to "digit" and gives DIGIT, while "numeric"
            // gives ALPHA.
            this.uidType = ACCOUNT_INPUT_TYPE.Trim().ToLower().Equals("digit") ? InputType.DIGIT : InputType.ALPHA;
            this.pinType = PIN_INPUT_TYPE.Trim().ToLower().Equals("digit") ? InputType.DIGIT : InputType.ALPHA;
        }

        void MainFormLoad(object sender, EventArgs e)
		{
            // The first fill of the list happens here rather than in the constructor, once the
            // form is loading.
            this.refreshList();
		}

        void EsciToolStripMenuItemClick(object sender, EventArgs e)
		{
			Application.Exit();
		}
		
        void InformazioniSuToolStripMenuItemClick(object sender, EventArgs e)
		{
			FormAbout formAbout = new FormAbout();
			formAbout.ShowDialog();
		}

        void list_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.updateButtonState();
        }

        /********* LIST UPDATE  ********/
        private void refreshList()
        {
            // The list is cleared and rebuilt from the service, so any selection is lost; callers
            // that need it reselect via selectInList.
            this.accounts = this.accountCRUDService.getList();
            this.list.Items.Clear();

            foreach (Account a in this.accounts)
            {
                this.list.Items.Add(this.makeListViewItem(a));
            }
        }

        /// <summary>
        /// Builds the cells in the designer's column order: id as item text, then full name, group,
        /// PIN, fingerprint. Each credential column starts at No and becomes Yes if any credential
        /// of that type is present, so several PIN credentials still show a single Yes.
        /// </summary>
        private ListViewItem makeListViewItem(Account a)
        {
            ListViewItem item = new ListViewItem(a.Id);

            item.SubItems.Add(a.FullName);
            item.SubItems.Add(a.Group);
            string hasPinCredential = language.GetNo();
            string hasFingerprintCredential = language.GetNo();

            foreach (IAuthCredential c in a.Credentials)
            {
                if (c is PinAuthCredential)
                {
                    hasPinCredential = language.GetYes();
                }
                else if (c is FingerprintAuthCredential)
                {
                    hasFingerprintCredential = language.GetYes();
                }
            }

            item.SubItems.Add(hasPinCredential);
            item.SubItems.Add(hasFingerprintCredential);

            return item;
        }

        /// <summary>
        /// Double-clicking a row behaves exactly like the Edit button.
        /// </summary>
        private void ListMouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.BtEditClick(sender, e);
        }

        /// <summary>
        /// Runs on every selection change; a is null when nothing is selected. Set-PIN and
        /// set-fingerprint need only a selection, while removing a PIN or removing or verifying a
        /// fingerprint also needs that credential to exist.
        /// </summary>
        private void updateButtonState()
        {
            Account a = this.getSelectedAccount();
            bool hasPin = Utils.hasPinCredential(a);
            bool hasFingerprint = Utils.hasFingerprintCredential(a);

            this.btRemove.Enabled = a != null;
            this.btEdit.Enabled = a != null;
            this.btChangePin.Enabled = a != null;
            this.btRemovePin.Enabled = a != null && hasPin;
            this.btChangeFingerprint.Enabled = a != null;
            this.btRemoveFingerprint.Enabled = a != null && hasFingerprint;
            this.btVerifyFingerprint.Enabled = a != null && hasFingerprint;
        }

        /// <summary>
        /// Matches rows by item text, which holds the account id; only the first match is selected,
        /// and an id not in the list leaves the selection unchanged.
        /// </summary>
        private void selectInList(Account a)
        {
            for (int i = 0; i < this.list.Items.Count; i++)
            {
                if (this.list.Items[i].Text == a.Id)
                {
                    this.list.EnsureVisible(i);
                    this.list.Items[i].Selected = true;
                    this.list.Focus();
                    this.list.Select();
                    break;
                }
            }
        }

        /// <summary>
        /// MultiSelect is off, so index 0 is the only selected row; the account is fetched from the
        /// service by the id shown in that row.
        /// </summary>
        private Account getSelectedAccount()
        {
            if (this.list.SelectedItems == null || this.list.SelectedItems.Count <= 0)
            {
                return null;
            }
            else
            {
                String accountId = this.list.SelectedItems[0].Text;
                return this.accountCRUDService.get(accountId);
            }            
        }

        /********* LIST BUTTON MANAGEMENT  ********/

        void BtNewClick(object sender, EventArgs e)
        {
            // The editor starts from a blank Account and the service stores whatever
            // editor.Account holds once the dialog returns OK.
            Account emptyAccount = new Account();
            AccountDataEditor editor = new AccountDataEditor(emptyAccount, uidType, UID_LENGTH);

            if (editor.ShowDialog() == DialogResult.OK)
            {
                this.accountCRUDService.create(editor.Account);
                this.refreshList();
                this.selectInList(editor.Account);
            }
        }

        void BtEditClick(object sender, EventArgs e)
        {
            Account a = this.getSelectedAccount();
            if (a != null)
            {
                // The editor may change the id, so the old one is saved as the key for update;
                // renaming "U01" to "U02" calls update("U01", account with Id "U02").
                string previousAccountId = a.Id;

                AccountDataEditor editor = new AccountDataEditor(a, uidType, UID_LENGTH);

                if (editor.ShowDialog() == DialogResult.OK)
                {
                    this.accountCRUDService.update(previousAccountId, editor.Account);
                    this.refreshList();
                    this.selectInList(editor.Account);
                }
            } // If null, the button should be disable
        }

        void BtRemoveClick(object sender, EventArgs e)
        {
            Account a = this.getSelectedAccount();
            if (a != null)
            {
                DialogResult d = MessageBox.Show("Eliminare l'account selezionato?", "Conferma", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (d == DialogResult.Yes)
                {
                    // Removed by id; there is nothing left to reselect, so the list is only
                    // refreshed.
                    this.accountCRUDService.delete(a.Id);
                    this.refreshList();
                }
            } // If null, the button should be disable
        }

        void BtChangePinClick(object sender, EventArgs e)
        {
            Account a = this.getSelectedAccount();
            if (a != null)
            {
                // Input mode and length come from the PinType and PinLength settings.
                PinInputBox inputBox = new PinInputBox(language.GetInsertPIN(), pinType, PIN_LENGTH);

                if (inputBox.ShowDialog() == DialogResult.OK)
                {
                    PinAuthDirector pinAuthDirector = new PinAuthDirector();
                    // PinAuthDirector turns the typed PIN into a credential; existing PIN
                    // credentials are removed first so the account keeps only the new one.
                    IAuthCredential c = pinAuthDirector.MakeAuthCredential(inputBox.InputText);

                    Utils.removePinCredential(a);
                    a.Credentials.Add(c);

                    // The id is unchanged here, so the same value serves as both key and new id.
                    this.accountCRUDService.update(a.Id, a);
                    this.refreshList();
                    this.selectInList(a);
                }
            } // If null, the button should be disable
        }

        void BtRemovePinClick(object sender, EventArgs e)
        {
            Account a = this.getSelectedAccount();
            if (a != null)
            {
                // Mostra la Msgbox e chiedi conferma
                DialogResult d = MessageBox.Show("Rimuovere il PIN dall'account selezionato?", "Conferma", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (d == DialogResult.Yes)
                {
                    Utils.removePinCredential(a);

                    this.accountCRUDService.update(a.Id, a);
                    this.refreshList();
                    this.selectInList(a);
                }
            } // If null, the button should be disable
        }

        private void btChangeFingerprint_Click(object sender, EventArgs e)
        {
            Account a = this.getSelectedAccount();
            if (a != null)
            {
                // The capture dialog receives the configured minimum image quality and verify
                // security level.
                FingerprintCapture fc = new FingerprintCapture(MIN_FINGER_IMAGE_QUALITY, FINGERPRINT_VERIFY_SECURITY_LEVEL);

                if (fc.ShowDialog() == DialogResult.OK)
                {
                    // The captured template bytes are stored as a Base64 string inside the
                    // credential.
                    IAuthCredential c = new FingerprintAuthCredential(Convert.ToBase64String(fc.getTemplate()));

                    // Any earlier fingerprint credential is removed so only the new template
                    // remains.
                    Utils.removeFingerprintCredential(a);
                    a.Credentials.Add(c);

                    this.accountCRUDService.update(a.Id, a);
                    this.refreshList();
                    this.selectInList(a);
                }
            }
        }

        private void btRemoveFingerprint_Click(object sender, EventArgs e)
        {
            Account a = this.getSelectedAccount();
            if (a != null)
            {
                // Mostra la Msgbox e chiedi conferma
                DialogResult d = MessageBox.Show("Rimuovere l'impronta dall'account selezionato?", "Conferma", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (d == DialogResult.Yes)
                {
                    Utils.removeFingerprintCredential(a);

                    this.accountCRUDService.update(a.Id, a);
                    this.refreshList();
                    this.selectInList(a);
                }
            }
        }

        private void btVerifyFingerprint_Click(object sender, EventArgs e)
        {
            Account a = this.getSelectedAccount();
            IAuthCredential fc = null;

            if (a == null)
            {
                MessageBox.Show("Impossibile determinare l'utente!",
                        "Verifica impronta digitale", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Only the first fingerprint credential on the account is checked; if there is none,
            // the method ends without a message.
            foreach (IAuthCredential c in a.Credentials)
            {
                if (c is FingerprintAuthCredential)
                {
                    fc = c;
                    break;
                }
            }
            
            if (fc != null)
            {
                FingerprintCryptProvider fcp =
                    (FingerprintCryptProvider) (CryptProviderFactory.Instance.getFingerprintCryptProvider());
                // The cast exposes SecurityLevel, which is set from configuration before
                // comparing.
                fcp.SecurityLevel = FINGERPRINT_VERIFY_SECURITY_LEVEL;

                try
                {
                    SecuGenWrapper secugen = new SecuGenWrapper();
                    // A live template is captured at the configured minimum quality and compared
                    // with the stored credential's bytes.
                    byte[] template = secugen.capture(MIN_FINGER_IMAGE_QUALITY);
                    bool verified = fcp.verify(template, fc.getByteArrayRepresentation());

                    if (verified)
                    {
                        MessageBox.Show("Utente " + a.FullName + " VERIFICATO!", 
                            "Verifica impronta digitale", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show("Utente " + a.FullName + " NON VERIFICATO!",
                            "Verifica impronta digitale", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                catch (SecuGenNoDeviceException)
                {
                    MessageBox.Show("Impossibile trovare la periferica di acquisizione d'impronta!",
                        "Verifica impronta digitale", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        void CambiaPasswordToolStripMenuItemClick(object sender, EventArgs e)
        {
        	PasswordInputBox inputBox = new PasswordInputBox(language.GetInsertCurrentPassword());
        	if (inputBox.ShowDialog() == DialogResult.OK)
        	{                
                // Read from the exe's config file, which the change below writes: under Mono,
                // RefreshSection leaves ConfigurationManager.AppSettings on the old values.
                string currentPwd = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings["Key"].Value;
                // verify compares the typed plaintext against the stored encoded value.
                ICryptProvider cp = CryptProviderFactory.Instance.getASCIIStringCryptProvider();

                if (cp.verify(inputBox.InputText, currentPwd))
                {
                    // The same dialog is reused for the new password with a new title; Clear
                    // empties the old entry first.
                    inputBox.Text = language.GetInsertNewPassword();
                    inputBox.Clear();
                    if (inputBox.ShowDialog() == DialogResult.OK)
                    {
                        // The trimmed password must be at least 6 characters long: 6 passes, 5 is
                        // refused.
                        if (inputBox.InputText.Trim().Length >= 6)
                        {
                            // The trimmed password is encoded and written over the "Key" setting;
                            // Save with Modified writes changed settings, and RefreshSection makes
                            // the next AppSettings read reload the section.
                            string encpwd = cp.encode(inputBox.InputText.Trim());
                            Configuration conf = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                            conf.AppSettings.Settings["Key"].Value = encpwd;
                            conf.Save(ConfigurationSaveMode.Modified);
                            ConfigurationManager.RefreshSection("appSettings");
                        }
                        else
                        {
                            MessageBox.Show("Lunghezza minima di 6 caratteri non raggiunta. Impossibile procedere con il cambio password"
                                    , "TELRARA Accounts Manager", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
                else
                {
                    MessageBox.Show(language.GetWrongPassword() + ". Impossibile procedere con il cambio password",
                        "TELRARA Accounts Manager", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
		}

        /// <summary>
        /// The file is sent to each comma-separated entry in turn, and entries are not trimmed. A
        /// failure shows a warning for that client and the loop moves on, and any failure
        /// suppresses the final success message.
        /// </summary>
        void SendToolStripMenuItemClick(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            bool failed = false;

            foreach (string client in clientList.Split(','))
            {
                try
                {
                    FileTransferClient.SendFile(defaultAccountsFile, client, UPDATE_PORT);
                }
                catch (Exception exc)
                {
                    System.Windows.Forms.MessageBox.Show(exc.Message,
                         "Attenzione", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    failed = true;
                }
            }

            if (!failed)
            {
                System.Windows.Forms.MessageBox.Show("Aggiornamento completato correttamente",
                    "TELRARA Accounts Manager", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }

            // The cursor is reset after all sends, whether or not they failed, since exceptions
            // are caught inside the loop.
            this.Cursor = Cursors.Default;
        }

        void aiutoToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
	}
}
