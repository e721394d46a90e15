/*
 * Tests and strips an account's credentials by their runtime type; the checks treat a null account
 * as having none, while the removals need a non-null account.
 */
using AlmeRel.Data;

namespace AlmeRel.Authentication
{
    public static class Utils
    {
        public static bool hasPinCredential(Account a)
        {
            return a != null && a.Credentials.Exists(c => c is PinAuthCredential);
        }

        public static bool hasFingerprintCredential(Account a)
        {
            return a != null && a.Credentials.Exists(c => c is FingerprintAuthCredential);
        }

        public static void removePinCredential(Account a)
        {
            // Removes every PIN credential, not just the first.
            a.Credentials.RemoveAll(c => c is PinAuthCredential);
        }

        public static void removeFingerprintCredential(Account a)
        {
            a.Credentials.RemoveAll(c => c is FingerprintAuthCredential);
        }
    }
}
