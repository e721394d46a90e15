/*
 * Serves every user-facing label through one static instance created when the class is first used;
 * each getter returns a fixed literal, so forms and messages built from it, such as the full-name
 * label made from GetSurname, a space and GetName, always show the same text.
 */
namespace AlmeRel.TELRARALanguage
{
    /// <summary>
    /// The texts shown to the user, in Italian; one instance is shared by the whole program.
    /// </summary>
    public class Language
    {
        /// <summary>
        /// Set by the static field initializer, so getInstance never returns null and needs no
        /// locking.
        /// </summary>
        private static readonly Language instance = new Language();

        public static Language getInstance()
        {
            return instance;
        }

        public string GetYes()
        {
            return "Sì";
        }

        public string GetNo()
        {
            return "No";
        }

        public string GetInsertPIN()
        {
            return "Inserire il PIN";
        }

        public string GetInsertCurrentPassword()
        {
            return "Inserire la password attuale";
        }

        public string GetInsertNewPassword()
        {
            return "Inserire la nuova password";
        }

        public string GetWrongPassword()
        {
            return "Password errata";
        }

        /// <summary>
        /// Used before GetName in the full-name label and in the required-field message, giving
        /// "Cognome Nome".
        /// </summary>
        public string GetSurname()
        {
            return "Cognome";
        }

        public string GetName()
        {
            return "Nome";
        }

        /// <summary>
        /// Label for the group field of the account editor.
        /// </summary>
        public string GetGroup()
        {
            return "Gruppo";
        }

        /// <summary>
        /// Also the title of the fingerprint capture dialog.
        /// </summary>
        public string GetFingerprint()
        {
            return "Impronta";
        }

        public string GetNew()
        {
            return "Nuovo";
        }

        public string GetEdit()
        {
            return "Modifica";
        }

        public string GetDelete()
        {
            return "Elimina";
        }

        public string GetSet()
        {
            return "Imposta";
        }

        public string GetAdministration()
        {
            return "Amministrazione";
        }

        public string GetChangePassword()
        {
            return "Cambia password";
        }

        public string GetUpdateLocation()
        {
            return "Aggiorna postazioni";
        }

        public string GetExit()
        {
            return "Esci";
        }

        public string GetHelp()
        {
            return "Aiuto";
        }

        /// <summary>
        /// Title of the about dialog.
        /// </summary>
        public string GetAbout()
        {
            return "Informazioni su";
        }

        public string GetVerify()
        {
            return "Verifica";
        }
    }
}
