using System.Collections.Generic;
using AlmeRel.Authentication;

namespace AlmeRel.Data
{
    /// <summary>
    /// An account allowed at the access terminals, with the credentials it can authenticate with.
    /// </summary>
    public class Account
    {
        public string Id { get; set; }
        public string FullName { get; set; }
        public string Group { get; set; }
        public List<IAuthCredential> Credentials { get; } = new List<IAuthCredential>();
    }
}
