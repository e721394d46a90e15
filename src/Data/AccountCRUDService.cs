using System.Collections.Generic;

namespace AlmeRel.Data
{
    /// <summary>
    /// Creates, reads, updates and deletes accounts. The file is read on every call and written on
    /// every change, so each action works on the stored records.
    /// </summary>
    public class AccountCRUDService
    {
        public AccountListFileDao AccountListFileDao { get; set; }

        public List<Account> getList()
        {
            return this.AccountListFileDao.getList();
        }

        public Account get(string id)
        {
            return this.getList().Find(a => a.Id == id);
        }

        public void create(Account account)
        {
            List<Account> accounts = this.getList();
            accounts.Add(account);
            this.AccountListFileDao.save(accounts);
        }

        public void update(string previousId, Account account)
        {
            List<Account> accounts = this.getList();
            int index = accounts.FindIndex(a => a.Id == previousId);
            accounts[index] = account;
            this.AccountListFileDao.save(accounts);
        }

        public void delete(string id)
        {
            List<Account> accounts = this.getList();
            accounts.RemoveAll(a => a.Id == id);
            this.AccountListFileDao.save(accounts);
        }
    }
}
