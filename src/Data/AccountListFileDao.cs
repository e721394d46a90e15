/*
 * Maps the whole account list to the file and back in one pass: getList rebuilds fresh Account
 * objects from every non-empty line, and save rewrites the entire file from the given list, so
 * callers read, change and save the full list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using AlmeRel.Authentication;

namespace AlmeRel.Data
{
    /// <summary>
    /// Reads and writes the accounts file: UTF-8 text, one account a line, its fields separated by
    /// tabs: ID, full name, group, then for each credential its kind and its bytes as Base64.
    /// </summary>
    public class AccountListFileDao
    {
        private const string PIN = "PIN";
        private const string FINGERPRINT = "FINGERPRINT";

        private readonly string fileName;

        public AccountListFileDao(string fileName)
        {
            this.fileName = fileName;
        }

        public List<Account> getList()
        {
            List<Account> accounts = new List<Account>();

            foreach (string line in File.ReadAllLines(this.fileName, Encoding.UTF8))
            {
                // Blank lines are skipped rather than read as accounts.
                if (line.Length == 0)
                {
                    continue;
                }

                string[] fields = line.Split('\t');
                Account a = new Account();
                a.Id = fields[0];
                a.FullName = fields[1];
                a.Group = fields[2];

                // Credentials come as kind and value pairs from field 3 on; a trailing field with
                // no value is ignored, e.g. 6 fields give one pair (3, 4) and field 5 is dropped.
                for (int i = 3; i + 1 < fields.Length; i += 2)
                {
                    if (fields[i] == PIN)
                    {
                        a.Credentials.Add(new PinAuthCredential(fields[i + 1]));
                    }
                    else
                    {
                        a.Credentials.Add(new FingerprintAuthCredential(fields[i + 1]));
                    }
                }

                accounts.Add(a);
            }

            return accounts;
        }

        public void save(List<Account> accounts)
        {
            StringBuilder text = new StringBuilder();

            foreach (Account a in accounts)
            {
                text.Append(a.Id).Append('\t').Append(a.FullName).Append('\t').Append(a.Group);

                foreach (IAuthCredential c in a.Credentials)
                {
                    // Every credential that is not a PIN is tagged FINGERPRINT, matching how
                    // getList reads kinds back.
                    text.Append('\t').Append(c is PinAuthCredential ? PIN : FINGERPRINT);
                    text.Append('\t').Append(Convert.ToBase64String(c.getByteArrayRepresentation()));
                }

                text.Append('\n');
            }

            // Written as UTF-8 with no byte order mark, replacing the whole file.
            File.WriteAllText(this.fileName, text.ToString(), new UTF8Encoding(false));
        }
    }
}
