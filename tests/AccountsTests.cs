/*
 * Tests account storage, credentials, password encoding and entry checks through the public
 * services, against a temporary file. xUnit builds a new instance per test, so each test gets its
 * own path. Each step builds a new service over that path, so no state is carried in a service
 * object between assertions.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AlmeRel.AppAccountsManager;
using AlmeRel.Authentication;
using AlmeRel.Crypt;
using AlmeRel.Data;
using Xunit;

// The fingerprint tests set a process-wide environment variable and the MainForm test changes
// the current directory, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class AccountsTests
{
    private readonly string file = Path.GetTempFileName();

    private AccountCRUDService service()
    {
        return new AccountCRUDService { AccountListFileDao = new AccountListFileDao(this.file) };
    }

    private static Account account(string id, string fullName)
    {
        return new Account { Id = id, FullName = fullName, Group = "Uffici" };
    }

    [Fact]
    public void MainFormCreatesTheFileAndListsStoredAccountsAfterARestart()
    {
        // A fresh folder becomes the current directory, so the relative name accounts.acl used
        // below points into it and finds no file left from another run.
        Environment.CurrentDirectory = Directory.CreateDirectory(this.file + ".d").FullName;
        // Opening and disposing a window first plays the earlier session, and the test expects it
        // to leave the file that the service then writes to.
        new MainForm().Dispose();
        Account a = account("00001", "Rossi Mario");
        a.Credentials.Add(new PinAuthDirector().MakeAuthCredential("1234"));
        new AccountCRUDService { AccountListFileDao = new AccountListFileDao("accounts.acl") }.create(a);

        using (MainForm form = new MainForm())
        {
            form.Show();
            ListView list = (ListView)form.Controls.Find("list", true)[0];
            // The columns are ID, full name, group, then "Sì" for having a PIN credential and "No"
            // for lacking a fingerprint one, matching what was added above.
            Assert.Equal(new[] { "00001", "Rossi Mario", "Uffici", "Sì", "No" },
                new[] { 0, 1, 2, 3, 4 }.Select(i => list.Items[0].SubItems[i].Text));
        }
    }

    [Fact]
    public void CreateUpdateAndDeleteAreStored()
    {
        this.service().create(account("00001", "Rossi Mario"));
        this.service().create(account("00002", "Bianchi Anna"));
        Assert.Equal("Bianchi Anna", this.service().get("00002").FullName);
        Assert.Null(this.service().get("00003"));

        // An update found by the previous ID stores the new ID in the same place.
        this.service().update("00001", account("00009", "Rossi Marco"));
        Assert.Null(this.service().get("00001"));
        // Order is kept: the renamed account stays first, ahead of 00002.
        Assert.Equal(new[] { "00009", "00002" }, this.service().getList().ConvertAll(a => a.Id));

        this.service().delete("00009");
        Assert.Equal(new[] { "00002" }, this.service().getList().ConvertAll(a => a.Id));
    }

    [Fact]
    public void CredentialsAreStoredAndRemoved()
    {
        Account a = account("00001", "Rossi Mario");
        a.Credentials.Add(new PinAuthDirector().MakeAuthCredential("1234"));
        a.Credentials.Add(new FingerprintAuthCredential(Convert.ToBase64String(new byte[] { 1, 2, 3 })));
        this.service().create(a);

        Account stored = this.service().get("00001");
        Assert.True(Utils.hasPinCredential(stored));
        // The fingerprint credential's bytes come back unchanged from their Base64 form after the
        // round trip through the file.
        Assert.Equal(new byte[] { 1, 2, 3 }, stored.Credentials[1].getByteArrayRepresentation());
        ICryptProvider cp = CryptProviderFactory.Instance.getASCIIStringCryptProvider();
        // The stored PIN credential holds the encoded PIN, so the plain PIN must verify against
        // the Base64 of its bytes.
        Assert.True(cp.verify("1234", Convert.ToBase64String(stored.Credentials[0].getByteArrayRepresentation())));

        Utils.removePinCredential(stored);
        Utils.removeFingerprintCredential(stored);
        this.service().update("00001", stored);
        Assert.False(Utils.hasPinCredential(this.service().get("00001")));
        Assert.False(Utils.hasFingerprintCredential(this.service().get("00001")));
        // A null account counts as having no PIN rather than throwing.
        Assert.False(Utils.hasPinCredential(null));
    }

    [Fact]
    public void PasswordEncodingVerifiesOnlyTheRightText()
    {
        ICryptProvider cp = CryptProviderFactory.Instance.getASCIIStringCryptProvider();
        // The configured Key verifies only the exact text, so a change of case fails.
        Assert.True(cp.verify("password", ConfigurationManager.AppSettings["Key"]));
        Assert.False(cp.verify("Password", ConfigurationManager.AppSettings["Key"]));
        Assert.NotEqual("1234", cp.encode("1234"));
    }

    [Fact]
    public void EntryRules()
    {
        // The cases below reject an empty ID, a blank name, a PIN that is too short and a letter
        // in a DIGIT PIN, while ALPHA accepts letters mixed with digits.
        Assert.Null(AccountDataEditor.validate("00001", "Rossi Mario", InputType.DIGIT, 5));
        Assert.Null(InputValidator.validate("PIN", "ab12", InputType.ALPHA, 4));
        Assert.NotNull(AccountDataEditor.validate("", "Rossi Mario", InputType.ALPHA, 5));
        Assert.NotNull(AccountDataEditor.validate("00001", " ", InputType.DIGIT, 5));
        Assert.NotNull(InputValidator.validate("PIN", "123", InputType.DIGIT, 4));
        Assert.NotNull(InputValidator.validate("PIN", "12a4", InputType.DIGIT, 4));
    }
}
